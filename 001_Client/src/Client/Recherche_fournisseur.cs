/*
 * A search dialog that queries the fournisseur table by name, country, role and status, lists the
 * matches in a grid, and hands the chosen business partner back to the form that opened it. Each
 * constructor other than the MainForm one stores one caller form and takes pere and the back
 * colour from it. The Load handler presets and sometimes locks the filters according to which
 * caller is set. Button1Click builds the SQL and fills ds. Affiche_OM reads the id from the
 * selected row, fetches the full record through pere.Service_Admin and writes it into the caller.
 * OnClosing re-enables the caller's search control.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Npgsql;
using My_Object;
using System.Data;

namespace Client
{
	/// <summary>
	/// Description résumée de Recherche_Fournisseur.
	/// </summary>
	public class Recherche_Fournisseur : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label designation;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label Nom;
		private System.Windows.Forms.Label titre;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.TabControl tabPrincipal;

		/// <summary>
		/// Holds the last search result; it is replaced on every search, and its first table is the
		/// grid's data source.
		/// </summary>
		public System.Data.DataSet ds;
		public System.Windows.Forms.ComboBox combo_status_v;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.ComboBox combo_role_v;
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.ComboBox combo_index = new ComboBox();
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.TextBox pays_v;
		private System.Windows.Forms.TextBox nom_v;

		/// <summary>
		/// Caller references: each constructor except the MainForm one sets exactly one of the
		/// fields below and leaves the others null. Load, Affiche_OM and OnClosing branch on
		/// whichever one is non-null.
		/// </summary>
		public MainForm pere = null;
		public Add_Fournisseur fsseur_form = null;
		public Contrat_Fournisseur contrat_fsseur = null;
		public Contrat_Client contrat_client = null;
		public Commande_Fournisseur cmd_fsseur = null;
		public Commande_Client cmd_client_form = null;
		public Ready_To_Invoice ready_to_invoice_form = null;

		public int index = -1;

		#region WINDOWS

		/// <summary>
		/// Builds the controls. AcceptButton is button1, so Enter runs the search. The grid's
		/// DoubleClick posts Affiche_OM through BeginInvoke, so it runs after the event handler
		/// returns rather than inside it. The combo items set here are replaced in the Load
		/// handler.
		/// </summary>
		private void InitializeComponent() 
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Recherche_Fournisseur));
			this.tabPrincipal = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.combo_status_v = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.combo_role_v = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.pays_v = new System.Windows.Forms.TextBox();
			this.nom_v = new System.Windows.Forms.TextBox();
			this.designation = new System.Windows.Forms.Label();
			this.Nom = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.titre = new System.Windows.Forms.Label();
			this.tabPrincipal.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// tabPrincipal
			// 
			this.tabPrincipal.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.tabPrincipal.Controls.Add(this.tabPage1);
			this.tabPrincipal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabPrincipal.Location = new System.Drawing.Point(112, 72);
			this.tabPrincipal.Name = "tabPrincipal";
			this.tabPrincipal.SelectedIndex = 0;
			this.tabPrincipal.Size = new System.Drawing.Size(720, 424);
			this.tabPrincipal.TabIndex = 31;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.White;
			this.tabPage1.Controls.Add(this.combo_status_v);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.combo_role_v);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.dataGridView1);
			this.tabPage1.Controls.Add(this.pays_v);
			this.tabPage1.Controls.Add(this.nom_v);
			this.tabPage1.Controls.Add(this.designation);
			this.tabPage1.Controls.Add(this.Nom);
			this.tabPage1.Controls.Add(this.button2);
			this.tabPage1.Controls.Add(this.button1);
			this.tabPage1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(712, 395);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Recherche Fournisseur";
			// 
			// combo_status_v
			// 
			this.combo_status_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.combo_status_v.AutoCompleteCustomSource.AddRange(new string[] {
																				   "Choisissez",
																				   "Client",
																				   "Fournisseur"});
			this.combo_status_v.BackColor = System.Drawing.Color.Cornsilk;
			this.combo_status_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_status_v.Items.AddRange(new object[] {
																"Choisissez",
																"Actif",
																"Inactif"});
			this.combo_status_v.Location = new System.Drawing.Point(524, 114);
			this.combo_status_v.Name = "combo_status_v";
			this.combo_status_v.Size = new System.Drawing.Size(148, 24);
			this.combo_status_v.TabIndex = 51;
			this.combo_status_v.Text = "Choisissez";
			// 
			// label2
			// 
			this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(440, 122);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(50, 16);
			this.label2.TabIndex = 52;
			this.label2.Text = "Statut";
			// 
			// combo_role_v
			// 
			this.combo_role_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.combo_role_v.AutoCompleteCustomSource.AddRange(new string[] {
																				 "Choisissez",
																				 "Client",
																				 "Fournisseur"});
			this.combo_role_v.BackColor = System.Drawing.Color.Cornsilk;
			this.combo_role_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_role_v.Items.AddRange(new object[] {
															  "Choisissez",
															  "Fournisseur",
															  "Client",
															  "Tout"});
			this.combo_role_v.Location = new System.Drawing.Point(159, 114);
			this.combo_role_v.Name = "combo_role_v";
			this.combo_role_v.Size = new System.Drawing.Size(148, 24);
			this.combo_role_v.TabIndex = 30;
			this.combo_role_v.Text = "Choisissez";
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(75, 122);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(36, 16);
			this.label1.TabIndex = 40;
			this.label1.Text = "Role";
			// 
			// dataGridView1
			// 
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
			this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Location = new System.Drawing.Point(72, 160);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.Size = new System.Drawing.Size(600, 173);
			this.dataGridView1.TabIndex = 38;
			this.dataGridView1.DoubleClick += (s, e) => BeginInvoke(new System.EventHandler(this.Affiche_OM), s, e);
			// 
			// pays_v
			// 
			this.pays_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pays_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pays_v.Location = new System.Drawing.Point(256, 74);
			this.pays_v.Name = "pays_v";
			this.pays_v.Size = new System.Drawing.Size(200, 23);
			this.pays_v.TabIndex = 20;
			// 
			// nom_v
			// 
			this.nom_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.nom_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nom_v.Location = new System.Drawing.Point(256, 27);
			this.nom_v.Name = "nom_v";
			this.nom_v.Size = new System.Drawing.Size(200, 23);
			this.nom_v.TabIndex = 10;
			// 
			// designation
			// 
			this.designation.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.designation.AutoSize = true;
			this.designation.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.designation.Location = new System.Drawing.Point(136, 81);
			this.designation.Name = "designation";
			this.designation.Size = new System.Drawing.Size(39, 16);
			this.designation.TabIndex = 34;
			this.designation.Text = "Pays";
			// 
			// Nom
			// 
			this.Nom.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Nom.AutoSize = true;
			this.Nom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Nom.Location = new System.Drawing.Point(136, 27);
			this.Nom.Name = "Nom";
			this.Nom.Size = new System.Drawing.Size(39, 16);
			this.Nom.TabIndex = 33;
			this.Nom.Text = "Nom ";
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.Color.Lavender;
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button2.Location = new System.Drawing.Point(536, 354);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(136, 24);
			this.button2.TabIndex = 50;
			this.button2.Text = "Selectionner";
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Click += new System.EventHandler(this.Button2Click);
			// 
			// button1
			// 
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button1.Location = new System.Drawing.Point(72, 354);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(136, 24);
			this.button1.TabIndex = 40;
			this.button1.Text = "Rechercher";
			this.button1.Click += new System.EventHandler(this.Button1Click);
			// 
			// titre
			// 
			this.titre.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.titre.BackColor = System.Drawing.Color.Silver;
			this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titre.Location = new System.Drawing.Point(116, 32);
			this.titre.Name = "titre";
			this.titre.Size = new System.Drawing.Size(716, 23);
			this.titre.TabIndex = 32;
			this.titre.Text = "Recherche fournisseur";
			this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Recherche_Fournisseur
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(912, 526);
			this.Controls.Add(this.titre);
			this.Controls.Add(this.tabPrincipal);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Recherche_Fournisseur";
			this.AcceptButton = this.button1;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Recherche fournisseur";
			this.Load += new System.EventHandler(this.Recherche_FournisseurLoad);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
			this.tabPrincipal.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Runs on every close, including the Close() calls in Affiche_OM. It re-enables the search
		/// button of whichever caller is set; for Ready_To_Invoice the control is recherche_client.
		/// </summary>
		private void OnClosing(object sender, System.ComponentModel.CancelEventArgs e) 
		{
			if( fsseur_form!=null ) 
			{
				fsseur_form.recherche.Enabled = true;
			}
			if( contrat_fsseur!=null ) contrat_fsseur.recherche.Enabled = true;
			if( contrat_client!=null ) contrat_client.recherche.Enabled = true;
			if( cmd_fsseur!=null ) cmd_fsseur.recherche.Enabled = true;
			if( cmd_client_form!=null ) cmd_client_form.recherche.Enabled = true;
			if( ready_to_invoice_form!=null ) ready_to_invoice_form.recherche_client.Enabled = true;
		}

		#endregion


	#region METHODES

		/// <summary>
		/// Stays null in the shown code, so Dispose skips disposing it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only pere is set here, so the form keeps the Lavender back colour from
		/// InitializeComponent.
		/// </summary>
		public Recherche_Fournisseur( MainForm pere )
		{
			InitializeComponent();
			this.pere = pere;
		}

		/// <summary>
		/// The caller's pere must already be set: the next lines read it and then pere.BackColor,
		/// which would throw on null.
		/// </summary>
		public Recherche_Fournisseur( Contrat_Fournisseur contrat_fsseur )
		{
			InitializeComponent();
			this.contrat_fsseur = contrat_fsseur;
			this.pere = this.contrat_fsseur.pere;
			this.BackColor = pere.BackColor;
		}

		public Recherche_Fournisseur( Contrat_Client contrat_client )
		{
			InitializeComponent();
			this.contrat_client = contrat_client;
			this.pere = this.contrat_client.pere;
			this.BackColor = pere.BackColor;
		}

		public Recherche_Fournisseur( Commande_Fournisseur cmd_fsseur )
		{
			InitializeComponent();
			this.cmd_fsseur = cmd_fsseur;
			this.pere = this.cmd_fsseur.pere;
			this.BackColor = pere.BackColor;
		}

		public Recherche_Fournisseur( Commande_Client cmd_client_form )
		{
			InitializeComponent();
			this.cmd_client_form = cmd_client_form;
			this.pere = this.cmd_client_form.pere;
			this.BackColor = pere.BackColor;
		}

		public Recherche_Fournisseur( Add_Fournisseur fsseur_form )
		{
			InitializeComponent();
			this.fsseur_form = fsseur_form;
			this.pere = this.fsseur_form.pere;
			this.BackColor = pere.BackColor;
		}

		public Recherche_Fournisseur( Ready_To_Invoice ready_to_invoice_form )
		{
			InitializeComponent();
			this.ready_to_invoice_form = ready_to_invoice_form;
			this.pere = this.ready_to_invoice_form.pere;
			this.BackColor = pere.BackColor;
		}

		/// <summary>
		/// Rebuilds both combo lists so their indices are fixed. Role: 0 Choisissez, 1 Client, 2
		/// Fournisseur, with the designer's "Tout" dropped. Status: 0 Choisissez, 1 Actif, 2
		/// Inactif. Client callers preset role 1 and status 1, and supplier callers preset role 2
		/// and status 1. The Add_Fournisseur caller sets only the role and leaves status
		/// unfiltered.
		/// </summary>
		private void Recherche_FournisseurLoad(object sender, System.EventArgs e) 
		{
			nom_v.Focus();
			dataGridView1.Show();

			combo_role_v.Items.Clear();
			combo_role_v.Items.Add("Choisissez");
			combo_role_v.Items.Add("Client");
			combo_role_v.Items.Add("Fournisseur");
			combo_role_v.SelectedIndex = 0;

			combo_status_v.Items.Clear();
			combo_status_v.Items.Add("Choisissez");
			combo_status_v.Items.Add("Actif");
			combo_status_v.Items.Add("Inactif");
			combo_status_v.SelectedIndex = 0;

			if( cmd_client_form!=null ) 
				{
					combo_role_v.SelectedIndex = 1;
					combo_status_v.SelectedIndex = 1;
				}

			if( cmd_fsseur!=null ) 
			{
				this.combo_role_v.SelectedIndex = 2;
				this.combo_status_v.SelectedIndex = 1;
			}

			if( fsseur_form!=null ) 
			{
				combo_role_v.SelectedIndex = 2;
			}

			if( contrat_fsseur!=null ) 
			{
				combo_role_v.SelectedIndex = 2;
				combo_status_v.SelectedIndex = 1;
			}

			if( contrat_client!=null ) 
			{
				combo_role_v.SelectedIndex = 1;
				combo_status_v.SelectedIndex = 1;
			}

			// Ready_To_Invoice locks the filters so only active clients can be searched.
			if( ready_to_invoice_form!=null ) 
			{
				combo_role_v.SelectedIndex = 1;
				combo_status_v.SelectedIndex = 1;
				combo_role_v.Enabled = false;
				combo_status_v.Enabled = false;
			}
		}

		private void Button1Click(object sender, System.EventArgs e) 
		{
			// Both inputs go through pere.traite_chaine before being placed in the query; an empty
			// result drops that filter.
			string nom = pere.traite_chaine( nom_v.Text );
			string pays = pere.traite_chaine( pays_v.Text );

			// Only rows with valide='1' are searched, and id is returned as the first column,
			// code, which Affiche_OM reads back.
			string mesRequetes = "SELECT id AS code,  raison_social , nom, adresse, ville, code_postal AS CP, ";
			mesRequetes += "pays,  site  FROM fournisseur WHERE valide='1' ";

			// The stored role is the combo index minus one. For example, Client (index 1) filters
			// role '0' and Fournisseur (index 2) filters role '1', while rows with role '2' match
			// either choice.
			if (combo_role_v.SelectedIndex > 0) 
			{
				int index = combo_role_v.SelectedIndex - 1;
				mesRequetes += " AND ( role = '" + index.ToString() + "' OR role = '2' ) ";
			}

			// Status follows the same offset: Actif (1) filters status '0' and Inactif (2) filters
			// status '1'.
			if (combo_status_v.SelectedIndex > 0) mesRequetes += " AND status = '" + (combo_status_v.SelectedIndex - 1).ToString() + "'  ";
			// Name and country are substring matches; for example, pays "fr" becomes LIKE '%fr%'.
			if ( nom !="" ) mesRequetes += " AND nom LIKE '%" + nom + "%' ";
			if ( pays !="" ) mesRequetes += " AND pays LIKE '%" + pays + "%' ";

			mesRequetes += " ORDER BY  nom, pays ";

			ds = new DataSet();

			try 
			{ 
				this.ds = pere.Service_Admin.check_datagrid( pere.Client_Param_Gle, mesRequetes );
				// The table is bound before the row check, so an empty search still replaces the
				// grid with an empty table.
				dataGridView1.DataSource = ds.Tables[0];
				dataGridView1.Show();

				if ( !(ds.Tables[0].Rows.Count > 0 ) ) 
				{
					MessageBox.Show("Aucun resultat trouvé ! ","Stop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				} 
				else 
				{
					dataGridView1.Show();
					// The code column is hidden but kept in the row, because Affiche_OM parses
					// column 0 as the id.
					dataGridView1.Columns[0].Visible = false;
					dataGridView1.Columns[0].Resizable = DataGridViewTriState.False;
				}
			}
			catch (Exception ex )
			{
				// Errors are passed to Client_Exception, and pere.sortie is shown in red; the
				// dialog stays open.
				string str = "Erreur :" + ex.Message ; 
				new Client_Exception(pere, str,"mi");
				pere.sortie.ForeColor = System.Drawing.Color.Red;
				pere.sortie.Show();
			}
		}

		/// <summary>
		/// The Selectionner button and a grid double-click both end in Affiche_OM.
		/// </summary>
		private void Button2Click(object sender, System.EventArgs e)
		{ 
			this.Affiche_OM( sender, e );
		}

		/// <summary>
		/// Loads the selected partner and writes it into the caller. Callers are checked in this
		/// order: supplier contract, client contract, supplier order, client order,
		/// ready-to-invoice, partner form. The first non-null one is served and the dialog closes.
		/// With only the MainForm constructor nothing matches, so the dialog stays open.
		/// </summary>
		private void Affiche_OM(object sender, System.EventArgs e)
		{
			try
			{
				My_Object.Obj_Return retour = new My_Object.Obj_Return();
				DataRow MyRow = pere.my_routine.getCurrentRow( this.dataGridView1 );
				// With no current row the method returns without touching any caller.
				if (MyRow==null) return;
				// Column 0 is the hidden code column; a non-numeric value throws and is reported
				// by the catch below.
				int id = Int32.Parse(MyRow.ItemArray[0].ToString());
				retour = pere.Service_Admin.Get_Fournisseur( pere.Client_Param_Gle, id, pere.code_interne );
				// The service result carries the Fournisseur object in _obj_retval, and a message
				// in _string_retval that the partner-form branch checks.
				My_Object.Fournisseur fsseur = (My_Object.Fournisseur)retour._obj_retval;

				if (contrat_fsseur!=null) 
				{
					string val = contrat_fsseur.fournisseur_v.Text.Trim() ;
					contrat_fsseur.fournisseur_v.Text = fsseur._nom.ToString() ;
					contrat_fsseur.fsseur_code_intern = fsseur._code_interne ;
					// The caller's grid lines are cleared only when the partner changes.
					// Reselecting "ACME" over "ACME" keeps them, while switching to another name
					// clears them.
					if ( val != fsseur._nom.ToString().Trim() ) 
					{
						contrat_fsseur.dataGridView1.Rows.Clear();
					}
				
					Close();
					return ;
				}


				if (contrat_client!=null) 
				{
					string val = contrat_client.client_v.Text.Trim() ;
					contrat_client.client_v.Text = fsseur._nom.ToString() ;
					contrat_client.client_code_interne = fsseur._code_interne ;
					if ( val != fsseur._nom.ToString().Trim() ) 
					{
						contrat_client.dataGridView1.Rows.Clear();
					}
				
					Close();
					return ;
				}

				if (cmd_fsseur!= null) 
				{
					string fourniss = cmd_fsseur.fournisseur_v.Text.ToString() ;
					cmd_fsseur.fournisseur_v.Text = fsseur._nom.ToString() ;
					cmd_fsseur.fsseur_code_intern = fsseur._code_interne ;
					// The new name is compared with the old one to decide whether to clear the
					// lines. Get_BP_Purchase_Data is then called on the caller.
					if (fourniss != cmd_fsseur.fournisseur_v.Text.ToString()) cmd_fsseur.dataGridView1.Rows.Clear();
					cmd_fsseur.Get_BP_Purchase_Data();
					Close();
					return ;
				}

				if (cmd_client_form!=null) 
				{
					string cust = cmd_client_form.client_v.Text.ToString() ;
					cmd_client_form.client_v.Text = fsseur._nom.ToString() ;
					cmd_client_form.client_code_interne = fsseur._code_interne ;
					if (cust != cmd_client_form.client_v.Text.ToString()) cmd_client_form.dataGridView1.Rows.Clear();

					// The search button is re-enabled here before Get_Default_BP_Informations and
					// Close run.
					cmd_client_form.recherche.Enabled = true;
					cmd_client_form.Get_Default_BP_Informations();
					Close();
					return ;
				}

				if (ready_to_invoice_form!=null) 
				{
					// MAJ
					ready_to_invoice_form.client_v.Text = fsseur._nom ;
					// Only the name is copied for Ready_To_Invoice; no code_interne is passed.
					ready_to_invoice_form.recherche_client.Enabled = true;
					Close();
					return ;
				}


				if (fsseur_form!=null) 
				{
					// For the partner form, the whole record is copied into its fields, together
					// with id and code_interne.
					fsseur_form.id = id;
					fsseur_form.nom_v.Text  = fsseur._nom;
					fsseur_form.adresse_v.Text  = fsseur._adresse;
					fsseur_form.pays_v.Text = fsseur._pays;
					fsseur_form.ville_v.Text = fsseur._ville;
					fsseur_form.code_postal_v.Text = fsseur._codePostal;
					fsseur_form.site_v.Text = fsseur._site;
					fsseur_form.tel1_v.Text = fsseur._tel1; 
					fsseur_form.tel2_v.Text = fsseur._tel2; 
					fsseur_form.comment_v.Text = fsseur._comment;
					fsseur_form.identifiant_nle_v.Text = fsseur._ident_national;
					fsseur_form.fax_v.Text = fsseur._fax;

					fsseur_form.code_interne = fsseur._code_interne;

					fsseur_form.combo_role.SelectedIndex = fsseur._role;

					// MAJ RAISON SOCIALE
					int idx=0;for(;idx<fsseur_form.combo_raison_social_v.Items.Count && fsseur_form.combo_raison_social_v.Items[idx].ToString() != fsseur._raison_sociale;idx++);
					// The loop above stops at the first item whose text equals _raison_sociale. If
					// none matches, idx ends at Count and the selection is left unchanged.
					if (idx<fsseur_form.combo_raison_social_v.Items.Count) fsseur_form.combo_raison_social_v.SelectedIndex = idx;
					fsseur_form.combo_role.SelectedIndex = fsseur._role;

					// MAJ LANGUE
					int doidx=0;for(;doidx<fsseur_form.combo_role.Items.Count && fsseur_form.combo_langue_v.Items[doidx].ToString() != fsseur._langue;doidx++);
					if (doidx<fsseur_form.combo_role.Items.Count) fsseur_form.combo_langue_v.SelectedIndex = doidx;

					// MAJ LANG
					for(doidx=0;doidx<fsseur_form.combo_langue_v.Items.Count && fsseur_form.combo_langue_v.Items[doidx].ToString() != fsseur._langue;doidx++);
					// Selects the language item equal to _langue; with no match, doidx equals
					// Count and nothing is selected.
					if (doidx<fsseur_form.combo_langue_v.Items.Count) fsseur_form.combo_langue_v.SelectedIndex = doidx;

					// Looks up the commercial structure's designation by its code_interne, with
					// single quotes doubled inside the literal.
					string req = "SELECT designation FROM structure_commerciale WHERE code_interne = '" + Convert.ToString(fsseur._structure_com).Replace("'", "''") + "' ";
					Stack pile = new Stack();
					pile = pere.Service_Admin.charge_Pile_req( pere.Client_Param_Gle, pile, req ); 
					if ( pile.Count > 0 ) 
					{
						object[] tab = pile.ToArray();
						// Stack.ToArray lists items in pop order, so tab[0] is the item at the top
						// of the stack. "N/A" is shown when the lookup returns nothing.
						fsseur_form.struct_com_v.Text = tab[0].ToString();
					}
					else 
					{
						fsseur_form.struct_com_v.Text = "N/A";
					}

					// An empty message opens the partner form with its fields editable. Otherwise
					// the fields become read-only, the message is appended to pere.sortie in red,
					// and the save, delete, subsidiary, contact and structure buttons are
					// disabled.
					if( retour._string_retval == "" )
					{
						fsseur_form.display_fourniss = true ;
						fsseur_form.StartPosition = FormStartPosition.CenterScreen ;
						fsseur_form.id = id;
						fsseur_form.Show();
						fsseur_form.nom_v.ReadOnly = false;
						fsseur_form.ville_v.ReadOnly = false;  
						fsseur_form.nom_v.ReadOnly = false;
						fsseur_form.tel1_v.ReadOnly = false;              
						fsseur_form.tel2_v.ReadOnly = false;   
						fsseur_form.adresse_v.ReadOnly = false;
						fsseur_form.code_postal_v.ReadOnly = false;
						fsseur_form.comment_v.ReadOnly = false;
						fsseur_form.fax_v.ReadOnly = false;
						fsseur_form.identifiant_nle_v.ReadOnly = false;
						fsseur_form.site_v.ReadOnly = false;
						fsseur_form.pays_v.ReadOnly = false;
						fsseur_form.combo_raison_social_v.Enabled = true ;
						fsseur_form.combo_langue_v.Enabled = true ;
						fsseur_form.recherche.Enabled = true;
						fsseur_form.recherche_struct_com.Enabled = true;
					}
					else if (retour._string_retval != "" )   // s'il existe un nouveau code fournisseur !
					{
						fsseur_form.display_fourniss = true ;
						fsseur_form.StartPosition = FormStartPosition.CenterScreen;
						fsseur_form.id = id;
						fsseur_form.Show();
						fsseur_form.nom_v.ReadOnly = true;
						fsseur_form.ville_v.ReadOnly = true;  
						fsseur_form.nom_v.ReadOnly = true;
						fsseur_form.tel1_v.ReadOnly = true;              
						fsseur_form.tel2_v.ReadOnly = true;   
						fsseur_form.adresse_v.ReadOnly = true;
						fsseur_form.code_postal_v.ReadOnly = true;
						fsseur_form.comment_v.ReadOnly = true;
						fsseur_form.fax_v.ReadOnly = true;
						fsseur_form.identifiant_nle_v.ReadOnly = true;
						fsseur_form.site_v.ReadOnly = true;
						fsseur_form.pays_v.ReadOnly = true;
						fsseur_form.combo_raison_social_v.Enabled = true ;
						fsseur_form.combo_langue_v.Enabled = true ;
						fsseur_form.recherche.Enabled = true;
						pere.sortie.Text += retour._string_retval + "\n";
						pere.sortie.ForeColor = System.Drawing.Color.Red;
						pere.sortie.Show();
						fsseur_form.enreg_fn.Enabled = false;
						fsseur_form.button5.Enabled = false;
						fsseur_form.supprimer.Enabled = false;
						fsseur_form.filial_enreg.Enabled = false;
						fsseur_form.filial_supprim.Enabled = false;
						fsseur_form.button7.Enabled = false;
						fsseur_form.contact_supprim.Enabled = false;
						fsseur_form.recherche_struct_com.Enabled = false;
					}

					// Both branches then reload the grids and the financial, sales and purchase
					// tabs for the same partner before the title is set.
					fsseur_form.MAJ_Datagrid_compt();
					fsseur_form.MAJ_Datagrid_contact();
					fsseur_form.MAJ_Datagrid_filiale();

					// Financial tab
					fsseur_form.Get_Financial_form_info();

					// Sales tab
					fsseur_form.Get_Sales_form_info();

					// Purchase tab
					fsseur_form.Get_Purchase_form_info();

					fsseur_form.titre.Text = "Business partner : " + fsseur._nom + " " ;
				
					Close();
					return ;
				}

			} 
			catch (Exception exp)
			{
				// Any failure here (parse, cast or service call) is passed to Client_Exception
				// with its stack trace, and the dialog stays open.
				new Client_Exception(pere, exp.Message + "\n" + exp.StackTrace, "mi");
				pere.sortie.ForeColor = System.Drawing.Color.Red;
			}
		}

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is disposed only on an explicit Dispose call, and only when it is
			// non-null.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent_old()
		{
			this.SuspendLayout();
			// 
			// Recherche_Fournisseur
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(465, 344);
			this.Name = "Recherche_Fournisseur";
			this.Text = "Recherche_Fournisseur";
			this.AcceptButton = this.button1;
			this.Load += new System.EventHandler(this.Recherche_FournisseurLoad);
			this.ResumeLayout(false);
		}

	#endregion

	}
}
