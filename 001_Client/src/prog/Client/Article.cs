/*
 * Windows Forms editor for one article. Every save, delete and lookup goes through the parent
 * MainForm's Service_Admin, and results are reported in the parent's sortie text area. The General
 * tab creates or updates the article: a negative id_article means add, and on add a code_interne
 * is built from the designation plus the date digits of the current time. That code_interne then
 * keys the composition grid query and the instances saved from the Divers tab. The Achat and Vente
 * tabs are loaded and saved under global_article_ticket, which is fetched in the constructors, in
 * clear_champ and after a successful add. Lookup buttons open child forms modelessly, passing this
 * form, and disable their button (or the main search button) before doing so.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using My_Object;

namespace Client
{
	/// <summary>
	/// Description of Article.
	/// </summary>
	public class Article : System.Windows.Forms.Form
	{
		public System.Windows.Forms.ComboBox combo_unit_mesure_v;
		public System.Windows.Forms.Label titre;
		public System.Windows.Forms.TabControl tabControl1;
		public System.Windows.Forms.TextBox nom_complet_v;
		public System.Windows.Forms.TabPage tabPage1;
		public System.Windows.Forms.GroupBox groupBox1;
		public System.Windows.Forms.Label designation;
		public System.Windows.Forms.Label Nom;
		public System.Windows.Forms.Label label3;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.Label unit_mesure;
		public System.Windows.Forms.Button designation_plus;
		public System.Windows.Forms.Button purch_annule;
		public System.Windows.Forms.Button sales_enreg;
		public System.Windows.Forms.Button sales_annule;
		public System.Windows.Forms.RichTextBox purch_comment_v;
		public System.Windows.Forms.Label label32;
		public System.Windows.Forms.Button enreg_purch;
		private System.Windows.Forms.TextBox article_designation4_v;
		private System.Windows.Forms.TextBox article_designation5_v;
		public System.Windows.Forms.RichTextBox sales_comment_v;
		public System.Windows.Forms.Label label31;
		public System.Windows.Forms.Label label30;
		public System.Windows.Forms.TextBox sales_price_v;
		public System.Windows.Forms.TextBox sales_multiple_v;
		public System.Windows.Forms.Label label29;
		public System.Windows.Forms.TextBox purch_multiple_v;
		public System.Windows.Forms.TextBox purch_price_v;

		// Gestion instances
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.TabPage tabPage4;
		public System.Windows.Forms.Button inst_comp;
		public System.Windows.Forms.Label label28;
		public System.Windows.Forms.TextBox inst_pere_code_barre_v;
		public System.Windows.Forms.Button recherche_inst_pere;

		public System.Windows.Forms.Label label27;
		public System.Windows.Forms.CheckBox article_status_v;
		public System.Windows.Forms.CheckBox inst_bloque_v;
		public System.Windows.Forms.Label label26;
		public System.Windows.Forms.Button list_inst;
		public System.Windows.Forms.Button sup_pwd;
		public System.Windows.Forms.Button recherche_inst_location;

		//	Division de gestion de l'instance
		public System.Windows.Forms.Button inst_enreg;
		private System.Windows.Forms.Button inst_annule;
		public System.Windows.Forms.TextBox inst_magasin_v;
		public System.Windows.Forms.TextBox inst_location_v;
		public System.Windows.Forms.DateTimePicker inst_au_v;
		public System.Windows.Forms.DateTimePicker inst_du_v;
		private System.Windows.Forms.TextBox article_designation3_v;
		private System.Windows.Forms.TextBox article_designation2_v;
		public System.Windows.Forms.Label label25;
		public System.Windows.Forms.TextBox inst_designation_v;
		private System.Windows.Forms.TextBox article_designation_v;
		public System.Windows.Forms.Label label18;
		public System.Windows.Forms.Label label20;
		public System.Windows.Forms.Label label21;
		public System.Windows.Forms.Label label22;
		private System.Windows.Forms.GroupBox groupBox2;
		public System.Windows.Forms.Label label17;
		public System.Windows.Forms.TextBox inst_code_barre_v;

		//		Instance
		private System.Windows.Forms.TabPage tabPage3;
		public System.Windows.Forms.TextBox class_val_v;
		public System.Windows.Forms.Button rech_class_val;
		public System.Windows.Forms.Button rech_type_article;
		public System.Windows.Forms.TextBox type_article_v;

		// 	Stockage
		public System.Windows.Forms.TextBox stock_en_vente_v;
		public System.Windows.Forms.Label label15;
		public System.Windows.Forms.TextBox stock_vendu_v;
		public System.Windows.Forms.Label label16;
		public System.Windows.Forms.Label label14;
		public System.Windows.Forms.TextBox emplacement_v;
		public System.Windows.Forms.Button recher_location;
		public System.Windows.Forms.Button detail_stock;
		public System.Windows.Forms.TextBox stock_actuel;
		public System.Windows.Forms.Label label13;
		public System.Windows.Forms.Label label9;
		public System.Windows.Forms.TextBox magasin_v;
		public System.Windows.Forms.Button rech_magasin;
		public System.Windows.Forms.CheckBox stockage_disponibilte_v;
		public System.Windows.Forms.CheckBox stockage_art_stock_v;
		public System.Windows.Forms.TextBox stockage_stock_mini_v;
		public System.Windows.Forms.Label label10;
		public System.Windows.Forms.Label label11;
		public System.Windows.Forms.Label label12;
		private System.Windows.Forms.TabPage tabPage2;
		public System.Windows.Forms.Button compo_recherche;
		public System.Windows.Forms.Button compo_supprimer;
		private System.Windows.Forms.DataGridView compo_datagrid;
		public System.Windows.Forms.TextBox compo_qtite_v;
		public System.Windows.Forms.TextBox compo_nom_art_v;
		public System.Windows.Forms.TextBox compo_desi_art_v;
		public System.Windows.Forms.Button compo_enreg;
		private System.Windows.Forms.Button compo_annul;
		private System.Windows.Forms.GroupBox compo_groupBox2;
		public System.Windows.Forms.Label label8;

		//	Composition
		public System.Windows.Forms.ComboBox compo_unit_mes_v;
		public System.Windows.Forms.Label label24;
		public System.Windows.Forms.Label label23;
		public System.Windows.Forms.Label label19;
		public System.Windows.Forms.ComboBox combo_nature_v;
		private System.Windows.Forms.TabPage tab_compo; // Composition article
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.Button sup;
		public System.Windows.Forms.Button recherche;
		public System.Windows.Forms.Label label7;
		public System.Windows.Forms.Label label6;
		public System.Windows.Forms.RichTextBox comment_v;
		public System.Windows.Forms.RichTextBox description_v;
		public System.Windows.Forms.Button enreg;
		public System.Windows.Forms.Button annule;
		public System.Windows.Forms.TextBox designation_v;
		public System.Windows.Forms.Label label5;
		public System.Windows.Forms.Label label4;

		// Variables
		public MainForm pere = null;
		/// <summary>
		/// Set to true only by the constructor that receives an article identifier; clear_champ
		/// sets it back to false.
		/// </summary>
		public bool display_article = false;
		public routine_client routine = new routine_client();
		public int identifiant = 0; //  identifiant de l'article a afficher
		/// <summary>
		/// Id of the edited article. -1 means no article is loaded, which makes EnregClick add
		/// instead of update and makes ArticleLoad hide the delete button.
		/// </summary>
		public int id_article = -1;
		/// <summary>
		/// Internal code of the edited article, set by EnregClick on add. It is the parent key for
		/// component rows in MAJ_Datagrid_compo and Compo_enregClick, and for instances saved by
		/// Inst_enregClick. When it is empty, the composition code falls back to the designation
		/// plus date digits.
		/// </summary>
		public string code_interne = "";
		public int id_article_compo = -1; // id dans la table article_compo
		/// <summary>
		/// Last article search window opened by RechercheClick or Button1Click.
		/// </summary>
		public Recherche_Article rech_art = null;
		/// <summary>
		/// Text of the chosen Nature item, copied by ComboBox1SelectedIndexChanged and sent as the
		/// article's _nature on save.
		/// </summary>
		public string nature_art = "";
		/// <summary>
		///  code interne de l'article fils
		/// </summary>
		public string code_interne_fils = "";
		/// <summary>
		/// Result of the last composition query; its first table is bound to compo_datagrid.
		/// </summary>
		public DataSet Compo_dataset = null;
		public int id_compo = -1;
		public string magasin = "";

		//		division gestion des instances

		public int inst_id = -1;
		/// <summary>
		/// Ticket from Service_Admin.Get_Ticket that keys the purchase and sales data of the
		/// article. It is renewed in both constructors, in clear_champ and after a successful add.
		/// </summary>
		public string global_article_ticket = "";

		/// <summary>
		/// Opens the form for a new article, so the first save is an add. The ticket request runs
		/// in the constructor, so pere.Service_Admin and Client_Param_Gle must already be usable.
		/// </summary>
		public Article(MainForm pere)
		{
			InitializeComponent();
			this.pere = pere;
			id_article = -1;
			global_article_ticket = this.pere.Service_Admin.Get_Ticket(this.pere.Client_Param_Gle).ToString();
		}

		/// <summary>
		/// Opens the form for an existing article, keeping its identifier in identifiant and
		/// flagging display_article. id_article is not set here and keeps its field default of -1.
		/// </summary>
		public Article(MainForm pere, int identifiant)
		{
			InitializeComponent();
			this.pere = pere;
			display_article = true;
			this.identifiant = identifiant;
			global_article_ticket = this.pere.Service_Admin.Get_Ticket(this.pere.Client_Param_Gle).ToString();
		}

		/// <summary>
		/// Designer layout of six tabs: General, Composition, Stockage, Divers, Achat and Vente.
		/// Besides layout it wires behaviour. Entering Divers runs Check_Acces, and entering Achat
		/// or Vente reloads their data by ticket. Price and multiple boxes are checked on Leave.
		/// designation_v's TextChanged copies its text to the read-only banners on the other tabs.
		/// The nature combo gets two fixed items, while the General unit combo is filled at load.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Article));
			this.titre = new System.Windows.Forms.Label();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.designation_plus = new System.Windows.Forms.Button();
			this.article_status_v = new System.Windows.Forms.CheckBox();
			this.label27 = new System.Windows.Forms.Label();
			this.rech_class_val = new System.Windows.Forms.Button();
			this.class_val_v = new System.Windows.Forms.TextBox();
			this.rech_type_article = new System.Windows.Forms.Button();
			this.type_article_v = new System.Windows.Forms.TextBox();
			this.combo_nature_v = new System.Windows.Forms.ComboBox();
			this.sup = new System.Windows.Forms.Button();
			this.recherche = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.enreg = new System.Windows.Forms.Button();
			this.annule = new System.Windows.Forms.Button();
			this.comment_v = new System.Windows.Forms.RichTextBox();
			this.description_v = new System.Windows.Forms.RichTextBox();
			this.designation_v = new System.Windows.Forms.TextBox();
			this.nom_complet_v = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.combo_unit_mesure_v = new System.Windows.Forms.ComboBox();
			this.unit_mesure = new System.Windows.Forms.Label();
			this.designation = new System.Windows.Forms.Label();
			this.Nom = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tab_compo = new System.Windows.Forms.TabPage();
			this.article_designation2_v = new System.Windows.Forms.TextBox();
			this.compo_datagrid = new System.Windows.Forms.DataGridView();
			this.compo_unit_mes_v = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.compo_groupBox2 = new System.Windows.Forms.GroupBox();
			this.compo_recherche = new System.Windows.Forms.Button();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.compo_nom_art_v = new System.Windows.Forms.TextBox();
			this.compo_desi_art_v = new System.Windows.Forms.TextBox();
			this.compo_supprimer = new System.Windows.Forms.Button();
			this.label19 = new System.Windows.Forms.Label();
			this.compo_qtite_v = new System.Windows.Forms.TextBox();
			this.compo_enreg = new System.Windows.Forms.Button();
			this.compo_annul = new System.Windows.Forms.Button();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.article_designation3_v = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.stock_vendu_v = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.stock_en_vente_v = new System.Windows.Forms.TextBox();
			this.recher_location = new System.Windows.Forms.Button();
			this.emplacement_v = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.detail_stock = new System.Windows.Forms.Button();
			this.label13 = new System.Windows.Forms.Label();
			this.stock_actuel = new System.Windows.Forms.TextBox();
			this.rech_magasin = new System.Windows.Forms.Button();
			this.magasin_v = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.stockage_disponibilte_v = new System.Windows.Forms.CheckBox();
			this.label11 = new System.Windows.Forms.Label();
			this.stockage_art_stock_v = new System.Windows.Forms.CheckBox();
			this.stockage_stock_mini_v = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.inst_comp = new System.Windows.Forms.Button();
			this.recherche_inst_pere = new System.Windows.Forms.Button();
			this.inst_pere_code_barre_v = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.inst_bloque_v = new System.Windows.Forms.CheckBox();
			this.label26 = new System.Windows.Forms.Label();
			this.list_inst = new System.Windows.Forms.Button();
			this.article_designation_v = new System.Windows.Forms.TextBox();
			this.inst_enreg = new System.Windows.Forms.Button();
			this.inst_annule = new System.Windows.Forms.Button();
			this.inst_designation_v = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.sup_pwd = new System.Windows.Forms.Button();
			this.inst_magasin_v = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.recherche_inst_location = new System.Windows.Forms.Button();
			this.label22 = new System.Windows.Forms.Label();
			this.inst_location_v = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.inst_au_v = new System.Windows.Forms.DateTimePicker();
			this.inst_du_v = new System.Windows.Forms.DateTimePicker();
			this.label18 = new System.Windows.Forms.Label();
			this.inst_code_barre_v = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.label31 = new System.Windows.Forms.Label();
			this.purch_comment_v = new System.Windows.Forms.RichTextBox();
			this.enreg_purch = new System.Windows.Forms.Button();
			this.purch_annule = new System.Windows.Forms.Button();
			this.purch_price_v = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.purch_multiple_v = new System.Windows.Forms.TextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.article_designation4_v = new System.Windows.Forms.TextBox();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.label32 = new System.Windows.Forms.Label();
			this.sales_comment_v = new System.Windows.Forms.RichTextBox();
			this.sales_enreg = new System.Windows.Forms.Button();
			this.sales_annule = new System.Windows.Forms.Button();
			this.sales_multiple_v = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.sales_price_v = new System.Windows.Forms.TextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.article_designation5_v = new System.Windows.Forms.TextBox();
			this.tabPage1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tab_compo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.compo_datagrid)).BeginInit();
			this.compo_groupBox2.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.SuspendLayout();
			//
			// titre
			//
			this.titre.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.titre.BackColor = System.Drawing.Color.Silver;
			this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.titre.Location = new System.Drawing.Point(150, 72);
			this.titre.Name = "titre";
			this.titre.Size = new System.Drawing.Size(953, 23);
			this.titre.TabIndex = 30;
			this.titre.Text = "Article";
			this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// tabPage1
			//
			this.tabPage1.BackColor = System.Drawing.Color.White;
			this.tabPage1.Controls.Add(this.designation_plus);
			this.tabPage1.Controls.Add(this.article_status_v);
			this.tabPage1.Controls.Add(this.label27);
			this.tabPage1.Controls.Add(this.rech_class_val);
			this.tabPage1.Controls.Add(this.class_val_v);
			this.tabPage1.Controls.Add(this.rech_type_article);
			this.tabPage1.Controls.Add(this.type_article_v);
			this.tabPage1.Controls.Add(this.combo_nature_v);
			this.tabPage1.Controls.Add(this.sup);
			this.tabPage1.Controls.Add(this.recherche);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.enreg);
			this.tabPage1.Controls.Add(this.annule);
			this.tabPage1.Controls.Add(this.comment_v);
			this.tabPage1.Controls.Add(this.description_v);
			this.tabPage1.Controls.Add(this.designation_v);
			this.tabPage1.Controls.Add(this.nom_complet_v);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.combo_unit_mesure_v);
			this.tabPage1.Controls.Add(this.unit_mesure);
			this.tabPage1.Controls.Add(this.designation);
			this.tabPage1.Controls.Add(this.Nom);
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(945, 525);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Organisation Generale";
			//
			// designation_plus
			//
			this.designation_plus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.designation_plus.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.designation_plus.Location = new System.Drawing.Point(371, 165);
			this.designation_plus.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
			this.designation_plus.Name = "designation_plus";
			this.designation_plus.Size = new System.Drawing.Size(49, 23);
			this.designation_plus.TabIndex = 31;
			this.designation_plus.Text = "Des +";
			this.designation_plus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.designation_plus.UseVisualStyleBackColor = true;
			this.designation_plus.Click += new System.EventHandler(this.Designation_plusClick);
			//
			// article_status_v
			//
			this.article_status_v.AutoSize = true;
			this.article_status_v.ForeColor = System.Drawing.Color.Red;
			this.article_status_v.Location = new System.Drawing.Point(606, 338);
			this.article_status_v.Name = "article_status_v";
			this.article_status_v.Size = new System.Drawing.Size(15, 14);
			this.article_status_v.TabIndex = 95;
			this.article_status_v.UseVisualStyleBackColor = true;
			//
			// label27
			//
			this.label27.AutoSize = true;
			this.label27.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label27.ForeColor = System.Drawing.Color.Red;
			this.label27.Location = new System.Drawing.Point(474, 336);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(39, 16);
			this.label27.TabIndex = 131;
			this.label27.Text = "Actif";
			//
			// rech_class_val
			//
			this.rech_class_val.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rech_class_val.BackgroundImage")));
			this.rech_class_val.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.rech_class_val.Location = new System.Drawing.Point(371, 338);
			this.rech_class_val.Name = "rech_class_val";
			this.rech_class_val.Size = new System.Drawing.Size(37, 23);
			this.rech_class_val.TabIndex = 55;
			this.rech_class_val.Text = "?";
			this.rech_class_val.UseVisualStyleBackColor = true;
			this.rech_class_val.Click += new System.EventHandler(this.Rech_class_valClick);
			//
			// class_val_v
			//
			this.class_val_v.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.class_val_v.BackColor = System.Drawing.Color.Cornsilk;
			this.class_val_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.class_val_v.Location = new System.Drawing.Point(165, 338);
			this.class_val_v.MaxLength = 100;
			this.class_val_v.Name = "class_val_v";
			this.class_val_v.Size = new System.Drawing.Size(200, 23);
			this.class_val_v.TabIndex = 60;
			//
			// rech_type_article
			//
			this.rech_type_article.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rech_type_article.BackgroundImage")));
			this.rech_type_article.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.rech_type_article.Location = new System.Drawing.Point(371, 281);
			this.rech_type_article.Name = "rech_type_article";
			this.rech_type_article.Size = new System.Drawing.Size(37, 23);
			this.rech_type_article.TabIndex = 45;
			this.rech_type_article.Text = "?";
			this.rech_type_article.UseVisualStyleBackColor = true;
			this.rech_type_article.Click += new System.EventHandler(this.Rech_type_articleClick);
			//
			// type_article_v
			//
			this.type_article_v.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.type_article_v.BackColor = System.Drawing.Color.Cornsilk;
			this.type_article_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.type_article_v.Location = new System.Drawing.Point(165, 281);
			this.type_article_v.MaxLength = 100;
			this.type_article_v.Name = "type_article_v";
			this.type_article_v.Size = new System.Drawing.Size(200, 23);
			this.type_article_v.TabIndex = 50;
			//
			// combo_nature_v
			//
			this.combo_nature_v.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.combo_nature_v.BackColor = System.Drawing.Color.Cornsilk;
			this.combo_nature_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.combo_nature_v.Items.AddRange(new object[] {
									"Simple",
									"Composé"});
			this.combo_nature_v.Location = new System.Drawing.Point(165, 53);
			this.combo_nature_v.Name = "combo_nature_v";
			this.combo_nature_v.Size = new System.Drawing.Size(200, 24);
			this.combo_nature_v.TabIndex = 10;
			this.combo_nature_v.Text = "Choisissez";
			this.combo_nature_v.SelectedIndexChanged += new System.EventHandler(this.ComboBox1SelectedIndexChanged);
			//
			// sup
			//
			this.sup.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.sup.BackColor = System.Drawing.Color.Lavender;
			this.sup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.sup.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.sup.Location = new System.Drawing.Point(378, 462);
			this.sup.Name = "sup";
			this.sup.Size = new System.Drawing.Size(136, 24);
			this.sup.TabIndex = 130;
			this.sup.Text = "Supprimer";
			this.sup.UseVisualStyleBackColor = false;
			this.sup.Click += new System.EventHandler(this.SupClick);
			//
			// recherche
			//
			this.recherche.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("recherche.BackgroundImage")));
			this.recherche.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.recherche.Location = new System.Drawing.Point(371, 112);
			this.recherche.Name = "recherche";
			this.recherche.Size = new System.Drawing.Size(37, 23);
			this.recherche.TabIndex = 15;
			this.recherche.Text = "?";
			this.recherche.UseVisualStyleBackColor = true;
			this.recherche.Click += new System.EventHandler(this.RechercheClick);
			//
			// label1
			//
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(59, 61);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(52, 16);
			this.label1.TabIndex = 40;
			this.label1.Text = "Nature";
			//
			// enreg
			//
			this.enreg.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.enreg.BackColor = System.Drawing.Color.Lavender;
			this.enreg.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.enreg.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.enreg.Location = new System.Drawing.Point(57, 462);
			this.enreg.Name = "enreg";
			this.enreg.Size = new System.Drawing.Size(136, 24);
			this.enreg.TabIndex = 110;
			this.enreg.Text = "Enregistrer";
			this.enreg.UseVisualStyleBackColor = false;
			this.enreg.Click += new System.EventHandler(this.EnregClick);
			//
			// annule
			//
			this.annule.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.annule.BackColor = System.Drawing.Color.MediumBlue;
			this.annule.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.annule.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.annule.Location = new System.Drawing.Point(713, 462);
			this.annule.Name = "annule";
			this.annule.Size = new System.Drawing.Size(136, 24);
			this.annule.TabIndex = 120;
			this.annule.Text = "Annuler";
			this.annule.UseVisualStyleBackColor = false;
			this.annule.Click += new System.EventHandler(this.AnnuleClick);
			//
			// comment_v
			//
			this.comment_v.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.comment_v.BackColor = System.Drawing.SystemColors.MenuBar;
			this.comment_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.comment_v.Location = new System.Drawing.Point(622, 204);
			this.comment_v.MaxLength = 150;
			this.comment_v.Name = "comment_v";
			this.comment_v.Size = new System.Drawing.Size(227, 96);
			this.comment_v.TabIndex = 90;
			this.comment_v.Text = "";
			//
			// description_v
			//
			this.description_v.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.description_v.BackColor = System.Drawing.SystemColors.MenuBar;
			this.description_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.description_v.Location = new System.Drawing.Point(622, 52);
			this.description_v.MaxLength = 150;
			this.description_v.Name = "description_v";
			this.description_v.Size = new System.Drawing.Size(227, 96);
			this.description_v.TabIndex = 80;
			this.description_v.Text = "";
			//
			// designation_v
			//
			this.designation_v.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.designation_v.BackColor = System.Drawing.Color.Cornsilk;
			this.designation_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.designation_v.Location = new System.Drawing.Point(165, 165);
			this.designation_v.MaxLength = 100;
			this.designation_v.Name = "designation_v";
			this.designation_v.Size = new System.Drawing.Size(200, 23);
			this.designation_v.TabIndex = 30;
			this.designation_v.TextChanged += new System.EventHandler(this.Designation_vTextChanged);
			//
			// nom_complet_v
			//
			this.nom_complet_v.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.nom_complet_v.BackColor = System.Drawing.Color.Cornsilk;
			this.nom_complet_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.nom_complet_v.Location = new System.Drawing.Point(165, 112);
			this.nom_complet_v.MaxLength = 100;
			this.nom_complet_v.Name = "nom_complet_v";
			this.nom_complet_v.Size = new System.Drawing.Size(200, 23);
			this.nom_complet_v.TabIndex = 20;
			this.nom_complet_v.TextChanged += new System.EventHandler(this.Nom_complet_vTextChanged);
			//
			// label4
			//
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.Location = new System.Drawing.Point(490, 207);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(68, 16);
			this.label4.TabIndex = 46;
			this.label4.Text = "Comment";
			//
			// label5
			//
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.Location = new System.Drawing.Point(490, 56);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(81, 16);
			this.label5.TabIndex = 44;
			this.label5.Text = "Description";
			//
			// label3
			//
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(58, 340);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(86, 16);
			this.label3.TabIndex = 42;
			this.label3.Text = "Class valeur";
			//
			// label2
			//
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(58, 284);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(84, 16);
			this.label2.TabIndex = 40;
			this.label2.Text = "Type article";
			//
			// combo_unit_mesure_v
			//
			this.combo_unit_mesure_v.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.combo_unit_mesure_v.BackColor = System.Drawing.Color.Cornsilk;
			this.combo_unit_mesure_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.combo_unit_mesure_v.Location = new System.Drawing.Point(165, 218);
			this.combo_unit_mesure_v.Name = "combo_unit_mesure_v";
			this.combo_unit_mesure_v.Size = new System.Drawing.Size(200, 24);
			this.combo_unit_mesure_v.TabIndex = 40;
			this.combo_unit_mesure_v.Text = "Choisissez";
			//
			// unit_mesure
			//
			this.unit_mesure.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.unit_mesure.AutoSize = true;
			this.unit_mesure.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.unit_mesure.Location = new System.Drawing.Point(57, 226);
			this.unit_mesure.Name = "unit_mesure";
			this.unit_mesure.Size = new System.Drawing.Size(105, 16);
			this.unit_mesure.TabIndex = 36;
			this.unit_mesure.Text = "Unit de mesure";
			//
			// designation
			//
			this.designation.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.designation.AutoSize = true;
			this.designation.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.designation.Location = new System.Drawing.Point(57, 172);
			this.designation.Name = "designation";
			this.designation.Size = new System.Drawing.Size(84, 16);
			this.designation.TabIndex = 29;
			this.designation.Text = "Designation";
			//
			// Nom
			//
			this.Nom.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.Nom.AutoSize = true;
			this.Nom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Nom.Location = new System.Drawing.Point(57, 119);
			this.Nom.Name = "Nom";
			this.Nom.Size = new System.Drawing.Size(90, 16);
			this.Nom.TabIndex = 28;
			this.Nom.Text = "Nom complet";
			//
			// groupBox1
			//
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(452, 36);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(8, 401);
			this.groupBox1.TabIndex = 24;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "groupBox1";
			//
			// tabControl1
			//
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tab_compo);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tabControl1.Location = new System.Drawing.Point(150, 132);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(953, 554);
			this.tabControl1.TabIndex = 0;
			//
			// tab_compo
			//
			this.tab_compo.BackColor = System.Drawing.Color.White;
			this.tab_compo.Controls.Add(this.article_designation2_v);
			this.tab_compo.Controls.Add(this.compo_datagrid);
			this.tab_compo.Controls.Add(this.compo_unit_mes_v);
			this.tab_compo.Controls.Add(this.label8);
			this.tab_compo.Controls.Add(this.compo_groupBox2);
			this.tab_compo.Controls.Add(this.compo_supprimer);
			this.tab_compo.Controls.Add(this.label19);
			this.tab_compo.Controls.Add(this.compo_qtite_v);
			this.tab_compo.Controls.Add(this.compo_enreg);
			this.tab_compo.Controls.Add(this.compo_annul);
			this.tab_compo.Location = new System.Drawing.Point(4, 25);
			this.tab_compo.Name = "tab_compo";
			this.tab_compo.Padding = new System.Windows.Forms.Padding(3);
			this.tab_compo.Size = new System.Drawing.Size(945, 525);
			this.tab_compo.TabIndex = 1;
			this.tab_compo.Text = "Composition";
			//
			// article_designation2_v
			//
			this.article_designation2_v.BackColor = System.Drawing.Color.Silver;
			this.article_designation2_v.Location = new System.Drawing.Point(273, 17);
			this.article_designation2_v.Name = "article_designation2_v";
			this.article_designation2_v.ReadOnly = true;
			this.article_designation2_v.Size = new System.Drawing.Size(313, 23);
			this.article_designation2_v.TabIndex = 97;
			this.article_designation2_v.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			// compo_datagrid
			//
			this.compo_datagrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.compo_datagrid.Location = new System.Drawing.Point(55, 258);
			this.compo_datagrid.Name = "compo_datagrid";
			this.compo_datagrid.Size = new System.Drawing.Size(771, 202);
			this.compo_datagrid.TabIndex = 96;
			this.compo_datagrid.DoubleClick += new System.EventHandler(this.Compo_affiClick);
			//
			// compo_unit_mes_v
			//
			this.compo_unit_mes_v.BackColor = System.Drawing.Color.White;
			this.compo_unit_mes_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.compo_unit_mes_v.Items.AddRange(new object[] {
									"Unite",
									"Kg   ",
									"L",
									"M2",
									"M3",
									"PCE"});
			this.compo_unit_mes_v.Location = new System.Drawing.Point(374, 197);
			this.compo_unit_mes_v.Name = "compo_unit_mes_v";
			this.compo_unit_mes_v.Size = new System.Drawing.Size(200, 24);
			this.compo_unit_mes_v.TabIndex = 94;
			this.compo_unit_mes_v.Text = "Choisissez";
			//
			// label8
			//
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label8.Location = new System.Drawing.Point(234, 205);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(105, 16);
			this.label8.TabIndex = 95;
			this.label8.Text = "Unit de mesure";
			//
			// compo_groupBox2
			//
			this.compo_groupBox2.Controls.Add(this.compo_recherche);
			this.compo_groupBox2.Controls.Add(this.label23);
			this.compo_groupBox2.Controls.Add(this.label24);
			this.compo_groupBox2.Controls.Add(this.compo_nom_art_v);
			this.compo_groupBox2.Controls.Add(this.compo_desi_art_v);
			this.compo_groupBox2.Location = new System.Drawing.Point(181, 46);
			this.compo_groupBox2.Name = "compo_groupBox2";
			this.compo_groupBox2.Size = new System.Drawing.Size(547, 94);
			this.compo_groupBox2.TabIndex = 92;
			this.compo_groupBox2.TabStop = false;
			this.compo_groupBox2.Text = "Article";
			//
			// compo_recherche
			//
			this.compo_recherche.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.compo_recherche.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("compo_recherche.BackgroundImage")));
			this.compo_recherche.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.compo_recherche.Location = new System.Drawing.Point(399, 15);
			this.compo_recherche.Name = "compo_recherche";
			this.compo_recherche.Size = new System.Drawing.Size(39, 23);
			this.compo_recherche.TabIndex = 93;
			this.compo_recherche.Text = "?";
			this.compo_recherche.UseVisualStyleBackColor = true;
			this.compo_recherche.Click += new System.EventHandler(this.Button1Click);
			//
			// label23
			//
			this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.label23.AutoSize = true;
			this.label23.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label23.Location = new System.Drawing.Point(53, 62);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(84, 16);
			this.label23.TabIndex = 87;
			this.label23.Text = "Designation";
			//
			// label24
			//
			this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.label24.AutoSize = true;
			this.label24.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label24.Location = new System.Drawing.Point(53, 22);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(35, 16);
			this.label24.TabIndex = 86;
			this.label24.Text = "Nom";
			//
			// compo_nom_art_v
			//
			this.compo_nom_art_v.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.compo_nom_art_v.BackColor = System.Drawing.Color.Cornsilk;
			this.compo_nom_art_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.compo_nom_art_v.Location = new System.Drawing.Point(193, 15);
			this.compo_nom_art_v.MaxLength = 100;
			this.compo_nom_art_v.Name = "compo_nom_art_v";
			this.compo_nom_art_v.ReadOnly = true;
			this.compo_nom_art_v.Size = new System.Drawing.Size(200, 23);
			this.compo_nom_art_v.TabIndex = 78;
			this.compo_nom_art_v.TextChanged += new System.EventHandler(this.Compo_nom_art_vTextChanged);
			//
			// compo_desi_art_v
			//
			this.compo_desi_art_v.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.compo_desi_art_v.BackColor = System.Drawing.Color.Cornsilk;
			this.compo_desi_art_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.compo_desi_art_v.Location = new System.Drawing.Point(193, 55);
			this.compo_desi_art_v.MaxLength = 100;
			this.compo_desi_art_v.Name = "compo_desi_art_v";
			this.compo_desi_art_v.ReadOnly = true;
			this.compo_desi_art_v.Size = new System.Drawing.Size(200, 23);
			this.compo_desi_art_v.TabIndex = 79;
			//
			// compo_supprimer
			//
			this.compo_supprimer.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.compo_supprimer.BackColor = System.Drawing.Color.Lavender;
			this.compo_supprimer.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.compo_supprimer.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.compo_supprimer.Location = new System.Drawing.Point(674, 478);
			this.compo_supprimer.Name = "compo_supprimer";
			this.compo_supprimer.Size = new System.Drawing.Size(152, 24);
			this.compo_supprimer.TabIndex = 85;
			this.compo_supprimer.Text = "Supprimer";
			this.compo_supprimer.UseVisualStyleBackColor = false;
			this.compo_supprimer.Click += new System.EventHandler(this.Compo_supprimerClick);
			//
			// label19
			//
			this.label19.AutoSize = true;
			this.label19.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label19.Location = new System.Drawing.Point(234, 163);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(64, 16);
			this.label19.TabIndex = 88;
			this.label19.Text = "Quantite";
			//
			// compo_qtite_v
			//
			this.compo_qtite_v.BackColor = System.Drawing.Color.White;
			this.compo_qtite_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.compo_qtite_v.Location = new System.Drawing.Point(374, 156);
			this.compo_qtite_v.MaxLength = 100;
			this.compo_qtite_v.Name = "compo_qtite_v";
			this.compo_qtite_v.Size = new System.Drawing.Size(200, 23);
			this.compo_qtite_v.TabIndex = 80;
			//
			// compo_enreg
			//
			this.compo_enreg.BackColor = System.Drawing.Color.Lavender;
			this.compo_enreg.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.compo_enreg.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.compo_enreg.Location = new System.Drawing.Point(55, 478);
			this.compo_enreg.Name = "compo_enreg";
			this.compo_enreg.Size = new System.Drawing.Size(152, 24);
			this.compo_enreg.TabIndex = 83;
			this.compo_enreg.Text = "Enregistrer";
			this.compo_enreg.UseVisualStyleBackColor = false;
			this.compo_enreg.Click += new System.EventHandler(this.Compo_enregClick);
			//
			// compo_annul
			//
			this.compo_annul.BackColor = System.Drawing.Color.Lavender;
			this.compo_annul.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.compo_annul.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.compo_annul.Location = new System.Drawing.Point(396, 478);
			this.compo_annul.Name = "compo_annul";
			this.compo_annul.Size = new System.Drawing.Size(152, 24);
			this.compo_annul.TabIndex = 84;
			this.compo_annul.Text = "Annuler";
			this.compo_annul.UseVisualStyleBackColor = false;
			this.compo_annul.Click += new System.EventHandler(this.Compo_annulClick);
			//
			// tabPage2
			//
			this.tabPage2.BackColor = System.Drawing.Color.White;
			this.tabPage2.Controls.Add(this.article_designation3_v);
			this.tabPage2.Controls.Add(this.label16);
			this.tabPage2.Controls.Add(this.stock_vendu_v);
			this.tabPage2.Controls.Add(this.label15);
			this.tabPage2.Controls.Add(this.stock_en_vente_v);
			this.tabPage2.Controls.Add(this.recher_location);
			this.tabPage2.Controls.Add(this.emplacement_v);
			this.tabPage2.Controls.Add(this.label14);
			this.tabPage2.Controls.Add(this.detail_stock);
			this.tabPage2.Controls.Add(this.label13);
			this.tabPage2.Controls.Add(this.stock_actuel);
			this.tabPage2.Controls.Add(this.rech_magasin);
			this.tabPage2.Controls.Add(this.magasin_v);
			this.tabPage2.Controls.Add(this.label9);
			this.tabPage2.Controls.Add(this.label12);
			this.tabPage2.Controls.Add(this.stockage_disponibilte_v);
			this.tabPage2.Controls.Add(this.label11);
			this.tabPage2.Controls.Add(this.stockage_art_stock_v);
			this.tabPage2.Controls.Add(this.stockage_stock_mini_v);
			this.tabPage2.Controls.Add(this.label10);
			this.tabPage2.Location = new System.Drawing.Point(4, 25);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(945, 525);
			this.tabPage2.TabIndex = 2;
			this.tabPage2.Text = "Stockage";
			//
			// article_designation3_v
			//
			this.article_designation3_v.BackColor = System.Drawing.Color.Silver;
			this.article_designation3_v.Location = new System.Drawing.Point(273, 17);
			this.article_designation3_v.Name = "article_designation3_v";
			this.article_designation3_v.ReadOnly = true;
			this.article_designation3_v.Size = new System.Drawing.Size(313, 23);
			this.article_designation3_v.TabIndex = 88;
			this.article_designation3_v.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			// label16
			//
			this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.label16.AutoSize = true;
			this.label16.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label16.Location = new System.Drawing.Point(51, 432);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(116, 16);
			this.label16.TabIndex = 75;
			this.label16.Text = "Quantité vendue";
			//
			// stock_vendu_v
			//
			this.stock_vendu_v.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.stock_vendu_v.BackColor = System.Drawing.Color.White;
			this.stock_vendu_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.stock_vendu_v.Location = new System.Drawing.Point(232, 425);
			this.stock_vendu_v.MaxLength = 100;
			this.stock_vendu_v.Name = "stock_vendu_v";
			this.stock_vendu_v.ReadOnly = true;
			this.stock_vendu_v.Size = new System.Drawing.Size(153, 23);
			this.stock_vendu_v.TabIndex = 74;
			//
			// label15
			//
			this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label15.Location = new System.Drawing.Point(51, 374);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(166, 16);
			this.label15.TabIndex = 72;
			this.label15.Text = "Stock en cours de vente";
			//
			// stock_en_vente_v
			//
			this.stock_en_vente_v.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.stock_en_vente_v.BackColor = System.Drawing.Color.White;
			this.stock_en_vente_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.stock_en_vente_v.Location = new System.Drawing.Point(232, 367);
			this.stock_en_vente_v.MaxLength = 100;
			this.stock_en_vente_v.Name = "stock_en_vente_v";
			this.stock_en_vente_v.ReadOnly = true;
			this.stock_en_vente_v.Size = new System.Drawing.Size(153, 23);
			this.stock_en_vente_v.TabIndex = 71;
			//
			// recher_location
			//
			this.recher_location.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.recher_location.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("recher_location.BackgroundImage")));
			this.recher_location.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.recher_location.Location = new System.Drawing.Point(770, 240);
			this.recher_location.Name = "recher_location";
			this.recher_location.Size = new System.Drawing.Size(37, 23);
			this.recher_location.TabIndex = 56;
			this.recher_location.Text = "?";
			this.recher_location.UseVisualStyleBackColor = true;
			this.recher_location.Click += new System.EventHandler(this.Recher_locationClick);
			//
			// emplacement_v
			//
			this.emplacement_v.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.emplacement_v.BackColor = System.Drawing.Color.White;
			this.emplacement_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.emplacement_v.Location = new System.Drawing.Point(611, 240);
			this.emplacement_v.MaxLength = 100;
			this.emplacement_v.Name = "emplacement_v";
			this.emplacement_v.ReadOnly = true;
			this.emplacement_v.Size = new System.Drawing.Size(153, 23);
			this.emplacement_v.TabIndex = 55;
			//
			// label14
			//
			this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.label14.AutoSize = true;
			this.label14.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label14.Location = new System.Drawing.Point(488, 247);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(93, 16);
			this.label14.TabIndex = 63;
			this.label14.Text = "Emplacement";
			//
			// detail_stock
			//
			this.detail_stock.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.detail_stock.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("detail_stock.BackgroundImage")));
			this.detail_stock.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.detail_stock.Location = new System.Drawing.Point(391, 306);
			this.detail_stock.Name = "detail_stock";
			this.detail_stock.Size = new System.Drawing.Size(37, 23);
			this.detail_stock.TabIndex = 70;
			this.detail_stock.Text = "?";
			this.detail_stock.UseVisualStyleBackColor = true;
			this.detail_stock.Click += new System.EventHandler(this.Detail_stockClick);
			//
			// label13
			//
			this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label13.Location = new System.Drawing.Point(51, 313);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(88, 16);
			this.label13.TabIndex = 60;
			this.label13.Text = "Stock actuel";
			//
			// stock_actuel
			//
			this.stock_actuel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.stock_actuel.BackColor = System.Drawing.Color.White;
			this.stock_actuel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.stock_actuel.Location = new System.Drawing.Point(232, 306);
			this.stock_actuel.MaxLength = 100;
			this.stock_actuel.Name = "stock_actuel";
			this.stock_actuel.ReadOnly = true;
			this.stock_actuel.Size = new System.Drawing.Size(153, 23);
			this.stock_actuel.TabIndex = 60;
			//
			// rech_magasin
			//
			this.rech_magasin.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.rech_magasin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rech_magasin.BackgroundImage")));
			this.rech_magasin.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.rech_magasin.Location = new System.Drawing.Point(391, 240);
			this.rech_magasin.Name = "rech_magasin";
			this.rech_magasin.Size = new System.Drawing.Size(37, 23);
			this.rech_magasin.TabIndex = 50;
			this.rech_magasin.Text = "?";
			this.rech_magasin.UseVisualStyleBackColor = true;
			this.rech_magasin.Click += new System.EventHandler(this.Rech_magasinClick);
			//
			// magasin_v
			//
			this.magasin_v.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.magasin_v.BackColor = System.Drawing.Color.White;
			this.magasin_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.magasin_v.Location = new System.Drawing.Point(232, 240);
			this.magasin_v.MaxLength = 100;
			this.magasin_v.Name = "magasin_v";
			this.magasin_v.ReadOnly = true;
			this.magasin_v.Size = new System.Drawing.Size(153, 23);
			this.magasin_v.TabIndex = 40;
			this.magasin_v.TextChanged += new System.EventHandler(this.Magasin_vTextChanged);
			//
			// label9
			//
			this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label9.Location = new System.Drawing.Point(51, 247);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(61, 16);
			this.label9.TabIndex = 46;
			this.label9.Text = "Magasin";
			//
			// label12
			//
			this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label12.Location = new System.Drawing.Point(51, 180);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(103, 16);
			this.label12.TabIndex = 44;
			this.label12.Text = "Stock minimum";
			//
			// stockage_disponibilte_v
			//
			this.stockage_disponibilte_v.Location = new System.Drawing.Point(272, 106);
			this.stockage_disponibilte_v.Name = "stockage_disponibilte_v";
			this.stockage_disponibilte_v.Size = new System.Drawing.Size(20, 24);
			this.stockage_disponibilte_v.TabIndex = 20;
			this.stockage_disponibilte_v.UseVisualStyleBackColor = true;
			//
			// label11
			//
			this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label11.Location = new System.Drawing.Point(51, 114);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(163, 16);
			this.label11.TabIndex = 42;
			this.label11.Text = "Controle de disponibilité";
			//
			// stockage_art_stock_v
			//
			this.stockage_art_stock_v.Location = new System.Drawing.Point(272, 58);
			this.stockage_art_stock_v.Name = "stockage_art_stock_v";
			this.stockage_art_stock_v.Size = new System.Drawing.Size(20, 24);
			this.stockage_art_stock_v.TabIndex = 10;
			this.stockage_art_stock_v.UseVisualStyleBackColor = true;
			this.stockage_art_stock_v.CheckedChanged += new System.EventHandler(this.Art_stock_vCheckedChanged);
			//
			// stockage_stock_mini_v
			//
			this.stockage_stock_mini_v.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.stockage_stock_mini_v.BackColor = System.Drawing.Color.White;
			this.stockage_stock_mini_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.stockage_stock_mini_v.Location = new System.Drawing.Point(232, 173);
			this.stockage_stock_mini_v.MaxLength = 100;
			this.stockage_stock_mini_v.Name = "stockage_stock_mini_v";
			this.stockage_stock_mini_v.Size = new System.Drawing.Size(153, 23);
			this.stockage_stock_mini_v.TabIndex = 30;
			//
			// label10
			//
			this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label10.Location = new System.Drawing.Point(51, 66);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(98, 16);
			this.label10.TabIndex = 39;
			this.label10.Text = "Article stocké";
			//
			// tabPage3
			//
			this.tabPage3.BackColor = System.Drawing.Color.White;
			this.tabPage3.Controls.Add(this.inst_comp);
			this.tabPage3.Controls.Add(this.recherche_inst_pere);
			this.tabPage3.Controls.Add(this.inst_pere_code_barre_v);
			this.tabPage3.Controls.Add(this.label28);
			this.tabPage3.Controls.Add(this.inst_bloque_v);
			this.tabPage3.Controls.Add(this.label26);
			this.tabPage3.Controls.Add(this.list_inst);
			this.tabPage3.Controls.Add(this.article_designation_v);
			this.tabPage3.Controls.Add(this.inst_enreg);
			this.tabPage3.Controls.Add(this.inst_annule);
			this.tabPage3.Controls.Add(this.inst_designation_v);
			this.tabPage3.Controls.Add(this.label25);
			this.tabPage3.Controls.Add(this.groupBox2);
			this.tabPage3.Controls.Add(this.label20);
			this.tabPage3.Controls.Add(this.inst_au_v);
			this.tabPage3.Controls.Add(this.inst_du_v);
			this.tabPage3.Controls.Add(this.label18);
			this.tabPage3.Controls.Add(this.inst_code_barre_v);
			this.tabPage3.Controls.Add(this.label17);
			this.tabPage3.Location = new System.Drawing.Point(4, 25);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(945, 525);
			this.tabPage3.TabIndex = 3;
			this.tabPage3.Text = "Divers";
			this.tabPage3.Enter += new System.EventHandler(this.Check_Acces);
			//
			// inst_comp
			//
			this.inst_comp.BackColor = System.Drawing.Color.Lavender;
			this.inst_comp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.inst_comp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.inst_comp.Location = new System.Drawing.Point(381, 75);
			this.inst_comp.Name = "inst_comp";
			this.inst_comp.Size = new System.Drawing.Size(93, 24);
			this.inst_comp.TabIndex = 103;
			this.inst_comp.Text = "Nomenclature";
			this.inst_comp.UseVisualStyleBackColor = false;
			this.inst_comp.Click += new System.EventHandler(this.Inst_compClick);
			//
			// recherche_inst_pere
			//
			this.recherche_inst_pere.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.recherche_inst_pere.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("recherche_inst_pere.BackgroundImage")));
			this.recherche_inst_pere.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.recherche_inst_pere.Location = new System.Drawing.Point(842, 75);
			this.recherche_inst_pere.Name = "recherche_inst_pere";
			this.recherche_inst_pere.Size = new System.Drawing.Size(37, 23);
			this.recherche_inst_pere.TabIndex = 14;
			this.recherche_inst_pere.Text = "?";
			this.recherche_inst_pere.UseVisualStyleBackColor = true;
			this.recherche_inst_pere.Click += new System.EventHandler(this.Recherche_inst_pereClick);
			//
			// inst_pere_code_barre_v
			//
			this.inst_pere_code_barre_v.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.inst_pere_code_barre_v.BackColor = System.Drawing.Color.White;
			this.inst_pere_code_barre_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.inst_pere_code_barre_v.Location = new System.Drawing.Point(636, 75);
			this.inst_pere_code_barre_v.MaxLength = 100;
			this.inst_pere_code_barre_v.Name = "inst_pere_code_barre_v";
			this.inst_pere_code_barre_v.Size = new System.Drawing.Size(200, 23);
			this.inst_pere_code_barre_v.TabIndex = 15;
			//
			// label28
			//
			this.label28.AutoSize = true;
			this.label28.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label28.Location = new System.Drawing.Point(547, 78);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(72, 16);
			this.label28.TabIndex = 102;
			this.label28.Text = "Inst. Pere";
			//
			// inst_bloque_v
			//
			this.inst_bloque_v.AutoSize = true;
			this.inst_bloque_v.ForeColor = System.Drawing.Color.Red;
			this.inst_bloque_v.Location = new System.Drawing.Point(180, 245);
			this.inst_bloque_v.Name = "inst_bloque_v";
			this.inst_bloque_v.Size = new System.Drawing.Size(15, 14);
			this.inst_bloque_v.TabIndex = 50;
			this.inst_bloque_v.UseVisualStyleBackColor = true;
			this.inst_bloque_v.CheckedChanged += new System.EventHandler(this.Bloque_vCheckedChanged);
			//
			// label26
			//
			this.label26.AutoSize = true;
			this.label26.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label26.ForeColor = System.Drawing.Color.Red;
			this.label26.Location = new System.Drawing.Point(40, 243);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(97, 16);
			this.label26.TabIndex = 89;
			this.label26.Text = "Desactivation";
			//
			// list_inst
			//
			this.list_inst.BackColor = System.Drawing.Color.Lavender;
			this.list_inst.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.list_inst.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.list_inst.Location = new System.Drawing.Point(434, 472);
			this.list_inst.Name = "list_inst";
			this.list_inst.Size = new System.Drawing.Size(152, 24);
			this.list_inst.TabIndex = 90;
			this.list_inst.Text = "Liste instances";
			this.list_inst.UseVisualStyleBackColor = false;
			this.list_inst.Click += new System.EventHandler(this.List_instClick);
			//
			// article_designation_v
			//
			this.article_designation_v.BackColor = System.Drawing.Color.Silver;
			this.article_designation_v.Location = new System.Drawing.Point(273, 17);
			this.article_designation_v.Name = "article_designation_v";
			this.article_designation_v.ReadOnly = true;
			this.article_designation_v.Size = new System.Drawing.Size(313, 23);
			this.article_designation_v.TabIndex = 87;
			this.article_designation_v.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			// inst_enreg
			//
			this.inst_enreg.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.inst_enreg.BackColor = System.Drawing.Color.Lavender;
			this.inst_enreg.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.inst_enreg.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.inst_enreg.Location = new System.Drawing.Point(52, 472);
			this.inst_enreg.Name = "inst_enreg";
			this.inst_enreg.Size = new System.Drawing.Size(152, 24);
			this.inst_enreg.TabIndex = 80;
			this.inst_enreg.Text = "Enregistrer";
			this.inst_enreg.UseVisualStyleBackColor = false;
			this.inst_enreg.Click += new System.EventHandler(this.Inst_enregClick);
			//
			// inst_annule
			//
			this.inst_annule.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.inst_annule.BackColor = System.Drawing.Color.Lavender;
			this.inst_annule.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.inst_annule.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.inst_annule.Location = new System.Drawing.Point(727, 472);
			this.inst_annule.Name = "inst_annule";
			this.inst_annule.Size = new System.Drawing.Size(152, 24);
			this.inst_annule.TabIndex = 100;
			this.inst_annule.Text = "Annuler";
			this.inst_annule.UseVisualStyleBackColor = false;
			this.inst_annule.Click += new System.EventHandler(this.Inst_annuleClick);
			//
			// inst_designation_v
			//
			this.inst_designation_v.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.inst_designation_v.BackColor = System.Drawing.Color.Cornsilk;
			this.inst_designation_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.inst_designation_v.Location = new System.Drawing.Point(175, 132);
			this.inst_designation_v.MaxLength = 100;
			this.inst_designation_v.Name = "inst_designation_v";
			this.inst_designation_v.Size = new System.Drawing.Size(200, 23);
			this.inst_designation_v.TabIndex = 20;
			//
			// label25
			//
			this.label25.AutoSize = true;
			this.label25.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label25.Location = new System.Drawing.Point(40, 135);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(118, 16);
			this.label25.TabIndex = 82;
			this.label25.Text = "Inst. Designation";
			//
			// groupBox2
			//
			this.groupBox2.Controls.Add(this.sup_pwd);
			this.groupBox2.Controls.Add(this.inst_magasin_v);
			this.groupBox2.Controls.Add(this.label21);
			this.groupBox2.Controls.Add(this.recherche_inst_location);
			this.groupBox2.Controls.Add(this.label22);
			this.groupBox2.Controls.Add(this.inst_location_v);
			this.groupBox2.Location = new System.Drawing.Point(36, 293);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(478, 140);
			this.groupBox2.TabIndex = 81;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Stockage";
			//
			// sup_pwd
			//
			this.sup_pwd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sup_pwd.BackgroundImage")));
			this.sup_pwd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.sup_pwd.Location = new System.Drawing.Point(388, 85);
			this.sup_pwd.Name = "sup_pwd";
			this.sup_pwd.Size = new System.Drawing.Size(27, 23);
			this.sup_pwd.TabIndex = 88;
			this.sup_pwd.UseVisualStyleBackColor = true;
			this.sup_pwd.Click += new System.EventHandler(this.Sup_pwdClick);
			//
			// inst_magasin_v
			//
			this.inst_magasin_v.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.inst_magasin_v.BackColor = System.Drawing.Color.White;
			this.inst_magasin_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.inst_magasin_v.Location = new System.Drawing.Point(139, 37);
			this.inst_magasin_v.MaxLength = 100;
			this.inst_magasin_v.Name = "inst_magasin_v";
			this.inst_magasin_v.ReadOnly = true;
			this.inst_magasin_v.Size = new System.Drawing.Size(200, 23);
			this.inst_magasin_v.TabIndex = 60;
			//
			// label21
			//
			this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.label21.AutoSize = true;
			this.label21.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label21.Location = new System.Drawing.Point(36, 92);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(93, 16);
			this.label21.TabIndex = 80;
			this.label21.Text = "Emplacement";
			//
			// recherche_inst_location
			//
			this.recherche_inst_location.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.recherche_inst_location.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("recherche_inst_location.BackgroundImage")));
			this.recherche_inst_location.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.recherche_inst_location.Location = new System.Drawing.Point(345, 85);
			this.recherche_inst_location.Name = "recherche_inst_location";
			this.recherche_inst_location.Size = new System.Drawing.Size(37, 23);
			this.recherche_inst_location.TabIndex = 69;
			this.recherche_inst_location.Text = "?";
			this.recherche_inst_location.UseVisualStyleBackColor = true;
			this.recherche_inst_location.Click += new System.EventHandler(this.Recherche_inst_locationClick);
			//
			// label22
			//
			this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.label22.AutoSize = true;
			this.label22.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label22.Location = new System.Drawing.Point(36, 44);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(61, 16);
			this.label22.TabIndex = 76;
			this.label22.Text = "Magasin";
			//
			// inst_location_v
			//
			this.inst_location_v.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.inst_location_v.BackColor = System.Drawing.Color.White;
			this.inst_location_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.inst_location_v.Location = new System.Drawing.Point(139, 85);
			this.inst_location_v.MaxLength = 100;
			this.inst_location_v.Name = "inst_location_v";
			this.inst_location_v.ReadOnly = true;
			this.inst_location_v.Size = new System.Drawing.Size(200, 23);
			this.inst_location_v.TabIndex = 70;
			//
			// label20
			//
			this.label20.AutoSize = true;
			this.label20.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label20.Location = new System.Drawing.Point(448, 198);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(26, 16);
			this.label20.TabIndex = 74;
			this.label20.Text = "Au";
			//
			// inst_au_v
			//
			this.inst_au_v.Location = new System.Drawing.Point(620, 194);
			this.inst_au_v.Name = "inst_au_v";
			this.inst_au_v.Size = new System.Drawing.Size(200, 23);
			this.inst_au_v.TabIndex = 40;
			//
			// inst_du_v
			//
			this.inst_du_v.Location = new System.Drawing.Point(175, 195);
			this.inst_du_v.Name = "inst_du_v";
			this.inst_du_v.Size = new System.Drawing.Size(200, 23);
			this.inst_du_v.TabIndex = 30;
			//
			// label18
			//
			this.label18.AutoSize = true;
			this.label18.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label18.Location = new System.Drawing.Point(36, 198);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(75, 16);
			this.label18.TabIndex = 71;
			this.label18.Text = "Valable du";
			//
			// inst_code_barre_v
			//
			this.inst_code_barre_v.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.inst_code_barre_v.BackColor = System.Drawing.Color.Cornsilk;
			this.inst_code_barre_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.inst_code_barre_v.Location = new System.Drawing.Point(175, 76);
			this.inst_code_barre_v.MaxLength = 100;
			this.inst_code_barre_v.Name = "inst_code_barre_v";
			this.inst_code_barre_v.Size = new System.Drawing.Size(200, 23);
			this.inst_code_barre_v.TabIndex = 10;
			this.inst_code_barre_v.TextChanged += new System.EventHandler(this.Inst_code_barre_vTextChanged);
			//
			// label17
			//
			this.label17.AutoSize = true;
			this.label17.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label17.Location = new System.Drawing.Point(40, 83);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(114, 16);
			this.label17.TabIndex = 31;
			this.label17.Text = "Inst. Code Barre";
			//
			// tabPage4
			//
			this.tabPage4.BackColor = System.Drawing.Color.White;
			this.tabPage4.Controls.Add(this.label31);
			this.tabPage4.Controls.Add(this.purch_comment_v);
			this.tabPage4.Controls.Add(this.enreg_purch);
			this.tabPage4.Controls.Add(this.purch_annule);
			this.tabPage4.Controls.Add(this.purch_price_v);
			this.tabPage4.Controls.Add(this.label6);
			this.tabPage4.Controls.Add(this.purch_multiple_v);
			this.tabPage4.Controls.Add(this.label29);
			this.tabPage4.Controls.Add(this.article_designation4_v);
			this.tabPage4.Location = new System.Drawing.Point(4, 25);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(945, 525);
			this.tabPage4.TabIndex = 4;
			this.tabPage4.Text = "Achat";
			this.tabPage4.Enter += new System.EventHandler(this.Purchase_Data_Load);
			//
			// label31
			//
			this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.label31.AutoSize = true;
			this.label31.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label31.Location = new System.Drawing.Point(32, 224);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(68, 16);
			this.label31.TabIndex = 103;
			this.label31.Text = "Comment";
			//
			// purch_comment_v
			//
			this.purch_comment_v.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.purch_comment_v.BackColor = System.Drawing.SystemColors.MenuBar;
			this.purch_comment_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.purch_comment_v.Location = new System.Drawing.Point(146, 202);
			this.purch_comment_v.MaxLength = 200;
			this.purch_comment_v.Name = "purch_comment_v";
			this.purch_comment_v.Size = new System.Drawing.Size(227, 96);
			this.purch_comment_v.TabIndex = 25;
			this.purch_comment_v.Text = "";
			//
			// enreg_purch
			//
			this.enreg_purch.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.enreg_purch.BackColor = System.Drawing.Color.Lavender;
			this.enreg_purch.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.enreg_purch.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.enreg_purch.Location = new System.Drawing.Point(32, 432);
			this.enreg_purch.Name = "enreg_purch";
			this.enreg_purch.Size = new System.Drawing.Size(136, 24);
			this.enreg_purch.TabIndex = 30;
			this.enreg_purch.Text = "Enregistrer";
			this.enreg_purch.UseVisualStyleBackColor = false;
			this.enreg_purch.Click += new System.EventHandler(this.Enreg_purchClick);
			//
			// purch_annule
			//
			this.purch_annule.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.purch_annule.BackColor = System.Drawing.Color.MediumBlue;
			this.purch_annule.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.purch_annule.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.purch_annule.Location = new System.Drawing.Point(711, 432);
			this.purch_annule.Name = "purch_annule";
			this.purch_annule.Size = new System.Drawing.Size(136, 24);
			this.purch_annule.TabIndex = 40;
			this.purch_annule.Text = "Annuler";
			this.purch_annule.UseVisualStyleBackColor = false;
			this.purch_annule.Click += new System.EventHandler(this.Purch_annuleClick);
			//
			// purch_price_v
			//
			this.purch_price_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.purch_price_v.Location = new System.Drawing.Point(146, 142);
			this.purch_price_v.MaxLength = 100;
			this.purch_price_v.Name = "purch_price_v";
			this.purch_price_v.Size = new System.Drawing.Size(200, 23);
			this.purch_price_v.TabIndex = 20;
			this.purch_price_v.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.purch_price_v.Leave += new System.EventHandler(this.Control_purch_price_v);
			//
			// label6
			//
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label6.Location = new System.Drawing.Point(32, 149);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(85, 16);
			this.label6.TabIndex = 101;
			this.label6.Text = "Prix d\'achat";
			//
			// purch_multiple_v
			//
			this.purch_multiple_v.BackColor = System.Drawing.Color.White;
			this.purch_multiple_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.purch_multiple_v.Location = new System.Drawing.Point(146, 86);
			this.purch_multiple_v.MaxLength = 100;
			this.purch_multiple_v.Name = "purch_multiple_v";
			this.purch_multiple_v.Size = new System.Drawing.Size(200, 23);
			this.purch_multiple_v.TabIndex = 10;
			this.purch_multiple_v.Text = "0";
			this.purch_multiple_v.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.purch_multiple_v.Leave += new System.EventHandler(this.Control_purch_multiple);
			//
			// label29
			//
			this.label29.AutoSize = true;
			this.label29.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label29.Location = new System.Drawing.Point(32, 93);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(58, 16);
			this.label29.TabIndex = 90;
			this.label29.Text = "Multiple";
			//
			// article_designation4_v
			//
			this.article_designation4_v.BackColor = System.Drawing.Color.Silver;
			this.article_designation4_v.Location = new System.Drawing.Point(273, 17);
			this.article_designation4_v.Name = "article_designation4_v";
			this.article_designation4_v.ReadOnly = true;
			this.article_designation4_v.Size = new System.Drawing.Size(313, 23);
			this.article_designation4_v.TabIndex = 88;
			this.article_designation4_v.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			// tabPage5
			//
			this.tabPage5.BackColor = System.Drawing.Color.White;
			this.tabPage5.Controls.Add(this.label32);
			this.tabPage5.Controls.Add(this.sales_comment_v);
			this.tabPage5.Controls.Add(this.sales_enreg);
			this.tabPage5.Controls.Add(this.sales_annule);
			this.tabPage5.Controls.Add(this.sales_multiple_v);
			this.tabPage5.Controls.Add(this.label7);
			this.tabPage5.Controls.Add(this.sales_price_v);
			this.tabPage5.Controls.Add(this.label30);
			this.tabPage5.Controls.Add(this.article_designation5_v);
			this.tabPage5.Location = new System.Drawing.Point(4, 25);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage5.Size = new System.Drawing.Size(945, 525);
			this.tabPage5.TabIndex = 5;
			this.tabPage5.Text = "Vente";
			this.tabPage5.Enter += new System.EventHandler(this.Sales_Data_Load);
			//
			// label32
			//
			this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.label32.AutoSize = true;
			this.label32.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label32.Location = new System.Drawing.Point(32, 224);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(68, 16);
			this.label32.TabIndex = 124;
			this.label32.Text = "Comment";
			//
			// sales_comment_v
			//
			this.sales_comment_v.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.sales_comment_v.BackColor = System.Drawing.SystemColors.MenuBar;
			this.sales_comment_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.sales_comment_v.Location = new System.Drawing.Point(146, 202);
			this.sales_comment_v.MaxLength = 200;
			this.sales_comment_v.Name = "sales_comment_v";
			this.sales_comment_v.Size = new System.Drawing.Size(227, 96);
			this.sales_comment_v.TabIndex = 30;
			this.sales_comment_v.Text = "";
			//
			// sales_enreg
			//
			this.sales_enreg.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.sales_enreg.BackColor = System.Drawing.Color.Lavender;
			this.sales_enreg.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.sales_enreg.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.sales_enreg.Location = new System.Drawing.Point(32, 432);
			this.sales_enreg.Name = "sales_enreg";
			this.sales_enreg.Size = new System.Drawing.Size(136, 24);
			this.sales_enreg.TabIndex = 121;
			this.sales_enreg.Text = "Enregistrer";
			this.sales_enreg.UseVisualStyleBackColor = false;
			this.sales_enreg.Click += new System.EventHandler(this.Sales_enregClick);
			//
			// sales_annule
			//
			this.sales_annule.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.sales_annule.BackColor = System.Drawing.Color.MediumBlue;
			this.sales_annule.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.sales_annule.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.sales_annule.Location = new System.Drawing.Point(720, 432);
			this.sales_annule.Name = "sales_annule";
			this.sales_annule.Size = new System.Drawing.Size(136, 24);
			this.sales_annule.TabIndex = 122;
			this.sales_annule.Text = "Annuler";
			this.sales_annule.UseVisualStyleBackColor = false;
			this.sales_annule.Click += new System.EventHandler(this.Sales_annuleClick);
			//
			// sales_multiple_v
			//
			this.sales_multiple_v.BackColor = System.Drawing.Color.White;
			this.sales_multiple_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.sales_multiple_v.Location = new System.Drawing.Point(146, 86);
			this.sales_multiple_v.MaxLength = 100;
			this.sales_multiple_v.Name = "sales_multiple_v";
			this.sales_multiple_v.Size = new System.Drawing.Size(200, 23);
			this.sales_multiple_v.TabIndex = 10;
			this.sales_multiple_v.Text = "0";
			this.sales_multiple_v.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sales_multiple_v.Leave += new System.EventHandler(this.Control_sales_multiple);
			//
			// label7
			//
			this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label7.Location = new System.Drawing.Point(32, 93);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(58, 16);
			this.label7.TabIndex = 92;
			this.label7.Text = "Multiple";
			//
			// sales_price_v
			//
			this.sales_price_v.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.sales_price_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.sales_price_v.Location = new System.Drawing.Point(146, 142);
			this.sales_price_v.MaxLength = 100;
			this.sales_price_v.Name = "sales_price_v";
			this.sales_price_v.Size = new System.Drawing.Size(200, 23);
			this.sales_price_v.TabIndex = 20;
			this.sales_price_v.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sales_price_v.Leave += new System.EventHandler(this.Control_sales_price);
			//
			// label30
			//
			this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
			this.label30.AutoSize = true;
			this.label30.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label30.Location = new System.Drawing.Point(32, 149);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(94, 16);
			this.label30.TabIndex = 89;
			this.label30.Text = "Prix de vente";
			//
			// article_designation5_v
			//
			this.article_designation5_v.BackColor = System.Drawing.Color.Silver;
			this.article_designation5_v.Location = new System.Drawing.Point(273, 17);
			this.article_designation5_v.Name = "article_designation5_v";
			this.article_designation5_v.ReadOnly = true;
			this.article_designation5_v.Size = new System.Drawing.Size(313, 23);
			this.article_designation5_v.TabIndex = 88;
			this.article_designation5_v.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			// Article
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(1180, 746);
			this.Controls.Add(this.titre);
			this.Controls.Add(this.tabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Article";
			this.Text = "Ajout article";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.ArticleLoad);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tab_compo.ResumeLayout(false);
			this.tab_compo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.compo_datagrid)).EndInit();
			this.compo_groupBox2.ResumeLayout(false);
			this.compo_groupBox2.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Hides the form without disposing it, so its fields and state stay available if it is
		/// shown again.
		/// </summary>
		private void Button3Click(object sender, EventArgs e)
		{
			this.Hide();
		}

		/// <summary>
		/// Returns the form to a blank new-article state: new ticket, empty fields, ids back to -1,
		/// and every save, delete and input control enabled and editable again.
		/// </summary>
		public void clear_champ()
		{
			// The fresh ticket is taken first so purchase and sales data entered next are not
			// attached to the previous article.
			global_article_ticket = this.pere.Service_Admin.Get_Ticket(this.pere.Client_Param_Gle).ToString();
			nom_complet_v.Text = "";
			designation_v.Text = "";
			comment_v.Text = "";
			description_v.Text = "";
			stock_actuel.Text = "";
			emplacement_v.Text = "";
			type_article_v.Text = "";
			class_val_v.Text = "";
			stockage_disponibilte_v.Checked = false;
			stockage_art_stock_v.Checked = false;
			stockage_stock_mini_v.Text = "";
			// Index 0 is the Choisissez placeholder, which EnregClick rejects as no unit chosen;
			// the count check avoids an out-of-range index on an empty combo.
			if (combo_unit_mesure_v.Items.Count > 0) combo_unit_mesure_v.SelectedIndex = 0;
			display_article = false;
			identifiant = 0;
			// Both ids go back to -1 so the next save adds an article and the next composition
			// save adds a component.
			id_article = -1;
			id_article_compo = -1;
			enreg.Enabled = true;
			sup.Enabled = true;
			compo_enreg.Enabled = true;
			compo_supprimer.Enabled = true;

			nom_complet_v.ReadOnly = false;
			designation_v.ReadOnly = false;
			description_v.ReadOnly = false;
			comment_v.ReadOnly = false;
			stockage_disponibilte_v.Enabled = true;
			stockage_stock_mini_v.ReadOnly = false;
			combo_unit_mesure_v.Enabled = true;
			combo_nature_v.Enabled = true;
			type_article_v.ReadOnly = false;

			compo_desi_art_v.ReadOnly = false;
			compo_nom_art_v.ReadOnly = false;
			compo_qtite_v.ReadOnly = false;
			compo_unit_mes_v.Enabled = true;

		}

		void Button2Click(object sender, EventArgs e)
		{
			clear_champ();
		}

		/// <summary>
		/// Load order matters. Units are filled first, then nature is forced to Simple, which fires
		/// ComboBox1SelectedIndexChanged and removes the composition tab, and the tab is removed
		/// again explicitly. The delete button is shown only when id_article &gt;= 0. Minimum stock
		/// stays read-only until Article stocké is ticked.
		/// </summary>
		void ArticleLoad(object sender, EventArgs e)
		{
			Charge_article_combo();
			combo_nature_v.SelectedIndex = 0;
			inst_comp.Enabled = false;
			if (id_article < 0) sup.Hide(); else sup.Show();
			tabControl1.TabPages.Remove(tab_compo);
			stockage_stock_mini_v.ReadOnly = true;
			pere.Retrecir_Menu();
			magasin_v.ReadOnly = true;
			rech_magasin.Enabled = true;

		}

		/// <summary>
		/// Chargement des unités de mesure de l'article
		/// </summary>
		private void Charge_article_combo()
		{
			string req = "";
			Stack str_stack = new Stack();
			int stack_index = 0;
			string val = "";

			req = "SELECT designation FROM unit_mesure WHERE valide='1' ORDER BY  designation DESC";
			combo_unit_mesure_v.Items.Clear();
			combo_unit_mesure_v.Items.Add("Choisissez");
			combo_unit_mesure_v.SelectedIndex = 0;
			str_stack.Clear();
			str_stack = null;
			str_stack = new Stack();


			// The service returns a stack filled from the query result. Its count is read once and
			// used as the loop bound, so exactly that many values are popped.
			str_stack = pere.Service_Admin.charge_Pile_req(pere.Client_Param_Gle, str_stack, req);
			stack_index = str_stack.Count;
			val = "";
			while (stack_index > 0)
			{
				// Pop yields the most recently pushed value first, so the units follow the
				// placeholder in the reverse of their push order.
				val = str_stack.Pop().ToString();
				combo_unit_mesure_v.Items.Add(val.ToString());
				stack_index--;
			}
		}


		/// <summary>
		/// Validates and saves the General tab. A unit (index &gt; 0), class value, article type,
		/// full name and designation are all required; if any is missing a co Client_Exception is
		/// raised and nothing is sent. After confirmation, id_article &lt; 0 adds with a new
		/// code_interne and id_article &gt;= 0 updates. Exceptions are reported with their stack
		/// trace.
		/// </summary>
		void EnregClick(object sender, EventArgs e)
		{
			int index = 0;

			// N/A marks "no unit". It survives only when the placeholder is selected, and then
			// blocks the save.
			string unite_mesure = "N/A";
			string code_barre = "N/A";
			string comm = "N/A";

			try
			{
				index = combo_unit_mesure_v.SelectedIndex;
				if (index > 0) unite_mesure = combo_unit_mesure_v.Items[index].ToString();

				// code_barre holds the cleaned class value text and comm the cleaned article type
				// text; they are sent as _class_valeur and _type_article.
				code_barre = pere.traite_chaine(class_val_v.Text);
				comm = pere.traite_chaine(type_article_v.Text);
				if (unite_mesure == "N/A" || code_barre.Trim() == "" || comm.Trim() == "")
				{
					new Client_Exception(pere, "", "co");	//	 message: Renseignez les champs obligatoires! rouge
					return;
				}

				if (nom_complet_v.Text.Trim() == "" || designation_v.Text.Trim() == "")
				{
					new Client_Exception(pere, "", "co");	//	 message: Renseignez les champs obligatoires! rouge
					return;
				}
				int retour = 0;
				My_Object.Article art = new My_Object.Article(); // Article contenant les caracteristiques de l'article a ajouter
				art._class_valeur = code_barre;
				art._unit_mesure = unite_mesure;
				art._type_article = comm;
				art._locker = pere.login;
				art._nom = pere.traite_chaine(nom_complet_v.Text);
				art._comment = pere.traite_chaine(comment_v.Text);
				art._description = pere.traite_chaine(description_v.Text);
				art._designation = pere.traite_chaine(designation_v.Text);
				art._prix_achat = "N/A";
				art._prix_vente = "N/A";
				art._id = id_article;
				art._magasin = pere.traite_chaine(magasin_v.Text);
				art._emplacement = pere.traite_chaine(emplacement_v.Text);
				art._ticket = global_article_ticket;
				// Minimum stock is sent only when the article is marked as stocked; otherwise
				// _stocker and _stock_mini keep the values a new My_Object.Article starts with.
				if (stockage_art_stock_v.Checked)
				{
					art._stocker = 1;
					art._stock_mini = pere.traite_chaine(stockage_stock_mini_v.Text);
				}
				if (stockage_disponibilte_v.Checked) { art._controle_dispo = 1; }
				//**********Existence de l'article
				if (article_status_v.Checked)
				{
					// The Actif box maps to status 1 when ticked and -1 when not.
					art._status = 1;
				}
				else
				{
					art._status = -1;
				}
				art._nature = nature_art;
				if (id_article < 0)
				{
					if (MessageBox.Show("Confirmez l'ajout de l'article  ! ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						DateTime t = DateTime.Now;
						char[] sep = { ' ', '/', ':' };
						// DateTime.ToString follows the current culture. For a text shaped
						// dd/MM/yyyy HH:mm:ss, splitting on space, slash and colon gives six
						// parts. Parts 0 to 2 are the day, month and year digits, so code_interne
						// becomes the designation followed by those eight digits.
						string[] val = t.ToString().Split(sep);
						string str_interne = val[0] + val[1] + val[2];
						// The raw designation text is used for the code, while art._designation
						// holds the traite_chaine version.
						code_interne = designation_v.Text + str_interne;
						art._code_interne = code_interne;
						My_Object.Obj_Return obj_ret = new My_Object.Obj_Return();
						obj_ret = pere.Service_Admin.Add_Article(pere.Client_Param_Gle, art);
						// _int_retval -1 signals failure: the service text is shown and appended
						// in red to the parent's sortie log.
						if (obj_ret._int_retval == -1)
						{
							MessageBox.Show(obj_ret._string_retval, "Erreur ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							pere.sortie.Text += obj_ret._string_retval + " \n";
							pere.sortie.ForeColor = Color.Red;
							pere.sortie.Show();
						}
						else
						{
							MessageBox.Show(obj_ret._string_retval, "Information ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							pere.sortie.Text += obj_ret._string_retval + " \n";
							pere.sortie.ForeColor = SystemColors.WindowText;
							// On success the inputs are emptied for the next entry, but id_article
							// and code_interne keep their values.
							nom_complet_v.Text = "";
							designation_v.Text = "";
							comment_v.Text = "";
							description_v.Text = "";
							magasin_v.Text = "";
							emplacement_v.Text = "";
							stock_actuel.Text = "0";
							type_article_v.Text = "";
							class_val_v.Text = "";
							stockage_disponibilte_v.Checked = false;
							stockage_art_stock_v.Checked = false;
							stockage_stock_mini_v.Text = "";
							if (combo_nature_v.Items.Count > 0) combo_nature_v.SelectedIndex = 0;
							if (combo_unit_mesure_v.Items.Count > 0) combo_unit_mesure_v.SelectedIndex = 0;
							// A new ticket separates the next article's purchase and sales data
							// from the one just added.
							global_article_ticket = this.pere.Service_Admin.Get_Ticket(this.pere.Client_Param_Gle).ToString();


						}
					}
				}
				else
				{
					if (MessageBox.Show("Confirmez la mise à jour de l'article  ! ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						// The update keeps the stored code_interne and also passes
						// pere.code_interne as a separate argument to Update_Article.
						art._code_interne = code_interne;
						My_Object.Obj_Return obj_ret = new My_Object.Obj_Return();
						obj_ret = pere.Service_Admin.Update_Article(pere.Client_Param_Gle, art, pere.code_interne);
						if (obj_ret._int_retval == -1)
						{
							MessageBox.Show(obj_ret._string_retval, "Erreur ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							pere.sortie.Text += "\t" + obj_ret._string_retval;
							pere.sortie.ForeColor = Color.Red;
							pere.sortie.Show();

						}
						else
						{
							// Unlike the add branch, this branch renews no ticket and leaves
							// stock_actuel as it is.
							MessageBox.Show(obj_ret._string_retval, "Information ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							pere.sortie.Text += obj_ret._string_retval + " \n";
							pere.sortie.ForeColor = SystemColors.WindowText;
							nom_complet_v.Text = "";
							designation_v.Text = "";
							comment_v.Text = "";
							description_v.Text = "";
							magasin_v.Text = "";
							emplacement_v.Text = "";
							type_article_v.Text = "";
							stockage_disponibilte_v.Checked = false;
							stockage_art_stock_v.Checked = false;
							stockage_stock_mini_v.Text = "";
							class_val_v.Text = "";
							if (combo_nature_v.Items.Count > 0) combo_nature_v.SelectedIndex = 0;
							if (combo_unit_mesure_v.Items.Count > 0) combo_unit_mesure_v.SelectedIndex = 0;


						}
					}
				}

			}
			catch (Exception exp)
			{
				new Client_Exception(pere, exp.Message + ", " + exp.StackTrace);

			}

		}
		/// <summary>
		/// SWITCH SUR RECHERCHE, Id_article
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void RechercheClick(object sender, EventArgs e)
		{
			// Disabled before the modeless search window opens, so this button cannot open a
			// second copy.
			recherche.Enabled = false;
			rech_art = new Recherche_Article(this);

			rech_art.StartPosition = FormStartPosition.CenterScreen;
			rech_art.Show();
		}
		/// <summary>
		/// After confirmation, sends an article carrying only _id, _valide = -1 and _code_interne
		/// through Add_Article. On success the General and storage inputs are cleared, while
		/// id_article and code_interne are left unchanged.
		/// </summary>
		void SupClick(object sender, EventArgs e)
		{
			My_Object.Article art = new My_Object.Article(); // Article contenant les caracteristiques de l'article a ajouter
			My_Object.Obj_Return obj_ret = new My_Object.Obj_Return();

			art._id = id_article;
			art._valide = -1;

			if (MessageBox.Show("Confirmez la suppression de l'article  ! ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				art._code_interne = code_interne;
				int retour = -1;
				obj_ret = pere.Service_Admin.Add_Article(pere.Client_Param_Gle, art);
				if (obj_ret._int_retval == -1)
				{
					MessageBox.Show(obj_ret._string_retval, "Erreur ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					pere.sortie.Text += obj_ret._string_retval + "\n";
					pere.sortie.ForeColor = Color.Red;
					pere.sortie.Show();
				}
				else
				{
					MessageBox.Show(obj_ret._string_retval, "Information ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					pere.sortie.Text += obj_ret._string_retval + " \n";
					pere.sortie.ForeColor = SystemColors.WindowText;
					nom_complet_v.Text = "";
					designation_v.Text = "";
					comment_v.Text = "";
					description_v.Text = "";
					type_article_v.Text = "";
					class_val_v.Text = "";
					stockage_disponibilte_v.Checked = false;
					stockage_art_stock_v.Checked = false;
					stockage_stock_mini_v.Text = "";
					if (combo_unit_mesure_v.Items.Count > 0) combo_unit_mesure_v.SelectedIndex = 0;

				}
			}
		}

		/// <summary>
		/// Item 0 (Simple) removes the Composition tab; any other item appends it at the end of the
		/// tab list. The event fires only when the index changes, so choosing the same item again
		/// does not add the tab twice.
		/// </summary>
		void ComboBox1SelectedIndexChanged(object sender, EventArgs e)
		{
			nature_art = combo_nature_v.Items[combo_nature_v.SelectedIndex].ToString();
			if (combo_nature_v.SelectedIndex == 0)
			{
				tabControl1.TabPages.Remove(tab_compo);

			}
			else
			{
				tabControl1.TabPages.Add(tab_compo);
				tab_compo.Show();
			}


		}
		/// <summary>
		/// Wired to compo_recherche. It opens the article search with a second argument of 1, and
		/// disables the main recherche button rather than compo_recherche.
		/// </summary>
		void Button1Click(object sender, EventArgs e)
		{
			recherche.Enabled = false;
			rech_art = new Recherche_Article(this, 1);
			rech_art.StartPosition = FormStartPosition.CenterScreen;
			rech_art.Show();

		}

		/// <summary>
		/// Compo_enregClick used to Add, Update article composant
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void Compo_enregClick(object sender, EventArgs e)
		{
			// The component's name and designation must be filled; quantity and unit are sent as
			// typed, after traite_chaine. id_article_compo < 0 adds and any other value updates.
			// Both paths call Add_Article_Compo and treat -1 as failure.
			try
			{

				if (compo_nom_art_v.Text.Trim() == "" || compo_desi_art_v.Text.Trim() == "")
				{
					MessageBox.Show("Renseignez les champs obligatoires ! ", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				int retour = -1;
				// On recupere l'article à ajouter dans la composition
				My_Object.Article art_compo = new My_Object.Article();
				art_compo._quantite = pere.traite_chaine(compo_qtite_v.Text);
				art_compo._unit_mesure = pere.traite_chaine(compo_unit_mes_v.Text);
				art_compo._code_interne_pere = code_interne; //	 code interne de l'article pere
				art_compo._code_interne = code_interne_fils; // code interne de l'article fils
				art_compo._id_compo = id_article_compo; // id dans la table article_compo
				art_compo._compo_valide = 1; // ligne valide dans la table article composition

				DateTime t = DateTime.Now;
				char[] sep = { ' ', '/', ':' };
				string[] val = t.ToString().Split(sep);
				// Same date digits as in EnregClick. They are used only when the parent article
				// has no code_interne yet, so the component is filed under the same
				// designation-plus-date pattern a new article receives.
				string str_interne = val[0] + val[1] + val[2];

				// validation de l'ajout de l'article composant
				if (art_compo._id_compo < 0)
				{
					if (MessageBox.Show("Confirmez l'ajout du composant article ! ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						if (code_interne.ToString() == "") { art_compo._code_interne_pere = pere.traite_chaine(designation_v.Text + str_interne); }
						else { art_compo._code_interne_pere = code_interne; }
						retour = pere.Service_Admin.Add_Article_Compo(pere.Client_Param_Gle, art_compo);
						if (retour == -1)
						{
							MessageBox.Show("Impossible d'ajouter le composant article : ", "Erreur ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							pere.sortie.Text += "Impossible d'ajouter le composant article \n";
							pere.sortie.ForeColor = Color.Red;
							return;
						}
						else
						{
							MessageBox.Show("Le composant article a été correctement ajouté ", "Information ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							pere.sortie.Text += "Le composant article a été correctement ajouté\n";
							pere.sortie.ForeColor = SystemColors.WindowText;

							// Clearing compo_nom_art_v fires Compo_nom_art_vTextChanged, which
							// writes 1 into the quantity after the 0 set just above. The grid is
							// then reloaded, and id_article_compo returns to -1 so the next save
							// is an add.
							compo_unit_mes_v.SelectedIndex = 0;
							compo_qtite_v.Text = "0";
							compo_nom_art_v.Text = "";
							compo_desi_art_v.Text = "";
							code_interne_fils = "";
							MAJ_Datagrid_compo();
							id_article_compo = -1;
							return;
						}
					}
				}
				else
				{
					if (System.Windows.Forms.MessageBox.Show("Confirmez la mise a jour du composant article ! ", "Confirmation", MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
					{
						// The row id is also placed in _id; _id_compo already holds it from
						// id_article_compo.
						art_compo._id = id_article_compo;
						retour = pere.Service_Admin.Add_Article_Compo(pere.Client_Param_Gle, art_compo);
						if (retour == -1)
						{
							MessageBox.Show("Impossible de mettre à jour le composant article : ", "Erreur ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							pere.sortie.Text += "Impossible de mettre à jour le composant article \n";
							pere.sortie.ForeColor = Color.Red;
							pere.sortie.Show();
							return;
						}
						else
						{
							MessageBox.Show("Le composant article a été correctement mis  jour ", "Information ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							pere.sortie.Text += "Le composant article a été correctement mis a jour \n";
							pere.sortie.ForeColor = SystemColors.WindowText;

							// Same reset as after an add: clearing the name again sets the
							// quantity to 1 and the unit to index 0.
							compo_unit_mes_v.SelectedIndex = 0;
							compo_qtite_v.Text = "0";
							compo_nom_art_v.Text = "";
							compo_desi_art_v.Text = "";
							code_interne_fils = "";
							MAJ_Datagrid_compo();
							id_article_compo = -1;
							return;

						}
					}
				}
			}
			catch (Exception exp)
			{
				new Client_Exception(pere, exp.Message + "\n" + exp.StackTrace);
			}
		}
		/// <summary>
		///  MAJ_Datagrid_compo(  ) permet de remplir le datagrid des composants de l'article
		/// </summary>
		public void MAJ_Datagrid_compo()
		{
			try
			{
				// code_interne is the parent key. When it is empty, the designation plus today's
				// date digits is used instead, so components filed before the article exists can
				// still be listed.
				string code_pere = code_interne;
				if (code_interne.ToString() == "")
				{
					DateTime t = DateTime.Now;
					char[] sep = { ' ', '/', ':' };
					string[] val = t.ToString().Split(sep);
					string str_interne = val[0] + val[1] + val[2];
					code_pere = pere.traite_chaine(designation_v.Text + str_interne);
				}
				// Columns come back in the order id, nom, designation, quantite, unite_mesure,
				// code_interne. Compo_affiClick and compo_datagrid_doubleclic read positions 0, 3,
				// 4 and 5, so changing this list means changing those indexes. Only rows where
				// both the link and the child article have valide='1' are listed.
				string req = "SELECT article_compo.id AS id, article.nom, article.designation, article_compo.quantite, article_compo.unite_mesure, article.code_interne FROM article_compo,article  ";
				req = req + " WHERE article_compo.valide='1' AND article.valide='1'  AND article_compo.code_interne_art_fils = article.code_interne ";
				// Single quotes in the parent code are doubled so the value stays a single SQL
				// string literal.
				req = req + " AND article_compo.code_interne_art_pere='" + code_pere.Replace("'", "''") + "' ";
				Compo_dataset = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, req);
				// A failed binding, such as a result with no table, only shows a message; errors
				// from building or running the query go to the outer catch.
				try
				{
					compo_datagrid.DataSource = Compo_dataset.Tables[0];
				}
				catch (Exception exp)
				{
					MessageBox.Show("Erreur  : Impossible de mettre a jour la liste des articles de composition " + exp.Message, "Stop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch (Exception exp)
			{
				new Client_Exception(pere, exp.Message + "\n" + exp.StackTrace);
			}
		}

		/// <summary>
		/// Double-clicking a component row loads its link id into id_article_compo, so the next
		/// Compo_enregClick updates that row. The child's name and designation are fetched by its
		/// internal code from column 5.
		/// </summary>
		void Compo_affiClick(object sender, EventArgs e)
		{
			try
			{
				// With no current row, the form is left unchanged.
				DataRow row = pere.my_routine.getCurrentRow(compo_datagrid);
				if (row == null) return;
				id_article_compo = int.Parse(row.ItemArray[0].ToString()); // Identifiant de l'article composant
				string cd_interne_fils = row.ItemArray[5].ToString();   // Code interne de l'article composant
				// on récupère les caractéristiques de l'article à partir de son code interne
				My_Object.Obj_Return obj_ret = new My_Object.Obj_Return();
				obj_ret = pere.Service_Admin.Get_Article_By_Code_Interne(pere.Client_Param_Gle, cd_interne_fils);
				// On recupère l'article renvoye
				My_Object.Article art = new My_Object.Article();
				art = (My_Object.Article)obj_ret._obj_retval;
				compo_desi_art_v.Text = art._designation;
				// The name is set before quantity and unit because its TextChanged handler resets
				// both to 1 and index 0.
				compo_nom_art_v.Text = art._nom;
				compo_qtite_v.Text = row.ItemArray[3].ToString();
				// Maj du combo d'unit de mesure
				int index = 0;
				// Searches the combo items in order for the stored unit text. With items Unite,
				// Kg, L and so on, a stored L stops the search at index 2. If nothing matches
				// exactly, index reaches combo_count and the previous selection stays.
				int combo_count = compo_unit_mes_v.Items.Count;
				while (index < combo_count && compo_unit_mes_v.Items[index].ToString() != row.ItemArray[4].ToString()) index++;
				if (index < combo_count) compo_unit_mes_v.SelectedIndex = index;
			}
			catch (Exception exp)
			{
				new Client_Exception(pere, exp.Message + "\n" + exp.StackTrace);
			}

		}

		void Compo_supprimerClick(object sender, EventArgs e)
		{
			try
			{
				// Deletion needs a row loaded by double-click: id_article_compo >= 0 and the name
				// and designation filled.
				if (compo_nom_art_v.Text.Trim() == "" || compo_desi_art_v.Text.Trim() == "" || id_article_compo < 0)
				{
					MessageBox.Show("Affichez l'article à supprimer ! ", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}

				int retour = -1;
				// On recupere l'article à supprimer de la composition
				int id_article = id_article_compo;
				My_Object.Article art_compo = new My_Object.Article();
				// The request carries only the link id and _compo_valide = -1; no article codes
				// are set.
				art_compo._id_compo = id_article;
				art_compo._compo_valide = -1; // -1 s'agit d'une suppression

				if (MessageBox.Show(" Confirmez la suppression du composant article ! ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					retour = pere.Service_Admin.Add_Article_Compo(pere.Client_Param_Gle, art_compo);
					if (retour == -1)
					{
						MessageBox.Show("Impossible de supprimer le composant article  : ", "Erreur ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						pere.sortie.Text += "Impossible de supprimer le composant article \n";
						pere.sortie.ForeColor = Color.Red;
						return;
					}
					else
					{
						MessageBox.Show("Le composant article a été correctement supprimé  ", "Information ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						pere.sortie.Text += "Le composant article a été correctement supprimé  \n";
						pere.sortie.ForeColor = SystemColors.WindowText;
						compo_nom_art_v.Text = "";
						compo_desi_art_v.Text = "";
						compo_qtite_v.Text = "";
						compo_unit_mes_v.SelectedIndex = 0;
						MAJ_Datagrid_compo();
						id_article_compo = -1;
						return;
					}
				}
			}
			catch (Exception exp)
			{
				new Client_Exception(pere, exp.Message + "\n" + exp.StackTrace);
			}
		}

		/// <summary>
		/// Clears the component inputs and drops the loaded row, so the next save adds a new
		/// component.
		/// </summary>
		void Compo_annulClick(object sender, EventArgs e)
		{
			compo_nom_art_v.Text = "";
			compo_desi_art_v.Text = "";
			compo_qtite_v.Text = "";
			compo_unit_mes_v.SelectedIndex = 0;
			id_article_compo = -1;
		}

		/// <summary>
		/// Repeats Compo_affiClick step for step, so any change to the row column order must be
		/// made in both.
		/// </summary>
		void compo_datagrid_doubleclic(object sender, EventArgs e)
		{
			try
			{
				DataRow row = pere.my_routine.getCurrentRow(compo_datagrid);
				if (row == null) return;
				id_article_compo = int.Parse(row.ItemArray[0].ToString()); // Identifiant de l'article composant
				string cd_interne_fils = row.ItemArray[5].ToString();   // Code interne de l'article composant
				// on récupère les caractéristiques de l'article à partir de son code interne
				My_Object.Obj_Return obj_ret = new My_Object.Obj_Return();
				obj_ret = pere.Service_Admin.Get_Article_By_Code_Interne(pere.Client_Param_Gle, cd_interne_fils);
				// On recupère l'article renvoye
				My_Object.Article art = new My_Object.Article();
				art = (My_Object.Article)obj_ret._obj_retval;
				compo_desi_art_v.Text = art._designation;
				compo_nom_art_v.Text = art._nom;
				compo_qtite_v.Text = row.ItemArray[3].ToString();
				// Maj du combo d'unit de mesure
				int index = 0;
				int combo_count = compo_unit_mes_v.Items.Count;
				while (index < combo_count && compo_unit_mes_v.Items[index].ToString() != row.ItemArray[4].ToString()) index++;
				if (index < combo_count) compo_unit_mes_v.SelectedIndex = index;
			}
			catch (Exception exp)
			{
				new Client_Exception(pere, exp.Message + "\n" + exp.StackTrace);
			}
		}

		/// <summary>
		/// Ticking Article stocké makes minimum stock editable, enables the store search and
		/// colours the store box Cornsilk. Unticking also empties the minimum, so no stale value
		/// stays in the box.
		/// </summary>
		void Art_stock_vCheckedChanged(object sender, EventArgs e)
		{
			//	Si le checkbox checked
			if (stockage_art_stock_v.Checked)
			{
				stockage_stock_mini_v.ReadOnly = false;
				rech_magasin.Enabled = true;
				magasin_v.BackColor = Color.Cornsilk;
			}
			else
			{
				stockage_stock_mini_v.ReadOnly = true;
				stockage_stock_mini_v.Text = "";
				rech_magasin.Enabled = false;
				magasin_v.BackColor = Color.White;
			}
		}

		/// <summary>
		/// Cancel on the General tab is a full reset through clear_champ, including a new ticket.
		/// </summary>
		void AnnuleClick(object sender, EventArgs e)
		{
			clear_champ();
		}

		void Rech_magasinClick(object sender, EventArgs e)
		{
			// Within this form, ArticleLoad and Art_stock_vCheckedChanged are the places that set
			// this button enabled again.
			rech_magasin.Enabled = false;
			Recherche_Magasin rec_magasin = new Recherche_Magasin(this);
			rec_magasin.StartPosition = FormStartPosition.CenterScreen;
			rec_magasin.Show();
		}

		/// <summary>
		/// Opens Details_Transactions, passing this form, with the button disabled while it is
		/// open.
		/// </summary>
		void Detail_stockClick(object sender, EventArgs e)
		{
			detail_stock.Enabled = false;
			Details_Transactions det_trans = new Details_Transactions(this);
			det_trans.StartPosition = FormStartPosition.CenterScreen;
			det_trans.Show();
		}
		/// <summary>
		/// The location search depends on a store: it is enabled only while magasin_v holds
		/// non-blank text.
		/// </summary>
		void Magasin_vTextChanged(object sender, EventArgs e)
		{
			if (magasin_v.Text.Trim() == "")
			{
				recher_location.Enabled = false;
			}
			else
			{
				recher_location.Enabled = true;
			}
		}
		/// <summary>
		/// Opens the class value search, passing this form, with its button disabled.
		/// </summary>
		void Rech_class_valClick(object sender, EventArgs e)
		{
			rech_class_val.Enabled = false;
			Rechercher_Classe_valeur rec_class_val = new Rechercher_Classe_valeur(this);
			rec_class_val.StartPosition = FormStartPosition.CenterScreen;
			rec_class_val.Show();
		}

		void Recher_locationClick(object sender, EventArgs e)
		{
			// Magasin_vTextChanged enables this button again whenever the store text changes to a
			// non-blank value.
			recher_location.Enabled = false;
			Recherche_Location rec_locat = new Recherche_Location(this);
			rec_locat.StartPosition = FormStartPosition.CenterScreen;
			rec_locat.Show();
		}
		/// <summary>
		/// Opens the article type search, passing this form, with its button disabled.
		/// </summary>
		void Rech_type_articleClick(object sender, EventArgs e)
		{
			rech_type_article.Enabled = false;
			Rechercher_Type_Article rech_type_art = new Rechercher_Type_Article(this);
			rech_type_art.StartPosition = FormStartPosition.CenterScreen;
			rech_type_art.Show();
		}

		/// <summary>
		/// Shows a fixed informational message box.
		/// </summary>
		void TabPage3Click(object sender, EventArgs e)
		{
			MessageBox.Show(" Affichage du divers ");

		}

		/// <summary>
		/// Runs on every entry into the Divers tab and shows a fixed message box each time.
		/// </summary>
		void Check_Acces(object sender, EventArgs e)
		{
			MessageBox.Show(" Check_Acces to be done ");
		}

		/// <summary>
		/// Runs each time the Achat tab is entered. It asks the service for the purchase data
		/// stored under the current ticket and fills the three fields. On a -1 result it reports
		/// the message and blanks the fields, so values from an earlier ticket do not stay shown.
		/// </summary>
		void Purchase_Data_Load(object sender, EventArgs e)
		{
			My_Object.Obj_Return obj_ret = new My_Object.Obj_Return();
			My_Object.Article_Purchase_Data purch_data = new My_Object.Article_Purchase_Data();
			purch_data._Article_ticket = global_article_ticket.ToString();
			obj_ret = pere.Service_Admin.Get_Article_Purchase_Data(pere.Client_Param_Gle, purch_data);
			if (obj_ret._int_retval == -1)
			{
				new Client_Exception(pere, obj_ret._string_retval);
				pere.sortie.Text += obj_ret._string_retval + "\n";
				pere.sortie.ForeColor = Color.Red;
				pere.sortie.Show();

				// On initialise le Formulaire
				purch_multiple_v.Text = "";
				purch_comment_v.Text = "";
				purch_price_v.Text = "";
			}
			else
			{
				// On success, _obj_retval is read as an Article_Purchase_Data and its text fields
				// are copied as they are.
				purch_data = (My_Object.Article_Purchase_Data)obj_ret._obj_retval;
				purch_comment_v.Text = purch_data._Comment;
				purch_multiple_v.Text = purch_data._Purchase_multiple;
				purch_price_v.Text = purch_data._Purchase_price;

			}
		}
		/// <summary>
		/// Same steps as Purchase_Data_Load, for the Vente tab and Article_Sales_Data.
		/// </summary>
		void Sales_Data_Load(object sender, EventArgs e)
		{
			My_Object.Obj_Return obj_ret = new My_Object.Obj_Return();
			My_Object.Article_Sales_Data sales_data = new My_Object.Article_Sales_Data();
			sales_data._Article_ticket = global_article_ticket.ToString();
			obj_ret = pere.Service_Admin.Get_Article_Sales_Data(pere.Client_Param_Gle, sales_data);
			if (obj_ret._int_retval == -1)
			{
				new Client_Exception(pere, obj_ret._string_retval);
				pere.sortie.Text += obj_ret._string_retval + "\n";
				pere.sortie.ForeColor = Color.Red;
				pere.sortie.Show();

				// On initialise le Formulaire
				sales_comment_v.Text = "";
				sales_multiple_v.Text = "";
				sales_price_v.Text = "";

			}
			else
			{
				sales_data = (My_Object.Article_Sales_Data)obj_ret._obj_retval;
				sales_comment_v.Text = sales_data._Comment;
				sales_multiple_v.Text = sales_data._Sales_multiple;
				sales_price_v.Text = sales_data._Sales_price;

			}
		}
		/// <summary>
		/// Each change of the designation is copied to the five read-only banners on the other tabs
		/// and clears the instance form, so an instance being edited (inst_id) is dropped as soon
		/// as the designation is typed in.
		/// </summary>
		void Designation_vTextChanged(object sender, EventArgs e)
		{
			article_designation_v.Text = designation_v.Text;
			article_designation2_v.Text = designation_v.Text;
			article_designation3_v.Text = designation_v.Text;
			article_designation4_v.Text = designation_v.Text;
			article_designation5_v.Text = designation_v.Text;
			Nettoie_Instance();
		}
		/// <summary>
		/// Nettoie_Instance  clear instance form
		/// </summary>
		public void Nettoie_Instance()
		{
			// Re-enables the location search and date pickers but leaves the ReadOnly flags and
			// the Desactivation box as they are; Inst_annuleClick adds Active_Inst_From for those.
			inst_code_barre_v.Text = "";
			inst_designation_v.Text = "";
			inst_magasin_v.Text = "";
			inst_location_v.Text = "";
			recherche_inst_location.Enabled = true;
			inst_du_v.Enabled = true;
			inst_au_v.Enabled = true;
			// -1 turns the next Inst_enregClick into an add.
			inst_id = -1;
			inst_pere_code_barre_v.Text = "";
		}

		/// <summary>
		/// Clears the instance's store and location and leaves the rest of the instance form.
		/// </summary>
		void Sup_pwdClick(object sender, EventArgs e)
		{
			inst_magasin_v.Text = "";
			inst_location_v.Text = "";
		}
		void Inst_annuleClick(object sender, EventArgs e)
		{
			Nettoie_Instance();
			Active_Inst_From();
		}
		/// <summary>
		/// Opens the location search with a second argument of 3, while Recher_locationClick uses
		/// the one-argument constructor.
		/// </summary>
		void Recherche_inst_locationClick(object sender, EventArgs e)
		{
			recherche_inst_location.Enabled = false;
			int type_art = 3;
			Recherche_Location rec_locat = new Recherche_Location(this, type_art);
			rec_locat.StartPosition = FormStartPosition.CenterScreen;
			rec_locat.Show();
		}
		void Inst_enregClick(object sender, EventArgs e)
		{
			// Barcode and designation are required and every text goes through traite_chaine. A
			// ticked Desactivation box sends status 1, otherwise 0. inst_id -1 adds, and inst_id
			// >= 0 updates with the current user's code_interne. Success is shown as i, logged in
			// green, and the instance form is then cleared.
			try
			{
				if (inst_code_barre_v.Text.Trim() == "" || inst_designation_v.Text.Trim() == "")
				{
					new Client_Exception(pere, "", "co");	//	 message: Renseignez les champs obligatoires! rouge
					return;
				}

				string code_barre = pere.traite_chaine(inst_code_barre_v.Text);
				string designation = pere.traite_chaine(inst_designation_v.Text);
				string magasin = pere.traite_chaine(inst_magasin_v.Text);
				string location = pere.traite_chaine(inst_location_v.Text);
				string pere_code_barre = pere.traite_chaine(inst_pere_code_barre_v.Text);
				//**************converti date 

				//	 du
				char[] sep = { ' ', '/', ':' };
				// This also follows the culture format of DateTimePicker.Value.ToString(). For
				// dd/MM/yyyy HH:mm:ss the parts are day, month, year and time. Joining parts 2, 1
				// and 0 with dashes gives yyyy-MM-dd and drops the time.
				string str_du = inst_du_v.Value.ToString();
				string[] tan = str_du.Split(sep);
				str_du = tan[2] + "-" + tan[1] + "-" + tan[0];
				//	 au
				string str_au = inst_au_v.Value.ToString();
				string[] tan1 = str_au.Split(sep);
				str_au = tan1[2] + "-" + tan1[1] + "-" + tan1[0];
				// On recupere l'article à inserer
				My_Object.Article_Instance instance_v = new My_Object.Article_Instance();
				// Parent and own internal code are both the article's code_interne; if it is still
				// empty, both are sent empty.
				instance_v._code_interne_pere = code_interne;
				instance_v._code_interne = code_interne;
				instance_v._inst_code_barre_Instance = code_barre;
				instance_v._inst_designation = designation;
				instance_v._inst_magasin = magasin;
				instance_v._inst_emplacement = location;
				instance_v._inst_date_debut = str_du;
				instance_v._inst_date_fin = str_au;
				instance_v._inst_pere_code_barre = pere_code_barre;
				if (inst_bloque_v.Checked) instance_v._inst_status = 1;
				else instance_v._inst_status = 0;
				My_Object.Obj_Return obj_ret = new My_Object.Obj_Return();

				if (inst_id == -1) // ajout
				{
					obj_ret = pere.Service_Admin.Add_Article_Instance(pere.Client_Param_Gle, instance_v);
					if (obj_ret._int_retval == -1)
					{
						new Client_Exception(pere, obj_ret._string_retval);
						pere.sortie.Text += obj_ret._string_retval + "\n";
						pere.sortie.ForeColor = Color.Red;
						pere.sortie.Show();
					}
					else
					{
						new Client_Exception(pere, obj_ret._string_retval, "i");
						pere.sortie.Text += obj_ret._string_retval + "\n";
						pere.sortie.ForeColor = Color.Green;
						pere.sortie.Show();
						Nettoie_Instance();

					}
				}
				else // mise à jour
				{
					// A value below -1 reaches this else branch but fails this test, so nothing is
					// sent.
					if (inst_id >= 0)
					{
						instance_v._inst_id = inst_id;
						obj_ret = pere.Service_Admin.Update_Article_Instance(instance_v, pere.Client_Param_Gle._Actual_User._code_interne, pere.Client_Param_Gle);
						if (obj_ret._int_retval == -1)
						{
							new Client_Exception(pere, obj_ret._string_retval);
							pere.sortie.Text += obj_ret._string_retval + "\n";
							pere.sortie.ForeColor = Color.Red;
							pere.sortie.Show();
						}
						else
						{
							new Client_Exception(pere, obj_ret._string_retval, "i");
							pere.sortie.Text += obj_ret._string_retval + "\n";
							pere.sortie.ForeColor = Color.Green;
							pere.sortie.Show();
							Nettoie_Instance();

						}
					}
				}
			}
			catch (Exception exp)
			{
				new Client_Exception(pere, exp.Message + "\n" + exp.StackTrace);
			}

		}

		void Recherche_inst_pereClick(object sender, EventArgs e)
		{
			// Opens Recherche_Instance beside the Inst. Pere box, with its button disabled while
			// it is open.
			recherche_inst_pere.Enabled = false;
			Recherche_Instance rec_inst = new Recherche_Instance(this);
			rec_inst.StartPosition = FormStartPosition.CenterScreen;
			rec_inst.Show();
		}
		/// <summary>
		/// Desactive the whole Instance form
		/// </summary>
		public void Desactive_Inst_From()
		{
			// ReadOnly only blocks typing; Sup_pwdClick can still clear the store and location,
			// and this method does not disable it.
			inst_code_barre_v.ReadOnly = true;
			inst_designation_v.ReadOnly = true;
			inst_magasin_v.ReadOnly = true;
			inst_location_v.ReadOnly = true;
			recherche_inst_location.Enabled = false;
			inst_du_v.Enabled = false;
			inst_au_v.Enabled = false;
		}
		/// <summary>
		/// Active the whole Instance form
		/// </summary>
		public void Active_Inst_From()
		{
			inst_code_barre_v.ReadOnly = false;
			inst_designation_v.ReadOnly = false;
			inst_magasin_v.ReadOnly = false;
			inst_location_v.ReadOnly = false;
			recherche_inst_location.Enabled = true;
			inst_du_v.Enabled = true;
			inst_au_v.Enabled = true;
		}
		void Bloque_vCheckedChanged(object sender, EventArgs e)
		{
			// Ticking Desactivation locks the instance inputs and unticking unlocks them; the same
			// box is sent as _inst_status by Inst_enregClick.
			if (inst_bloque_v.Checked)
			{
				Desactive_Inst_From();

			}
			else
			{
				Active_Inst_From();

			}

		}
		void List_instClick(object sender, EventArgs e)
		{
			// Opens the instance list, passing this form, with its button disabled while it is
			// open.
			list_inst.Enabled = false;
			Liste_Instance_Article form_list_inst = new Liste_Instance_Article(this);
			form_list_inst.StartPosition = FormStartPosition.CenterScreen;
			form_list_inst.Show();
		}

		void Nom_complet_vTextChanged(object sender, EventArgs e)
		{

		}

		void Inst_compClick(object sender, EventArgs e)
		{
			// Opens the same list form with a second argument of 1. The button starts disabled
			// from ArticleLoad and is enabled only while an instance barcode is typed.
			inst_comp.Enabled = false;
			Liste_Instance_Article com_inst = new Liste_Instance_Article(this, 1);
			com_inst.StartPosition = FormStartPosition.CenterScreen;
			com_inst.Show();
		}

		void Inst_code_barre_vTextChanged(object sender, EventArgs e)
		{
			if (inst_code_barre_v.Text.Trim() != "")
			{
				inst_comp.Enabled = true;
			}
			else
			{
				inst_comp.Enabled = false;
			}
		}
		void Enreg_purchClick(object sender, EventArgs e)
		{
			try
			{
				// Saves the Achat tab under the current ticket after confirmation. Values are sent
				// as cleaned text; their numeric form is checked only by the Leave handlers.
				// Exceptions are reported with their message only.
				if (MessageBox.Show("Confirmez l'ajout des données d'achat ! ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					My_Object.Obj_Return obj_ret = new My_Object.Obj_Return();
					My_Object.Article_Purchase_Data purch_data = new My_Object.Article_Purchase_Data();
					purch_data._Article_ticket = global_article_ticket;
					purch_data._Comment = pere.traite_chaine(purch_comment_v.Text);
					purch_data._Purchase_multiple = pere.traite_chaine(purch_multiple_v.Text);
					purch_data._Purchase_price = pere.traite_chaine(purch_price_v.Text);
					obj_ret = pere.Service_Admin.Add_Article_Purchase_Data(pere.Client_Param_Gle, purch_data);
					if (obj_ret._int_retval == -1)
					{
						new Client_Exception(pere, obj_ret._string_retval);
						pere.sortie.Text += obj_ret._string_retval + "\n";
						pere.sortie.ForeColor = Color.Red;
						pere.sortie.Show();
					}
					else
					{
						new Client_Exception(pere, obj_ret._string_retval, "i");
						pere.sortie.Text += obj_ret._string_retval + "\n";
						pere.sortie.ForeColor = Color.Green;
						pere.sortie.Show();
					}
				}
			}
			catch (Exception exp)
			{
				new Client_Exception(pere, exp.Message);
			}
		}
		void Sales_enregClick(object sender, EventArgs e)
		{
			try
			{
				// Same steps as Enreg_purchClick, for the Vente tab and Article_Sales_Data.
				if (MessageBox.Show("Confirmez l'ajout des données de vente ! ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					My_Object.Obj_Return obj_ret = new My_Object.Obj_Return();
					My_Object.Article_Sales_Data sales_data = new My_Object.Article_Sales_Data();
					sales_data._Article_ticket = global_article_ticket;
					sales_data._Comment = pere.traite_chaine(sales_comment_v.Text);
					sales_data._Sales_multiple = pere.traite_chaine(sales_multiple_v.Text);
					sales_data._Sales_price = pere.traite_chaine(sales_price_v.Text);
					obj_ret = pere.Service_Admin.Add_Article_Sales_Data(pere.Client_Param_Gle, sales_data);
					if (obj_ret._int_retval == -1)
					{
						new Client_Exception(pere, obj_ret._string_retval);
						pere.sortie.Text += obj_ret._string_retval + "\n";
						pere.sortie.ForeColor = Color.Red;
						pere.sortie.Show();
					}
					else
					{
						new Client_Exception(pere, obj_ret._string_retval, "i");
						pere.sortie.Text += obj_ret._string_retval + "\n";
						pere.sortie.ForeColor = Color.Green;
						pere.sortie.Show();

					}
				}
			}
			catch (Exception exp)
			{
				new Client_Exception(pere, exp.Message);
			}
		}

		void Control_sales_price(object sender, EventArgs e)
		{
			// Leave handler: the check is done by my_routine.Controle_Saisie_Double on the sender,
			// and any exception it throws is swallowed, so focus still leaves the box.
			try
			{
				TextBox txt = sales_price_v;
				pere.my_routine.Controle_Saisie_Double(sender);
			}
			catch (Exception)
			{
			}
		}

		void Control_purch_price_v(object sender, EventArgs e)
		{
			// Same decimal check as Control_sales_price, for the purchase price box.
			try
			{
				TextBox txt = purch_price_v;
				pere.my_routine.Controle_Saisie_Double(sender);
			}
			catch (Exception)
			{
			}
		}

		void Control_purch_multiple(object sender, EventArgs e)
		{
			// Integer variant, used for the multiple boxes.
			try
			{
				TextBox txt = purch_multiple_v;
				pere.my_routine.Controle_Saisie_Integer(sender);
			}
			catch (Exception)
			{
			}
		}

		void Control_sales_multiple(object sender, EventArgs e)
		{
			try
			{
				TextBox txt = sales_multiple_v;
				pere.my_routine.Controle_Saisie_Integer(sender);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Resets the Achat inputs to the text 0, comment included; nothing is sent to the service.
		/// </summary>
		void Purch_annuleClick(object sender, EventArgs e)
		{
			purch_price_v.Text = "0";
			purch_multiple_v.Text = "0";
			purch_comment_v.Text = "0";

		}

		/// <summary>
		/// Resets the Vente inputs to the text 0, comment included; nothing is sent to the service.
		/// </summary>
		void Sales_annuleClick(object sender, EventArgs e)
		{
			sales_price_v.Text = "0";
			sales_multiple_v.Text = "0";
			sales_comment_v.Text = "0";
		}

		/// <summary>
		/// Fires on every change of the component name, whether typed, cleared or filled from a
		/// grid row, and resets the quantity to 1 and the unit to its first item. Code that sets
		/// name, quantity and unit must set the name first.
		/// </summary>
		void Compo_nom_art_vTextChanged(object sender, EventArgs e)
		{
			compo_qtite_v.Text = "1";
			compo_unit_mes_v.SelectedIndex = 0;
		}

		void Designation_plusClick(object sender, EventArgs e)
		{
			// Opens Article_Designations, passing this form, with the button disabled; unlike the
			// other child windows, no start position is set.
			designation_plus.Enabled = false;
			Article_Designations designation = new Article_Designations(this);
			designation.Show();
		}
	}
}
