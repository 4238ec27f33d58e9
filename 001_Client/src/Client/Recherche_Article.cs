/*
 * Lets a user search the article table and pick one article, then writes that article into
 * whichever form opened the search. Each constructor records one owner form and takes the shared
 * main form from it as pere. The two contract constructors also disable the owner's line grid, and
 * OnClosing re-enables the control each owner used. Load fills the type and class filters from the
 * database. The search button builds a WHERE fragment from the filters and binds the returned
 * DataSet to the grid. A double-click or the select button runs Affiche_OM, which fetches the full
 * article and checks owner references in a fixed order, so only the first non-null owner receives
 * the data before the form closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
namespace Client
{
	/// <summary>
	/// Each constructor sets exactly one owner field. Affiche_OM and OnClosing both branch on which
	/// owner field is non-null, so the owner decides where a picked article is written.
	/// </summary>
	public class Recherche_Article : Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label designation;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TextBox nom_v;
		private System.Windows.Forms.Label titre;
		private System.Windows.Forms.Label Nom;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TabControl tabPrincipal;
		public System.Windows.Forms.ComboBox combo_index = new System.Windows.Forms.ComboBox();
		/// <summary>
		/// Main form shared with the owner. It supplies the back colour, the Service_Admin,
		/// Service_Achat and Service_Vente proxies, Client_Param_Gle, code_interne, the saved
		/// window position and the sortie panel that every error report writes to.
		/// </summary>
		public MainForm pere = null;
		/// <summary>
		/// Holds the DataSet of the last successful search. It is replaced on each search and is
		/// bound directly to the result grid.
		/// </summary>
		public DataSet ds;
		/// <summary>
		/// Scratch row used for every row appended to an owner grid. A fresh DataGridViewRow is
		/// created before each AddRange, so the field only ever refers to the most recently
		/// appended row.
		/// </summary>
		private DataGridViewRow ligne;
		public Article article_form = null;
		
		/// <summary>
		/// Only the value 1 changes behaviour. Affiche_OM then fills the article form's composition
		/// fields instead of its main fields. Every constructor except Recherche_Article(Article,
		/// int) leaves it at -1.
		/// </summary>
		private int option = -1;
		public Contrat_Fournisseur contrat_fsseur = null;
		public Contrat_Client contrat_client = null;
		public Commande_Fournisseur cmd_fsseur = null;
		public Transfert_Article transfert_form = null;
		/// <summary>
		/// Row of the owner grid that receives the chosen article. Affiche_OM increments this field
		/// while it appends component rows, so after a composed article it points at the last
		/// component row, not at the parent.
		/// </summary>
		public int index = -1;
		public Commande_Client cmd_client_form = null;
		private DataGridView dataGridView1;
		private TextBox designation_v;
		private ComboBox combo_type_article_v;
		private ComboBox combo_class_val_v;
		private Label label2;
		public Details_Stock detail_stock_form = null;
		
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Sets no owner and leaves pere null. Button1Click, Charge_article_combo and Affiche_OM
		/// all dereference pere, so pere must be assigned before the form is shown.
		/// </summary>
		public Recherche_Article()
		{
			InitializeComponent();
		}
		
		
		/// <summary>
		/// Opens the search for the article form's main record. option stays -1, so Affiche_OM
		/// copies the chosen article into the main fields. The back colour is copied from the main
		/// form reached through the owner.
		/// </summary>
		public Recherche_Article(Article article_form)
		{
			InitializeComponent();
			this.article_form=article_form;
			this.pere = article_form.pere;
			this.BackColor = this.pere.BackColor;
		}
		
		/// <summary>
		/// index is the transfer-grid row that Affiche_OM fills. This constructor does not disable
		/// the transfer grid, but OnClosing still sets it Enabled.
		/// </summary>
		public Recherche_Article(Transfert_Article transfert_form,int index)
		{
			InitializeComponent();
			this.transfert_form=transfert_form;
			this.pere = transfert_form.pere;
			this.BackColor = this.pere.BackColor;
			this.index = index;
		}
		
		/// <summary>
		/// The stock-detail owner only ever receives the chosen designation in its article_v text
		/// box.
		/// </summary>
		public Recherche_Article(Details_Stock detail_stock_form)
		{
			InitializeComponent();
			this.detail_stock_form=detail_stock_form;
			this.pere = detail_stock_form.pere;
			this.BackColor = this.pere.BackColor;
		}
	
		/// <summary>
		/// Passing option 1 routes the pick to the article form's composition fields instead of its
		/// main record.
		/// </summary>
		public Recherche_Article(Article article_form,int option)
		{
			InitializeComponent();
			this.article_form=article_form;
			this.option = option;
			this.pere = article_form.pere;
			this.BackColor = this.pere.BackColor;
		
		}
		
		
		/// <summary>
		/// Disables the supplier contract's line grid while the search is open; OnClosing turns it
		/// back on. Because everything sits in the try, a failure shows a message and leaves a
		/// partly initialised form instead of throwing out of the constructor.
		/// </summary>
		public Recherche_Article(Contrat_Fournisseur contrat_fsseur, int index)
		{
			try {
				InitializeComponent();
				
				this.contrat_fsseur = contrat_fsseur;
				this.index = index;
				this.pere = contrat_fsseur.pere;
				this.BackColor = this.pere.BackColor;
				
				this.contrat_fsseur.dataGridView1.Enabled= false;
			}catch(Exception erreur) {
				MessageBox.Show("Error init recherche article "+erreur.Message);
			}
		}
		
		
		/// <summary>
		/// Same as the supplier-contract constructor, for client contracts. This owner's
		/// is_Location_Contract later switches both the search (Button1Click) and the selection
		/// (Affiche_OM) into instance mode.
		/// </summary>
		public Recherche_Article(Contrat_Client contrat_client, int index)
		{
			try {
				InitializeComponent();
				
				this.contrat_client= contrat_client;
				this.index = index;
				this.pere = contrat_client.pere;
				this.BackColor = this.pere.BackColor;
				
				this.contrat_client.dataGridView1.Enabled= false;
			}catch(Exception erreur) {
				MessageBox.Show("Error init recherche article "+erreur.Message);
			}
		}
		
		
		/// <summary>
		/// Unlike the contract constructors, this one leaves the owner's grid enabled. Affiche_OM
		/// sets the grid Enabled itself after filling the line.
		/// </summary>
		public Recherche_Article(Commande_Client cmd_client_form, int index)
		{
			try {
				InitializeComponent();
				
				this.cmd_client_form = cmd_client_form;
				this.index = index;
				this.pere = cmd_client_form.pere;
				this.BackColor = this.pere.BackColor;
			}catch(Exception er){
				MessageBox.Show(" Error init recherche article "+er.Message);
			}
		}
		
		/// <summary>
		/// Supplier-order owner. The grid is not disabled here, and the supplier-order branch of
		/// Affiche_OM sets it Enabled before closing.
		/// </summary>
		public Recherche_Article(Commande_Fournisseur cmd_fsseur, int index)
		{
			try {
				InitializeComponent();
				
				this.cmd_fsseur = cmd_fsseur;
				this.index = index;
				this.pere = cmd_fsseur.pere;
				this.BackColor = this.pere.BackColor;
			}catch(Exception er){
				MessageBox.Show(" Error init recherche article "+er.Message);
			}
		}
		 
		
		 /// <summary>
		 /// Builds a single-tab layout: name and designation text boxes, type and class combos, a
		 /// read-only result grid, and the Rechercher and Selectionner buttons. The combos'
		 /// designer items are discarded by Charge_article_combo at Load. The grid's DoubleClick
		 /// goes through BeginInvoke, so Affiche_OM runs after the double-click message has been
		 /// handled rather than inside it. AcceptButton makes Enter run the search.
		 /// </summary>
		 private void InitializeComponent()
		 {
		 	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
		 	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Client.Recherche_Article));
		 	this.tabPrincipal = new System.Windows.Forms.TabControl();
		 	this.tabPage1 = new System.Windows.Forms.TabPage();
		 	this.dataGridView1 = new System.Windows.Forms.DataGridView();
		 	this.label1 = new System.Windows.Forms.Label();
		 	this.combo_class_val_v = new System.Windows.Forms.ComboBox();
		 	this.label2 = new System.Windows.Forms.Label();
		 	this.combo_type_article_v = new System.Windows.Forms.ComboBox();
		 	this.designation_v = new System.Windows.Forms.TextBox();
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
		 	this.tabPrincipal.Location = new System.Drawing.Point(109, 62);
		 	this.tabPrincipal.Name = "tabPrincipal";
		 	this.tabPrincipal.SelectedIndex = 0;
		 	this.tabPrincipal.Size = new System.Drawing.Size(777, 500);
		 	this.tabPrincipal.TabIndex = 31;
		 	// 
		 	// tabPage1
		 	// 
		 	this.tabPage1.BackColor = System.Drawing.Color.White;
		 	this.tabPage1.Controls.Add(this.dataGridView1);
		 	this.tabPage1.Controls.Add(this.label1);
		 	this.tabPage1.Controls.Add(this.combo_class_val_v);
		 	this.tabPage1.Controls.Add(this.label2);
		 	this.tabPage1.Controls.Add(this.combo_type_article_v);
		 	this.tabPage1.Controls.Add(this.designation_v);
		 	this.tabPage1.Controls.Add(this.nom_v);
		 	this.tabPage1.Controls.Add(this.designation);
		 	this.tabPage1.Controls.Add(this.Nom);
		 	this.tabPage1.Controls.Add(this.button2);
		 	this.tabPage1.Controls.Add(this.button1);
		 	this.tabPage1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		 	this.tabPage1.Location = new System.Drawing.Point(4, 25);
		 	this.tabPage1.Name = "tabPage1";
		 	this.tabPage1.Size = new System.Drawing.Size(769, 471);
		 	this.tabPage1.TabIndex = 0;
		 	this.tabPage1.Text = "Recherche article";
		 	// 
		 	// dataGridView1
		 	// 
		 	dataGridViewCellStyle3.BackColor = System.Drawing.Color.Silver;
		 	this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
		 	this.dataGridView1.Anchor = System.Windows.Forms.AnchorStyles.None;
		 	this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		 	this.dataGridView1.Location = new System.Drawing.Point(69, 152);
		 	this.dataGridView1.Name = "dataGridView1";
		 	this.dataGridView1.ReadOnly = true;
		 	this.dataGridView1.Size = new System.Drawing.Size(614, 262);
		 	this.dataGridView1.TabIndex = 43;
		 	this.dataGridView1.DoubleClick += (s, e) => BeginInvoke(new System.EventHandler(this.Affiche_OM), s, e);
		 	// 
		 	// label1
		 	// 
		 	this.label1.AutoSize = true;
		 	this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		 	this.label1.Location = new System.Drawing.Point(399, 89);
		 	this.label1.Name = "label1";
		 	this.label1.Size = new System.Drawing.Size(49, 16);
		 	this.label1.TabIndex = 42;
		 	this.label1.Text = "Classe";
		 	// 
		 	// combo_class_val_v
		 	// 
		 	this.combo_class_val_v.FormattingEnabled = true;
		 	this.combo_class_val_v.Items.AddRange(new object[] {
		 	        	        	"Tout",
		 	        	        	"Actif",
		 	        	        	"Inactif"});
		 	this.combo_class_val_v.Location = new System.Drawing.Point(456, 81);
		 	this.combo_class_val_v.Name = "combo_class_val_v";
		 	this.combo_class_val_v.Size = new System.Drawing.Size(200, 24);
		 	this.combo_class_val_v.TabIndex = 41;
		 	// 
		 	// label2
		 	// 
		 	this.label2.AutoSize = true;
		 	this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		 	this.label2.Location = new System.Drawing.Point(399, 33);
		 	this.label2.Name = "label2";
		 	this.label2.Size = new System.Drawing.Size(39, 16);
		 	this.label2.TabIndex = 40;
		 	this.label2.Text = "Type";
		 	// 
		 	// combo_type_article_v
		 	// 
		 	this.combo_type_article_v.FormattingEnabled = true;
		 	this.combo_type_article_v.Items.AddRange(new object[] {
		 	        	        	"Tout",
		 	        	        	"Actif",
		 	        	        	"Inactif"});
		 	this.combo_type_article_v.Location = new System.Drawing.Point(456, 30);
		 	this.combo_type_article_v.Name = "combo_type_article_v";
		 	this.combo_type_article_v.Size = new System.Drawing.Size(200, 24);
		 	this.combo_type_article_v.TabIndex = 4;
		 	// 
		 	// designation_v
		 	// 
		 	this.designation_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		 	this.designation_v.Location = new System.Drawing.Point(159, 82);
		 	this.designation_v.Name = "designation_v";
		 	this.designation_v.Size = new System.Drawing.Size(200, 23);
		 	this.designation_v.TabIndex = 2;
		 	// 
		 	// nom_v
		 	// 
		 	this.nom_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		 	this.nom_v.Location = new System.Drawing.Point(159, 33);
		 	this.nom_v.Name = "nom_v";
		 	this.nom_v.Size = new System.Drawing.Size(200, 23);
		 	this.nom_v.TabIndex = 1;
		 	// 
		 	// designation
		 	// 
		 	this.designation.AutoSize = true;
		 	this.designation.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		 	this.designation.Location = new System.Drawing.Point(69, 89);
		 	this.designation.Name = "designation";
		 	this.designation.Size = new System.Drawing.Size(84, 16);
		 	this.designation.TabIndex = 34;
		 	this.designation.Text = "Designation";
		 	// 
		 	// Nom
		 	// 
		 	this.Nom.AutoSize = true;
		 	this.Nom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		 	this.Nom.Location = new System.Drawing.Point(69, 38);
		 	this.Nom.Name = "Nom";
		 	this.Nom.Size = new System.Drawing.Size(35, 16);
		 	this.Nom.TabIndex = 33;
		 	this.Nom.Text = "Nom";
		 	// 
		 	// button2
		 	// 
		 	this.button2.BackColor = System.Drawing.Color.Lavender;
		 	this.button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
		 	this.button2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		 	this.button2.Location = new System.Drawing.Point(547, 432);
		 	this.button2.Name = "button2";
		 	this.button2.Size = new System.Drawing.Size(136, 24);
		 	this.button2.TabIndex = 6;
		 	this.button2.Text = "Selectionner";
		 	this.button2.UseVisualStyleBackColor = false;
		 	this.button2.Click += new System.EventHandler(this.Button2Click);
		 	// 
		 	// button1
		 	// 
		 	this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
		 	this.button1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		 	this.button1.Location = new System.Drawing.Point(69, 432);
		 	this.button1.Name = "button1";
		 	this.button1.Size = new System.Drawing.Size(136, 24);
		 	this.button1.TabIndex = 5;
		 	this.button1.Text = "Rechercher";
		 	this.button1.Click += new System.EventHandler(this.Button1Click);
		 	// 
		 	// titre
		 	// 
		 	this.titre.Anchor = System.Windows.Forms.AnchorStyles.None;
		 	this.titre.BackColor = System.Drawing.Color.Silver;
		 	this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		 	this.titre.Location = new System.Drawing.Point(109, 24);
		 	this.titre.Name = "titre";
		 	this.titre.Size = new System.Drawing.Size(712, 23);
		 	this.titre.TabIndex = 32;
		 	this.titre.Text = "Recherche Article";
		 	this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		 	// 
		 	// Recherche_Article
		 	// 
		 	this.AcceptButton = this.button1;
		 	this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		 	this.BackColor = System.Drawing.Color.Lavender;
		 	this.ClientSize = new System.Drawing.Size(1021, 574);
		 	this.Controls.Add(this.titre);
		 	this.Controls.Add(this.tabPrincipal);
		 	this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		 	this.Name = "Recherche_Article";
		 	this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		 	this.Text = "Recherche Article";
		 	this.Load += new System.EventHandler(this.Recherche_ArticleLoad);
		 	this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
		 	this.tabPrincipal.ResumeLayout(false);
		 	this.tabPage1.ResumeLayout(false);
		 	this.tabPage1.PerformLayout();
		 	((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
		 	this.ResumeLayout(false);
		 }
		
		/// <summary>
		/// Runs on every close, including the Close calls at the end of Affiche_OM. It re-enables
		/// the control each kind of owner had disabled or used to open the search. Several owners
		/// are tested, but only the one set by the constructor is non-null, so only that owner is
		/// touched.
		/// </summary>
		void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The article form gets both its main and its composition search buttons re-enabled,
			// whichever of them opened this search.
			if(article_form != null) {
				article_form.recherche.Enabled= true;
				article_form.compo_recherche.Enabled= true;
			}
			if(cmd_fsseur != null) {
				cmd_fsseur.dataGridView1.Enabled = true;
			}			
			if(cmd_client_form != null) {
				cmd_client_form.dataGridView1.Enabled = true;
			}	
			if(contrat_client != null) {
				contrat_client.dataGridView1.Enabled = true;
			}	
			if(contrat_fsseur != null) {
				contrat_fsseur.dataGridView1.Enabled= true;
			} 
			if(detail_stock_form != null) {
				detail_stock_form.recherche_article.Enabled = true;
			}
			if(transfert_form != null) {
				transfert_form.dataGridView1.Enabled = true;
			}				
		}
		
		
		/* Routine initialisée lors du clic sur le bouton  BT_Rechercher 	*/
		/* Qui permet de récupèrer les différentes valeurs saisies dans		*/
		/* dans la liste, afin de construire une requête.					*/
		void Button1Click(object sender, System.EventArgs e)
		{
			// Nothing is read from the grid here; the four inputs become the fragment that is sent
			// to Service_Admin.Recherche_Article. Example: name "vis", empty designation, type
			// index 2 and class index 0, from a non-article owner, give " AND article.nom LIKE
			// '%vis%'  AND article.status = '1'  AND article.type_article = '<item 2>'  ORDER BY
			// article.nom, article.designation".
			My_Object.Obj_Return ret_obj = new My_Object.Obj_Return();
			// Both text inputs pass through pere.traite_chaine before being spliced inside quoted
			// LIKE patterns with % on each side. An empty result adds no condition, so empty
			// inputs match everything.
			string temp = pere.traite_chaine(nom_v.Text);
			string temp_designation = pere.traite_chaine(designation_v.Text);
			// where_string is a fragment that starts with an " AND ..." condition or directly with
			// ORDER BY. Its conditions use article-qualified column names, and ORDER BY is always
			// appended last.
			string where_string = "";
	
			string request_string = "SELECT ";		
			request_string += "id, nom  , designation ,  unite_mesure , type_article, ";
			request_string += " class_valeur FROM article WHERE  valide = 1  ";
			

		
		
			if(temp != "") 
			{
				where_string += " AND article.nom LIKE '%"+temp+"%' "; 
				request_string += " AND nom LIKE '%"+temp+"%' "; 
			}
	
			// The status = '1' condition applies to every owner except the article form. The
			// article form can therefore find articles whatever their status.
			if(article_form == null) {
				where_string += " AND article.status = '1' ";
				request_string += " AND status = '1' ";
			}
			
			if(temp_designation != "")
			{
				where_string += " AND article.designation LIKE '%"+temp_designation+"%' ";
				request_string += " AND designation LIKE '%"+temp_designation+"%' ";
			}
			
			// Index 0 holds the "Choisissez" placeholder inserted at Load, so only a real choice
			// (index greater than 0) filters. -1, meaning nothing selected, is skipped as well.
			int type_choice = combo_type_article_v.SelectedIndex;
			if(type_choice >  0)
			{
				// The filter value is the combo item's text itself, passed through traite_chaine.
				// An empty result adds no condition.
				string type_article = (this.pere.traite_chaine(combo_type_article_v.Items[type_choice].ToString()));
				if(type_article != "")
				{
					where_string += " AND article.type_article = '"+type_article+"' ";
					request_string += " AND type_article = '"+type_article+"' ";
				}				
			}
			
			// Class filter, chosen the same way as the type filter. Index 0 or no selection leaves
			// class unrestricted.
			int class_choice = combo_class_val_v.SelectedIndex;
			if(class_choice > 0)
			{
				string class_val = (this.pere.traite_chaine(combo_class_val_v.Items[class_choice].ToString()));
				if(class_val != "")
				{
					where_string += " AND article.class_valeur = '"+class_val+"'  ";
					request_string += " AND class_valeur = '"+class_val+"'  ";
				}
			}
		
			
			// ORDER BY is appended after every condition, so the rows come back sorted by name,
			// then designation.
			where_string += " ORDER BY  article.nom, article.designation";
			request_string += " ORDER BY  nom, designation";
			// is_location is 1 only when the owner is a client contract flagged as a location
			// contract. It goes to the service as a separate argument. Affiche_OM checks the same
			// flag and then reads the row's second column as an instance id.
			int is_location = 0;
			if(this.contrat_client != null) {
				if(this.contrat_client.is_Location_Contract)
					is_location = 1;
			}
			ret_obj = this.pere.Service_Admin.Recherche_Article(this.pere.Client_Param_Gle, where_string , is_location);
 
			// A -1 return means failure. The message goes to Client_Exception and, in red, to
			// sortie, and the grid keeps its previous contents.
			if(ret_obj._int_retval == -1)
			{
				new Client_Exception(this.pere,ret_obj._string_retval,"mi");

				this.pere.sortie.Text += ret_obj._string_retval + "\n";
				this.pere.sortie.ForeColor = Color.Red; 
				this.pere.sortie.Show();
				
				return ;
			}
			else
			{
				// The new DataSet is replaced at once by the returned object. The cast sits
				// outside the inner try, so a non-DataSet return falls through to the caller
				// rather than to the catch below.
				this.ds = new System.Data.DataSet();
				this.ds = (System.Data.DataSet) ret_obj._obj_retval;
				try
				{
					// Rebinding replaces the previous result. An empty table still binds, so the
					// grid is cleared before the "Aucun resultat" message is shown.
					dataGridView1.DataSource = ds.Tables[0];
					
					dataGridView1.Show();
					
					if(ds.Tables[0].Rows.Count <= 0)
					{
						System.Windows.Forms.MessageBox.Show
							( "Aucun resultat trouvé ! " ,
							"Stop" ,
							System.Windows.Forms.MessageBoxButtons.OK,
							System.Windows.Forms.MessageBoxIcon.Error
						);
					
					}	
					else
					{
						// Affichage du datagrid
						dataGridView1.Show();
						// Column 0 is hidden but stays in the bound data. Affiche_OM reads it
						// through ItemArray[0] as the article id.
						dataGridView1.Columns[0].Visible= false;
						dataGridView1.Columns[0].Resizable= DataGridViewTriState.False;
						
					
					}
				}

			
				catch(Exception er)
				{
					// Any failure while binding, such as a set with no table, is shown in a box
					// and appended to sortie in normal text colour rather than red.
					string tmp = "Erreur :"+ er.Message ;
					System.Windows.Forms.MessageBox.Show(tmp,
				                        "Stop",
				                        MessageBoxButtons.OK,
				                        MessageBoxIcon.Error
				                       );
					this.pere.sortie.Text += tmp;
				  	this.pere.sortie.ForeColor = System.Drawing.SystemColors.WindowText; 
					this.pere.sortie.Show();
				}
			}
		}
		
		
		/* Cette routine a pour but d'initialiser les deux combos 				*/
		/* combo_class_val_v et combo_type_article_v avec les valeurs		*/
		/* récupèrées auprès de la base de données.							*/
		private void Charge_article_combo()
		{
			// Both combos are rebuilt the same way: clear, insert "Choisissez" at index 0 and
			// select it, then add each designation returned for the request. The placeholder at
			// index 0 is what lets Button1Click treat index 0 as no filter.
			try
			{
			
				this.combo_class_val_v.Items.Clear();
				this.combo_class_val_v.Items.Add("Choisissez");
				this.combo_class_val_v.SelectedIndex=0;
				
				string request = "select designation from class_valeur WHERE valide='1' ORDER BY  designation DESC";
				Stack stk_class_valeur = new Stack();
				// The stack returned by charge_Pile_req replaces the empty one passed in. Its
				// Count is read once and the loop pops exactly that many items, so entries are
				// added in the reverse of the order in which they were pushed.
				stk_class_valeur = this.pere.Service_Admin.charge_Pile_req(pere.Client_Param_Gle, stk_class_valeur, request);
				
	
				int number = stk_class_valeur.Count;
				string val = "";
	
				// number counts down from the stack's initial size, so the loop ends after the
				// last item even though the stack is not checked directly.
				while(number > 0)
				{
					val = stk_class_valeur.Pop().ToString();
	
					this.combo_class_val_v.Items.Add(val.ToString());
					
					number --;
				}		
				
				this.combo_type_article_v.Items.Clear();
				this.combo_type_article_v.Items.Add("Choisissez");
				this.combo_type_article_v.SelectedIndex=0;
				
				request = "select designation from type_article WHERE valide='1' ORDER BY  designation DESC";
				// The stack is cleared and a new one is created before the second request, so the
				// type list cannot inherit class values.
				stk_class_valeur.Clear();
				stk_class_valeur = null;
				stk_class_valeur = new Stack();
				stk_class_valeur = this.pere.Service_Admin.charge_Pile_req(pere.Client_Param_Gle, stk_class_valeur, request);
				
	
				number = stk_class_valeur.Count;
				val = "";
	
				while(number > 0)
				{
					val = stk_class_valeur.Pop().ToString();
	
					this.combo_type_article_v.Items.Add(val.ToString());
					
					number --;
				}	
			}catch(Exception er)
			{
				// Any failure, including a database error midway, is reported through
				// Client_Exception. A combo filled before the failure keeps its entries, and the
				// other may hold only its placeholder.
				new Client_Exception(this.pere,er.Message);

			}

		}		
	
		/// <summary>
		/// The filters are loaded once per form, at Load, so their lists reflect the database as it
		/// was when the search opened.
		/// </summary>
		void Recherche_ArticleLoad(object sender, System.EventArgs e)
		{
			this.Charge_article_combo();
		}
		
		/* Routine executée lors du double clique dans la datagrir article 	*/
		/* pour remplir le formulaire d'article.							*/ 
		void Affiche_OM(object sender, System.EventArgs e)
		{
			// One outer try covers the whole selection. Any exception ends in Client_Exception
			// with the message and stack trace, and this form stays open.
			try
			{
				My_Object.Obj_Return ret_obj = new My_Object.Obj_Return();
				My_Object.Obj_Return ret_obj_instance = new My_Object.Obj_Return();
				// A null row means there is nothing to act on, so the method returns before any
				// service call.
				DataRow dr = this.pere.my_routine.getCurrentRow(dataGridView1);
				if(dr == null)
					return;
				
				// ItemArray[0] must parse as an int. It is the hidden first column of the search
				// result, and a non-numeric value throws into the outer catch.
				int id = int.Parse(dr.ItemArray[0].ToString());
				int instance_id = -1;
				My_Object.Article_Instance article_instance = new My_Object.Article_Instance();
				// Location mode is read from the owner at selection time, matching the flag
				// Button1Click sent. The row's second column is then parsed as an instance id, and
				// the instance is fetched before the article itself.
				if(this.contrat_client != null && this.contrat_client.is_Location_Contract) {
					instance_id = int.Parse(dr.ItemArray[1].ToString());

					ret_obj_instance = pere.Service_Admin.Get_Article_Instance(pere.Client_Param_Gle,instance_id,pere.code_interne);
					// A failed instance lookup stops the selection before the article is fetched;
					// the owner is left unchanged and this form stays open.
					if(ret_obj_instance._int_retval == -1)
					{
						new Client_Exception(this.pere,ret_obj_instance._string_retval,"mi");

						this.pere.sortie.ForeColor = Color.Red;
						this.pere.sortie.Show();
				
						return;
					}	
					
					article_instance = (My_Object.Article_Instance)ret_obj_instance._obj_retval;
				}
				
				// The full article is fetched by id for every owner. Each branch below reads its
				// fields from this object rather than from the grid row.
				ret_obj =
					this.pere.Service_Admin.Get_Article(pere.Client_Param_Gle,id,pere.code_interne);
				if(ret_obj._int_retval == -1)
				{
					new Client_Exception(this.pere,ret_obj._string_retval,"mi");

					this.pere.sortie.ForeColor = Color.Red;
					this.pere.sortie.Show();
			
					return;
				}				
				
				My_Object.Article article = new My_Object.Article();
				article = (My_Object.Article)ret_obj._obj_retval;
				

				// Owners are checked in a fixed order: stock details, transfer, supplier contract,
				// client contract, supplier order, client order, composition option, and finally
				// the article form. Each branch ends in return, so later owners are never reached
				// once one matches.
				if(this.detail_stock_form != null) {
					this.detail_stock_form.article_v.Text = article._designation.ToString();
					this.Close();
					return;
				}
				
				if(this.transfert_form != null)
				{
					// Column indexes are looked up by name on every selection. The owner grid must
					// define each of these names, or the .Index access throws and the outer catch
					// reports it.
					int article_index = this.transfert_form.dataGridView1.Columns["article"].Index;
					int nom_complet_index = this.transfert_form.dataGridView1.Columns["nom_Complet"].Index;
					int qtty_index = this.transfert_form.dataGridView1.Columns["quantite"].Index;
					int prix_index = this.transfert_form.dataGridView1.Columns["prix_unitaire"].Index;
					int class_val_index = this.transfert_form.dataGridView1.Columns["classe_de_valeur"].Index;
					int unit_mes_index = this.transfert_form.dataGridView1.Columns["unite_de_mesure"].Index;					
					int position_index = this.transfert_form.dataGridView1.Columns["position"].Index;
		
					// A blank row is appended and then the cells of Rows[index] are filled. index
					// comes from the owner, not from the appended row, so the owner must pass the
					// row it wants filled.
					this.ligne = new DataGridViewRow();
		  			this.ligne.Resizable = DataGridViewTriState.True;
		
					this.transfert_form.dataGridView1.Rows.AddRange(this.ligne);
		
					this.transfert_form.dataGridView1.Rows[index].Cells[article_index].Value = article._designation.ToString();
					// The position is a string concatenation, not a sum. For example, index 3 with
					// 5 rows after the append gives "3" + "4" = "34".
					this.transfert_form.dataGridView1.Rows[index].Cells[position_index].Value = index.ToString() + (this.transfert_form.dataGridView1.Rows.Count - 1).ToString();;
					this.transfert_form.dataGridView1.Rows[index].Cells[nom_complet_index].Value = article._nom.ToString();
					this.transfert_form.dataGridView1.Rows[index].Cells[class_val_index].Value = article._class_valeur.ToString();
					this.transfert_form.dataGridView1.Rows[index].Cells[unit_mes_index].Value = article._unit_mesure.ToString();
		
					// An empty selling price is written as "0", and the quantity always starts at
					// "0".
					if(article._prix_vente != "")
						this.transfert_form.dataGridView1.Rows[index].Cells[prix_index].Value = article._prix_vente;
					else
						this.transfert_form.dataGridView1.Rows[index].Cells[prix_index].Value = "0";
				
					this.transfert_form.dataGridView1.Rows[index].Cells[qtty_index].Value = "0";
					
					Close();
					return;
				}

				if(this.contrat_fsseur != null)
				{
					// A null article is shown as unavailable and written in red to sortie; this
					// form stays open so another row can be picked.
					if(article == null)
					{
						System.Windows.Forms.MessageBox.Show
							("Cet article n'est actuellement pas disponible " ,
							"Information " ,
							System.Windows.Forms.MessageBoxButtons.OK,
							System.Windows.Forms.MessageBoxIcon.Information
						);
						this.contrat_fsseur.pere.sortie.Text += "Cet article n'est actuellement pas disponible\n";
						this.contrat_fsseur.pere.sortie.ForeColor = Color.Red;
						this.contrat_fsseur.pere.sortie.Show();
						
						return;
					}

					
					// The supplier-contract grid uses its own column names (ajout, supprime,
					// detail2, article2, nom2, quantite2, prix2), which differ from the order
					// grids' names.
					int ajouter_index = this.contrat_fsseur.dataGridView1.Columns["ajout"].Index;
					int supprimer_index = this.contrat_fsseur.dataGridView1.Columns["supprime"].Index;
					int detail_index = this.contrat_fsseur.dataGridView1.Columns["detail2"].Index;
					int article_index = this.contrat_fsseur.dataGridView1.Columns["article2"].Index;
					int nom_complet_index = this.contrat_fsseur.dataGridView1.Columns["nom2"].Index;
					int qtty_index = this.contrat_fsseur.dataGridView1.Columns["quantite2"].Index;
					int prix_index = this.contrat_fsseur.dataGridView1.Columns["prix2"].Index;
					
					int class_val_index = this.contrat_fsseur.dataGridView1.Columns["class_val"].Index;
					int unit_mes_index = this.contrat_fsseur.dataGridView1.Columns["unite_mesure2"].Index;					
					int position_index = this.contrat_fsseur.dataGridView1.Columns["position"].Index;
					int pourcent_index = this.contrat_fsseur.dataGridView1.Columns["pourcent"].Index;
					
					// position and ticket are computed before the line is created. The position
					// cell below is recomputed after the append, so its row count includes the new
					// row.
					string position = index.ToString() + (this.contrat_fsseur.dataGridView1.Rows.Count - 1).ToString();
					string ticket = this.contrat_fsseur.ticket.ToString();
					
					// A contract line is first created on the server from the owner's ticket. If
					// that fails, no row is added, the owner grid is untouched and this form stays
					// open.
					My_Object.Obj_Return ret = this.contrat_fsseur.pere.Service_Achat.Create_Ctrat_Fsseur_Poste(ticket,pere.Client_Param_Gle);
					if(ret._int_retval == -1)
					{
						System.Windows.Forms.MessageBox.Show
							("Impossible d'ajouter le poste : " ,
							 "Erreur " ,
							 System.Windows.Forms.MessageBoxButtons.OK,
							 System.Windows.Forms.MessageBoxIcon.Error
						);
						this.contrat_fsseur.pere.sortie.Text += "Impossible d'ajouter le poste \n";
						this.contrat_fsseur.pere.sortie.ForeColor = Color.Red;
						this.contrat_fsseur.pere.sortie.Show();
						
						return ;
					}
					
					this.ligne = new DataGridViewRow();
		  			this.ligne.Resizable = DataGridViewTriState.True;
		
					this.contrat_fsseur.dataGridView1.Rows.AddRange(this.ligne);
					
					// Only the full-name cell is locked on the main line; the other cells stay
					// editable in the owner grid.
					this.contrat_fsseur.dataGridView1.Rows[index].Cells[nom_complet_index].ReadOnly= true;
		
					this.contrat_fsseur.dataGridView1.Rows[index].Cells[ajouter_index].ToolTipText= "Ajouter";
					this.contrat_fsseur.dataGridView1.Rows[index].Cells[supprimer_index].ToolTipText= "Supprimer";
				
					this.contrat_fsseur.dataGridView1.Rows[index].Cells[ajouter_index].Value = "++";
					this.contrat_fsseur.dataGridView1.Rows[index].Cells[supprimer_index].Value = "--";
				
					this.contrat_fsseur.dataGridView1.Rows[index].Cells[position_index].Value = index.ToString() + (this.contrat_fsseur.dataGridView1.Rows.Count - 1).ToString();
					
					// Rows[index + 1] must exist after the append, so the grid needs at least
					// index + 2 rows. That row only receives the Detail tooltip.
					this.contrat_fsseur.dataGridView1.Rows[index + 1].Cells[detail_index].ToolTipText= "Detail";
					
					//Initialisé lancement à false
					this.contrat_fsseur.lance_value = -1;
					this.contrat_fsseur.lance.BackColor = System.Drawing.Color.Red;
					this.contrat_fsseur.lance.Text = "Lancement ";
					this.contrat_fsseur.lance.ForeColor= Color.Black;
	
					
					// The cells are blanked first and then filled from the article. Any of these
					// columns that the article does not fill ends up empty rather than keeping an
					// earlier value.
					this.contrat_fsseur.dataGridView1.Rows[index].Cells[article_index].Value = "";
					this.contrat_fsseur.dataGridView1.Rows[index].Cells[nom_complet_index].Value= "";
					this.contrat_fsseur.dataGridView1.Rows[index].Cells[class_val_index].Value= "";
					this.contrat_fsseur.dataGridView1.Rows[index].Cells[unit_mes_index].Value= "";
					this.contrat_fsseur.dataGridView1.Rows[index].Cells[prix_index].Value= "";
					this.contrat_fsseur.dataGridView1.Rows[index].Cells[qtty_index].Value = "";
					this.contrat_fsseur.dataGridView1.Rows[index].Cells[pourcent_index].Value = "";
					
					
					// Designation, full name, class and unit come from the fetched article; price
					// falls back to "0" and quantity starts at "0".
					this.contrat_fsseur.dataGridView1.Rows[index].Cells[article_index].Value = article._designation.ToString();
					this.contrat_fsseur.dataGridView1.Rows[index].Cells[nom_complet_index].Value= article._nom.ToString();
					this.contrat_fsseur.dataGridView1.Rows[index].Cells[class_val_index].Value= article._class_valeur.ToString();
					this.contrat_fsseur.dataGridView1.Rows[index].Cells[unit_mes_index].Value= article._unit_mesure.ToString();
					if(article._prix_vente != "")
						this.contrat_fsseur.dataGridView1.Rows[index].Cells[prix_index].Value= article._prix_vente;
					else
						this.contrat_fsseur.dataGridView1.Rows[index].Cells[prix_index].Value= "0";
					this.contrat_fsseur.dataGridView1.Rows[index].Cells[qtty_index].Value = "0";

					// Close raises OnClosing, which re-enables the supplier contract grid that the
					// constructor disabled.
					Close();
					return;
				}
				
				if(this.contrat_client != null)
				{
					// prev_nature holds the first three characters of a nature. The component
					// loops reuse it for each child's nature cell.
					string prev_nature = "";
					if(article == null)
					{
						System.Windows.Forms.MessageBox.Show
							("Cet article n'est actuellement pas disponible " ,
							"Information " ,
							System.Windows.Forms.MessageBoxButtons.OK,
							System.Windows.Forms.MessageBoxIcon.Information
						);
						this.contrat_client.pere.sortie.Text += "Cet article n'est actuellement pas disponible\n";
						this.contrat_client.pere.sortie.ForeColor = Color.Red;
						this.contrat_client.pere.sortie.Show();
						
						return;
					}

					
					int ajouter_index = this.contrat_client.dataGridView1.Columns["ajout"].Index;
					int supprimer_index = this.contrat_client.dataGridView1.Columns["supprime"].Index;
					int detail_index = this.contrat_client.dataGridView1.Columns["detail2"].Index;
					int article_index = this.contrat_client.dataGridView1.Columns["article2"].Index;
					int nom_complet_index = this.contrat_client.dataGridView1.Columns["nom2"].Index;
					int qtty_index = this.contrat_client.dataGridView1.Columns["quantite2"].Index;
					int prix_index = this.contrat_client.dataGridView1.Columns["prix2"].Index;
					
					int class_val_index = this.contrat_client.dataGridView1.Columns["class_val"].Index;
					int unit_mes_index = this.contrat_client.dataGridView1.Columns["unite_mesure2"].Index;					

					int position_index = this.contrat_client.dataGridView1.Columns["position"].Index;

					int pourcent_index = this.contrat_client.dataGridView1.Columns["pourcent"].Index;
					int date_debut_index = this.contrat_client.dataGridView1.Columns["date_debut"].Index;
					int date_fin_index = this.contrat_client.dataGridView1.Columns["date_fin"].Index;
					int code_barre_index = this.contrat_client.dataGridView1.Columns["code_barre"].Index;
					int nature_index = this.contrat_client.dataGridView1.Columns["nature"].Index;
					// On top-level lines article_pere holds "N/A". On component lines it holds the
					// parent's position string, and compos_qtty holds the quantity read from the
					// composition.
					int pere_index = this.contrat_client.dataGridView1.Columns["article_pere"].Index;
					int qtty_compo_index = this.contrat_client.dataGridView1.Columns["compos_qtty"].Index;
					
					
					string position = index.ToString() + (this.contrat_client.dataGridView1.Rows.Count - 1).ToString();
					string ticket = this.contrat_client.ticket.ToString();
					
					// The client-contract line is created on the server through Service_Vente from
					// the owner's ticket. On failure nothing is added to the grid.
					My_Object.Obj_Return ret = this.contrat_client.pere.Service_Vente.Create_Ctrat_Client_Poste(ticket,pere.Client_Param_Gle);
					if(ret._int_retval == -1)
					{
						new Client_Exception(this.pere,ret._string_retval,"i");

						this.contrat_client.pere.sortie.Text += ret._string_retval + " \n";
						this.contrat_client.pere.sortie.ForeColor = Color.Red;
						this.contrat_client.pere.sortie.Show();
						
						return ;
					}
					this.ligne = new DataGridViewRow();
		  			this.ligne.Resizable = DataGridViewTriState.True;
		
					this.contrat_client.dataGridView1.Rows.AddRange(this.ligne);
					
					this.contrat_client.dataGridView1.Rows[index].Cells[nom_complet_index].ReadOnly= true;
		
					this.contrat_client.dataGridView1.Rows[index].Cells[ajouter_index].ToolTipText= "Ajouter";
					this.contrat_client.dataGridView1.Rows[index].Cells[supprimer_index].ToolTipText= "Supprimer";
				
					this.contrat_client.dataGridView1.Rows[index].Cells[ajouter_index].Value = "++";
					this.contrat_client.dataGridView1.Rows[index].Cells[supprimer_index].Value = "--";
				
					this.contrat_client.dataGridView1.Rows[index].Cells[position_index].Value = index.ToString() + (this.contrat_client.dataGridView1.Rows.Count - 1).ToString();
					
					this.contrat_client.dataGridView1.Rows[index + 1].Cells[detail_index].ToolTipText= "Detail";
					
					//Initialisé lancement à false
					this.contrat_client.lance_value = -1;
					this.contrat_client.lance.BackColor = System.Drawing.Color.Red;
					this.contrat_client.lance.Text = "Lancement ";
					this.contrat_client.lance.ForeColor= SystemColors.ControlText;
	
					
					this.contrat_client.dataGridView1.Rows[index].Cells[article_index].Value = "";
					this.contrat_client.dataGridView1.Rows[index].Cells[nom_complet_index].Value= "";
					this.contrat_client.dataGridView1.Rows[index].Cells[class_val_index].Value= "";
					this.contrat_client.dataGridView1.Rows[index].Cells[unit_mes_index].Value= "";
					this.contrat_client.dataGridView1.Rows[index].Cells[prix_index].Value= "";
					this.contrat_client.dataGridView1.Rows[index].Cells[qtty_index].Value = "";
					this.contrat_client.dataGridView1.Rows[index].Cells[pourcent_index].Value = "";
					
					this.contrat_client.dataGridView1.Rows[index].Cells[prix_index].Value= "";
					this.contrat_client.dataGridView1.Rows[index].Cells[qtty_index].Value = "";
					this.contrat_client.dataGridView1.Rows[index].Cells[pourcent_index].Value = "";
					

					this.contrat_client.dataGridView1.Rows[index].Cells[date_debut_index].Value = "";
					this.contrat_client.dataGridView1.Rows[index].Cells[date_fin_index].Value = "";
					this.contrat_client.dataGridView1.Rows[index].Cells[code_barre_index].Value = "";
					
					this.contrat_client.dataGridView1.Rows[index].Cells[qtty_compo_index].Value = "";
					// instance_id stays -1 outside location mode, so the barcode is written only
					// when an instance was fetched.
					if(instance_id >= 0)
						this.contrat_client.dataGridView1.Rows[index].Cells[code_barre_index].Value = article_instance._inst_code_barre_Instance.ToString();
					this.contrat_client.dataGridView1.Rows[index].Cells[article_index].Value = article._designation.ToString();
					this.contrat_client.dataGridView1.Rows[index].Cells[nom_complet_index].Value= article._nom.ToString();
					this.contrat_client.dataGridView1.Rows[index].Cells[class_val_index].Value= article._class_valeur.ToString();
					this.contrat_client.dataGridView1.Rows[index].Cells[unit_mes_index].Value= article._unit_mesure.ToString();
					if(article._prix_vente != "")
						this.contrat_client.dataGridView1.Rows[index].Cells[prix_index].Value= article._prix_vente;
					else
						this.contrat_client.dataGridView1.Rows[index].Cells[prix_index].Value= "0";
					this.contrat_client.dataGridView1.Rows[index].Cells[qtty_index].Value = "0";
					this.contrat_client.dataGridView1.Rows[index].Cells[pere_index].Value= "N/A";
					
					// Substring(0, 3) needs a nature of at least three characters. The prefix
					// "Com" marks a composed article and triggers one of the two component
					// expansions below, chosen by the contract type.
					prev_nature = article._nature;
					prev_nature = prev_nature.Substring(0,3);	
					this.contrat_client.dataGridView1.Rows[index].Cells[nature_index].Value= prev_nature;
					
					My_Object.Obj_Return composition = new My_Object.Obj_Return();
					//Si l'article est un article composé et que le contrat n'est pas de type location.
					if(prev_nature.Trim() == "Com" && !this.contrat_client.is_Location_Contract) {
						composition = this.contrat_client.pere.Service_Admin.Get_Item_Composition(pere.Client_Param_Gle,article._code_interne);

						if(composition._int_retval == -1)
						{
							new Client_Exception(this.pere,composition._string_retval,"mi");

							this.contrat_client.pere.sortie.ForeColor = Color.Red;
							this.contrat_client.pere.sortie.Show();
					
							return;
						}					
						
						Stack stk_tmp = new Stack();

						stk_tmp = (Stack)composition._obj_retval;
						int number = stk_tmp.Count;

						// Computed once, after the parent line was appended. Index 2 with 4 rows
						// gives "23", and every component line stores that string in article_pere.
						string father_position = index.ToString() + (this.contrat_client.dataGridView1.Rows.Count - 1 ).ToString();

						while(number > 0)
						{
							// Pop takes entries in reverse push order. tamp[0] is the component's
							// internal code and tamp[1] its quantity, both trimmed; an entry
							// without ':' has no tamp[1] and throws into the outer catch.
							string article_composition = stk_tmp.Pop().ToString();
	
							char[] delimit = {':'};
							string tmp = article_composition.ToString();					
							string[] tamp = tmp.Split(delimit);
	
							string qtty_tmp = tamp[1].Trim();
							My_Object.Obj_Return article_ret = new My_Object.Obj_Return();
							article_ret = this.pere.Service_Admin.Get_Article_By_Code_Interne(pere.Client_Param_Gle, tamp[0].ToString().Trim());
							// A failed component lookup returns at once. Component lines already
							// appended stay in the grid, and this form stays open.
							if(article_ret._int_retval == -1)
							{
								string tempo = article_ret._string_retval;
					
								new Client_Exception(this.pere,tempo,"mi");
	

								this.contrat_client.pere.sortie.ForeColor = Color.Red;
								this.contrat_client.pere.sortie.Show();
						
								return;
							}
							
							My_Object.Article article_tmp = (My_Object.Article)article_ret._obj_retval;

							this.ligne = new DataGridViewRow();
			  				this.ligne.Resizable = DataGridViewTriState.True;
		
							this.contrat_client.dataGridView1.Rows.AddRange(this.ligne);
					
							// index advances once per component, so components fill consecutive
							// rows after the parent, and the shared field keeps the last value.
							index ++;
					
					
							this.contrat_client.dataGridView1.Rows[index].Cells[nom_complet_index].ReadOnly= true;
		
							this.contrat_client.dataGridView1.Rows[index].Cells[ajouter_index].ToolTipText= "Ajouter";
							this.contrat_client.dataGridView1.Rows[index].Cells[supprimer_index].ToolTipText= "Supprimer";
				
							this.contrat_client.dataGridView1.Rows[index].Cells[ajouter_index].Value = "++";
							this.contrat_client.dataGridView1.Rows[index].Cells[supprimer_index].Value = "--";
				
							this.contrat_client.dataGridView1.Rows[index].Cells[position_index].Value = index.ToString() + (this.contrat_client.dataGridView1.Rows.Count - 1).ToString();
						
							this.contrat_client.dataGridView1.Rows[index + 1].Cells[detail_index].ToolTipText= "Detail";
						
							//Initialisé lancement à false
							this.contrat_client.lance_value = -1;
							this.contrat_client.lance.BackColor = System.Drawing.Color.Red;
							this.contrat_client.lance.Text = "Lancement ";
							this.contrat_client.lance.ForeColor= SystemColors.ControlText;
			
							
							this.contrat_client.dataGridView1.Rows[index].Cells[article_index].Value = "";
							this.contrat_client.dataGridView1.Rows[index].Cells[nom_complet_index].Value= "";
							this.contrat_client.dataGridView1.Rows[index].Cells[class_val_index].Value= "";
							this.contrat_client.dataGridView1.Rows[index].Cells[unit_mes_index].Value= "";
							this.contrat_client.dataGridView1.Rows[index].Cells[prix_index].Value= "";
							this.contrat_client.dataGridView1.Rows[index].Cells[qtty_index].Value = "";
							this.contrat_client.dataGridView1.Rows[index].Cells[pourcent_index].Value = "";


							this.contrat_client.dataGridView1.Rows[index].Cells[prix_index].Value= "";
							this.contrat_client.dataGridView1.Rows[index].Cells[qtty_index].Value = "";
							this.contrat_client.dataGridView1.Rows[index].Cells[pourcent_index].Value = "";
					

							this.contrat_client.dataGridView1.Rows[index].Cells[date_debut_index].Value = "";
							this.contrat_client.dataGridView1.Rows[index].Cells[date_fin_index].Value = "";
							this.contrat_client.dataGridView1.Rows[index].Cells[code_barre_index].Value = "";
							this.contrat_client.dataGridView1.Rows[index].Cells[qtty_compo_index].Value = "";
							
							this.contrat_client.dataGridView1.Rows[index].Cells[article_index].Value = "";
							this.contrat_client.dataGridView1.Rows[index].Cells[nom_complet_index].Value= "";
							this.contrat_client.dataGridView1.Rows[index].Cells[class_val_index].Value= "";
							this.contrat_client.dataGridView1.Rows[index].Cells[unit_mes_index].Value= "";
							// Component lines get price "0" and the composition quantity in both
							// quantity columns. Their editable cells are locked, so only the
							// parent line carries a price the user can change.
							this.contrat_client.dataGridView1.Rows[index].Cells[prix_index].Value= "0";
							this.contrat_client.dataGridView1.Rows[index].Cells[qtty_index].Value = qtty_tmp;
							
							this.contrat_client.dataGridView1.Rows[index].Cells[article_index].ReadOnly = true;
							this.contrat_client.dataGridView1.Rows[index].Cells[nom_complet_index].ReadOnly= true;
							this.contrat_client.dataGridView1.Rows[index].Cells[class_val_index].ReadOnly= true;
							this.contrat_client.dataGridView1.Rows[index].Cells[unit_mes_index].ReadOnly= true;
							this.contrat_client.dataGridView1.Rows[index].Cells[prix_index].ReadOnly= true;
							this.contrat_client.dataGridView1.Rows[index].Cells[qtty_index].ReadOnly = true;
							this.contrat_client.dataGridView1.Rows[index].Cells[ajouter_index].ReadOnly = true;
							this.contrat_client.dataGridView1.Rows[index].Cells[supprimer_index].ReadOnly = true;
							
							this.contrat_client.dataGridView1.Rows[index].Cells[article_index].Value = article_tmp._designation.ToString();
							this.contrat_client.dataGridView1.Rows[index].Cells[nom_complet_index].Value= article_tmp._nom.ToString();
							this.contrat_client.dataGridView1.Rows[index].Cells[class_val_index].Value= article_tmp._class_valeur.ToString();
							this.contrat_client.dataGridView1.Rows[index].Cells[unit_mes_index].Value= article_tmp._unit_mesure.ToString();
							this.contrat_client.dataGridView1.Rows[index].Cells[pere_index].Value= father_position.ToString();
							this.contrat_client.dataGridView1.Rows[index].Cells[qtty_compo_index].Value = qtty_tmp.ToString(); 
							prev_nature = article_tmp._nature;
							prev_nature = prev_nature.Substring(0,3);	
							this.contrat_client.dataGridView1.Rows[index].Cells[nature_index].Value= prev_nature;
							number --;
						}
					} else if(prev_nature.Trim() == "Com" && this.contrat_client.is_Location_Contract) {
						// Location contracts expand the chosen instance's composition by its
						// barcode. Each entry is a ':'-separated record whose fields are copied
						// straight into the grid, with no further article lookup.
						composition = this.contrat_client.pere.Service_Admin.Get_Item_instance_Composition(pere.Client_Param_Gle,article_instance._inst_code_barre_Instance);

						if(composition._int_retval == -1)
						{
							new Client_Exception(this.pere,composition._string_retval,"mi");

							this.contrat_client.pere.sortie.ForeColor = Color.Red;
							this.contrat_client.pere.sortie.Show();
					
							return;
						}					
						
						Stack stk_tmp = new Stack();

						stk_tmp = (Stack)composition._obj_retval;
						int number = stk_tmp.Count;

						// Same parent position string as in the sale branch, taken after the
						// parent line was appended, and stored on every component line.
						string father_position = index.ToString() + (this.contrat_client.dataGridView1.Rows.Count - 1 ).ToString();
						System.Windows.Forms.MessageBox.Show(" Position du pere = "+father_position);
						
						while(number > 0)
						{
							string article_composition = stk_tmp.Pop().ToString();
	
							char[] delimit = {':'};
							string tmp = article_composition.ToString();					
							// The parts are read as follows: 0 full name, 1 designation, 2 unit, 4
							// class, 5 barcode, 7 composition quantity, 8 nature. A record with
							// fewer than nine parts throws into the outer catch.
							string[] str_tmp = tmp.Split(delimit);
							this.ligne = new DataGridViewRow();
			  				this.ligne.Resizable = DataGridViewTriState.True;
		
							this.contrat_client.dataGridView1.Rows.AddRange(this.ligne);
					
							index ++;
					
					
							this.contrat_client.dataGridView1.Rows[index].Cells[nom_complet_index].ReadOnly= true;
		
							this.contrat_client.dataGridView1.Rows[index].Cells[ajouter_index].ToolTipText= "Ajouter";
							this.contrat_client.dataGridView1.Rows[index].Cells[supprimer_index].ToolTipText= "Supprimer";
				
							this.contrat_client.dataGridView1.Rows[index].Cells[ajouter_index].Value = "++";
							this.contrat_client.dataGridView1.Rows[index].Cells[supprimer_index].Value = "--";
				
							this.contrat_client.dataGridView1.Rows[index].Cells[position_index].Value = index.ToString() + (this.contrat_client.dataGridView1.Rows.Count - 1).ToString();
						
							this.contrat_client.dataGridView1.Rows[index + 1].Cells[detail_index].ToolTipText= "Detail";
						
							//Initialisé lancement à false
							this.contrat_client.lance_value = -1;
							this.contrat_client.lance.BackColor = System.Drawing.Color.Red;
							this.contrat_client.lance.Text = "Lancement ";
							this.contrat_client.lance.ForeColor= SystemColors.ControlText;
			
							
							this.contrat_client.dataGridView1.Rows[index].Cells[article_index].Value = "";
							this.contrat_client.dataGridView1.Rows[index].Cells[nom_complet_index].Value= "";
							this.contrat_client.dataGridView1.Rows[index].Cells[class_val_index].Value= "";
							this.contrat_client.dataGridView1.Rows[index].Cells[unit_mes_index].Value= "";
							this.contrat_client.dataGridView1.Rows[index].Cells[prix_index].Value= "";
							this.contrat_client.dataGridView1.Rows[index].Cells[qtty_index].Value = "";
							this.contrat_client.dataGridView1.Rows[index].Cells[pourcent_index].Value = "";


							this.contrat_client.dataGridView1.Rows[index].Cells[prix_index].Value= "";
							this.contrat_client.dataGridView1.Rows[index].Cells[qtty_index].Value = "";
							this.contrat_client.dataGridView1.Rows[index].Cells[pourcent_index].Value = "";
					

							this.contrat_client.dataGridView1.Rows[index].Cells[date_debut_index].Value = "";
							this.contrat_client.dataGridView1.Rows[index].Cells[date_fin_index].Value = "";
							this.contrat_client.dataGridView1.Rows[index].Cells[code_barre_index].Value = "";
							this.contrat_client.dataGridView1.Rows[index].Cells[qtty_compo_index].Value = "";
							
							this.contrat_client.dataGridView1.Rows[index].Cells[article_index].Value = "";
							this.contrat_client.dataGridView1.Rows[index].Cells[nom_complet_index].Value= "";
							this.contrat_client.dataGridView1.Rows[index].Cells[class_val_index].Value= "";
							this.contrat_client.dataGridView1.Rows[index].Cells[unit_mes_index].Value= "";
							// Instance component lines start with price and quantity "0"; the
							// composition quantity goes only into compos_qtty below.
							this.contrat_client.dataGridView1.Rows[index].Cells[prix_index].Value= "0";
							this.contrat_client.dataGridView1.Rows[index].Cells[qtty_index].Value = "0";
							
							this.contrat_client.dataGridView1.Rows[index].Cells[article_index].ReadOnly = true;
							this.contrat_client.dataGridView1.Rows[index].Cells[nom_complet_index].ReadOnly= true;
							this.contrat_client.dataGridView1.Rows[index].Cells[class_val_index].ReadOnly= true;
							this.contrat_client.dataGridView1.Rows[index].Cells[unit_mes_index].ReadOnly= true;
							this.contrat_client.dataGridView1.Rows[index].Cells[prix_index].ReadOnly= true;
							this.contrat_client.dataGridView1.Rows[index].Cells[qtty_index].ReadOnly = true;
							this.contrat_client.dataGridView1.Rows[index].Cells[ajouter_index].ReadOnly = true;
							this.contrat_client.dataGridView1.Rows[index].Cells[supprimer_index].ReadOnly = true;
							
							this.contrat_client.dataGridView1.Rows[index].Cells[code_barre_index].Value = str_tmp[5].ToString().Trim();
							this.contrat_client.dataGridView1.Rows[index].Cells[article_index].Value = str_tmp[1].ToString().Trim();
							this.contrat_client.dataGridView1.Rows[index].Cells[nom_complet_index].Value = str_tmp[0].ToString().Trim();
							this.contrat_client.dataGridView1.Rows[index].Cells[class_val_index].Value = str_tmp[4].ToString().Trim();
							this.contrat_client.dataGridView1.Rows[index].Cells[unit_mes_index].Value= str_tmp[2].ToString().Trim();
							this.contrat_client.dataGridView1.Rows[index].Cells[pere_index].Value= father_position.ToString();
							this.contrat_client.dataGridView1.Rows[index].Cells[qtty_compo_index].Value = str_tmp[7].ToString().Trim(); 
							
							prev_nature = str_tmp[8].ToString().Trim();
							prev_nature = prev_nature.Substring(0,3);	
							this.contrat_client.dataGridView1.Rows[index].Cells[nature_index].Value= prev_nature;
							number --;
						}
					}					
					// Close runs for both contract types and for non-composed articles; OnClosing
					// then re-enables the contract grid.
					Close();
					
					return;
				}
						
				if(this.cmd_fsseur != null)
				{
					if(article == null)
					{
						System.Windows.Forms.MessageBox.Show
							("Cet article n'est actuellement pas disponible " ,
							"Information " ,
							System.Windows.Forms.MessageBoxButtons.OK,
							System.Windows.Forms.MessageBoxIcon.Information
						);
						this.cmd_fsseur.pere.sortie.Text += "Cet article n'est actuellement pas disponible\n";
						this.cmd_fsseur.pere.sortie.ForeColor = Color.Red;
						this.cmd_fsseur.pere.sortie.Show();
						
						return;
					}
					
					
					// Supplier-order column names. contrat_ref_interne is blanked on the new line,
					// and art_ticket and art_multiple receive the ticket and the purchase
					// multiple.
					int ajouter_index = this.cmd_fsseur.dataGridView1.Columns["ajouter"].Index;
					int supprimer_index = this.cmd_fsseur.dataGridView1.Columns["supprimer"].Index;
					int detail_index = this.cmd_fsseur.dataGridView1.Columns["detail"].Index;
					int article_index = this.cmd_fsseur.dataGridView1.Columns["article"].Index;
					int nom_complet_index = this.cmd_fsseur.dataGridView1.Columns["nom_Complet"].Index;
					int qtty_index = this.cmd_fsseur.dataGridView1.Columns["quantite"].Index;
					int prix_index = this.cmd_fsseur.dataGridView1.Columns["prix_unitaire"].Index;
					int class_val_index = this.cmd_fsseur.dataGridView1.Columns["classe_de_valeur"].Index;
					int unit_mes_index = this.cmd_fsseur.dataGridView1.Columns["unite_de_mesure"].Index;					
					int ref_index = this.cmd_fsseur.dataGridView1.Columns["contrat_ref_interne"].Index;
					int position_index = this.cmd_fsseur.dataGridView1.Columns["position"].Index;
					int art_ticket_index = this.cmd_fsseur.dataGridView1.Columns["art_ticket"].Index;
					
					int multiple_index = this.cmd_fsseur.dataGridView1.Columns["art_multiple"].Index;
					

					My_Object.Obj_Return ret = new My_Object.Obj_Return();
					string ticket = this.cmd_fsseur.ticket.ToString();
					// The order line is created on the server from the owner's ticket before the
					// grid is touched. On failure the service message is shown and nothing is
					// appended.
					ret = this.cmd_fsseur.pere.Service_Achat.Create_Commande_Fsseur_Poste(ticket,pere.Client_Param_Gle);
					if(ret._int_retval == -1)
					{
						System.Windows.Forms.MessageBox.Show
							(ret._string_retval ,
							 "Erreur " , 
							 System.Windows.Forms.MessageBoxButtons.OK,
							 System.Windows.Forms.MessageBoxIcon.Error
						);
						this.cmd_fsseur.pere.sortie.Text += ret.string_retval + "\n";
						this.cmd_fsseur.pere.sortie.ForeColor = Color.Red;
						this.cmd_fsseur.pere.sortie.Show();
						
						return ;
					}
					
					this.ligne = new DataGridViewRow();
		  			this.ligne.Resizable = DataGridViewTriState.True;
		
		  			// Here position is taken before the append, so the row count excludes the new
		  			// row. Index 2 with 3 rows before the append gives "22".
		  			string position = index.ToString() + (this.cmd_fsseur.dataGridView1.Rows.Count - 1).ToString();
					this.cmd_fsseur.dataGridView1.Rows.AddRange(this.ligne);
					
					this.cmd_fsseur.dataGridView1.Rows[index].Cells[nom_complet_index].ReadOnly= true;
		
					this.cmd_fsseur.dataGridView1.Rows[index].Cells[ajouter_index].ToolTipText= "Ajouter";
					this.cmd_fsseur.dataGridView1.Rows[index].Cells[supprimer_index].ToolTipText= "Supprimer";
				
					this.cmd_fsseur.dataGridView1.Rows[index].Cells[ajouter_index].Value = "++";
					this.cmd_fsseur.dataGridView1.Rows[index].Cells[supprimer_index].Value = "--";
				
					this.cmd_fsseur.dataGridView1.Rows[index].Cells[position_index].Value = position;
					
					this.cmd_fsseur.dataGridView1.Rows[index].Cells[ref_index].Value = "";
					
					// As in the other branches, a row at index + 1 must exist after the append to
					// take the Detail tooltip.
					this.cmd_fsseur.dataGridView1.Rows[index + 1].Cells[detail_index].ToolTipText= "Detail";
					
					//Initialisé lancement à false
					this.cmd_fsseur.lance_value = -1;
					this.cmd_fsseur.lance.BackColor = System.Drawing.Color.Red;
					this.cmd_fsseur.lance.Text = "Lancement ";
					this.cmd_fsseur.lance.ForeColor= SystemColors.ControlText;
	
					
					this.cmd_fsseur.dataGridView1.Rows[index].Cells[article_index].Value = "";
					this.cmd_fsseur.dataGridView1.Rows[index].Cells[nom_complet_index].Value= "";
					this.cmd_fsseur.dataGridView1.Rows[index].Cells[class_val_index].Value= "";
					this.cmd_fsseur.dataGridView1.Rows[index].Cells[unit_mes_index].Value= "";
					this.cmd_fsseur.dataGridView1.Rows[index].Cells[prix_index].Value= "";
					this.cmd_fsseur.dataGridView1.Rows[index].Cells[qtty_index].Value = "";
					this.cmd_fsseur.dataGridView1.Rows[index].Cells[art_ticket_index].Value = "";
					
					
					// The article ticket is stored in its own column and also keys the
					// purchase-data lookup below.
					this.cmd_fsseur.dataGridView1.Rows[index].Cells[art_ticket_index].Value = article._ticket.ToString();

					this.cmd_fsseur.dataGridView1.Rows[index].Cells[article_index].Value = article._designation.ToString();
					this.cmd_fsseur.dataGridView1.Rows[index].Cells[nom_complet_index].Value= article._nom.ToString();
					this.cmd_fsseur.dataGridView1.Rows[index].Cells[class_val_index].Value= article._class_valeur.ToString();
					this.cmd_fsseur.dataGridView1.Rows[index].Cells[unit_mes_index].Value= article._unit_mesure.ToString();
					if(article._prix_vente != "")
						this.cmd_fsseur.dataGridView1.Rows[index].Cells[prix_index].Value= article._prix_vente;
					else
						this.cmd_fsseur.dataGridView1.Rows[index].Cells[prix_index].Value= "0";

					this.cmd_fsseur.dataGridView1.Rows[index].Cells[qtty_index].Value = "0";
					My_Object.Obj_Return multiple_ret = new My_Object.Obj_Return();
					My_Object.Article_Purchase_Data article_purchase_data = new My_Object.Article_Purchase_Data();
					
					article_purchase_data._Article_ticket = article._ticket;
					// Fetches purchase data by article ticket, and a blank multiple is written as
					// "1". A failure here returns after the line is already filled, so the line
					// stays and this form stays open.
					multiple_ret = this.pere.Service_Admin.Get_Article_Purchase_Data(pere.Client_Param_Gle,article_purchase_data);
					if(multiple_ret._int_retval == -1)
					{
						new Client_Exception(this.pere,multiple_ret._string_retval);

						this.pere.sortie.Text += multiple_ret._string_retval + "\n";
						this.pere.sortie.ForeColor = Color.Red;
						this.pere.sortie.Show();
						
						return ;
					}
				
					article_purchase_data = (My_Object.Article_Purchase_Data)multiple_ret._obj_retval;
					
					
					if( article_purchase_data._Purchase_multiple.Trim() !="")
						this.cmd_fsseur.dataGridView1.Rows[index].Cells[multiple_index].Value = article_purchase_data._Purchase_multiple;
					else
						this.cmd_fsseur.dataGridView1.Rows[index].Cells[multiple_index].Value = "1";

					// Re-enables the owner grid before Close. OnClosing sets it Enabled again.
					this.cmd_fsseur.dataGridView1.Enabled = true;
					Close();
					return;
				}
				
				if(this.cmd_client_form != null)
				{
					if(article == null)
					{
						System.Windows.Forms.MessageBox.Show
							("Cet article n'est actuellement pas disponible " ,
							"Information " ,
							System.Windows.Forms.MessageBoxButtons.OK,
							System.Windows.Forms.MessageBoxIcon.Information
						);
						this.cmd_client_form.pere.sortie.Text += "Cet article n'est actuellement pas disponible\n";
						this.cmd_client_form.pere.sortie.ForeColor = Color.Red;
						this.cmd_client_form.pere.sortie.Show();
						
						return;
					}
					
					// Client-order column names are capitalised differently from the supplier
					// order's (Detail, Article, Nom_Complet, Quantite), and this grid adds store,
					// location, nature, parent and return-quantity columns.
					int ajouter_index = this.cmd_client_form.dataGridView1.Columns["ajouter"].Index;
					int supprimer_index = this.cmd_client_form.dataGridView1.Columns["supprimer"].Index;
					int detail_index = this.cmd_client_form.dataGridView1.Columns["Detail"].Index;
					int article_index = this.cmd_client_form.dataGridView1.Columns["Article"].Index;
					int nom_complet_index = this.cmd_client_form.dataGridView1.Columns["Nom_Complet"].Index;
					int qtty_index = this.cmd_client_form.dataGridView1.Columns["Quantite"].Index;
					int prix_index = this.cmd_client_form.dataGridView1.Columns["Prix_Unitaire"].Index;
					int class_val_index = this.cmd_client_form.dataGridView1.Columns["Classe_de_Valeur"].Index;
					int unit_mes_index = this.cmd_client_form.dataGridView1.Columns["Unite_de_Mesure"].Index;					
					int position_index = this.cmd_client_form.dataGridView1.Columns["position"].Index;
					int ref_index = this.cmd_client_form.dataGridView1.Columns["contrat_ref_interne"].Index;
					int old_qtty_index = this.cmd_client_form.dataGridView1.Columns["old_qtty"].Index;
					
					int magasin_index = this.cmd_client_form.dataGridView1.Columns["magasin"].Index;
					int location_index = this.cmd_client_form.dataGridView1.Columns["location"].Index;

					int nature_index = this.cmd_client_form.dataGridView1.Columns["nature"].Index;
					int pere_index = this.cmd_client_form.dataGridView1.Columns["article_pere"].Index;
					int qtty_compo_index = this.cmd_client_form.dataGridView1.Columns["compos_qtty"].Index;
					int return_qtty_index = this.cmd_client_form.dataGridView1.Columns["qtty_return"].Index;
					
					
					
					
					int art_ticket_index = this.cmd_client_form.dataGridView1.Columns["art_ticket"].Index;
					
					int multiple_index = this.cmd_client_form.dataGridView1.Columns["art_multiple"].Index;
					
					My_Object.Obj_Return ret = new My_Object.Obj_Return();
					string ticket = this.cmd_client_form.ticket.ToString();
					// The order line is created on the server through Service_Vente. On failure it
					// is reported through Client_Exception and nothing is appended.
					ret = this.cmd_client_form.pere.Service_Vente.Create_Commande_Client_Poste(ticket,pere.Client_Param_Gle);
					if(ret._int_retval == -1)
					{
						new Client_Exception(this.pere,ret._string_retval,"mi");

						this.cmd_client_form.pere.sortie.Text += ret.string_retval + "\n";
						this.cmd_client_form.pere.sortie.ForeColor = Color.Red;
						this.cmd_client_form.pere.sortie.Show();
						
						return ;
					}
			
					// Taken before the append, as in the supplier order. The parent's position is
					// reused below as father_position for every component.
					string position = index.ToString() + (this.cmd_client_form.dataGridView1.Rows.Count - 1).ToString();

					
					this.ligne = new DataGridViewRow();
		  			this.ligne.Resizable = DataGridViewTriState.True;
		
					this.cmd_client_form.dataGridView1.Rows.AddRange(this.ligne);
					
					this.cmd_client_form.dataGridView1.Rows[index].Cells[nom_complet_index].ReadOnly= true;
		
					this.cmd_client_form.dataGridView1.Rows[index].Cells[ajouter_index].ToolTipText= "Ajouter";
					this.cmd_client_form.dataGridView1.Rows[index].Cells[supprimer_index].ToolTipText= "Supprimer";
				
					this.cmd_client_form.dataGridView1.Rows[index].Cells[ajouter_index].Value = "++";
					this.cmd_client_form.dataGridView1.Rows[index].Cells[supprimer_index].Value = "--";
				
					int number_row = this.cmd_client_form.dataGridView1.Rows.Count - 1 ;
					
					this.cmd_client_form.dataGridView1.Rows[index].Cells[position_index].Value = position;
					
					this.cmd_client_form.dataGridView1.Rows[index].Cells[ref_index].Value = "";
					this.cmd_client_form.dataGridView1.Rows[index].Cells[old_qtty_index].Value = "";
					this.cmd_client_form.dataGridView1.Rows[index + 1].Cells[detail_index].ToolTipText= "Detail";
					
					//Initialisé lancement à false
					this.cmd_client_form.lance_value = -1;
					this.cmd_client_form.lance.BackColor = System.Drawing.Color.Red;
					this.cmd_client_form.lance.Text = "Lancement ";
					this.cmd_client_form.lance.ForeColor= SystemColors.ControlText;
	
					
					this.cmd_client_form.dataGridView1.Rows[index].Cells[article_index].Value = "";
					this.cmd_client_form.dataGridView1.Rows[index].Cells[nom_complet_index].Value= "";
					this.cmd_client_form.dataGridView1.Rows[index].Cells[class_val_index].Value= "";
					this.cmd_client_form.dataGridView1.Rows[index].Cells[unit_mes_index].Value= "";
					this.cmd_client_form.dataGridView1.Rows[index].Cells[prix_index].Value= "";
					// Quantity is blanked to "1" here but set to "0" further down, so a new line
					// ends with "0".
					this.cmd_client_form.dataGridView1.Rows[index].Cells[qtty_index].Value = "1";
					this.cmd_client_form.dataGridView1.Rows[index].Cells[magasin_index].Value = "";
					this.cmd_client_form.dataGridView1.Rows[index].Cells[location_index].Value = "";
					this.cmd_client_form.dataGridView1.Rows[index].Cells[nature_index].Value = "";
					this.cmd_client_form.dataGridView1.Rows[index].Cells[return_qtty_index].Value = "";
					this.cmd_client_form.dataGridView1.Rows[index].Cells[art_ticket_index].Value = "";
					this.cmd_client_form.dataGridView1.Rows[index].Cells[multiple_index].Value = "";


					this.cmd_client_form.dataGridView1.Rows[index].Cells[art_ticket_index].Value = article._ticket.ToString();
					
					this.cmd_client_form.dataGridView1.Rows[index].Cells[article_index].Value = article._designation.ToString();
					this.cmd_client_form.dataGridView1.Rows[index].Cells[nom_complet_index].Value= article._nom.ToString();
					this.cmd_client_form.dataGridView1.Rows[index].Cells[class_val_index].Value= article._class_valeur.ToString();
					this.cmd_client_form.dataGridView1.Rows[index].Cells[pere_index].Value= "N/A";
					
					this.cmd_client_form.dataGridView1.Rows[index].Cells[unit_mes_index].Value= article._unit_mesure.ToString();
					// The owner's detail boxes show the store and location of the article written
					// last. After a composed article, that is the last component.
					this.cmd_client_form.dtail_magasin_v.Text = article._magasin;
					this.cmd_client_form.dtail_emplacement_v.Text = article._emplacement;
					this.cmd_client_form.dataGridView1.Rows[index].Cells[magasin_index].Value = article._magasin;
					this.cmd_client_form.dataGridView1.Rows[index].Cells[location_index].Value = article._emplacement;

					string prev_nature = article._nature;
					prev_nature = prev_nature.Substring(0,3);
					
					this.cmd_client_form.dataGridView1.Rows[index].Cells[nature_index].Value= prev_nature;

					
					// Only here is the price trimmed before the test, so a price made of spaces
					// becomes "0".
					if(article._prix_vente.Trim() != "")
						this.cmd_client_form.dataGridView1.Rows[index].Cells[prix_index].Value= article._prix_vente;
					else
						this.cmd_client_form.dataGridView1.Rows[index].Cells[prix_index].Value= "0";
					
					this.cmd_client_form.dataGridView1.Rows[index].Cells[qtty_index].Value = "0";

					this.cmd_client_form.dataGridView1.Enabled = true;
					this.cmd_client_form.dataGridView1.Rows[index].Cells[return_qtty_index].Value= "0";
					My_Object.Obj_Return multiple_ret = new My_Object.Obj_Return();
					My_Object.Article_Sales_Data article_sales_data = new My_Object.Article_Sales_Data();
					
					article_sales_data._Article_ticket = article._ticket;
					// Sales data is fetched by article ticket, and a blank sales multiple is
					// written as "1". As with purchase data, a failure leaves the filled line in
					// place.
					multiple_ret = this.pere.Service_Admin.Get_Article_Sales_Data(pere.Client_Param_Gle,article_sales_data);
					if(multiple_ret._int_retval == -1)
					{
						new Client_Exception(this.pere,multiple_ret._string_retval);

						this.pere.sortie.Text += multiple_ret._string_retval + "\n";
						this.pere.sortie.ForeColor = Color.Red;
						this.pere.sortie.Show();
						
						return ;
					}
				
					article_sales_data = (My_Object.Article_Sales_Data)multiple_ret._obj_retval;
					
					
					if( article_sales_data._Sales_multiple.Trim() !="")
						this.cmd_client_form.dataGridView1.Rows[index].Cells[multiple_index].Value = article_sales_data._Sales_multiple;
					else
						this.cmd_client_form.dataGridView1.Rows[index].Cells[multiple_index].Value = "1";

					// For client orders, a "Com" nature always expands the catalogue composition;
					// there is no instance mode in this branch.
					if(prev_nature.Trim() == "Com") {
						ret = this.cmd_client_form.pere.Service_Admin.Get_Item_Composition(pere.Client_Param_Gle,article._code_interne);

						if(ret._int_retval == -1)
						{
							MessageBox.Show(ret._string_retval , 
										"Erreur " , 
										MessageBoxButtons.OK,
										MessageBoxIcon.Error
										);
							this.cmd_client_form.pere.sortie.Text += ret.string_retval + "\n";
							this.cmd_client_form.pere.sortie.ForeColor = Color.Red;
							this.cmd_client_form.pere.sortie.Show();
					
							return;
						}					
						
						Stack stk_tmp = new Stack();

						stk_tmp = (Stack)ret._obj_retval;
						
						int number = stk_tmp.Count;
						
						// Reuses the pre-append position. Index 1 with 2 rows before the append
						// gives "11", and each component stores it in article_pere.
						string father_position = position;
						
						while(number > 0)
						{
							string article_composition = stk_tmp.Pop().ToString();
	
							char[] delimit = {':'};
							string tmp = article_composition.ToString();					
							string[] tamp = tmp.Split(delimit);
	
							string qtty_tmp = tamp[1].Trim();
							My_Object.Obj_Return article_ret = new My_Object.Obj_Return();
							article_ret = this.pere.Service_Admin.Get_Article_By_Code_Interne(pere.Client_Param_Gle, tamp[0].ToString().Trim());
							if(article_ret._int_retval == -1)
							{
								string tempo = article_ret._string_retval;
					
								System.Windows.Forms.MessageBox.Show(tempo , "Erreur " , System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
								this.cmd_client_form.pere.sortie.Text += tempo + "\n";
								this.cmd_client_form.pere.sortie.ForeColor = Color.Red;
								this.cmd_client_form.pere.sortie.Show();
						
								return;
							}
							
							My_Object.Article article_tmp = (My_Object.Article)article_ret._obj_retval;

							this.ligne = new DataGridViewRow();
			  				this.ligne.Resizable = DataGridViewTriState.True;
		
							this.cmd_client_form.dataGridView1.Rows.AddRange(this.ligne);
					
							index ++;
					
					
							this.cmd_client_form.dataGridView1.Rows[index].Cells[nom_complet_index].ReadOnly= true;
		
							this.cmd_client_form.dataGridView1.Rows[index].Cells[ajouter_index].ToolTipText= "Ajouter";
							this.cmd_client_form.dataGridView1.Rows[index].Cells[supprimer_index].ToolTipText= "Supprimer";
				
							this.cmd_client_form.dataGridView1.Rows[index].Cells[ajouter_index].Value = "++";
							this.cmd_client_form.dataGridView1.Rows[index].Cells[supprimer_index].Value = "--";
				
							this.cmd_client_form.dataGridView1.Rows[index].Cells[position_index].Value = 
								index.ToString() + (this.cmd_client_form.dataGridView1.Rows.Count - 1).ToString();
						
							this.cmd_client_form.dataGridView1.Rows[index].Cells[ref_index].Value = "";
							this.cmd_client_form.dataGridView1.Rows[index].Cells[old_qtty_index].Value = "";
							
							this.cmd_client_form.dataGridView1.Rows[index + 1].Cells[detail_index].ToolTipText= "Detail";
						
							//Initialisé lancement à false
							this.cmd_client_form.lance_value = -1;
							this.cmd_client_form.lance.BackColor = System.Drawing.Color.Red;
							this.cmd_client_form.lance.Text = "Lancement ";
							this.cmd_client_form.lance.ForeColor= SystemColors.ControlText;
			
							
							this.cmd_client_form.dataGridView1.Rows[index].Cells[article_index].Value = "";
							this.cmd_client_form.dataGridView1.Rows[index].Cells[nom_complet_index].Value= "";
							this.cmd_client_form.dataGridView1.Rows[index].Cells[class_val_index].Value= "";
							this.cmd_client_form.dataGridView1.Rows[index].Cells[unit_mes_index].Value= "";
							this.cmd_client_form.dataGridView1.Rows[index].Cells[prix_index].Value= "0";
							// The component quantity comes from the composition entry and is
							// locked. Unlike contract components, the component's own selling
							// price replaces "0" when it is non-empty.
							this.cmd_client_form.dataGridView1.Rows[index].Cells[qtty_index].Value = qtty_tmp;
							this.cmd_client_form.dataGridView1.Rows[index].Cells[magasin_index].Value = "";
							this.cmd_client_form.dataGridView1.Rows[index].Cells[location_index].Value = "";
							this.cmd_client_form.dataGridView1.Rows[index].Cells[nature_index].Value = "";
							
														
							this.cmd_client_form.dataGridView1.Rows[index].Cells[article_index].ReadOnly = true;
							this.cmd_client_form.dataGridView1.Rows[index].Cells[nom_complet_index].ReadOnly= true;
							this.cmd_client_form.dataGridView1.Rows[index].Cells[class_val_index].ReadOnly= true;
							this.cmd_client_form.dataGridView1.Rows[index].Cells[unit_mes_index].ReadOnly= true;
							this.cmd_client_form.dataGridView1.Rows[index].Cells[prix_index].ReadOnly= true;
							this.cmd_client_form.dataGridView1.Rows[index].Cells[qtty_index].ReadOnly = true;
							this.cmd_client_form.dataGridView1.Rows[index].Cells[magasin_index].ReadOnly = true;
							this.cmd_client_form.dataGridView1.Rows[index].Cells[location_index].ReadOnly = true;
							this.cmd_client_form.dataGridView1.Rows[index].Cells[nature_index].ReadOnly = true;
							
							this.cmd_client_form.dataGridView1.Rows[index].Cells[ajouter_index].ReadOnly = true;
							this.cmd_client_form.dataGridView1.Rows[index].Cells[supprimer_index].ReadOnly = true;

							this.cmd_client_form.dataGridView1.Rows[index].Cells[article_index].Value = article_tmp._designation.ToString();
							this.cmd_client_form.dataGridView1.Rows[index].Cells[nom_complet_index].Value= article_tmp._nom.ToString();
							this.cmd_client_form.dataGridView1.Rows[index].Cells[class_val_index].Value= article_tmp._class_valeur.ToString();
							this.cmd_client_form.dataGridView1.Rows[index].Cells[unit_mes_index].Value= article_tmp._unit_mesure.ToString();
							this.cmd_client_form.dtail_magasin_v.Text = article_tmp._magasin;
							this.cmd_client_form.dtail_emplacement_v.Text = article_tmp._emplacement;
							this.cmd_client_form.dataGridView1.Rows[index].Cells[magasin_index].Value = article_tmp._magasin;
							this.cmd_client_form.dataGridView1.Rows[index].Cells[location_index].Value = article_tmp._emplacement;
							this.cmd_client_form.dataGridView1.Rows[index].Cells[pere_index].Value= father_position.ToString();
							this.cmd_client_form.dataGridView1.Rows[index].Cells[qtty_compo_index].Value = qtty_tmp.ToString(); 
							
							prev_nature = article_tmp._nature;
							prev_nature = prev_nature.Substring(0,3);	
							this.cmd_client_form.dataGridView1.Rows[index].Cells[nature_index].Value= prev_nature;

							if(article_tmp._prix_vente != "")
								this.cmd_client_form.dataGridView1.Rows[index].Cells[prix_index].Value= article_tmp._prix_vente;
							else
								this.cmd_client_form.dataGridView1.Rows[index].Cells[prix_index].Value= "0";
							number --;
						}
					}
					// Close raises OnClosing, which enables the client-order grid again.
					Close();
					return;
				}
				

				// Composition mode for the article form. The chosen article's name, designation,
				// internal code and _id_compo are stored on the owner as the child; the owner is
				// then shown at the main form's saved position and its composition grid is
				// refreshed.
				if(this.option == 1)
				{
					if(article == null)
					{
						System.Windows.Forms.MessageBox.Show
							("Cet article n'est actuellement pas disponible " ,
							"Information " ,
							System.Windows.Forms.MessageBoxButtons.OK,
							System.Windows.Forms.MessageBoxIcon.Information
						);
						this.article_form.pere.sortie.Text += "Cet article n'est actuellement pas disponible\n";
						this.article_form.pere.sortie.ForeColor = Color.Red;
						this.article_form.pere.sortie.Show();
						
						return;
					}
					
					this.article_form.compo_nom_art_v.Text = article._nom;
					this.article_form.compo_desi_art_v.Text = article._designation;					
					this.article_form.code_interne_fils = article._code_interne;
					this.article_form.id_article_compo = article._id_compo;
					this.article_form.display_article=true;
					this.article_form.Location = new Point(pere.pos_x,pere.pos_y);
					this.article_form.Show();
					this.article_form.sup.Show();
					this.article_form.MAJ_Datagrid_compo();
					this.article_form.compo_recherche.Enabled = true;
					this.Close();
					return;
				}
				
				
				// Reached only when no earlier owner matched, which means the article form in its
				// main mode.
				if(article == null)
				{
					System.Windows.Forms.MessageBox.Show
							("Cet article n'est actuellement pas disponible " ,
							"Information " ,
							System.Windows.Forms.MessageBoxButtons.OK,
							System.Windows.Forms.MessageBoxIcon.Information
						);
						this.article_form.pere.sortie.Text += "Cet article n'est actuellement pas disponible\n";
						this.article_form.pere.sortie.ForeColor = Color.Red;
						this.article_form.pere.sortie.Show();
						
						return;
				}
				
				// Main article mode. Every text field is overwritten from the fetched article, and
				// the internal code, id and ticket are stored on the owner.
				if(article_form != null)
				{
					this.article_form.nom_complet_v.Text = article._nom;
					this.article_form.designation_v.Text = article._designation;
					this.article_form.description_v.Text = article._description;
					this.article_form.comment_v.Text = article._comment;					
					this.article_form.code_interne = article._code_interne;
					this.article_form.magasin_v.Text = article._magasin;
					this.article_form.emplacement_v.Text = article._emplacement;
					this.article_form.stock_actuel.Text = article._qtte_en_stock.ToString();
					this.article_form.stock_en_vente_v.Text = article._qtte_reservee.ToString();
					this.article_form.stock_vendu_v.Text = article._qtte_vendue.ToString();
					this.article_form.id_article = article._id;
					this.article_form.type_article_v.Text = article._type_article;
					this.article_form.global_article_ticket = article._ticket;
					int counter = 0;
					int max = 0;
					
					this.article_form.class_val_v.Text = article._class_valeur;
					counter = 0;
					// The unit combo is searched for an item whose text equals _unit_mesure
					// exactly. With items "kg", "m", "u" and unit "m", the loop stops at counter 1
					// and selects it; no match leaves counter equal to max and the selection
					// unchanged.
					max = this.article_form.combo_unit_mesure_v.Items.Count;
					
					while(counter < max && this.article_form.combo_unit_mesure_v.Items[counter].ToString() != article._unit_mesure) {
						counter++;
					}
					
					if(counter < max)
						this.article_form.combo_unit_mesure_v.SelectedIndex = counter;

					counter = 0;
					// The nature combo is searched the same way, by exact text. Its selection is
					// applied below, after the status check.
					max = this.article_form.combo_nature_v.Items.Count;
					while(counter < max && this.article_form.combo_nature_v.Items[counter].ToString() != article._nature) {
						counter++;
					}
					
					// These check boxes are only ever set here, never cleared. A status, storage
					// or availability value other than 1 leaves whatever state the form already
					// showed.
					if(article._status == 1) {
						this.article_form.article_status_v.Checked = true;
					}	
					
					if(counter < max)
						this.article_form.combo_nature_v.SelectedIndex = counter;
			
					// Minimum stock is copied only when the article is stocked; otherwise the
					// field keeps its current text.
					if(article._stocker == 1) {
						this.article_form.stockage_art_stock_v.Checked = true;
						this.article_form.stockage_stock_mini_v.Text = article._stock_mini;
					}
				
					if(article._controle_dispo == 1) {
			       		this.article_form.stockage_disponibilte_v.Checked = true;
					}
					
					// The owner is shown at the main form's saved position, its composition grid
					// is refreshed and its search button is enabled before this form closes.
					this.article_form.display_article=true;
					this.article_form.Location = new Point(pere.pos_x,pere.pos_y);
					this.article_form.Show();
					this.article_form.sup.Show();
					this.article_form.MAJ_Datagrid_compo();
					this.article_form.recherche.Enabled = true;
					if(ret_obj._int_retval == -1)
					{
						this.pere.sortie.Text += ret_obj._string_retval + "\n";
						this.pere.sortie.ForeColor = Color.Red; 
						this.pere.sortie.Show();
						article_form.enreg.Enabled = false;
						article_form.sup.Enabled = false;
						
						article_form.compo_enreg.Enabled = false;
						article_form.compo_supprimer.Enabled = false;
						
						article_form.nom_complet_v.ReadOnly = true;
			  			article_form.designation_v.ReadOnly = true;
						article_form.description_v.ReadOnly = true;
						article_form.comment_v.ReadOnly = true;
											
						article_form.stockage_disponibilte_v.Enabled = false;
						article_form.stockage_stock_mini_v.ReadOnly = true;
	
						article_form.combo_unit_mesure_v.Enabled = false;
						article_form.combo_nature_v.Enabled = false;
	
			  			article_form.type_article_v.ReadOnly = true;
										
						article_form.compo_desi_art_v.ReadOnly = true;
						article_form.compo_nom_art_v.ReadOnly = true;
						article_form.compo_qtite_v.ReadOnly = true;
					
						article_form.compo_unit_mes_v.Enabled= false;
						
					}
					
					this.Close();		
				}
				
			}catch(Exception ex)
			{
				 // The stack trace is appended to the message so the report shows where in the
				 // selection the failure happened.
				 new Client_Exception(this.pere,ex.Message + "\n " + ex.StackTrace);
			}
		}

		/* Routine initialisée lors du clic sur le bouton BT_Selectionner 	*/
		/* qui à pour but de fermer la fenetre de recherche. Elle agit donc	*/
		/* de la même maniere que le double clic dans la datagrid.			*/
		void Button2Click(object sender, System.EventArgs e)
		{
			// Calls Affiche_OM directly rather than through BeginInvoke, so it runs inside the
			// click handler. The effect is the same as double-clicking the current row.
			Affiche_OM(sender, e);
		}	
		 
		 /**
		  * Clean up any resources being used.
		  */
		protected override void Dispose(bool disposing)
		{
		  // Only the disposing path releases the designer container; the base class then disposes
		  // the form's controls.
		  if (disposing)
		  {
		    if (components != null)
		    {
		      components.Dispose();
		    }
		  }
		  base.Dispose(disposing);
		}
		 
		 private void InitializeComponent_OLD()
		 {
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Text = "Recherche_Article";
			this.Name = "Recherche_Article";
		 }

		
		 
	}
}
