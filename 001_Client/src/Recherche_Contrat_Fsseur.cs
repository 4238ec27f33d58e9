/*
 * A Windows Forms dialog that searches supplier contracts and pushes the chosen one back into the
 * form that opened it. Each constructor records its owner, either a contract form or an order
 * form, and takes the main form pere from it. Some constructors also run a search at once.
 * Recherche_Object builds filter text from the text boxes, the date pickers and the current user's
 * company and commercial structure. It then asks pere.Service_Achat for results in one of three
 * modes and binds the first table to the grid. A double-click or the select button calls
 * Local_Affiche_OM, which loads the contract by the hidden id column, fills the owner and closes
 * the dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;
using My_Object;
using Npgsql;
using NpgsqlTypes;
using System.Data.Common;

namespace Client
{
	/// <summary>
	/// The dialog works from one of two owners: contrat_fsseur_form or cmd_fsseur. Which one is
	/// non-null decides where the selected contract is written and which control is re-enabled on
	/// closing.
	/// </summary>
	public class Recherche_Contrat_Fsseur : System.Windows.Forms.Form
	{
		#region Objects
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label designation;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label titre;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.TabControl tabPrincipal;
		/// <summary>
		/// Holds the DataSet returned by the last successful search; the grid is bound to its first
		/// table.
		/// </summary>
		public  System.Data.DataSet ds;
		private System.Windows.Forms.CheckBox date_desact;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.LinkLabel linkLabel1;
		public System.Windows.Forms.DateTimePicker du_v;
		public System.Windows.Forms.Label label5;
		public System.Windows.Forms.DateTimePicker au_v;
		public System.Windows.Forms.Label label4;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.TextBox ref_intern_v;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox ref_fsseur_v;
		private System.Windows.Forms.TextBox fournisseur_v;
		public System.Windows.Forms.ComboBox combo_index = new System.Windows.Forms.ComboBox();
		#endregion  Fin Objects

		#region variables
		/// <summary>
		/// The main form, taken from the owner in every constructor; it supplies the services, the
		/// user parameters, the background colour and the sortie output pane.
		/// </summary>
		public MainForm pere=null;
		public Add_Fournisseur fsseur_form = null;
		public Contrat_Fournisseur contrat_fsseur_form=null;
		public Commande_Fournisseur cmd_fsseur=null;
		/// <summary>
		/// Row of the order form's grid to fill with the chosen contract; -1 means no row. A value
		/// other than -1 also adds a lance = 1 filter in the article search.
		/// </summary>
		public int index=-1;
		/// <summary>
		/// When not empty, the search switches to mode 2: only contracts that list this article.
		/// After selection, only this article's price is copied into the order row.
		/// </summary>
		public string cmd_article="";
		/// <summary>
		/// Extra filter text supplied by a caller; when not empty, the search uses mode 3 and
		/// ignores the text boxes and dates. Inside Recherche_Object a local variable of the same
		/// name shadows this field, so the field is read there as this.condition.
		/// </summary>
		public string condition="";
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Constructeur
		/// <summary>
		/// Opened from the contract form without a search; the user types filters and presses
		/// Rechercher. The owner must be non-null and carry pere, or the constructor throws.
		/// </summary>
		public Recherche_Contrat_Fsseur(Contrat_Fournisseur contrat_fsseur_form) 
		{
			InitializeComponent();
			
			this.contrat_fsseur_form=contrat_fsseur_form;
			pere=this.contrat_fsseur_form.pere;
			this.BackColor=pere.BackColor;
		}
			
		
		/// <summary>
		/// Searches immediately with the caller's filter and then tries to load the grid's current
		/// row. If that row exists, the owner is filled and the dialog closes before it is shown.
		/// The mode-3 query does not use the date pickers, so running before Load sets them does
		/// not change the result.
		/// </summary>
		public Recherche_Contrat_Fsseur(Contrat_Fournisseur contrat_fsseur_form, string condition) 
		{
			InitializeComponent();
			
			this.contrat_fsseur_form=contrat_fsseur_form;
			pere=this.contrat_fsseur_form.pere;
			this.BackColor=pere.BackColor;
			this.condition=condition;
			Recherche_Object();
			Local_Affiche_OM();
		}
		/// <summary>
		/// Opened from an order form for one grid row. The supplier box is read-only because Load
		/// copies the supplier from the order form.
		/// </summary>
		public Recherche_Contrat_Fsseur(Commande_Fournisseur cmd_fsseur, int index) 
		{
			InitializeComponent();
			
			this.cmd_fsseur=cmd_fsseur;
			pere=this.cmd_fsseur.pere;
			this.BackColor=pere.BackColor;
			this.index=index;
			fournisseur_v.ReadOnly=true;
		}
		/// <summary>
		/// Same as the order-form constructor, but the search is limited to contracts containing
		/// cmd_article and the supplier box stays editable.
		/// </summary>
		public Recherche_Contrat_Fsseur(Commande_Fournisseur cmd_fsseur, int index, string cmd_article) 
		{
			InitializeComponent();
			
			this.cmd_fsseur=cmd_fsseur;
			pere=this.cmd_fsseur.pere;
			this.BackColor=pere.BackColor;
			this.index=index;
			this.cmd_article=cmd_article;
		}
		#endregion

		#region code généré par le Concepteur Windows Form
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Recherche_Contrat_Fsseur));
            this.tabPrincipal = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.label4 = new System.Windows.Forms.Label();
			this.au_v = new System.Windows.Forms.DateTimePicker();
			this.label5 = new System.Windows.Forms.Label();
			this.du_v = new System.Windows.Forms.DateTimePicker();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.ref_fsseur_v = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.ref_intern_v = new System.Windows.Forms.TextBox();
			this.fournisseur_v = new System.Windows.Forms.TextBox();
			this.designation = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.titre = new System.Windows.Forms.Label();
			this.label61 = new System.Windows.Forms.Label();
			this.date_desact = new System.Windows.Forms.CheckBox();
			this.tabPrincipal.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// tabPrincipal
			// 
			this.tabPrincipal.Controls.Add(this.tabPage1);
			this.tabPrincipal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabPrincipal.Location = new System.Drawing.Point(70, 108);
			this.tabPrincipal.Name = "tabPrincipal";
			this.tabPrincipal.SelectedIndex = 0;
			this.tabPrincipal.Size = new System.Drawing.Size(800, 498);
			this.tabPrincipal.TabIndex = 31;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.White;
			this.tabPage1.Controls.Add(this.label61);
			this.tabPage1.Controls.Add(this.date_desact);
			this.tabPage1.Controls.Add(this.linkLabel1);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.au_v);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.du_v);
			this.tabPage1.Controls.Add(this.dataGridView1);
			this.tabPage1.Controls.Add(this.ref_fsseur_v);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.ref_intern_v);
			this.tabPage1.Controls.Add(this.fournisseur_v);
			this.tabPage1.Controls.Add(this.designation);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.button2);
			this.tabPage1.Controls.Add(this.button1);
			this.tabPage1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(792, 469);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Recherche contrat fournisseur";
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel1.Location = new System.Drawing.Point(594, 25);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(118, 13);
			this.linkLabel1.TabIndex = 67;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Recherche avancée";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel1LinkClicked);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(441, 197);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(24, 16);
			this.label4.TabIndex = 66;
			this.label4.Text = "au";
			// 
			// au_v
			// 
			this.au_v.CalendarMonthBackground = System.Drawing.Color.Cornsilk;
			this.au_v.CalendarTitleForeColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.au_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.au_v.Location = new System.Drawing.Point(511, 194);
			this.au_v.Name = "au_v";
			this.au_v.Size = new System.Drawing.Size(200, 23);
			this.au_v.TabIndex = 50;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(111, 194);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(71, 16);
			this.label5.TabIndex = 65;
			this.label5.Text = "Valide du ";
			// 
			// du_v
			// 
			this.du_v.CalendarMonthBackground = System.Drawing.Color.Cornsilk;
			this.du_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.du_v.Location = new System.Drawing.Point(213, 194);
			this.du_v.Name = "du_v";
			this.du_v.Size = new System.Drawing.Size(200, 23);
			this.du_v.TabIndex = 40;
			// 
			// dataGridView1
			// 
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
			this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Location = new System.Drawing.Point(111, 234);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.Size = new System.Drawing.Size(600, 185);
			this.dataGridView1.TabIndex = 50;
			this.dataGridView1.DoubleClick += (s, e) => BeginInvoke(new System.EventHandler(this.Affiche_OM), s, e);
			// 
			// ref_fsseur_v
			// 
			this.ref_fsseur_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ref_fsseur_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ref_fsseur_v.Location = new System.Drawing.Point(336, 67);
			this.ref_fsseur_v.Name = "ref_fsseur_v";
			this.ref_fsseur_v.Size = new System.Drawing.Size(200, 23);
			this.ref_fsseur_v.TabIndex = 20;
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(112, 64);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(153, 16);
			this.label1.TabIndex = 38;
			this.label1.Text = "Reference fournisseur";
			// 
			// ref_intern_v
			// 
			this.ref_intern_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ref_intern_v.BackColor = System.Drawing.Color.White;
			this.ref_intern_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ref_intern_v.Location = new System.Drawing.Point(336, 23);
			this.ref_intern_v.Name = "ref_intern_v";
			this.ref_intern_v.Size = new System.Drawing.Size(200, 23);
			this.ref_intern_v.TabIndex = 10;
			// 
			// fournisseur_v
			// 
			this.fournisseur_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.fournisseur_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fournisseur_v.Location = new System.Drawing.Point(336, 109);
			this.fournisseur_v.Name = "fournisseur_v";
			this.fournisseur_v.Size = new System.Drawing.Size(200, 23);
			this.fournisseur_v.TabIndex = 30;
			// 
			// designation
			// 
			this.designation.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.designation.AutoSize = true;
			this.designation.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.designation.Location = new System.Drawing.Point(112, 23);
			this.designation.Name = "designation";
			this.designation.Size = new System.Drawing.Size(126, 16);
			this.designation.TabIndex = 34;
			this.designation.Text = "Reference interne";
			// 
			// label2
			// 
			this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(112, 106);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(83, 16);
			this.label2.TabIndex = 33;
			this.label2.Text = "Fournisseur";
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.Color.Lavender;
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button2.Location = new System.Drawing.Point(576, 425);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(136, 24);
			this.button2.TabIndex = 70;
			this.button2.Text = "Selectionner";
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Click += new System.EventHandler(this.Button2Click);
			// 
			// button1
			// 
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button1.Location = new System.Drawing.Point(112, 425);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(136, 24);
			this.button1.TabIndex = 60;
			this.button1.Text = "Rechercher";
			this.button1.Click += new System.EventHandler(this.Button1Click);
			// 
			// titre
			// 
			this.titre.BackColor = System.Drawing.Color.Silver;
			this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titre.Location = new System.Drawing.Point(70, 43);
			this.titre.Name = "titre";
			this.titre.Size = new System.Drawing.Size(780, 23);
			this.titre.TabIndex = 32;
			this.titre.Text = "Recherche contrat fournisseur";
			this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label61
			// 
			this.label61.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label61.AutoSize = true;
			this.label61.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label61.Location = new System.Drawing.Point(111, 159);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(131, 16);
			this.label61.TabIndex = 87;
			this.label61.Text = "Date desactivation";
			// 
			// date_desact
			// 
			this.date_desact.AutoSize = true;
			this.date_desact.Location = new System.Drawing.Point(336, 161);
			this.date_desact.Name = "date_desact";
			this.date_desact.Size = new System.Drawing.Size(15, 14);
			this.date_desact.TabIndex = 86;
			this.date_desact.UseVisualStyleBackColor = true;
			this.date_desact.CheckedChanged += new System.EventHandler(this.Date_desactCheckedChanged);
			// 
			// Recherche_Contrat_Fsseur
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(969, 618);
			this.Controls.Add(this.titre);
			this.Controls.Add(this.tabPrincipal);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Recherche_Contrat_Fsseur";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Recherche contrat fournisseur";
			this.AcceptButton = this.button1;
            this.Load += new System.EventHandler(this.Recherche_Contrat_FsseurLoad);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
			this.tabPrincipal.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		
		#region Fonction propres a la classe

		/// <summary>
		/// Doubles each single quote so the value fits inside a quoted SQL literal; null gives an
		/// empty string. For example, l'usine becomes l''usine. It is applied to the article and
		/// contract references; the text box values go through pere.traite_chaine instead.
		/// </summary>
		private static string Sql_Texte(string valeur)
		{
			return valeur == null ? "" : valeur.Replace("'", "''");
		}

		/// <summary>
		/// Re-enables the owner's search button or grid when the dialog closes, whichever owner is
		/// set. It runs on every close path, including the Close calls after a selection.
		/// </summary>
		private void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(contrat_fsseur_form!=null)
			contrat_fsseur_form.recherche_contrat.Enabled=true;
			if(cmd_fsseur!=null)
			cmd_fsseur.dataGridView1.Enabled=true;
		}
        /// <summary>
        /// Builds the filter, calls the search service and binds the result. Mode 1 is the plain
        /// form search, mode 2 limits it to cmd_article, and mode 3 uses the caller's condition.
        /// Along with condition, which is what the service receives, the method builds req, a
        /// complete SELECT carrying the same filters.
        /// </summary>
        private void Recherche_Object()
		{
			My_Object.Obj_Return ret = new My_Object.Obj_Return ();
			try
			{
				// An empty result after traite_chaine means that criterion is left out of the
				// filter.
				string ref_int=pere.traite_chaine(ref_intern_v.Text);
				string ref_fsseur=pere.traite_chaine(ref_fsseur_v.Text);
				string fournisseur=pere.traite_chaine(fournisseur_v.Text);
				string condition="";
				
				System.DateTime date=System.DateTime.Today;
				
				char[] delim = { ' ','/',':'};
				
				// Formats the date invariantly as dd/MM/yyyy, splits it on the delimiters and
				// reorders the parts as year-month-day. For example, day 5 of month 3 in year Y
				// gives "Y-03-05", the form compared against valide_du and valide_au.
				string date_du=du_v.Value.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
				string[] date_1 =date_du.Split(delim);
				date_du=date_1[2]+"-"+date_1[1]+"-"+date_1[0];
					
				string date_au=au_v.Value.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
				string[] date_2=date_au.Split(delim);
				date_au=date_2[2]+"-"+date_2[1]+"-"+date_2[0];
	
				string req = "SELECT DISTINCT contrat_fournisseur.id AS id, "+
							" ref_client AS \"Ref. Client\", ref_intern AS \"Ref. Interne\", "+
							"contrat_fournisseur.designation "+
							" AS Designation, valide_du AS \"Valide du \", " +
							"valide_au AS \"Valide au\",  fournisseur.nom AS Fournisseur, "+
							" contrat_fournisseur.type_contrat, "+
		                    " contrat_fournisseur.devise, contrat_fournisseur.comment "+
							" FROM contrat_fournisseur, fournisseur "+
							 " WHERE contrat_fournisseur.valide='1' AND contrat_fournisseur.societe = '"+pere.Client_Param_Gle._Actual_User._societe+"' " +
							 " AND fournisseur.valide='1' "+
							" AND fournisseur.code_interne=contrat_fournisseur.fournisseur ";
				
				// With the box unchecked, a contract matches only if it starts on or before the
				// first date and ends on or after the second, so its validity covers the whole
				// chosen range.
				if(!date_desact.Checked)
				{
					req+=" AND contrat_fournisseur.valide_du <= '"+date_du+"' ";
					req+=" AND contrat_fournisseur.valide_au >= '"+date_au+"' ";
					condition+=" AND contrat_fournisseur.valide_du <= '"+date_du+"' AND contrat_fournisseur.valide_au >= '"+date_au+"' ";
				}	
					
				// Each non-empty text criterion is a substring match, LIKE '%value%'.
				if(ref_int!="")
				{
					req+=" AND contrat_fournisseur.ref_intern LIKE '%"+ref_int+"%' " ;          
					condition+=" AND contrat_fournisseur.ref_intern LIKE '%"+ref_int+"%' " ; 
				}	
                if (ref_fsseur != "")
				{
					req += " AND contrat_fournisseur.ref_client LIKE '%" + ref_fsseur + "%' ";
					condition += " AND contrat_fournisseur.ref_client LIKE '%" + ref_fsseur + "%' ";
				}
                if (fournisseur != "")
                {
                    req += " AND fournisseur.nom LIKE '%" + fournisseur + "%' ";
                    condition += " AND fournisseur.nom LIKE '%" + fournisseur + "%' ";
                }
				// Users tied to a commercial structure see only that structure's contracts; a
				// blank structure adds no filter.
				if(pere.Client_Param_Gle._Actual_User._struct_com.Trim()!="")
				{
					req+="  AND contrat_fournisseur.struct_commerciale = '"+pere.Client_Param_Gle._Actual_User._struct_com.Trim()+"' " ;
					condition+="  AND contrat_fournisseur.struct_commerciale = '"+pere.Client_Param_Gle._Actual_User._struct_com.Trim()+"' ";
				}
					
				// In mode 1 the condition starts with " AND" and ends with the ORDER BY clause.
				condition+=" ORDER BY  contrat_fournisseur.ref_intern, ref_client, fournisseur.nom ";
				
				req+=" ORDER BY  contrat_fournisseur.ref_intern, ref_client, fournisseur.nom ";

				// Mode 2 discards the mode-1 text and starts condition without a leading AND. It
				// requires an active article line for cmd_article and a launched contract. Dates
				// go into condition only when the box is unchecked, while req always carries them.
				if(cmd_article.ToString()!="")
				{
					condition="";
					req="SELECT  DISTINCT contrat_fournisseur.id AS Id, contrat_fournisseur.designation AS Designaion, " +
						"contrat_fournisseur.ref_intern  AS \"Ref. Interne\", fournisseur.nom AS Fournisseur, "+
						"contrat_fournisseur.ref_client AS \"Ref. Fournisseur\", valide_du AS \" Valide du \", " +
						"valide_au AS \"Valide au\"  FROM contrat_fournisseur, article_contrat_fsseur, fournisseur " +
						" WHERE article_contrat_fsseur.valide='1'AND contrat_fournisseur.societe = '"+pere.Client_Param_Gle._Actual_User._societe+"' " +
						" AND fournisseur.valide='1' AND contrat_fournisseur.valide='1' " +
						" AND contrat_fournisseur.ref_intern = article_contrat_fsseur.contrat_ref " +
						"AND contrat_fournisseur.fournisseur = fournisseur.code_interne " +
						" AND article_contrat_fsseur.article_ref = '"+Sql_Texte(cmd_article)+"' "+
						" AND contrat_fournisseur.lance = '1'" +
						" AND contrat_fournisseur.valide_du <= '"+date_du+"' " +
						" AND contrat_fournisseur.valide_au >= '"+date_au+"' ";
					condition+="  article_contrat_fsseur.valide='1'AND contrat_fournisseur.societe = '"+pere.Client_Param_Gle._Actual_User._societe+"'  AND fournisseur.valide='1' " +
						"AND contrat_fournisseur.valide='1' " +
						" AND contrat_fournisseur.ref_intern = article_contrat_fsseur.contrat_ref " +
						"AND contrat_fournisseur.fournisseur = fournisseur.code_interne " +
						" AND article_contrat_fsseur.article_ref = '"+Sql_Texte(cmd_article)+"' "+
						" AND contrat_fournisseur.lance = '1' ";
					
					// si condition de structure commerciale
					if(pere.Client_Param_Gle._Actual_User._struct_com.Trim()!="")
					{
						req+="  AND contrat_fournisseur.struct_commerciale = '"+pere.Client_Param_Gle._Actual_User._struct_com.Trim()+"' " ;
						condition+="  AND contrat_fournisseur.struct_commerciale = '"+pere.Client_Param_Gle._Actual_User._struct_com.Trim()+"' ";
					}
					if(!date_desact.Checked)
					{
						condition+=" AND contrat_fournisseur.valide_du <= '"+date_du+"' AND contrat_fournisseur.valide_au >= '"+date_au+"' ";
					}
						
					if(ref_int!="")
				{
					req+=" AND contrat_fournisseur.ref_intern LIKE '%"+ref_int+"%' " ;          
					condition+=" AND contrat_fournisseur.ref_intern LIKE '%"+ref_int+"%' " ; 
				}	
					if(ref_fsseur!="")
				{
					req+=" AND contrat_fournisseur.ref_client LIKE '%"+ref_fsseur+"%' " ;
					condition+=" AND contrat_fournisseur.ref_client LIKE '%"+ref_fsseur+"%' " ;
				}
					if(fournisseur!="")
				{
					req += " AND fournisseur.nom LIKE '%" + fournisseur + "%' ";
					condition += " AND fournisseur.nom LIKE '%" + fournisseur + "%' ";
				}
					// Set only by the order-form constructors; it adds the launched-contract test
					// again in numeric form.
					if(index!=-1)
					{
						req+=" AND contrat_fournisseur.lance = 1 " ;
						condition+=" AND contrat_fournisseur.lance = 1 "; 
					}
					
					condition+=" ORDER BY  contrat_fournisseur.ref_intern, ref_client, fournisseur.nom ";
					
					req+=" ORDER BY  contrat_fournisseur.ref_intern, ref_client, fournisseur.nom ";
					
					ret = pere.Service_Achat.Recherche_Contrat_Fournisseur(pere.Client_Param_Gle,condition,2);
				}
				
				// Mode 3 rebuilds condition from the fixed validity and company clauses plus the
				// caller's text, without ORDER BY. If cmd_article were also set, this result would
				// replace the mode-2 one, since ret is reassigned.
				if(this.condition.Trim()!="")
				{
					condition="";
					req ="SELECT DISTINCT contrat_fournisseur.id AS id,  ref_client AS \"Ref. Client\", "+
						"ref_intern AS \"Ref. Interne\", contrat_fournisseur.designation " +
						" AS Designation, valide_du AS \"Valide du \", "+
						"valide_au AS \"Valide au\",  fournisseur.nom AS Fournisseur, "+
						" contrat_fournisseur.type_contrat, "+
						" contrat_fournisseur.devise, contrat_fournisseur.comment "+
						" FROM contrat_fournisseur, fournisseur "+
						" WHERE contrat_fournisseur.valide='1' AND contrat_fournisseur.societe = '"+pere.Client_Param_Gle._Actual_User._societe+"'" +
						" AND fournisseur.valide='1' "+
						" AND fournisseur.code_interne=contrat_fournisseur.fournisseur "+
						" AND  "+this.condition;
					
					condition=" contrat_fournisseur.valide='1' AND contrat_fournisseur.societe = '"+pere.Client_Param_Gle._Actual_User._societe+"'"+
						" AND fournisseur.valide='1' "+ 
						" AND fournisseur.code_interne=contrat_fournisseur.fournisseur " +
						" AND  "+this.condition;
					
					// si condition de structure commerciale !
					if(pere.Client_Param_Gle._Actual_User._struct_com.Trim()!="")
					{
						req+=" AND contrat_fournisseur.struct_commerciale = '"+pere.Client_Param_Gle._Actual_User._struct_com.Trim()+"' " ;
						condition+=" AND contrat_fournisseur.struct_commerciale = '"+pere.Client_Param_Gle._Actual_User._struct_com.Trim()+"' ";
					}
												
					ret = pere.Service_Achat.Recherche_Contrat_Fournisseur(pere.Client_Param_Gle,condition,3);
				}
				
				
				// The plain search runs only when neither the caller's condition nor an article is
				// set, so exactly one service call happens per search.
				if( this.condition.Trim()=="" && cmd_article.ToString().Trim()=="")
				{
					ret = pere.Service_Achat.Recherche_Contrat_Fournisseur(pere.Client_Param_Gle,condition,1);
				}
				// A return value of -1 reports the service's message, appends it in red to the
				// output pane and leaves the grid as it was.
				if(ret._int_retval==-1)
				{
					new Client_Exception(pere,ret._string_retval,"mi");
					pere.sortie.Text  +=ret._string_retval+"\n";
					pere.sortie.ForeColor=Color.Red;
					pere.sortie.Show();
					return;
				}
				
				
				ds = new System.Data.DataSet();
				ds =(System.Data.DataSet)ret._obj_retval;
				try
				{
					
					// The grid is bound even when the table is empty, so an earlier result is
					// replaced by an empty grid before the message appears.
					dataGridView1.DataSource = ds.Tables[0];
					dataGridView1.Show();
					
					if(  ds.Tables[0].Rows.Count<=0)
					{
						System.Windows.Forms.MessageBox.Show("Aucun resultat trouvé ! ","Stop",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
						
					}
					else
					{
						
						dataGridView1.Show();
						
						// Column 0 is the contract id. It is hidden but stays in the row, and
						// Local_Affiche_OM reads it through ItemArray[0].
						dataGridView1.Columns[0].Visible=false;
						dataGridView1.Columns[0].Resizable = System.Windows.Forms.DataGridViewTriState.False;
						
					}
					
				}
				catch(System.Exception er)
				{
					
					// This inner handler shows only the stack trace, in normal colour; exceptions
					// outside the binding block go to Client_Exception with the message.
					string montext;
					montext = "Erreur :" + er.StackTrace;
					
					MessageBox.Show(montext,"Stop",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
					pere.sortie.Text  +=montext;
					pere.sortie.ForeColor=System.Drawing.SystemColors.WindowText;
					pere.sortie.Show();
					return;
				}
				
			}
			catch (System.Exception err)
			{
				Client_Exception er = new Client_Exception(pere,err.Message);
			}
		}
		#endregion   


		#region Button
		
		/// <summary>
		/// Also fires on Enter, because button1 is the form's AcceptButton.
		/// </summary>
		private void Button1Click(object sender, System.EventArgs e)
		{
			try
			{
				Recherche_Object();
			}
			catch (System.Exception err)
			{
				Client_Exception er = new Client_Exception(pere,err.Source);
			}
		}
		/// <summary>
		/// Loads the contract behind the grid's current row and writes it into the owner. The
		/// order-form branch fills one row of the order grid. The contract-form branch fills the
		/// header fields and the article grid. Both close the dialog on success.
		/// </summary>
		private void Local_Affiche_OM()
		{
			try
			{

				My_Object.Contrat_Fournisseur tmp = null;
				My_Object.Obj_Return ret = new My_Object.Obj_Return ();
				System.Data.DataRow row;
				
				row =  pere.my_routine.getCurrentRow(dataGridView1);
				// With no current row or an empty id, nothing happens and the dialog stays open.
				if (row == null || row.ItemArray[0].ToString()=="") return;
				
				// A non-numeric id makes int.Parse throw; the outer catch reports it.
				int id_fsseur = int.Parse(row.ItemArray[0].ToString());
				

				// The user's security levels are stored as text and parsed here; non-numeric
				// values throw before the service is called.
				ret = pere.Service_Achat.Get_Contrat_Fournisseur(id_fsseur,
					pere.code_interne,
					int.Parse(pere.user_security) ,
					int.Parse(pere.user_group_security),
					
					pere.Client_Param_Gle);
				if(ret._int_retval==-1)
				{
					System.Windows.Forms.MessageBox.Show(ret._string_retval,"Erreur ",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
					pere.sortie.Text  +=ret._string_retval+"\n";
					pere.sortie.ForeColor=Color.Red;
					pere.sortie.Show();
					return;
					
				}

				tmp = (My_Object.Contrat_Fournisseur)ret._obj_retval;
				
				// Order-form owner: the contract's internal and supplier references go into row
				// index of the order grid. Then the contract's articles are read to find the price
				// of cmd_article.
				if(cmd_fsseur!=null)
				{

					// Columns are looked up by name. A missing name yields null and a
					// NullReferenceException, which the outer catch reports.
					int num_colonne = cmd_fsseur.dataGridView1.Columns["contrat_ref_interne"].Index ;
					int num_colonne3 = cmd_fsseur.dataGridView1.Columns["contrat_ref_fournisseur"].Index ;
					int num_colonne2 = cmd_fsseur.dataGridView1.Columns["prix_unitaire"].Index ;
					int num_colonne4 = cmd_fsseur.dataGridView1.Columns["quantite"].Index ;
					
					cmd_fsseur.dataGridView1.Rows[index].Cells[num_colonne].Value = tmp._ref_intern;
					
					cmd_fsseur.dataGridView1.Rows[index].Cells[num_colonne3].Value = tmp._ref_client;
					
					try
					{
						
						System.Data.DataSet set = new System.Data.DataSet();
						string req =" SELECT  article.designation, article.nom, article_contrat_fsseur.prix_unit ";
						req+=" FROM article_contrat_fsseur, article WHERE article_contrat_fsseur.valide='1' AND article.valide='1' ";
						
						req+=" AND article_contrat_fsseur.contrat_ref='"+Sql_Texte(tmp._ref_intern)+"' AND article.designation=article_contrat_fsseur.article_ref";
						
						
						set=pere.Service_Admin.check_datagrid(pere.Client_Param_Gle,req);
						
						try
						{
							// Only a result row whose article designation equals cmd_article is
							// copied. Its unit price goes into the price cell and "0" into the
							// quantity cell; both cells are unlocked and the order grid is
							// re-enabled. With no match, only the two references are written.
							for (int i = 0, loopTo = set.Tables[0].Rows.Count; i < loopTo; i++)
							{
								System.Windows.Forms.DataGridViewRow row_val = new System.Windows.Forms.DataGridViewRow();
		
								string article_v = set.Tables[0].Rows[i][0].ToString();
								string nom_v = set.Tables[0].Rows[i][1].ToString();
								string pu_ht_v = set.Tables[0].Rows[i][2].ToString();
								string qte_v = "0";
								
								
								if(article_v==cmd_article)
								{
									cmd_fsseur.dataGridView1.Rows[index].Cells[num_colonne2].Value = pu_ht_v;
									cmd_fsseur.dataGridView1.Rows[index].Cells[num_colonne2].ReadOnly = false;
									
									cmd_fsseur.dataGridView1.Rows[index].Cells[num_colonne4].Value = qte_v;
									cmd_fsseur.dataGridView1.Rows[index].Cells[num_colonne4].ReadOnly = false;
									cmd_fsseur.dataGridView1.Enabled=true;
								}
							}
						}
                        catch (System.Exception er)
                        {

                            string montext;
                            montext = "Erreur :" + er.Message + "\n" + er.StackTrace;

                            MessageBox.Show(montext, "Stop", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            return;
                        }
                    }
					catch (System.Exception err)
					{
						Client_Exception er = new Client_Exception(pere,err.StackTrace);
						return;
					}
					// Reached after the article loop whether or not an article matched; each inner
					// catch returns and leaves the dialog open.
					Close();
					return;
				}
				// Contract-form owner: fills the header from the loaded contract, sets the
				// launched state, converts the two dates and reloads the article grid.
				if(contrat_fsseur_form!=null)
				{
					
					contrat_fsseur_form.id_contrat_fsseur=id_fsseur;
					
					contrat_fsseur_form.contrat_v.Text=tmp._ref_intern;
					// The supplier name comes from the seventh column of the selected grid row,
					// not from the loaded contract.
					contrat_fsseur_form.fournisseur_v.Text= row.ItemArray[6].ToString();
					contrat_fsseur_form.fsseur_nom=tmp._fournisseur;
					contrat_fsseur_form.fsseur_code_intern=tmp._fournisseur;
					
					contrat_fsseur_form.ref_fournisseur_v.Text=tmp._ref_client;
					contrat_fsseur_form.ref_contrat=tmp._ref_intern;
					contrat_fsseur_form.lance_value=int.Parse(tmp._lance.ToString());
					contrat_fsseur_form.type_order_v.Text = tmp._type_contrat.ToString();
					contrat_fsseur_form.devise_v.Text = tmp._devise.ToString();
                    contrat_fsseur_form.comment_v.Text = tmp._comment;
					contrat_fsseur_form.ticket = int.Parse(tmp._ticket.ToString());
					
					
					// A launched contract (_lance 1) gets a green label, a locked form and a
					// disabled search button. Any other value gets a red label and an editable
					// form.
					if (tmp._lance == 1)
					{
						contrat_fsseur_form.lance.BackColor = System.Drawing.Color.Lime;
						contrat_fsseur_form.lance.Text="Lancé";
						contrat_fsseur_form.lance.ForeColor=System.Drawing.SystemColors.ControlText;
						contrat_fsseur_form.Desactive_Formulaire();
						contrat_fsseur_form.lance_value=1;
						contrat_fsseur_form.recherche.Enabled = false;
					}
					else
					{
						contrat_fsseur_form.lance.BackColor = System.Drawing.Color.Red;
						contrat_fsseur_form.lance.Text="Lancement ";
						contrat_fsseur_form.lance.ForeColor=Color.Black;	
						contrat_fsseur_form.recherche.Enabled = true;
						contrat_fsseur_form.Active_Formulaire();
					}
					
					// Expects each validity date as text split by '-' into year, month and day.
					// For example, "Y-03-05" gives month 3, day 5. Any other shape makes int.Parse
					// or the DateTime constructor throw, and the outer catch reports it.
					char[] delim = { '-' };
					string date=tmp._valide_du.ToString();
					string[] date1 =date.Split(delim);
					int jour=int.Parse(date1[2]);
					int mois=int.Parse(date1[1]);
					int an=int.Parse(date1[0]);
					System.DateTime date_du = new System.DateTime(an,mois,jour);
					
					contrat_fsseur_form.du_v.Value=date_du;
					
					string date_au=tmp._valide_au.ToString();
					string[] date2 =date_au.Split(delim);
					jour=int.Parse(date2[2]);
					mois=int.Parse(date2[1]);
					an=int.Parse(date2[0]);
					System.DateTime date_fin = new System.DateTime(an,mois,jour);
					
					contrat_fsseur_form.au_v.Value=date_fin;
					
					// The owner's article grid is rebuilt from the database before the dialog
					// closes, so it always shows the chosen contract's lines.
					Local_get_Article_contrat(tmp._ref_intern);
					
					if(contrat_fsseur_form!=null)
						contrat_fsseur_form.recherche_contrat.Enabled=true;
					if(ret._int_retval==-1)
					{
						pere.sortie.Text  +=ret._string_retval+"\n";
						pere.sortie.ForeColor=Color.Red;
						pere.sortie.Show();
					}
					Close();
				}
				
			}
			catch (System.Exception err)
			{
				Client_Exception er = new Client_Exception (pere,err.StackTrace+" \n   "+err.Message );
			}
		}
		/// <summary>
		/// Grid double-clicks reach this method through BeginInvoke, so it runs after the
		/// double-click event has finished. Exceptions from the load are shown through
		/// Client_Exception.
		/// </summary>
		private void Affiche_OM(object sender, System.EventArgs e)
		{
			try
			{
				Local_Affiche_OM();
			}
			catch (System.Exception err)
			{
				Client_Exception er = new Client_Exception (pere,err.StackTrace+" \n   "+err.Message );
			}
		}
		/// <summary>
		/// The select button uses the same path as a double-click on the grid.
		/// </summary>
		private void Button2Click(object sender, System.EventArgs e)
		{
			Affiche_OM(sender,  e);
		}
		#endregion   
		
		/// <summary>
		/// Clears the contract form's article grid and rebuilds it from the active article lines of
		/// the given contract reference. Values are placed by column name, so the owner's grid must
		/// define every name looked up below.
		/// </summary>
		public void Local_get_Article_contrat(string ref_contrat)
		{
			try
			{
				
				System.Data.DataSet set = new System.Data.DataSet();
				// Clearing first keeps grid row i in step with result row i, since each new row is
				// added at the end and then addressed as Rows[i].
				contrat_fsseur_form.dataGridView1.Rows.Clear();
				string req =" SELECT article_contrat_fsseur.id, article.designation, article.nom, article_contrat_fsseur.quantite, article_contrat_fsseur.prix_unit, ";
				req+=" article.unite_mesure, article.class_valeur, article_contrat_fsseur.quantite_utilise, article_contrat_fsseur.position, article_contrat_fsseur.pourcent FROM article_contrat_fsseur, article WHERE article_contrat_fsseur.valide='1' AND article.valide='1' ";
				
				req+=" AND article_contrat_fsseur.contrat_ref='"+Sql_Texte(ref_contrat)+"' AND article.designation=article_contrat_fsseur.article_ref";
				
				set=pere.Service_Admin.check_datagrid(pere.Client_Param_Gle,req);

				try
				{
					// Fait une boucle pour copier les lignes de set dans la grille du formulaire !
					for (int i = 0, loopTo = set.Tables[0].Rows.Count; i < loopTo; i++)
					{
						System.Windows.Forms.DataGridViewRow row_val = new System.Windows.Forms.DataGridViewRow();
						
						string id_v = set.Tables[0].Rows[i][0].ToString();
						string article_v = set.Tables[0].Rows[i][1].ToString();
						string nom_v = set.Tables[0].Rows[i][2].ToString();
						string qte_v = set.Tables[0].Rows[i][3].ToString();
						string pu_ht_v = set.Tables[0].Rows[i][4].ToString();
						string mesure_v = set.Tables[0].Rows[i][5].ToString();
						string val_v = set.Tables[0].Rows[i][6].ToString();
						string qte_use_v = set.Tables[0].Rows[i][7].ToString();
						string position_v = set.Tables[0].Rows[i][8].ToString();
						string pourcent_v = set.Tables[0].Rows[i][9].ToString();
							
						// Each column index is resolved by name on every pass. A missing name
						// gives null and an exception, which the outer catch reports.
						int num_colonne = contrat_fsseur_form.dataGridView1.Columns["ajout"].Index ;
						int num_colonne9 = contrat_fsseur_form.dataGridView1.Columns["supprime"].Index ;
						int num_colonne1 = contrat_fsseur_form.dataGridView1.Columns["detail2"].Index ;
						int num_colonne2 = contrat_fsseur_form.dataGridView1.Columns["article2"].Index ;
						int num_colonne3 = contrat_fsseur_form.dataGridView1.Columns["nom2"].Index ;
						int num_colonne4 = contrat_fsseur_form.dataGridView1.Columns["quantite2"].Index ;
						int num_colonne5 = contrat_fsseur_form.dataGridView1.Columns["prix2"].Index ;
						int num_colonne6 = contrat_fsseur_form.dataGridView1.Columns["class_val"].Index ;
						int num_colonne7 = contrat_fsseur_form.dataGridView1.Columns["unite_mesure2"].Index ;
						int num_colonne8 = contrat_fsseur_form.dataGridView1.Columns["quantite_utilise"].Index ;
						int num_colonne10 = contrat_fsseur_form.dataGridView1.Columns["position"].Index ;
						// Pourcent
						int num_colonne11 = contrat_fsseur_form.dataGridView1.Columns["pourcent"].Index ;


						// An empty row is appended, its cells are blanked, and the tooltips and
						// the Detail label are set before the values from the query are written.
						contrat_fsseur_form.dataGridView1.Rows.AddRange(row_val);
						contrat_fsseur_form.dataGridView1.Rows[i].Cells[num_colonne2].Value = "";
						contrat_fsseur_form.dataGridView1.Rows[i].Cells[num_colonne3].Value = "";
						contrat_fsseur_form.dataGridView1.Rows[i].Cells[num_colonne4].Value = "";
						contrat_fsseur_form.dataGridView1.Rows[i].Cells[num_colonne5].Value = "";
						contrat_fsseur_form.dataGridView1.Rows[i].Cells[num_colonne6].Value = "";
						contrat_fsseur_form.dataGridView1.Rows[i].Cells[num_colonne7].Value = "";
						contrat_fsseur_form.dataGridView1.Rows[i].Cells[num_colonne8].Value = "";
						contrat_fsseur_form.dataGridView1.Rows[i].Cells[num_colonne10].Value = "";
						// pourcent
						contrat_fsseur_form.dataGridView1.Rows[i].Cells[num_colonne11].Value = "";
						contrat_fsseur_form.dataGridView1.Rows[i].Cells[num_colonne].ToolTipText="Ajouter";
						contrat_fsseur_form.dataGridView1.Rows[i].Cells[num_colonne9].ToolTipText = "Supprimer";
						contrat_fsseur_form.dataGridView1.Rows[i].Cells[num_colonne1].ToolTipText = "Detail";
						contrat_fsseur_form.dataGridView1.Rows[i].Cells[num_colonne1].Value = "Detail";
						
						contrat_fsseur_form.dataGridView1.Rows[i].Cells[num_colonne2].Value =article_v;
						contrat_fsseur_form.dataGridView1.Rows[i].Cells[num_colonne3].Value =nom_v;
						contrat_fsseur_form.dataGridView1.Rows[i].Cells[num_colonne4].Value =qte_v;
						contrat_fsseur_form.dataGridView1.Rows[i].Cells[num_colonne5].Value =pu_ht_v;
						contrat_fsseur_form.dataGridView1.Rows[i].Cells[num_colonne6].Value =val_v;
						contrat_fsseur_form.dataGridView1.Rows[i].Cells[num_colonne7].Value =mesure_v;
						contrat_fsseur_form.dataGridView1.Rows[i].Cells[num_colonne8].Value =qte_use_v;
						contrat_fsseur_form.dataGridView1.Rows[i].Cells[num_colonne10].Value = position_v;
						// pourcent
						contrat_fsseur_form.dataGridView1.Rows[i].Cells[num_colonne11].Value = pourcent_v;
							
					} // Fin Du For !
				}
				catch (System.Exception er)
				{
					// A failure while copying rows leaves the rows already added and shows the
					// error; the loop does not go on.
					string montext;
					montext = "Erreur :" + er.Message + "\n" + er.StackTrace;
					
					MessageBox.Show(montext,"Stop",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
					return;
				}
			}
			
			catch (System.Exception err)
			{
				Client_Exception er = new Client_Exception(pere,err.StackTrace);
			}
		}

        /// <summary>
        /// Sets default dates from my_routine. For an order-form owner, it then copies that form's
        /// supplier and date range and locks the pickers. The owner's values must be assigned after
        /// the defaults, or the defaults would win.
        /// </summary>
        private void Recherche_Contrat_FsseurLoad(object sender, System.EventArgs e)
        {
            if (cmd_fsseur != null)
            fournisseur_v.Text = cmd_fsseur.fournisseur_v.Text;
            char[] delim = { '-' };
            System.DateTime date_du, date_au;
            date_du = System.DateTime.Now;
            date_du = pere.my_routine.Date_Depart();
            du_v.Value = date_du;

            date_au = System.DateTime.Now;
            date_au = pere.my_routine.Date_Fin();
            au_v.Value = date_au;
            if (cmd_fsseur != null)
            {
                du_v.Value = cmd_fsseur.du_v.Value;
                au_v.Value = cmd_fsseur.au_v.Value;
                du_v.Enabled = false;
                au_v.Enabled = false;
            }
        }

        private void LinkLabel1LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            new Client_Exception(pere, "Encours de construction ");
        }

        /// <summary>
        /// The checkbox both greys out the pickers and, in Recherche_Object, drops the date filter
        /// from the mode-1 search.
        /// </summary>
        private void Date_desactCheckedChanged(object sender, System.EventArgs e)
        {
            if (date_desact.Checked)
            {
                du_v.Enabled = false;
                au_v.Enabled = false;
            }
            else
            {
                du_v.Enabled = true;
                au_v.Enabled = true;
            }
        }
        /// <summary>
        /// Locks the owner contract form's fields, grid, dates and buttons when a contract form is
        /// set; otherwise it does nothing. Local_Affiche_OM calls the owner form's own
        /// Desactive_Formulaire, not this one.
        /// </summary>
        public void Desactive_Formulaire()
        {
            try
            {
                if (contrat_fsseur_form != null)
                {

                    contrat_fsseur_form.fournisseur_v.ReadOnly = true;
                    contrat_fsseur_form.contrat_v.ReadOnly = true;
                    contrat_fsseur_form.comment_v.ReadOnly = true;
                    contrat_fsseur_form.dataGridView1.ReadOnly = true;
                    contrat_fsseur_form.du_v.Enabled = false;
                    contrat_fsseur_form.au_v.Enabled = false;
                    contrat_fsseur_form.enreg.Enabled = false;
                    contrat_fsseur_form.type_order_v.ReadOnly = true;
                    contrat_fsseur_form.devise_v.ReadOnly = true;
                    contrat_fsseur_form.recherche.Enabled = false;
                }
            }
            catch (System.Exception er)
            {
                new Client_Exception(pere, er.StackTrace + "\n" + er.Message);
            }
        }

		/// <summary>
		/// Releases the designer's component container when disposing, then lets the base form
		/// release its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	} // Fin classe
} //Fin NameSpace
