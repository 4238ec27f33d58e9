namespace Client
{
	partial class Entree_Marchandise
	{
		private System.ComponentModel.IContainer components = null;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.titre = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.entre_mdise_v = new System.Windows.Forms.TextBox();
			this.commande_v = new System.Windows.Forms.TextBox();
			this.fournisseur_v = new System.Windows.Forms.TextBox();
			this.ref_fournisseur_v = new System.Windows.Forms.TextBox();
			this.type_order_v = new System.Windows.Forms.TextBox();
			this.devise_v = new System.Windows.Forms.TextBox();
			this.receipt_off_v = new System.Windows.Forms.TextBox();
			this.transfert_v = new System.Windows.Forms.TextBox();
			this.mag_orig_v = new System.Windows.Forms.TextBox();
			this.location_orig_v = new System.Windows.Forms.TextBox();
			this.mag_dest_v = new System.Windows.Forms.TextBox();
			this.loc_des_v = new System.Windows.Forms.TextBox();
			this.du_v = new System.Windows.Forms.DateTimePicker();
			this.au_v = new System.Windows.Forms.DateTimePicker();
			this.recherch_entre_mdise = new System.Windows.Forms.Button();
			this.charge_cmd = new System.Windows.Forms.Button();
			this.recherche_transfert = new System.Windows.Forms.Button();
			this.enreg = new System.Windows.Forms.Button();
			this.nouveau = new System.Windows.Forms.Button();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.supprimer = new System.Windows.Forms.DataGridViewButtonColumn();
			this.ajouter = new System.Windows.Forms.DataGridViewButtonColumn();
			this.Detail = new System.Windows.Forms.DataGridViewButtonColumn();
			this.position = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Article = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Nom_Complet = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Quantite = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Datagridview_backorder = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.contrat_bouton = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Prix_Unitaire = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Unite_de_Mesure = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Classe_de_Valeur = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.contrat_ref_interne = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.contrat_ref_fournisseur = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Datagridview_Magasin = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Datagridview_Magasin_cherche = new System.Windows.Forms.DataGridViewButtonColumn();
			this.location = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.location_cherche = new System.Windows.Forms.DataGridViewButtonColumn();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// titre
			// 
			this.titre.BackColor = System.Drawing.Color.Silver;
			this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titre.Location = new System.Drawing.Point(30, 20);
			this.titre.Name = "titre";
			this.titre.Size = new System.Drawing.Size(940, 23);
			this.titre.TabIndex = 0;
			this.titre.Text = "Entrée marchandise";
			this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControl1.Location = new System.Drawing.Point(30, 60);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(948, 640);
			this.tabControl1.TabIndex = 1;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Controls.Add(this.label7);
			this.tabPage1.Controls.Add(this.label8);
			this.tabPage1.Controls.Add(this.label9);
			this.tabPage1.Controls.Add(this.entre_mdise_v);
			this.tabPage1.Controls.Add(this.commande_v);
			this.tabPage1.Controls.Add(this.fournisseur_v);
			this.tabPage1.Controls.Add(this.ref_fournisseur_v);
			this.tabPage1.Controls.Add(this.type_order_v);
			this.tabPage1.Controls.Add(this.devise_v);
			this.tabPage1.Controls.Add(this.receipt_off_v);
			this.tabPage1.Controls.Add(this.du_v);
			this.tabPage1.Controls.Add(this.au_v);
			this.tabPage1.Controls.Add(this.recherch_entre_mdise);
			this.tabPage1.Controls.Add(this.charge_cmd);
			this.tabPage1.Controls.Add(this.dataGridView1);
			this.tabPage1.Controls.Add(this.enreg);
			this.tabPage1.Controls.Add(this.nouveau);
			this.tabPage1.BackColor = System.Drawing.Color.White;
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(940, 611);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Réception";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(30, 23);
			this.label1.Name = "label1";
			this.label1.TabIndex = 10;
			this.label1.Text = "Entrée marchandise";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(30, 58);
			this.label2.Name = "label2";
			this.label2.TabIndex = 11;
			this.label2.Text = "Commande";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(480, 58);
			this.label3.Name = "label3";
			this.label3.TabIndex = 12;
			this.label3.Text = "Fournisseur";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(30, 93);
			this.label4.Name = "label4";
			this.label4.TabIndex = 13;
			this.label4.Text = "Ref. fournisseur";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(480, 93);
			this.label5.Name = "label5";
			this.label5.TabIndex = 14;
			this.label5.Text = "Type order";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(30, 128);
			this.label6.Name = "label6";
			this.label6.TabIndex = 15;
			this.label6.Text = "Devise";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(480, 128);
			this.label7.Name = "label7";
			this.label7.TabIndex = 16;
			this.label7.Text = "Bureau réception";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(30, 163);
			this.label8.Name = "label8";
			this.label8.TabIndex = 17;
			this.label8.Text = "Du";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(480, 163);
			this.label9.Name = "label9";
			this.label9.TabIndex = 18;
			this.label9.Text = "Au";
			// 
			// entre_mdise_v
			// 
			this.entre_mdise_v.Location = new System.Drawing.Point(190, 20);
			this.entre_mdise_v.MaxLength = 100;
			this.entre_mdise_v.Name = "entre_mdise_v";
			this.entre_mdise_v.ReadOnly = true;
			this.entre_mdise_v.Size = new System.Drawing.Size(200, 23);
			this.entre_mdise_v.TabIndex = 19;
			this.entre_mdise_v.TextChanged += new System.EventHandler(this.Entre_mdise_vTextChanged);
			// 
			// commande_v
			// 
			this.commande_v.BackColor = System.Drawing.Color.Cornsilk;
			this.commande_v.Location = new System.Drawing.Point(190, 55);
			this.commande_v.MaxLength = 100;
			this.commande_v.Name = "commande_v";
			this.commande_v.Size = new System.Drawing.Size(200, 23);
			this.commande_v.TabIndex = 20;
			// 
			// fournisseur_v
			// 
			this.fournisseur_v.Location = new System.Drawing.Point(640, 55);
			this.fournisseur_v.MaxLength = 100;
			this.fournisseur_v.Name = "fournisseur_v";
			this.fournisseur_v.ReadOnly = true;
			this.fournisseur_v.Size = new System.Drawing.Size(200, 23);
			this.fournisseur_v.TabIndex = 21;
			// 
			// ref_fournisseur_v
			// 
			this.ref_fournisseur_v.Location = new System.Drawing.Point(190, 90);
			this.ref_fournisseur_v.MaxLength = 100;
			this.ref_fournisseur_v.Name = "ref_fournisseur_v";
			this.ref_fournisseur_v.ReadOnly = true;
			this.ref_fournisseur_v.Size = new System.Drawing.Size(200, 23);
			this.ref_fournisseur_v.TabIndex = 22;
			// 
			// type_order_v
			// 
			this.type_order_v.Location = new System.Drawing.Point(640, 90);
			this.type_order_v.MaxLength = 100;
			this.type_order_v.Name = "type_order_v";
			this.type_order_v.ReadOnly = true;
			this.type_order_v.Size = new System.Drawing.Size(200, 23);
			this.type_order_v.TabIndex = 23;
			// 
			// devise_v
			// 
			this.devise_v.Location = new System.Drawing.Point(190, 125);
			this.devise_v.MaxLength = 100;
			this.devise_v.Name = "devise_v";
			this.devise_v.ReadOnly = true;
			this.devise_v.Size = new System.Drawing.Size(200, 23);
			this.devise_v.TabIndex = 24;
			// 
			// receipt_off_v
			// 
			this.receipt_off_v.Location = new System.Drawing.Point(640, 125);
			this.receipt_off_v.MaxLength = 100;
			this.receipt_off_v.Name = "receipt_off_v";
			this.receipt_off_v.Size = new System.Drawing.Size(200, 23);
			this.receipt_off_v.TabIndex = 25;
			// 
			// du_v
			// 
			this.du_v.Location = new System.Drawing.Point(190, 160);
			this.du_v.Name = "du_v";
			this.du_v.Size = new System.Drawing.Size(200, 23);
			this.du_v.TabIndex = 40;
			// 
			// au_v
			// 
			this.au_v.Location = new System.Drawing.Point(640, 160);
			this.au_v.Name = "au_v";
			this.au_v.Size = new System.Drawing.Size(200, 23);
			this.au_v.TabIndex = 41;
			// 
			// recherch_entre_mdise
			// 
			this.recherch_entre_mdise.BackColor = System.Drawing.Color.Lavender;
			this.recherch_entre_mdise.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.recherch_entre_mdise.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.recherch_entre_mdise.Location = new System.Drawing.Point(396, 20);
			this.recherch_entre_mdise.Name = "recherch_entre_mdise";
			this.recherch_entre_mdise.Size = new System.Drawing.Size(37, 24);
			this.recherch_entre_mdise.TabIndex = 42;
			this.recherch_entre_mdise.Text = "?";
			this.recherch_entre_mdise.UseVisualStyleBackColor = false;
			this.recherch_entre_mdise.Click += new System.EventHandler(this.Recherch_entre_mdiseClick);
			// 
			// charge_cmd
			// 
			this.charge_cmd.BackColor = System.Drawing.Color.Lavender;
			this.charge_cmd.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.charge_cmd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.charge_cmd.Location = new System.Drawing.Point(396, 55);
			this.charge_cmd.Name = "charge_cmd";
			this.charge_cmd.Size = new System.Drawing.Size(37, 24);
			this.charge_cmd.TabIndex = 43;
			this.charge_cmd.Text = "?";
			this.charge_cmd.UseVisualStyleBackColor = false;
			this.charge_cmd.Click += new System.EventHandler(this.Charge_cmdClick);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.transfert_v);
			this.groupBox1.Controls.Add(this.mag_orig_v);
			this.groupBox1.Controls.Add(this.location_orig_v);
			this.groupBox1.Controls.Add(this.mag_dest_v);
			this.groupBox1.Controls.Add(this.loc_des_v);
			this.groupBox1.Controls.Add(this.recherche_transfert);
			this.groupBox1.Location = new System.Drawing.Point(10, 195);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(920, 135);
			this.groupBox1.TabIndex = 44;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Transfert";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(20, 28);
			this.label10.Name = "label10";
			this.label10.TabIndex = 50;
			this.label10.Text = "Transfert";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(20, 63);
			this.label11.Name = "label11";
			this.label11.TabIndex = 51;
			this.label11.Text = "Magasin orig.";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(440, 63);
			this.label12.Name = "label12";
			this.label12.TabIndex = 52;
			this.label12.Text = "Empl. orig.";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(20, 98);
			this.label13.Name = "label13";
			this.label13.TabIndex = 53;
			this.label13.Text = "Magasin dest.";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(440, 98);
			this.label14.Name = "label14";
			this.label14.TabIndex = 54;
			this.label14.Text = "Empl. dest.";
			// 
			// transfert_v
			// 
			this.transfert_v.Location = new System.Drawing.Point(160, 25);
			this.transfert_v.MaxLength = 100;
			this.transfert_v.Name = "transfert_v";
			this.transfert_v.ReadOnly = true;
			this.transfert_v.Size = new System.Drawing.Size(200, 23);
			this.transfert_v.TabIndex = 55;
			// 
			// mag_orig_v
			// 
			this.mag_orig_v.Location = new System.Drawing.Point(160, 60);
			this.mag_orig_v.MaxLength = 100;
			this.mag_orig_v.Name = "mag_orig_v";
			this.mag_orig_v.ReadOnly = true;
			this.mag_orig_v.Size = new System.Drawing.Size(200, 23);
			this.mag_orig_v.TabIndex = 56;
			// 
			// location_orig_v
			// 
			this.location_orig_v.Location = new System.Drawing.Point(580, 60);
			this.location_orig_v.MaxLength = 100;
			this.location_orig_v.Name = "location_orig_v";
			this.location_orig_v.ReadOnly = true;
			this.location_orig_v.Size = new System.Drawing.Size(200, 23);
			this.location_orig_v.TabIndex = 57;
			// 
			// mag_dest_v
			// 
			this.mag_dest_v.Location = new System.Drawing.Point(160, 95);
			this.mag_dest_v.MaxLength = 100;
			this.mag_dest_v.Name = "mag_dest_v";
			this.mag_dest_v.ReadOnly = true;
			this.mag_dest_v.Size = new System.Drawing.Size(200, 23);
			this.mag_dest_v.TabIndex = 58;
			// 
			// loc_des_v
			// 
			this.loc_des_v.Location = new System.Drawing.Point(580, 95);
			this.loc_des_v.MaxLength = 100;
			this.loc_des_v.Name = "loc_des_v";
			this.loc_des_v.ReadOnly = true;
			this.loc_des_v.Size = new System.Drawing.Size(200, 23);
			this.loc_des_v.TabIndex = 59;
			// 
			// recherche_transfert
			// 
			this.recherche_transfert.BackColor = System.Drawing.Color.Lavender;
			this.recherche_transfert.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.recherche_transfert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.recherche_transfert.Location = new System.Drawing.Point(366, 25);
			this.recherche_transfert.Name = "recherche_transfert";
			this.recherche_transfert.Size = new System.Drawing.Size(37, 24);
			this.recherche_transfert.TabIndex = 60;
			this.recherche_transfert.Text = "?";
			this.recherche_transfert.UseVisualStyleBackColor = false;
			this.recherche_transfert.Click += new System.EventHandler(this.Recherche_transfertClick);
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.supprimer,
				this.ajouter,
				this.Detail,
				this.position,
				this.Article,
				this.Nom_Complet,
				this.Quantite,
				this.Datagridview_backorder,
				this.contrat_bouton,
				this.Prix_Unitaire,
				this.Unite_de_Mesure,
				this.Classe_de_Valeur,
				this.contrat_ref_interne,
				this.contrat_ref_fournisseur,
				this.Datagridview_Magasin,
				this.Datagridview_Magasin_cherche,
				this.location,
				this.location_cherche});
			this.dataGridView1.Location = new System.Drawing.Point(10, 345);
			this.dataGridView1.MultiSelect = false;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.Size = new System.Drawing.Size(920, 200);
			this.dataGridView1.TabIndex = 70;
			this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1CellContentClick);
			// 
			// supprimer
			// 
			this.supprimer.HeaderText = "--";
			this.supprimer.Name = "supprimer";
			this.supprimer.ReadOnly = true;
			this.supprimer.Text = "--";
			this.supprimer.UseColumnTextForButtonValue = true;
			this.supprimer.Width = 30;
			this.supprimer.Visible = false;
			// 
			// ajouter
			// 
			this.ajouter.HeaderText = "++";
			this.ajouter.Name = "ajouter";
			this.ajouter.ReadOnly = true;
			this.ajouter.Text = "++";
			this.ajouter.UseColumnTextForButtonValue = true;
			this.ajouter.Width = 30;
			this.ajouter.Visible = false;
			// 
			// Detail
			// 
			this.Detail.HeaderText = "Detail";
			this.Detail.Name = "Detail";
			this.Detail.ReadOnly = true;
			this.Detail.Text = "Detail";
			this.Detail.UseColumnTextForButtonValue = true;
			this.Detail.Width = 30;
			this.Detail.Visible = false;
			// 
			// position
			// 
			this.position.HeaderText = "Poste";
			this.position.Name = "position";
			this.position.ReadOnly = true;
			// 
			// Article
			// 
			this.Article.HeaderText = "Article";
			this.Article.Name = "Article";
			this.Article.ReadOnly = true;
			// 
			// Nom_Complet
			// 
			this.Nom_Complet.HeaderText = "Nom complet";
			this.Nom_Complet.Name = "Nom_Complet";
			this.Nom_Complet.ReadOnly = true;
			// 
			// Quantite
			// 
			this.Quantite.HeaderText = "Qté commandée";
			this.Quantite.Name = "Quantite";
			this.Quantite.ReadOnly = true;
			// 
			// Datagridview_backorder
			// 
			this.Datagridview_backorder.HeaderText = "Reste à recevoir";
			this.Datagridview_backorder.Name = "Datagridview_backorder";
			this.Datagridview_backorder.ReadOnly = true;
			// 
			// contrat_bouton
			// 
			this.contrat_bouton.HeaderText = "Qté reçue";
			this.contrat_bouton.Name = "contrat_bouton";
			// 
			// Prix_Unitaire
			// 
			this.Prix_Unitaire.HeaderText = "Prix unitaire";
			this.Prix_Unitaire.Name = "Prix_Unitaire";
			this.Prix_Unitaire.ReadOnly = true;
			// 
			// Unite_de_Mesure
			// 
			this.Unite_de_Mesure.HeaderText = "Unité";
			this.Unite_de_Mesure.Name = "Unite_de_Mesure";
			this.Unite_de_Mesure.ReadOnly = true;
			// 
			// Classe_de_Valeur
			// 
			this.Classe_de_Valeur.HeaderText = "Classe valeur";
			this.Classe_de_Valeur.Name = "Classe_de_Valeur";
			this.Classe_de_Valeur.ReadOnly = true;
			// 
			// contrat_ref_interne
			// 
			this.contrat_ref_interne.HeaderText = "Contrat";
			this.contrat_ref_interne.Name = "contrat_ref_interne";
			this.contrat_ref_interne.ReadOnly = true;
			// 
			// contrat_ref_fournisseur
			// 
			this.contrat_ref_fournisseur.HeaderText = "Contrat fsseur";
			this.contrat_ref_fournisseur.Name = "contrat_ref_fournisseur";
			this.contrat_ref_fournisseur.ReadOnly = true;
			this.contrat_ref_fournisseur.Visible = false;
			// 
			// Datagridview_Magasin
			// 
			this.Datagridview_Magasin.HeaderText = "Magasin";
			this.Datagridview_Magasin.Name = "Datagridview_Magasin";
			this.Datagridview_Magasin.ReadOnly = true;
			// 
			// Datagridview_Magasin_cherche
			// 
			this.Datagridview_Magasin_cherche.HeaderText = "?";
			this.Datagridview_Magasin_cherche.Name = "Datagridview_Magasin_cherche";
			this.Datagridview_Magasin_cherche.ReadOnly = true;
			this.Datagridview_Magasin_cherche.Text = "?";
			this.Datagridview_Magasin_cherche.UseColumnTextForButtonValue = true;
			this.Datagridview_Magasin_cherche.Width = 30;
			// 
			// location
			// 
			this.location.HeaderText = "Emplacement";
			this.location.Name = "location";
			this.location.ReadOnly = true;
			// 
			// location_cherche
			// 
			this.location_cherche.HeaderText = "?";
			this.location_cherche.Name = "location_cherche";
			this.location_cherche.ReadOnly = true;
			this.location_cherche.Text = "?";
			this.location_cherche.UseColumnTextForButtonValue = true;
			this.location_cherche.Width = 30;
			// 
			// enreg
			// 
			this.enreg.BackColor = System.Drawing.Color.Lavender;
			this.enreg.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.enreg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.enreg.Location = new System.Drawing.Point(60, 565);
			this.enreg.Name = "enreg";
			this.enreg.Size = new System.Drawing.Size(152, 24);
			this.enreg.TabIndex = 80;
			this.enreg.Text = "Enregistrer";
			this.enreg.UseVisualStyleBackColor = false;
			this.enreg.Click += new System.EventHandler(this.EnregClick);
			// 
			// nouveau
			// 
			this.nouveau.BackColor = System.Drawing.Color.Lavender;
			this.nouveau.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.nouveau.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.nouveau.Location = new System.Drawing.Point(390, 565);
			this.nouveau.Name = "nouveau";
			this.nouveau.Size = new System.Drawing.Size(152, 24);
			this.nouveau.TabIndex = 81;
			this.nouveau.Text = "Nouveau";
			this.nouveau.UseVisualStyleBackColor = false;
			this.nouveau.Click += new System.EventHandler(this.NouveauClick);
			// 
			// Entree_Marchandise
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(1010, 720);
			this.Controls.Add(this.titre);
			this.Controls.Add(this.tabControl1);
			this.Name = "Entree_Marchandise";
			this.Text = "Entree Marchandise";
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
		}
		private System.Windows.Forms.Label titre;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		public System.Windows.Forms.TextBox entre_mdise_v;
		public System.Windows.Forms.TextBox commande_v;
		public System.Windows.Forms.TextBox fournisseur_v;
		public System.Windows.Forms.TextBox ref_fournisseur_v;
		public System.Windows.Forms.TextBox type_order_v;
		public System.Windows.Forms.TextBox devise_v;
		public System.Windows.Forms.TextBox receipt_off_v;
		public System.Windows.Forms.TextBox transfert_v;
		public System.Windows.Forms.TextBox mag_orig_v;
		public System.Windows.Forms.TextBox location_orig_v;
		public System.Windows.Forms.TextBox mag_dest_v;
		public System.Windows.Forms.TextBox loc_des_v;
		public System.Windows.Forms.DateTimePicker du_v;
		public System.Windows.Forms.DateTimePicker au_v;
		public System.Windows.Forms.Button recherch_entre_mdise;
		private System.Windows.Forms.Button charge_cmd;
		public System.Windows.Forms.Button recherche_transfert;
		public System.Windows.Forms.Button enreg;
		private System.Windows.Forms.Button nouveau;
		public System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.DataGridViewButtonColumn supprimer;
		private System.Windows.Forms.DataGridViewButtonColumn ajouter;
		private System.Windows.Forms.DataGridViewButtonColumn Detail;
		private System.Windows.Forms.DataGridViewTextBoxColumn position;
		private System.Windows.Forms.DataGridViewTextBoxColumn Article;
		private System.Windows.Forms.DataGridViewTextBoxColumn Nom_Complet;
		private System.Windows.Forms.DataGridViewTextBoxColumn Quantite;
		private System.Windows.Forms.DataGridViewTextBoxColumn Datagridview_backorder;
		private System.Windows.Forms.DataGridViewTextBoxColumn contrat_bouton;
		private System.Windows.Forms.DataGridViewTextBoxColumn Prix_Unitaire;
		private System.Windows.Forms.DataGridViewTextBoxColumn Unite_de_Mesure;
		private System.Windows.Forms.DataGridViewTextBoxColumn Classe_de_Valeur;
		private System.Windows.Forms.DataGridViewTextBoxColumn contrat_ref_interne;
		private System.Windows.Forms.DataGridViewTextBoxColumn contrat_ref_fournisseur;
		private System.Windows.Forms.DataGridViewTextBoxColumn Datagridview_Magasin;
		public System.Windows.Forms.DataGridViewButtonColumn Datagridview_Magasin_cherche;
		private System.Windows.Forms.DataGridViewTextBoxColumn location;
		private System.Windows.Forms.DataGridViewButtonColumn location_cherche;
	}
}
