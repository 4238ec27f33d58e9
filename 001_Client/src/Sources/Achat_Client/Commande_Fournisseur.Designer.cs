namespace Client
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Npgsql;
    using NpgsqlTypes;
    using My_Object;	

    public partial class Commande_Fournisseur
    {
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public System.Windows.Forms.Label titre;
		public System.Windows.Forms.DataGridView dataGridView1;
		public System.Windows.Forms.TabPage tabPage1;
		public System.Windows.Forms.TabControl tabControl1;
		public System.Windows.Forms.Label label7;
		public System.Windows.Forms.Button recherche_commande;
		public System.Windows.Forms.TextBox commande_v;
		public System.Windows.Forms.Button lance;
		public System.Windows.Forms.TabPage tabPage2;
		public System.Windows.Forms.Button imprimer;
		public System.Windows.Forms.Button annule;
		public System.Windows.Forms.Button enreg;
		public System.Windows.Forms.Button recherche;
		public System.Windows.Forms.TextBox ref_fournisseur_v;
		public System.Windows.Forms.Label label5;
		public System.Windows.Forms.Label label4;
		public System.Windows.Forms.Label label3;
		public System.Windows.Forms.Label label2;		
		public System.Windows.Forms.DateTimePicker au_v;
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.DateTimePicker du_v;
		public System.Windows.Forms.TextBox fournisseur_v;
		public System.Windows.Forms.Label Nom;
		public System.Windows.Forms.DataGridViewTextBoxColumn unite;
		public System.Windows.Forms.Label label6;
		public System.Windows.Forms.RichTextBox comment_v;
		public System.Windows.Forms.TabPage tabPage3;		
		public System.Windows.Forms.DataGridViewTextBoxColumn class_val_v;
		public System.Windows.Forms.DataGridViewButtonColumn cherche;
		public System.Windows.Forms.DataGridViewTextBoxColumn nom_v;
		public System.Windows.Forms.DataGridViewTextBoxColumn prix;
		public System.Windows.Forms.DataGridViewTextBoxColumn Quantite;
		public System.Windows.Forms.DataGridViewTextBoxColumn article;
        public System.Windows.Forms.TabPage tabPage4;
		public System.Windows.Forms.Label label8;
		public System.Windows.Forms.Label label9;
		public System.Windows.Forms.ComboBox combo_mode_paiement_v;
		public System.Windows.Forms.Label label10;
		public System.Windows.Forms.Button reche_paiement_adr;
		public System.Windows.Forms.RichTextBox paiement_adr_v;
		public System.Windows.Forms.TextBox compte_bancaire_v;
		public System.Windows.Forms.Button rech_compte;
		public System.Windows.Forms.Label label12;
		public System.Windows.Forms.Button reche_livraison_adr;
		public System.Windows.Forms.RichTextBox livraison_adr_v;
		public System.Windows.Forms.Label label11;
		public System.Windows.Forms.ComboBox combo_incoterme_v;		
		public System.Windows.Forms.DataGridViewTextBoxColumn nom_Complet;
		public System.Windows.Forms.DataGridViewButtonColumn contrat_bouton;
		public System.Windows.Forms.DataGridViewButtonColumn ajouter;
        public System.Windows.Forms.DataGridViewButtonColumn detail;
		public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		public System.Windows.Forms.ToolStripMenuItem imprimerToolStripMenuItem;
        public System.Windows.Forms.DataGridViewTextBoxColumn Unite_de_Mesure;
        public System.Windows.Forms.DataGridViewTextBoxColumn Prix_Unitaire;
        public System.Windows.Forms.DataGridViewTextBoxColumn Nom_Complet;
        public System.Windows.Forms.DataGridViewTextBoxColumn Classe_de_Valeur;
        public System.Windows.Forms.DataGridViewTextBoxColumn art_ticket;
        public System.Windows.Forms.Label label13;
        public TextBox purchase_off_v;
        public System.Windows.Forms.Button recherche_service;
        public System.Windows.Forms.TextBox type_order_v;
        public System.Windows.Forms.Button recherche_type_order;
        public System.Windows.Forms.TextBox devise_v;
        public System.Windows.Forms.Button recherche_devise;        
        public System.Windows.Forms.DataGridViewTextBoxColumn quantite;
        public System.Windows.Forms.DataGridViewTextBoxColumn position;
        public System.Windows.Forms.DataGridViewTextBoxColumn unite_de_mesure;
        public System.Windows.Forms.DataGridViewTextBoxColumn contrat_ref_fournisseur;
        public System.Windows.Forms.DataGridViewTextBoxColumn art_multiple;
        public System.Windows.Forms.DataGridViewTextBoxColumn contrat_ref_interne;
        public System.Windows.Forms.DataGridViewTextBoxColumn classe_de_valeur;
        public System.Windows.Forms.DataGridViewButtonColumn Contrat_bouton;
        public System.Windows.Forms.DataGridViewTextBoxColumn prix_unitaire;
        public System.Windows.Forms.DataGridViewButtonColumn supprimer;
        public System.Windows.Forms.Panel panel1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
			if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Commande_Fournisseur));
            this.titre = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ajouter = new System.Windows.Forms.DataGridViewButtonColumn();
            this.supprimer = new System.Windows.Forms.DataGridViewButtonColumn();
            this.position = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.article = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nom_Complet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contrat_bouton = new System.Windows.Forms.DataGridViewButtonColumn();
            this.contrat_ref_fournisseur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contrat_ref_interne = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantite = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prix_unitaire = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.classe_de_valeur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unite_de_mesure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detail = new System.Windows.Forms.DataGridViewButtonColumn();
            this.art_ticket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.art_multiple = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.recherche_devise = new System.Windows.Forms.Button();
            this.devise_v = new System.Windows.Forms.TextBox();
            this.recherche_type_order = new System.Windows.Forms.Button();
            this.type_order_v = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.imprimer = new System.Windows.Forms.Button();
            this.recherche_commande = new System.Windows.Forms.Button();
            this.commande_v = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lance = new System.Windows.Forms.Button();
            this.recherche = new System.Windows.Forms.Button();
            this.ref_fournisseur_v = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.au_v = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.du_v = new System.Windows.Forms.DateTimePicker();
            this.fournisseur_v = new System.Windows.Forms.TextBox();
            this.Nom = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.compte_bancaire_v = new System.Windows.Forms.TextBox();
            this.rech_compte = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.reche_paiement_adr = new System.Windows.Forms.Button();
            this.paiement_adr_v = new System.Windows.Forms.RichTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.combo_mode_paiement_v = new System.Windows.Forms.ComboBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.combo_incoterme_v = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.reche_livraison_adr = new System.Windows.Forms.Button();
            this.livraison_adr_v = new System.Windows.Forms.RichTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.recherche_service = new System.Windows.Forms.Button();
            this.purchase_off_v = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.comment_v = new System.Windows.Forms.RichTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.enreg = new System.Windows.Forms.Button();
            this.annule = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // titre
            // 
            this.titre.BackColor = System.Drawing.Color.Silver;
            this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre.Location = new System.Drawing.Point(191, 55);
            this.titre.Name = "titre";
            this.titre.Size = new System.Drawing.Size(920, 23);
            this.titre.TabIndex = 30;
            this.titre.Text = "Commande  fournisseur";
            this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ajouter,
            this.supprimer,
            this.position,
            this.article,
            this.nom_Complet,
            this.contrat_bouton,
            this.contrat_ref_fournisseur,
            this.contrat_ref_interne,
            this.quantite,
            this.prix_unitaire,
            this.classe_de_valeur,
            this.unite_de_mesure,
            this.detail,
            this.art_ticket,
            this.art_multiple});
            this.dataGridView1.Location = new System.Drawing.Point(187, 426);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView1.Size = new System.Drawing.Size(924, 249);
            this.dataGridView1.StandardTab = true;
            this.dataGridView1.TabIndex = 70;
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Control_Line);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1CellContentClick);
            // 
            // ajouter
            // 
            this.ajouter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ajouter.Frozen = true;
            this.ajouter.HeaderText = "++";
            this.ajouter.Name = "ajouter";
            this.ajouter.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ajouter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ajouter.Text = "++";
            this.ajouter.UseColumnTextForButtonValue = true;
            this.ajouter.Width = 30;
            // 
            // supprimer
            // 
            this.supprimer.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.supprimer.Frozen = true;
            this.supprimer.HeaderText = "--";
            this.supprimer.Name = "supprimer";
            this.supprimer.Text = "--";
            this.supprimer.UseColumnTextForButtonValue = true;
            this.supprimer.Width = 30;
            // 
            // position
            // 
            this.position.Frozen = true;
            this.position.HeaderText = "Position";
            this.position.Name = "position";
            this.position.ReadOnly = true;
            this.position.Width = 30;
            // 
            // article
            // 
            this.article.Frozen = true;
            this.article.HeaderText = "Article";
            this.article.Name = "article";
            this.article.ReadOnly = true;
            this.article.ToolTipText = "Article";
            // 
            // nom_Complet
            // 
            this.nom_Complet.Frozen = true;
            this.nom_Complet.HeaderText = "Nom";
            this.nom_Complet.Name = "nom_Complet";
            this.nom_Complet.ReadOnly = true;
            this.nom_Complet.ToolTipText = "Nom";
            this.nom_Complet.Width = 150;
            // 
            // contrat_bouton
            // 
            this.contrat_bouton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.contrat_bouton.Frozen = true;
            this.contrat_bouton.HeaderText = " ?";
            this.contrat_bouton.Name = "contrat_bouton";
            this.contrat_bouton.Width = 30;
            // 
            // contrat_ref_fournisseur
            // 
            this.contrat_ref_fournisseur.Frozen = true;
            this.contrat_ref_fournisseur.HeaderText = "Contrat (Ref. Fournissseur)";
            this.contrat_ref_fournisseur.Name = "contrat_ref_fournisseur";
            this.contrat_ref_fournisseur.ReadOnly = true;
            this.contrat_ref_fournisseur.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.contrat_ref_fournisseur.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.contrat_ref_fournisseur.ToolTipText = "Contrat (Ref. Fournisseur)";
            // 
            // contrat_ref_interne
            // 
            this.contrat_ref_interne.Frozen = true;
            this.contrat_ref_interne.HeaderText = "Contrat (Ref. Interne)";
            this.contrat_ref_interne.Name = "contrat_ref_interne";
            this.contrat_ref_interne.ReadOnly = true;
            this.contrat_ref_interne.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.contrat_ref_interne.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.contrat_ref_interne.ToolTipText = "Contrat (Ref. Interne)";
            // 
            // quantite
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Cornsilk;
            this.quantite.DefaultCellStyle = dataGridViewCellStyle3;
            this.quantite.HeaderText = "Quantité";
            this.quantite.Name = "quantite";
            this.quantite.ToolTipText = "Quantité";
            this.quantite.Width = 80;
            // 
            // prix_unitaire
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Cornsilk;
            this.prix_unitaire.DefaultCellStyle = dataGridViewCellStyle4;
            this.prix_unitaire.HeaderText = "Prix Unitaire";
            this.prix_unitaire.Name = "prix_unitaire";
            this.prix_unitaire.ToolTipText = "Prix Unitaire";
            // 
            // classe_de_valeur
            // 
            this.classe_de_valeur.HeaderText = "Classe de Valeur";
            this.classe_de_valeur.Name = "classe_de_valeur";
            this.classe_de_valeur.ReadOnly = true;
            this.classe_de_valeur.ToolTipText = "Classe de Valeur";
            // 
            // unite_de_mesure
            // 
            this.unite_de_mesure.HeaderText = "Unite de Mesure";
            this.unite_de_mesure.Name = "unite_de_mesure";
            this.unite_de_mesure.ReadOnly = true;
            this.unite_de_mesure.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.unite_de_mesure.ToolTipText = "Unite de Mesure";
            // 
            // detail
            // 
            this.detail.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.detail.HeaderText = "Detail";
            this.detail.Name = "detail";
            this.detail.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.detail.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.detail.Text = "Detail";
            this.detail.ToolTipText = "Détail";
            this.detail.Width = 50;
            // 
            // art_ticket
            // 
            this.art_ticket.DefaultCellStyle = dataGridViewCellStyle4;
            this.art_ticket.HeaderText = "Ticket";
            this.art_ticket.Name = "art_ticket";
            this.art_ticket.ToolTipText = "Ticket";
            // 
            // art_multiple
            // 
            this.art_multiple.DefaultCellStyle = dataGridViewCellStyle4;
            this.art_multiple.HeaderText = "Multiple";
            this.art_multiple.Name = "art_multiple";
            this.art_multiple.ToolTipText = "Multiple";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(187, 124);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(928, 272);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.recherche_devise);
            this.tabPage1.Controls.Add(this.devise_v);
            this.tabPage1.Controls.Add(this.recherche_type_order);
            this.tabPage1.Controls.Add(this.type_order_v);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.imprimer);
            this.tabPage1.Controls.Add(this.recherche_commande);
            this.tabPage1.Controls.Add(this.commande_v);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.lance);
            this.tabPage1.Controls.Add(this.recherche);
            this.tabPage1.Controls.Add(this.ref_fournisseur_v);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.au_v);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.du_v);
            this.tabPage1.Controls.Add(this.fournisseur_v);
            this.tabPage1.Controls.Add(this.Nom);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(920, 246);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Informations Generales 1";
            // 
            // recherche_devise
            // 
            this.recherche_devise.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("recherche_devise.BackgroundImage")));
            this.recherche_devise.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.recherche_devise.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recherche_devise.Location = new System.Drawing.Point(782, 147);
            this.recherche_devise.Name = "recherche_devise";
            this.recherche_devise.Size = new System.Drawing.Size(37, 23);
            this.recherche_devise.TabIndex = 39;
            this.recherche_devise.Text = "?";
            this.recherche_devise.UseVisualStyleBackColor = true;
            this.recherche_devise.Click += new System.EventHandler(this.Recherche_deviseClick);
            // 
            // devise_v
            // 
            this.devise_v.BackColor = System.Drawing.Color.Cornsilk;
            this.devise_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.devise_v.Location = new System.Drawing.Point(576, 147);
            this.devise_v.MaxLength = 100;
            this.devise_v.Name = "devise_v";
            this.devise_v.Size = new System.Drawing.Size(200, 23);
            this.devise_v.TabIndex = 40;
            // 
            // recherche_type_order
            // 
            this.recherche_type_order.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("recherche_type_order.BackgroundImage")));
            this.recherche_type_order.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.recherche_type_order.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recherche_type_order.Location = new System.Drawing.Point(384, 148);
            this.recherche_type_order.Name = "recherche_type_order";
            this.recherche_type_order.Size = new System.Drawing.Size(37, 23);
            this.recherche_type_order.TabIndex = 29;
            this.recherche_type_order.Text = "?";
            this.recherche_type_order.UseVisualStyleBackColor = true;
            this.recherche_type_order.Click += new System.EventHandler(this.Recherche_type_orderClick);
            // 
            // type_order_v
            // 
            this.type_order_v.BackColor = System.Drawing.Color.Cornsilk;
            this.type_order_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.type_order_v.Location = new System.Drawing.Point(178, 148);
            this.type_order_v.MaxLength = 100;
            this.type_order_v.Name = "type_order_v";
            this.type_order_v.Size = new System.Drawing.Size(200, 23);
            this.type_order_v.TabIndex = 30;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(17, 151);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 16);
            this.label3.TabIndex = 71;
            this.label3.Text = "Type order";
            // 
            // imprimer
            // 
            this.imprimer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.imprimer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.imprimer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imprimer.Location = new System.Drawing.Point(576, 64);
            this.imprimer.Name = "imprimer";
            this.imprimer.Size = new System.Drawing.Size(191, 25);
            this.imprimer.TabIndex = 69;
            this.imprimer.Text = "Imprimer";
            this.imprimer.UseVisualStyleBackColor = false;
            this.imprimer.Click += new System.EventHandler(this.ImprimerClick);
            // 
            // recherche_commande
            // 
            this.recherche_commande.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("recherche_commande.BackgroundImage")));
            this.recherche_commande.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.recherche_commande.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recherche_commande.Location = new System.Drawing.Point(384, 15);
            this.recherche_commande.Name = "recherche_commande";
            this.recherche_commande.Size = new System.Drawing.Size(37, 23);
            this.recherche_commande.TabIndex = 5;
            this.recherche_commande.Text = "?";
            this.recherche_commande.UseVisualStyleBackColor = true;
            this.recherche_commande.Click += new System.EventHandler(this.Recherche_contratClick);
            // 
            // commande_v
            // 
            this.commande_v.BackColor = System.Drawing.Color.White;
            this.commande_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.commande_v.Location = new System.Drawing.Point(178, 15);
            this.commande_v.MaxLength = 100;
            this.commande_v.Name = "commande_v";
            this.commande_v.ReadOnly = true;
            this.commande_v.Size = new System.Drawing.Size(200, 23);
            this.commande_v.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(17, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(78, 16);
            this.label7.TabIndex = 66;
            this.label7.Text = "Commande";
            // 
            // lance
            // 
            this.lance.BackColor = System.Drawing.Color.Red;
            this.lance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lance.Location = new System.Drawing.Point(576, 18);
            this.lance.Name = "lance";
            this.lance.Size = new System.Drawing.Size(191, 25);
            this.lance.TabIndex = 62;
            this.lance.Text = "Lancement";
            this.lance.UseVisualStyleBackColor = false;
            this.lance.Click += new System.EventHandler(this.LanceClick);
            // 
            // recherche
            // 
            this.recherche.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("recherche.BackgroundImage")));
            this.recherche.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.recherche.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recherche.Location = new System.Drawing.Point(384, 61);
            this.recherche.Name = "recherche";
            this.recherche.Size = new System.Drawing.Size(37, 23);
            this.recherche.TabIndex = 15;
            this.recherche.Text = "?";
            this.recherche.UseVisualStyleBackColor = true;
            this.recherche.Click += new System.EventHandler(this.RechercheClick);
            // 
            // ref_fournisseur_v
            // 
            this.ref_fournisseur_v.BackColor = System.Drawing.Color.White;
            this.ref_fournisseur_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ref_fournisseur_v.Location = new System.Drawing.Point(178, 103);
            this.ref_fournisseur_v.MaxLength = 100;
            this.ref_fournisseur_v.Name = "ref_fournisseur_v";
            this.ref_fournisseur_v.Size = new System.Drawing.Size(200, 23);
            this.ref_fournisseur_v.TabIndex = 20;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(17, 106);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(162, 16);
            this.label5.TabIndex = 46;
            this.label5.Text = "Ref. chez le Fournisseur";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(471, 154);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 16);
            this.label4.TabIndex = 44;
            this.label4.Text = "Devise";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(471, 196);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 16);
            this.label2.TabIndex = 11;
            this.label2.Text = "au";
            // 
            // au_v
            // 
            this.au_v.CalendarMonthBackground = System.Drawing.Color.Cornsilk;
            this.au_v.CalendarTitleForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.au_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.au_v.Location = new System.Drawing.Point(576, 189);
            this.au_v.Name = "au_v";
            this.au_v.Size = new System.Drawing.Size(200, 23);
            this.au_v.TabIndex = 60;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(17, 192);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 16);
            this.label1.TabIndex = 9;
            this.label1.Text = "Valide du ";
            // 
            // du_v
            // 
            this.du_v.CalendarMonthBackground = System.Drawing.Color.Cornsilk;
            this.du_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.du_v.Location = new System.Drawing.Point(178, 189);
            this.du_v.Name = "du_v";
            this.du_v.Size = new System.Drawing.Size(200, 23);
            this.du_v.TabIndex = 50;
            // 
            // fournisseur_v
            // 
            this.fournisseur_v.BackColor = System.Drawing.Color.Cornsilk;
            this.fournisseur_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fournisseur_v.Location = new System.Drawing.Point(178, 61);
            this.fournisseur_v.MaxLength = 100;
            this.fournisseur_v.Name = "fournisseur_v";
            this.fournisseur_v.ReadOnly = true;
            this.fournisseur_v.Size = new System.Drawing.Size(200, 23);
            this.fournisseur_v.TabIndex = 10;
            this.fournisseur_v.TextChanged += new System.EventHandler(this.Fournisseur_vTextChanged);
            // 
            // Nom
            // 
            this.Nom.AutoSize = true;
            this.Nom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Nom.Location = new System.Drawing.Point(17, 63);
            this.Nom.Name = "Nom";
            this.Nom.Size = new System.Drawing.Size(83, 16);
            this.Nom.TabIndex = 7;
            this.Nom.Text = "Fournisseur";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.compte_bancaire_v);
            this.tabPage2.Controls.Add(this.rech_compte);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.reche_paiement_adr);
            this.tabPage2.Controls.Add(this.paiement_adr_v);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.combo_mode_paiement_v);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(920, 246);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Paiement";
            // 
            // compte_bancaire_v
            // 
            this.compte_bancaire_v.BackColor = System.Drawing.Color.White;
            this.compte_bancaire_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.compte_bancaire_v.Location = new System.Drawing.Point(175, 64);
            this.compte_bancaire_v.MaxLength = 100;
            this.compte_bancaire_v.Name = "compte_bancaire_v";
            this.compte_bancaire_v.ReadOnly = true;
            this.compte_bancaire_v.Size = new System.Drawing.Size(200, 23);
            this.compte_bancaire_v.TabIndex = 73;
            // 
            // rech_compte
            // 
            this.rech_compte.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rech_compte.BackgroundImage")));
            this.rech_compte.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rech_compte.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rech_compte.Location = new System.Drawing.Point(381, 64);
            this.rech_compte.Name = "rech_compte";
            this.rech_compte.Size = new System.Drawing.Size(37, 23);
            this.rech_compte.TabIndex = 72;
            this.rech_compte.Text = "?";
            this.rech_compte.UseVisualStyleBackColor = true;
            this.rech_compte.Click += new System.EventHandler(this.Rech_compteClick);
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(14, 64);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(117, 16);
            this.label10.TabIndex = 70;
            this.label10.Text = "Compte bancaire";
            // 
            // reche_paiement_adr
            // 
            this.reche_paiement_adr.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("reche_paiement_adr.BackgroundImage")));
            this.reche_paiement_adr.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.reche_paiement_adr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reche_paiement_adr.Location = new System.Drawing.Point(381, 103);
            this.reche_paiement_adr.Name = "reche_paiement_adr";
            this.reche_paiement_adr.Size = new System.Drawing.Size(37, 23);
            this.reche_paiement_adr.TabIndex = 69;
            this.reche_paiement_adr.Text = "?";
            this.reche_paiement_adr.UseVisualStyleBackColor = true;
            this.reche_paiement_adr.Click += new System.EventHandler(this.Paiemant_adrClick);
            // 
            // paiement_adr_v
            // 
            this.paiement_adr_v.BackColor = System.Drawing.Color.DarkGray;
            this.paiement_adr_v.Location = new System.Drawing.Point(175, 103);
            this.paiement_adr_v.MaxLength = 150;
            this.paiement_adr_v.Name = "paiement_adr_v";
            this.paiement_adr_v.Size = new System.Drawing.Size(200, 68);
            this.paiement_adr_v.TabIndex = 46;
            this.paiement_adr_v.Text = "";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(14, 103);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(146, 16);
            this.label9.TabIndex = 45;
            this.label9.Text = "Adresse de paiement";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(14, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(127, 16);
            this.label8.TabIndex = 44;
            this.label8.Text = "Mode de paiement";
            // 
            // combo_mode_paiement_v
            // 
            this.combo_mode_paiement_v.BackColor = System.Drawing.Color.Cornsilk;
            this.combo_mode_paiement_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.combo_mode_paiement_v.FormattingEnabled = true;
            this.combo_mode_paiement_v.Items.AddRange(new object[] {
            "Tout",
            "Actif",
            "Inactif"});
            this.combo_mode_paiement_v.Location = new System.Drawing.Point(175, 24);
            this.combo_mode_paiement_v.Name = "combo_mode_paiement_v";
            this.combo_mode_paiement_v.Size = new System.Drawing.Size(200, 24);
            this.combo_mode_paiement_v.TabIndex = 43;
            this.combo_mode_paiement_v.SelectedIndexChanged += new System.EventHandler(this.Combo_mode_paiement_vSelectedIndexChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.combo_incoterme_v);
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Controls.Add(this.reche_livraison_adr);
            this.tabPage3.Controls.Add(this.livraison_adr_v);
            this.tabPage3.Controls.Add(this.label11);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(920, 246);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Livraison";
            // 
            // combo_incoterme_v
            // 
            this.combo_incoterme_v.BackColor = System.Drawing.Color.White;
            this.combo_incoterme_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.combo_incoterme_v.FormattingEnabled = true;
            this.combo_incoterme_v.Items.AddRange(new object[] {
            "Tout",
            "Actif",
            "Inactif"});
            this.combo_incoterme_v.Location = new System.Drawing.Point(173, 23);
            this.combo_incoterme_v.Name = "combo_incoterme_v";
            this.combo_incoterme_v.Size = new System.Drawing.Size(200, 24);
            this.combo_incoterme_v.TabIndex = 75;
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(12, 23);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(67, 16);
            this.label12.TabIndex = 74;
            this.label12.Text = "Incoterm";
            // 
            // reche_livraison_adr
            // 
            this.reche_livraison_adr.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("reche_livraison_adr.BackgroundImage")));
            this.reche_livraison_adr.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.reche_livraison_adr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reche_livraison_adr.Location = new System.Drawing.Point(379, 72);
            this.reche_livraison_adr.Name = "reche_livraison_adr";
            this.reche_livraison_adr.Size = new System.Drawing.Size(37, 23);
            this.reche_livraison_adr.TabIndex = 72;
            this.reche_livraison_adr.Text = "?";
            this.reche_livraison_adr.UseVisualStyleBackColor = true;
            this.reche_livraison_adr.Click += new System.EventHandler(this.Reche_livraison_adrClick);
            // 
            // livraison_adr_v
            // 
            this.livraison_adr_v.BackColor = System.Drawing.Color.DarkGray;
            this.livraison_adr_v.Location = new System.Drawing.Point(173, 72);
            this.livraison_adr_v.MaxLength = 150;
            this.livraison_adr_v.Name = "livraison_adr_v";
            this.livraison_adr_v.Size = new System.Drawing.Size(200, 68);
            this.livraison_adr_v.TabIndex = 71;
            this.livraison_adr_v.Text = "";
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(12, 72);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(140, 16);
            this.label11.TabIndex = 70;
            this.label11.Text = "Adresse de livraison";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.White;
            this.tabPage4.Controls.Add(this.recherche_service);
            this.tabPage4.Controls.Add(this.purchase_off_v);
            this.tabPage4.Controls.Add(this.label13);
            this.tabPage4.Controls.Add(this.comment_v);
            this.tabPage4.Controls.Add(this.label6);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(920, 246);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Informations Generales 2";
            // 
            // recherche_service
            // 
            this.recherche_service.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("recherche_service.BackgroundImage")));
            this.recherche_service.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.recherche_service.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recherche_service.Location = new System.Drawing.Point(365, 27);
            this.recherche_service.Name = "recherche_service";
            this.recherche_service.Size = new System.Drawing.Size(37, 23);
            this.recherche_service.TabIndex = 9;
            this.recherche_service.Text = "?";
            this.recherche_service.UseVisualStyleBackColor = true;
            this.recherche_service.Click += new System.EventHandler(this.Recherche_serviceClick);
            // 
            // purchase_off_v
            // 
            this.purchase_off_v.BackColor = System.Drawing.Color.Cornsilk;
            this.purchase_off_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.purchase_off_v.Location = new System.Drawing.Point(159, 27);
            this.purchase_off_v.MaxLength = 100;
            this.purchase_off_v.Name = "purchase_off_v";
            this.purchase_off_v.ReadOnly = true;
            this.purchase_off_v.Size = new System.Drawing.Size(200, 23);
            this.purchase_off_v.TabIndex = 10;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(27, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 16);
            this.label13.TabIndex = 16;
            this.label13.Text = "Service";
            // 
            // comment_v
            // 
            this.comment_v.BackColor = System.Drawing.Color.DarkGray;
            this.comment_v.Location = new System.Drawing.Point(159, 95);
            this.comment_v.MaxLength = 150;
            this.comment_v.Name = "comment_v";
            this.comment_v.Size = new System.Drawing.Size(195, 68);
            this.comment_v.TabIndex = 20;
            this.comment_v.Text = "";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(27, 122);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 16);
            this.label6.TabIndex = 10;
            this.label6.Text = "Commentaire";
            // 
            // enreg
            // 
            this.enreg.BackColor = System.Drawing.Color.Lavender;
            this.enreg.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.enreg.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.enreg.Location = new System.Drawing.Point(187, 715);
            this.enreg.Name = "enreg";
            this.enreg.Size = new System.Drawing.Size(136, 24);
            this.enreg.TabIndex = 80;
            this.enreg.Text = "Enregistrer";
            this.enreg.UseVisualStyleBackColor = false;
            this.enreg.Click += new System.EventHandler(this.EnregClick);
            // 
            // annule
            // 
            this.annule.BackColor = System.Drawing.Color.MediumBlue;
            this.annule.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.annule.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.annule.Location = new System.Drawing.Point(975, 715);
            this.annule.Name = "annule";
            this.annule.Size = new System.Drawing.Size(136, 24);
            this.annule.TabIndex = 90;
            this.annule.Text = "Annuler";
            this.annule.UseVisualStyleBackColor = false;
            this.annule.Click += new System.EventHandler(this.AnnuleClick);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(486, 730);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 57);
            this.panel1.TabIndex = 91;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.imprimerToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(132, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(131, 22);
            this.toolStripMenuItem1.Text = "Validation";
            this.toolStripMenuItem1.ToolTipText = "Validation";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.ToolStripMenuItem1Click);
            // 
            // imprimerToolStripMenuItem
            // 
            this.imprimerToolStripMenuItem.Name = "imprimerToolStripMenuItem";
            this.imprimerToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.imprimerToolStripMenuItem.Text = "Imprimer";
            this.imprimerToolStripMenuItem.Click += new System.EventHandler(this.ImprimerToolStripMenuItemClick);
            // 
            // Commande_Fournisseur
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(1157, 746);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.enreg);
            this.Controls.Add(this.annule);
            this.Controls.Add(this.titre);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Commande_Fournisseur";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Commande Fournisseur";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Contrat_FournisseurLoad);
            this.Enter += new System.EventHandler(this.Enter_Local);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		public void OnClosing(object sender , System.ComponentModel.CancelEventArgs e)
		{
		}
    }
}
