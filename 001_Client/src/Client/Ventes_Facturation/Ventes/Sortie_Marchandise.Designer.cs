namespace Client
{
	partial class Sortie_Marchandise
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
			this.label1 = new System.Windows.Forms.Label();
			this.entre_mdise_v = new System.Windows.Forms.TextBox();
			this.recherch_sortie_mdise = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.date_sortie_v = new System.Windows.Forms.DateTimePicker();
			this.label3 = new System.Windows.Forms.Label();
			this.commande_v = new System.Windows.Forms.TextBox();
			this.recherche_commande = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.client_v = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.ref_client_v = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.type_order_v = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.devise_v = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.du_v = new System.Windows.Forms.DateTimePicker();
			this.label9 = new System.Windows.Forms.Label();
			this.au_v = new System.Windows.Forms.DateTimePicker();
			this.label10 = new System.Windows.Forms.Label();
			this.transfert_v = new System.Windows.Forms.TextBox();
			this.recherche_transfert = new System.Windows.Forms.Button();
			this.label11 = new System.Windows.Forms.Label();
			this.mag_orig_v = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.location_orig_v = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.mag_dest_v = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.loc_des_v = new System.Windows.Forms.TextBox();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.enreg = new System.Windows.Forms.Button();
			this.annule = new System.Windows.Forms.Button();
			this.ajouter = new System.Windows.Forms.DataGridViewButtonColumn();
			this.supprimer = new System.Windows.Forms.DataGridViewButtonColumn();
			this.Detail = new System.Windows.Forms.DataGridViewButtonColumn();
			this.position = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Article = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Nom_Complet = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Quantite = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Datagridview_backorder = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.contrat_bouton = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Prix_Unitaire = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Classe_de_Valeur = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Unite_de_Mesure = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Datagridview_Magasin = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.location = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.contrat_ref_interne = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.contrat_ref_fournisseur = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// titre
			// 
			this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titre.Location = new System.Drawing.Point(20, 10);
			this.titre.Name = "titre";
			this.titre.Size = new System.Drawing.Size(970, 23);
			this.titre.TabIndex = 0;
			this.titre.Text = "Sortie marchandise";
			this.titre.BackColor = System.Drawing.Color.Silver;
			this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControl1.Location = new System.Drawing.Point(20, 45);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.Size = new System.Drawing.Size(975, 600);
			this.tabControl1.TabIndex = 1;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.entre_mdise_v);
			this.tabPage1.Controls.Add(this.recherch_sortie_mdise);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.date_sortie_v);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.commande_v);
			this.tabPage1.Controls.Add(this.recherche_commande);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.client_v);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.ref_client_v);
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Controls.Add(this.type_order_v);
			this.tabPage1.Controls.Add(this.label7);
			this.tabPage1.Controls.Add(this.devise_v);
			this.tabPage1.Controls.Add(this.label8);
			this.tabPage1.Controls.Add(this.du_v);
			this.tabPage1.Controls.Add(this.label9);
			this.tabPage1.Controls.Add(this.au_v);
			this.tabPage1.Controls.Add(this.label10);
			this.tabPage1.Controls.Add(this.transfert_v);
			this.tabPage1.Controls.Add(this.recherche_transfert);
			this.tabPage1.Controls.Add(this.label11);
			this.tabPage1.Controls.Add(this.mag_orig_v);
			this.tabPage1.Controls.Add(this.label12);
			this.tabPage1.Controls.Add(this.location_orig_v);
			this.tabPage1.Controls.Add(this.label13);
			this.tabPage1.Controls.Add(this.mag_dest_v);
			this.tabPage1.Controls.Add(this.label14);
			this.tabPage1.Controls.Add(this.loc_des_v);
			this.tabPage1.Controls.Add(this.dataGridView1);
			this.tabPage1.Controls.Add(this.enreg);
			this.tabPage1.Controls.Add(this.annule);
			this.tabPage1.BackColor = System.Drawing.Color.White;
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(967, 571);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Sortie marchandise";
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(20, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(125, 16);
			this.label1.TabIndex = 2;
			this.label1.Text = "Sortie";
			// 
			// entre_mdise_v
			// 
			this.entre_mdise_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.entre_mdise_v.Location = new System.Drawing.Point(150, 15);
			this.entre_mdise_v.Name = "entre_mdise_v";
			this.entre_mdise_v.Size = new System.Drawing.Size(200, 23);
			this.entre_mdise_v.TabIndex = 3;
			this.entre_mdise_v.ReadOnly = true;
			this.entre_mdise_v.TextChanged += new System.EventHandler(this.Entre_mdise_vTextChanged);
			// 
			// recherch_sortie_mdise
			// 
			this.recherch_sortie_mdise.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.recherch_sortie_mdise.Location = new System.Drawing.Point(355, 15);
			this.recherch_sortie_mdise.Name = "recherch_sortie_mdise";
			this.recherch_sortie_mdise.Size = new System.Drawing.Size(30, 23);
			this.recherch_sortie_mdise.TabIndex = 4;
			this.recherch_sortie_mdise.Text = "...";
			this.recherch_sortie_mdise.UseVisualStyleBackColor = true;
			this.recherch_sortie_mdise.Click += new System.EventHandler(this.Recherch_sortie_mdiseClick);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(480, 18);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(125, 16);
			this.label2.TabIndex = 5;
			this.label2.Text = "Date sortie";
			// 
			// date_sortie_v
			// 
			this.date_sortie_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.date_sortie_v.Location = new System.Drawing.Point(620, 15);
			this.date_sortie_v.Name = "date_sortie_v";
			this.date_sortie_v.Size = new System.Drawing.Size(200, 23);
			this.date_sortie_v.TabIndex = 6;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(20, 53);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(125, 16);
			this.label3.TabIndex = 7;
			this.label3.Text = "Commande";
			// 
			// commande_v
			// 
			this.commande_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.commande_v.Location = new System.Drawing.Point(150, 50);
			this.commande_v.Name = "commande_v";
			this.commande_v.Size = new System.Drawing.Size(200, 23);
			this.commande_v.TabIndex = 8;
			this.commande_v.ReadOnly = true;
			// 
			// recherche_commande
			// 
			this.recherche_commande.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.recherche_commande.Location = new System.Drawing.Point(355, 50);
			this.recherche_commande.Name = "recherche_commande";
			this.recherche_commande.Size = new System.Drawing.Size(30, 23);
			this.recherche_commande.TabIndex = 9;
			this.recherche_commande.Text = "...";
			this.recherche_commande.UseVisualStyleBackColor = true;
			this.recherche_commande.Click += new System.EventHandler(this.Recherche_commandeClick);
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(480, 53);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(125, 16);
			this.label4.TabIndex = 10;
			this.label4.Text = "Client";
			// 
			// client_v
			// 
			this.client_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.client_v.Location = new System.Drawing.Point(620, 50);
			this.client_v.Name = "client_v";
			this.client_v.Size = new System.Drawing.Size(200, 23);
			this.client_v.TabIndex = 11;
			this.client_v.ReadOnly = true;
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(20, 88);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(125, 16);
			this.label5.TabIndex = 12;
			this.label5.Text = "Ref. client";
			// 
			// ref_client_v
			// 
			this.ref_client_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ref_client_v.Location = new System.Drawing.Point(150, 85);
			this.ref_client_v.Name = "ref_client_v";
			this.ref_client_v.Size = new System.Drawing.Size(200, 23);
			this.ref_client_v.TabIndex = 13;
			this.ref_client_v.ReadOnly = true;
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.Location = new System.Drawing.Point(480, 88);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(125, 16);
			this.label6.TabIndex = 14;
			this.label6.Text = "Type order";
			// 
			// type_order_v
			// 
			this.type_order_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.type_order_v.Location = new System.Drawing.Point(620, 85);
			this.type_order_v.Name = "type_order_v";
			this.type_order_v.Size = new System.Drawing.Size(200, 23);
			this.type_order_v.TabIndex = 15;
			this.type_order_v.ReadOnly = true;
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label7.Location = new System.Drawing.Point(20, 123);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(125, 16);
			this.label7.TabIndex = 16;
			this.label7.Text = "Devise";
			// 
			// devise_v
			// 
			this.devise_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.devise_v.Location = new System.Drawing.Point(150, 120);
			this.devise_v.Name = "devise_v";
			this.devise_v.Size = new System.Drawing.Size(200, 23);
			this.devise_v.TabIndex = 17;
			this.devise_v.ReadOnly = true;
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label8.Location = new System.Drawing.Point(480, 123);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(125, 16);
			this.label8.TabIndex = 18;
			this.label8.Text = "Valide du";
			// 
			// du_v
			// 
			this.du_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.du_v.Location = new System.Drawing.Point(620, 120);
			this.du_v.Name = "du_v";
			this.du_v.Size = new System.Drawing.Size(130, 23);
			this.du_v.TabIndex = 19;
			this.du_v.Enabled = false;
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label9.Location = new System.Drawing.Point(760, 123);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(25, 16);
			this.label9.TabIndex = 20;
			this.label9.Text = "au";
			// 
			// au_v
			// 
			this.au_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.au_v.Location = new System.Drawing.Point(790, 120);
			this.au_v.Name = "au_v";
			this.au_v.Size = new System.Drawing.Size(130, 23);
			this.au_v.TabIndex = 21;
			this.au_v.Enabled = false;
			// 
			// label10
			// 
			this.label10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label10.Location = new System.Drawing.Point(20, 158);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(125, 16);
			this.label10.TabIndex = 22;
			this.label10.Text = "Transfert";
			// 
			// transfert_v
			// 
			this.transfert_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.transfert_v.Location = new System.Drawing.Point(150, 155);
			this.transfert_v.Name = "transfert_v";
			this.transfert_v.Size = new System.Drawing.Size(200, 23);
			this.transfert_v.TabIndex = 23;
			this.transfert_v.ReadOnly = true;
			// 
			// recherche_transfert
			// 
			this.recherche_transfert.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.recherche_transfert.Location = new System.Drawing.Point(355, 155);
			this.recherche_transfert.Name = "recherche_transfert";
			this.recherche_transfert.Size = new System.Drawing.Size(30, 23);
			this.recherche_transfert.TabIndex = 24;
			this.recherche_transfert.Text = "...";
			this.recherche_transfert.UseVisualStyleBackColor = true;
			this.recherche_transfert.Click += new System.EventHandler(this.Recherche_transfertClick);
			// 
			// label11
			// 
			this.label11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label11.Location = new System.Drawing.Point(20, 193);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(125, 16);
			this.label11.TabIndex = 25;
			this.label11.Text = "Magasin origine";
			// 
			// mag_orig_v
			// 
			this.mag_orig_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mag_orig_v.Location = new System.Drawing.Point(150, 190);
			this.mag_orig_v.Name = "mag_orig_v";
			this.mag_orig_v.Size = new System.Drawing.Size(120, 23);
			this.mag_orig_v.TabIndex = 26;
			this.mag_orig_v.ReadOnly = true;
			// 
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label12.Location = new System.Drawing.Point(280, 193);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(95, 16);
			this.label12.TabIndex = 27;
			this.label12.Text = "Emplacement";
			// 
			// location_orig_v
			// 
			this.location_orig_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.location_orig_v.Location = new System.Drawing.Point(380, 190);
			this.location_orig_v.Name = "location_orig_v";
			this.location_orig_v.Size = new System.Drawing.Size(120, 23);
			this.location_orig_v.TabIndex = 28;
			this.location_orig_v.ReadOnly = true;
			// 
			// label13
			// 
			this.label13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label13.Location = new System.Drawing.Point(520, 193);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(95, 16);
			this.label13.TabIndex = 29;
			this.label13.Text = "Magasin dest.";
			// 
			// mag_dest_v
			// 
			this.mag_dest_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mag_dest_v.Location = new System.Drawing.Point(620, 190);
			this.mag_dest_v.Name = "mag_dest_v";
			this.mag_dest_v.Size = new System.Drawing.Size(120, 23);
			this.mag_dest_v.TabIndex = 30;
			this.mag_dest_v.ReadOnly = true;
			// 
			// label14
			// 
			this.label14.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label14.Location = new System.Drawing.Point(750, 193);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(45, 16);
			this.label14.TabIndex = 31;
			this.label14.Text = "Empl.";
			// 
			// loc_des_v
			// 
			this.loc_des_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.loc_des_v.Location = new System.Drawing.Point(800, 190);
			this.loc_des_v.Name = "loc_des_v";
			this.loc_des_v.Size = new System.Drawing.Size(120, 23);
			this.loc_des_v.TabIndex = 32;
			this.loc_des_v.ReadOnly = true;
			// 
			// dataGridView1
			// 
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
									this.ajouter,
									this.supprimer,
									this.Detail,
									this.position,
									this.Article,
									this.Nom_Complet,
									this.Quantite,
									this.Datagridview_backorder,
									this.contrat_bouton,
									this.Prix_Unitaire,
									this.Classe_de_Valeur,
									this.Unite_de_Mesure,
									this.Datagridview_Magasin,
									this.location,
									this.contrat_ref_interne,
									this.contrat_ref_fournisseur});
			this.dataGridView1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dataGridView1.Location = new System.Drawing.Point(20, 230);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.Size = new System.Drawing.Size(920, 270);
			this.dataGridView1.TabIndex = 33;
			this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Control_Line);
			// 
			// enreg
			// 
			this.enreg.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.enreg.Location = new System.Drawing.Point(20, 520);
			this.enreg.Name = "enreg";
			this.enreg.Size = new System.Drawing.Size(136, 23);
			this.enreg.TabIndex = 34;
			this.enreg.Text = "Enregistrer";
			this.enreg.UseVisualStyleBackColor = true;
			this.enreg.Click += new System.EventHandler(this.EnregClick);
			// 
			// annule
			// 
			this.annule.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.annule.Location = new System.Drawing.Point(804, 520);
			this.annule.Name = "annule";
			this.annule.Size = new System.Drawing.Size(136, 23);
			this.annule.TabIndex = 35;
			this.annule.Text = "Annuler";
			this.annule.UseVisualStyleBackColor = true;
			this.annule.Click += new System.EventHandler(this.AnnuleClick);
			// 
			// ajouter
			// 
			this.ajouter.HeaderText = "";
			this.ajouter.Name = "ajouter";
			this.ajouter.Visible = false;
			// 
			// supprimer
			// 
			this.supprimer.HeaderText = "";
			this.supprimer.Name = "supprimer";
			this.supprimer.Visible = false;
			// 
			// Detail
			// 
			this.Detail.HeaderText = "";
			this.Detail.Name = "Detail";
			this.Detail.Visible = false;
			// 
			// position
			// 
			this.position.HeaderText = "Poste";
			this.position.Name = "position";
			this.position.ReadOnly = true;
			this.position.Width = 50;
			// 
			// Article
			// 
			this.Article.HeaderText = "Article";
			this.Article.Name = "Article";
			this.Article.ReadOnly = true;
			// 
			// Nom_Complet
			// 
			this.Nom_Complet.HeaderText = "Nom";
			this.Nom_Complet.Name = "Nom_Complet";
			this.Nom_Complet.ReadOnly = true;
			// 
			// Quantite
			// 
			this.Quantite.HeaderText = "Quantité commandée";
			this.Quantite.Name = "Quantite";
			this.Quantite.ReadOnly = true;
			// 
			// Datagridview_backorder
			// 
			this.Datagridview_backorder.HeaderText = "Reste à sortir";
			this.Datagridview_backorder.Name = "Datagridview_backorder";
			this.Datagridview_backorder.ReadOnly = true;
			// 
			// contrat_bouton
			// 
			this.contrat_bouton.HeaderText = "A sortir";
			this.contrat_bouton.Name = "contrat_bouton";
			// 
			// Prix_Unitaire
			// 
			this.Prix_Unitaire.HeaderText = "Prix unitaire";
			this.Prix_Unitaire.Name = "Prix_Unitaire";
			this.Prix_Unitaire.ReadOnly = true;
			// 
			// Classe_de_Valeur
			// 
			this.Classe_de_Valeur.HeaderText = "Classe de valeur";
			this.Classe_de_Valeur.Name = "Classe_de_Valeur";
			this.Classe_de_Valeur.ReadOnly = true;
			// 
			// Unite_de_Mesure
			// 
			this.Unite_de_Mesure.HeaderText = "Unité";
			this.Unite_de_Mesure.Name = "Unite_de_Mesure";
			this.Unite_de_Mesure.ReadOnly = true;
			// 
			// Datagridview_Magasin
			// 
			this.Datagridview_Magasin.HeaderText = "Magasin";
			this.Datagridview_Magasin.Name = "Datagridview_Magasin";
			this.Datagridview_Magasin.ReadOnly = true;
			// 
			// location
			// 
			this.location.HeaderText = "Emplacement";
			this.location.Name = "location";
			this.location.ReadOnly = true;
			// 
			// contrat_ref_interne
			// 
			this.contrat_ref_interne.HeaderText = "Contrat";
			this.contrat_ref_interne.Name = "contrat_ref_interne";
			this.contrat_ref_interne.ReadOnly = true;
			// 
			// contrat_ref_fournisseur
			// 
			this.contrat_ref_fournisseur.HeaderText = "Ref. contrat client";
			this.contrat_ref_fournisseur.Name = "contrat_ref_fournisseur";
			this.contrat_ref_fournisseur.ReadOnly = true;
			// 
			// Sortie_Marchandise
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(1010, 660);
			this.Controls.Add(this.titre);
			this.Controls.Add(this.tabControl1);
			this.Name = "Sortie_Marchandise";
			this.Text = "Sortie Marchandise";
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Label titre;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.TextBox entre_mdise_v;
		private System.Windows.Forms.Button recherch_sortie_mdise;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.DateTimePicker date_sortie_v;
		private System.Windows.Forms.Label label3;
		public System.Windows.Forms.TextBox commande_v;
		public System.Windows.Forms.Button recherche_commande;
		private System.Windows.Forms.Label label4;
		public System.Windows.Forms.TextBox client_v;
		private System.Windows.Forms.Label label5;
		public System.Windows.Forms.TextBox ref_client_v;
		private System.Windows.Forms.Label label6;
		public System.Windows.Forms.TextBox type_order_v;
		private System.Windows.Forms.Label label7;
		public System.Windows.Forms.TextBox devise_v;
		private System.Windows.Forms.Label label8;
		public System.Windows.Forms.DateTimePicker du_v;
		private System.Windows.Forms.Label label9;
		public System.Windows.Forms.DateTimePicker au_v;
		private System.Windows.Forms.Label label10;
		public System.Windows.Forms.TextBox transfert_v;
		public System.Windows.Forms.Button recherche_transfert;
		private System.Windows.Forms.Label label11;
		public System.Windows.Forms.TextBox mag_orig_v;
		private System.Windows.Forms.Label label12;
		public System.Windows.Forms.TextBox location_orig_v;
		private System.Windows.Forms.Label label13;
		public System.Windows.Forms.TextBox mag_dest_v;
		private System.Windows.Forms.Label label14;
		public System.Windows.Forms.TextBox loc_des_v;
		public System.Windows.Forms.DataGridView dataGridView1;
		public System.Windows.Forms.Button enreg;
		public System.Windows.Forms.Button annule;
		private System.Windows.Forms.DataGridViewButtonColumn ajouter;
		private System.Windows.Forms.DataGridViewButtonColumn supprimer;
		private System.Windows.Forms.DataGridViewButtonColumn Detail;
		private System.Windows.Forms.DataGridViewTextBoxColumn position;
		private System.Windows.Forms.DataGridViewTextBoxColumn Article;
		private System.Windows.Forms.DataGridViewTextBoxColumn Nom_Complet;
		private System.Windows.Forms.DataGridViewTextBoxColumn Quantite;
		private System.Windows.Forms.DataGridViewTextBoxColumn Datagridview_backorder;
		public System.Windows.Forms.DataGridViewTextBoxColumn contrat_bouton;
		private System.Windows.Forms.DataGridViewTextBoxColumn Prix_Unitaire;
		private System.Windows.Forms.DataGridViewTextBoxColumn Classe_de_Valeur;
		private System.Windows.Forms.DataGridViewTextBoxColumn Unite_de_Mesure;
		private System.Windows.Forms.DataGridViewTextBoxColumn Datagridview_Magasin;
		private System.Windows.Forms.DataGridViewTextBoxColumn location;
		private System.Windows.Forms.DataGridViewTextBoxColumn contrat_ref_interne;
		private System.Windows.Forms.DataGridViewTextBoxColumn contrat_ref_fournisseur;
	}
}
