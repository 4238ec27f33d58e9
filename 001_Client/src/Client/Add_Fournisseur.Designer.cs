namespace Client
{
	partial class Add_Fournisseur
	{
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.titre = new System.Windows.Forms.Label();
			this.tabPrincipal = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabContact = new System.Windows.Forms.TabPage();
			this.tabCompta = new System.Windows.Forms.TabPage();
			this.tabFiliale = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.label32 = new System.Windows.Forms.Label();
			this.struct_com_v = new System.Windows.Forms.TextBox();
			this.recherche_struct_com = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.combo_raison_social_v = new System.Windows.Forms.ComboBox();
			this.Nom = new System.Windows.Forms.Label();
			this.nom_v = new System.Windows.Forms.TextBox();
			this.recherche = new System.Windows.Forms.Button();
			this.Adresse = new System.Windows.Forms.Label();
			this.adresse_v = new System.Windows.Forms.TextBox();
			this.add_adr = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.code_postal_v = new System.Windows.Forms.TextBox();
			this.ville = new System.Windows.Forms.Label();
			this.ville_v = new System.Windows.Forms.TextBox();
			this.Pays = new System.Windows.Forms.Label();
			this.pays_v = new System.Windows.Forms.TextBox();
			this.Tel1 = new System.Windows.Forms.Label();
			this.tel1_v = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.identifiant_nle_v = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.Tel2 = new System.Windows.Forms.Label();
			this.tel2_v = new System.Windows.Forms.TextBox();
			this.Fax = new System.Windows.Forms.Label();
			this.fax_v = new System.Windows.Forms.TextBox();
			this.Email = new System.Windows.Forms.Label();
			this.site_v = new System.Windows.Forms.TextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.combo_langue_v = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.comment_v = new System.Windows.Forms.RichTextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label34 = new System.Windows.Forms.Label();
			this.combo_role = new System.Windows.Forms.ComboBox();
			this.label41 = new System.Windows.Forms.Label();
			this.combo_statut_v = new System.Windows.Forms.ComboBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.nouveau = new System.Windows.Forms.Button();
			this.enreg_fn = new System.Windows.Forms.Button();
			this.BP_designation5_v = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.contact_combo_civilit_v = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.contact_nom_v = new System.Windows.Forms.TextBox();
			this.Prenom = new System.Windows.Forms.Label();
			this.contact_prenom_v = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.contact_fonction_v = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.contact_service_v = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.contact_tel_bur_v = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.contact_tel_port_v = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.contact_email_v = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.contact_fax_v = new System.Windows.Forms.TextBox();
			this.button7 = new System.Windows.Forms.Button();
			this.button8 = new System.Windows.Forms.Button();
			this.contact_supprim = new System.Windows.Forms.Button();
			this.contact_dataGrid = new System.Windows.Forms.DataGridView();
			this.BP_designation3_v = new System.Windows.Forms.TextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label12 = new System.Windows.Forms.Label();
			this.compta_nom_bque_v = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.compta_num_cpte_v = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.compta_pays_v = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.compta_iban_v = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.compta_swift_v = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.comp_devise_v = new System.Windows.Forms.TextBox();
			this.rech_compt_devise = new System.Windows.Forms.Button();
			this.supp_comp_devise = new System.Windows.Forms.Button();
			this.button5 = new System.Windows.Forms.Button();
			this.compta_annul = new System.Windows.Forms.Button();
			this.supprimer = new System.Windows.Forms.Button();
			this.label31 = new System.Windows.Forms.Label();
			this.compta_datagrid = new System.Windows.Forms.DataGridView();
			this.BP_designation4_v = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.filiale_nom_v = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.filiale_type_v = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.filiale_numero_v = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.filiale_adress_v = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.filiale_cp_v = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.filiale_ville_v = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.filiale_pays_v = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.filiale_tel_v = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.filiale_fax_v = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.filiale_site_v = new System.Windows.Forms.TextBox();
			this.filial_enreg = new System.Windows.Forms.Button();
			this.filial_annul = new System.Windows.Forms.Button();
			this.filial_supprim = new System.Windows.Forms.Button();
			this.filiale_dataGrid1 = new System.Windows.Forms.DataGridView();
			this.label29 = new System.Windows.Forms.Label();
			this.BP_designation2_v = new System.Windows.Forms.TextBox();
			this.label33 = new System.Windows.Forms.Label();
			this.credit_limit_v = new System.Windows.Forms.TextBox();
			this.label35 = new System.Windows.Forms.Label();
			this.controleur_v = new System.Windows.Forms.TextBox();
			this.cherche_contleur = new System.Windows.Forms.Button();
			this.button6 = new System.Windows.Forms.Button();
			this.label38 = new System.Windows.Forms.Label();
			this.currency_v = new System.Windows.Forms.TextBox();
			this.rech_devise = new System.Windows.Forms.Button();
			this.sup_pwd_dev = new System.Windows.Forms.Button();
			this.label40 = new System.Windows.Forms.Label();
			this.payment_method_v = new System.Windows.Forms.TextBox();
			this.recherche_payment_method = new System.Windows.Forms.Button();
			this.supp_mpaiement = new System.Windows.Forms.Button();
			this.label39 = new System.Windows.Forms.Label();
			this.payement_term_v = new System.Windows.Forms.TextBox();
			this.recherche_payement_term = new System.Windows.Forms.Button();
			this.supp_cpaiement = new System.Windows.Forms.Button();
			this.label46 = new System.Windows.Forms.Label();
			this.line_of_business_v = new System.Windows.Forms.TextBox();
			this.recherche_line_of_business = new System.Windows.Forms.Button();
			this.button16 = new System.Windows.Forms.Button();
			this.label37 = new System.Windows.Forms.Label();
			this.incoterme_v = new System.Windows.Forms.TextBox();
			this.cherche_incoterme = new System.Windows.Forms.Button();
			this.supp_incoterme = new System.Windows.Forms.Button();
			this.finance_ok = new System.Windows.Forms.Button();
			this.BP_designation_v = new System.Windows.Forms.TextBox();
			this.label36 = new System.Windows.Forms.Label();
			this.sales_office_v = new System.Windows.Forms.TextBox();
			this.label44 = new System.Windows.Forms.Label();
			this.sales_currency_v = new System.Windows.Forms.TextBox();
			this.v_recherch_devise = new System.Windows.Forms.Button();
			this.button11 = new System.Windows.Forms.Button();
			this.label45 = new System.Windows.Forms.Label();
			this.sales_price_grp_v = new System.Windows.Forms.TextBox();
			this.recherche_sales_price_grp = new System.Windows.Forms.Button();
			this.button15 = new System.Windows.Forms.Button();
			this.label42 = new System.Windows.Forms.Label();
			this.sales_discount1_v = new System.Windows.Forms.TextBox();
			this.label43 = new System.Windows.Forms.Label();
			this.sales_discount2_v = new System.Windows.Forms.TextBox();
			this.Sales_Ok = new System.Windows.Forms.Button();
			this.BP_designation1_v = new System.Windows.Forms.TextBox();
			this.label51 = new System.Windows.Forms.Label();
			this.purch_off_v = new System.Windows.Forms.TextBox();
			this.label50 = new System.Windows.Forms.Label();
			this.purch_currency_v = new System.Windows.Forms.TextBox();
			this.purc_cherche_devise = new System.Windows.Forms.Button();
			this.del_pur_curr = new System.Windows.Forms.Button();
			this.label48 = new System.Windows.Forms.Label();
			this.purch_disct1_v = new System.Windows.Forms.TextBox();
			this.label47 = new System.Windows.Forms.Label();
			this.purch_disct2_v = new System.Windows.Forms.TextBox();
			this.button18 = new System.Windows.Forms.Button();
			this.tabPrincipal.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabContact.SuspendLayout();
			this.tabCompta.SuspendLayout();
			this.tabFiliale.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.contact_dataGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.compta_datagrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.filiale_dataGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// titre
			// 
			this.titre.BackColor = System.Drawing.Color.Silver;
			this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titre.Location = new System.Drawing.Point(12, 12);
			this.titre.Name = "titre";
			this.titre.Size = new System.Drawing.Size(896, 23);
			this.titre.TabIndex = 0;
			this.titre.Text = "Business partner";
			this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabPrincipal
			// 
			this.tabPrincipal.Controls.Add(this.tabPage1);
			this.tabPrincipal.Controls.Add(this.tabContact);
			this.tabPrincipal.Controls.Add(this.tabCompta);
			this.tabPrincipal.Controls.Add(this.tabFiliale);
			this.tabPrincipal.Controls.Add(this.tabPage2);
			this.tabPrincipal.Controls.Add(this.tabPage3);
			this.tabPrincipal.Controls.Add(this.tabPage4);
			this.tabPrincipal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabPrincipal.Location = new System.Drawing.Point(12, 45);
			this.tabPrincipal.Name = "tabPrincipal";
			this.tabPrincipal.SelectedIndex = 0;
			this.tabPrincipal.Size = new System.Drawing.Size(896, 590);
			this.tabPrincipal.TabIndex = 1;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.White;
			this.tabPage1.Controls.Add(this.panel1);
			this.tabPage1.Controls.Add(this.groupBox2);
			this.tabPage1.Controls.Add(this.comment_v);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.combo_langue_v);
			this.tabPage1.Controls.Add(this.label30);
			this.tabPage1.Controls.Add(this.site_v);
			this.tabPage1.Controls.Add(this.Email);
			this.tabPage1.Controls.Add(this.fax_v);
			this.tabPage1.Controls.Add(this.Fax);
			this.tabPage1.Controls.Add(this.tel2_v);
			this.tabPage1.Controls.Add(this.Tel2);
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Controls.Add(this.identifiant_nle_v);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.tel1_v);
			this.tabPage1.Controls.Add(this.Tel1);
			this.tabPage1.Controls.Add(this.pays_v);
			this.tabPage1.Controls.Add(this.Pays);
			this.tabPage1.Controls.Add(this.ville_v);
			this.tabPage1.Controls.Add(this.ville);
			this.tabPage1.Controls.Add(this.code_postal_v);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.add_adr);
			this.tabPage1.Controls.Add(this.adresse_v);
			this.tabPage1.Controls.Add(this.Adresse);
			this.tabPage1.Controls.Add(this.recherche);
			this.tabPage1.Controls.Add(this.nom_v);
			this.tabPage1.Controls.Add(this.Nom);
			this.tabPage1.Controls.Add(this.combo_raison_social_v);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.recherche_struct_com);
			this.tabPage1.Controls.Add(this.struct_com_v);
			this.tabPage1.Controls.Add(this.label32);
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(888, 561);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Coordonnées";
			this.tabPage1.Click += new System.EventHandler(this.TabPage1Click);
			// 
			// tabContact
			// 
			this.tabContact.BackColor = System.Drawing.Color.White;
			this.tabContact.Controls.Add(this.contact_dataGrid);
			this.tabContact.Controls.Add(this.contact_supprim);
			this.tabContact.Controls.Add(this.button8);
			this.tabContact.Controls.Add(this.button7);
			this.tabContact.Controls.Add(this.contact_fax_v);
			this.tabContact.Controls.Add(this.label11);
			this.tabContact.Controls.Add(this.contact_email_v);
			this.tabContact.Controls.Add(this.label10);
			this.tabContact.Controls.Add(this.contact_tel_port_v);
			this.tabContact.Controls.Add(this.label9);
			this.tabContact.Controls.Add(this.contact_tel_bur_v);
			this.tabContact.Controls.Add(this.label8);
			this.tabContact.Controls.Add(this.contact_service_v);
			this.tabContact.Controls.Add(this.label7);
			this.tabContact.Controls.Add(this.contact_fonction_v);
			this.tabContact.Controls.Add(this.label6);
			this.tabContact.Controls.Add(this.contact_prenom_v);
			this.tabContact.Controls.Add(this.Prenom);
			this.tabContact.Controls.Add(this.contact_nom_v);
			this.tabContact.Controls.Add(this.label5);
			this.tabContact.Controls.Add(this.contact_combo_civilit_v);
			this.tabContact.Controls.Add(this.label26);
			this.tabContact.Controls.Add(this.BP_designation5_v);
			this.tabContact.Location = new System.Drawing.Point(4, 25);
			this.tabContact.Name = "tabContact";
			this.tabContact.Size = new System.Drawing.Size(888, 561);
			this.tabContact.TabIndex = 1;
			this.tabContact.Text = "Contacts";
			// 
			// tabCompta
			// 
			this.tabCompta.BackColor = System.Drawing.Color.White;
			this.tabCompta.Controls.Add(this.compta_datagrid);
			this.tabCompta.Controls.Add(this.label31);
			this.tabCompta.Controls.Add(this.supprimer);
			this.tabCompta.Controls.Add(this.compta_annul);
			this.tabCompta.Controls.Add(this.button5);
			this.tabCompta.Controls.Add(this.groupBox3);
			this.tabCompta.Controls.Add(this.BP_designation3_v);
			this.tabCompta.Location = new System.Drawing.Point(4, 25);
			this.tabCompta.Name = "tabCompta";
			this.tabCompta.Size = new System.Drawing.Size(888, 561);
			this.tabCompta.TabIndex = 2;
			this.tabCompta.Text = "Comptabilité";
			// 
			// tabFiliale
			// 
			this.tabFiliale.BackColor = System.Drawing.Color.White;
			this.tabFiliale.Controls.Add(this.filiale_dataGrid1);
			this.tabFiliale.Controls.Add(this.filial_supprim);
			this.tabFiliale.Controls.Add(this.filial_annul);
			this.tabFiliale.Controls.Add(this.filial_enreg);
			this.tabFiliale.Controls.Add(this.filiale_site_v);
			this.tabFiliale.Controls.Add(this.label28);
			this.tabFiliale.Controls.Add(this.filiale_fax_v);
			this.tabFiliale.Controls.Add(this.label27);
			this.tabFiliale.Controls.Add(this.filiale_tel_v);
			this.tabFiliale.Controls.Add(this.label25);
			this.tabFiliale.Controls.Add(this.filiale_pays_v);
			this.tabFiliale.Controls.Add(this.label24);
			this.tabFiliale.Controls.Add(this.filiale_ville_v);
			this.tabFiliale.Controls.Add(this.label23);
			this.tabFiliale.Controls.Add(this.filiale_cp_v);
			this.tabFiliale.Controls.Add(this.label22);
			this.tabFiliale.Controls.Add(this.filiale_adress_v);
			this.tabFiliale.Controls.Add(this.label21);
			this.tabFiliale.Controls.Add(this.filiale_numero_v);
			this.tabFiliale.Controls.Add(this.label20);
			this.tabFiliale.Controls.Add(this.filiale_type_v);
			this.tabFiliale.Controls.Add(this.label19);
			this.tabFiliale.Controls.Add(this.filiale_nom_v);
			this.tabFiliale.Controls.Add(this.label18);
			this.tabFiliale.Controls.Add(this.BP_designation4_v);
			this.tabFiliale.Location = new System.Drawing.Point(4, 25);
			this.tabFiliale.Name = "tabFiliale";
			this.tabFiliale.Size = new System.Drawing.Size(888, 561);
			this.tabFiliale.TabIndex = 3;
			this.tabFiliale.Text = "Filiales";
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.Color.White;
			this.tabPage2.Controls.Add(this.finance_ok);
			this.tabPage2.Controls.Add(this.supp_incoterme);
			this.tabPage2.Controls.Add(this.cherche_incoterme);
			this.tabPage2.Controls.Add(this.incoterme_v);
			this.tabPage2.Controls.Add(this.label37);
			this.tabPage2.Controls.Add(this.button16);
			this.tabPage2.Controls.Add(this.recherche_line_of_business);
			this.tabPage2.Controls.Add(this.line_of_business_v);
			this.tabPage2.Controls.Add(this.label46);
			this.tabPage2.Controls.Add(this.supp_cpaiement);
			this.tabPage2.Controls.Add(this.recherche_payement_term);
			this.tabPage2.Controls.Add(this.payement_term_v);
			this.tabPage2.Controls.Add(this.label39);
			this.tabPage2.Controls.Add(this.supp_mpaiement);
			this.tabPage2.Controls.Add(this.recherche_payment_method);
			this.tabPage2.Controls.Add(this.payment_method_v);
			this.tabPage2.Controls.Add(this.label40);
			this.tabPage2.Controls.Add(this.sup_pwd_dev);
			this.tabPage2.Controls.Add(this.rech_devise);
			this.tabPage2.Controls.Add(this.currency_v);
			this.tabPage2.Controls.Add(this.label38);
			this.tabPage2.Controls.Add(this.button6);
			this.tabPage2.Controls.Add(this.cherche_contleur);
			this.tabPage2.Controls.Add(this.controleur_v);
			this.tabPage2.Controls.Add(this.label35);
			this.tabPage2.Controls.Add(this.credit_limit_v);
			this.tabPage2.Controls.Add(this.label33);
			this.tabPage2.Controls.Add(this.BP_designation2_v);
			this.tabPage2.Controls.Add(this.label29);
			this.tabPage2.Location = new System.Drawing.Point(4, 25);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(888, 561);
			this.tabPage2.TabIndex = 4;
			this.tabPage2.Text = "Données financières";
			// 
			// tabPage3
			// 
			this.tabPage3.BackColor = System.Drawing.Color.White;
			this.tabPage3.Controls.Add(this.Sales_Ok);
			this.tabPage3.Controls.Add(this.sales_discount2_v);
			this.tabPage3.Controls.Add(this.label43);
			this.tabPage3.Controls.Add(this.sales_discount1_v);
			this.tabPage3.Controls.Add(this.label42);
			this.tabPage3.Controls.Add(this.button15);
			this.tabPage3.Controls.Add(this.recherche_sales_price_grp);
			this.tabPage3.Controls.Add(this.sales_price_grp_v);
			this.tabPage3.Controls.Add(this.label45);
			this.tabPage3.Controls.Add(this.button11);
			this.tabPage3.Controls.Add(this.v_recherch_devise);
			this.tabPage3.Controls.Add(this.sales_currency_v);
			this.tabPage3.Controls.Add(this.label44);
			this.tabPage3.Controls.Add(this.sales_office_v);
			this.tabPage3.Controls.Add(this.label36);
			this.tabPage3.Controls.Add(this.BP_designation_v);
			this.tabPage3.Location = new System.Drawing.Point(4, 25);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(888, 561);
			this.tabPage3.TabIndex = 5;
			this.tabPage3.Text = "Données ventes";
			// 
			// tabPage4
			// 
			this.tabPage4.BackColor = System.Drawing.Color.White;
			this.tabPage4.Controls.Add(this.button18);
			this.tabPage4.Controls.Add(this.purch_disct2_v);
			this.tabPage4.Controls.Add(this.label47);
			this.tabPage4.Controls.Add(this.purch_disct1_v);
			this.tabPage4.Controls.Add(this.label48);
			this.tabPage4.Controls.Add(this.del_pur_curr);
			this.tabPage4.Controls.Add(this.purc_cherche_devise);
			this.tabPage4.Controls.Add(this.purch_currency_v);
			this.tabPage4.Controls.Add(this.label50);
			this.tabPage4.Controls.Add(this.purch_off_v);
			this.tabPage4.Controls.Add(this.label51);
			this.tabPage4.Controls.Add(this.BP_designation1_v);
			this.tabPage4.Location = new System.Drawing.Point(4, 25);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(888, 561);
			this.tabPage4.TabIndex = 6;
			this.tabPage4.Text = "Données achats";
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
			// 
			// label32
			// 
			this.label32.Location = new System.Drawing.Point(30, 28);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(150, 16);
			this.label32.TabIndex = 2;
			this.label32.Text = "Struct. commerciale";
			this.label32.AutoSize = true;
			// 
			// struct_com_v
			// 
			this.struct_com_v.Location = new System.Drawing.Point(190, 25);
			this.struct_com_v.Name = "struct_com_v";
			this.struct_com_v.Size = new System.Drawing.Size(200, 23);
			this.struct_com_v.TabIndex = 3;
			this.struct_com_v.ReadOnly = true;
			this.struct_com_v.BackColor = System.Drawing.SystemColors.Control;
			// 
			// recherche_struct_com
			// 
			this.recherche_struct_com.Location = new System.Drawing.Point(396, 25);
			this.recherche_struct_com.Name = "recherche_struct_com";
			this.recherche_struct_com.Size = new System.Drawing.Size(30, 23);
			this.recherche_struct_com.TabIndex = 4;
			this.recherche_struct_com.Text = "...";
			this.recherche_struct_com.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.recherche_struct_com.Click += new System.EventHandler(this.Recherche_struct_comClick);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(30, 63);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(150, 16);
			this.label1.TabIndex = 5;
			this.label1.Text = "Raison sociale";
			this.label1.AutoSize = true;
			// 
			// combo_raison_social_v
			// 
			this.combo_raison_social_v.Location = new System.Drawing.Point(190, 60);
			this.combo_raison_social_v.Name = "combo_raison_social_v";
			this.combo_raison_social_v.Size = new System.Drawing.Size(200, 24);
			this.combo_raison_social_v.TabIndex = 6;
			this.combo_raison_social_v.BackColor = System.Drawing.Color.Cornsilk;
			this.combo_raison_social_v.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combo_raison_social_v.FormattingEnabled = true;
			this.combo_raison_social_v.Items.AddRange(new object[] {
				"Choisissez",
				"SA",
				"SARL",
				"SAS",
				"EURL",
				"SNC",
				"Entreprise individuelle",
				"Association"});
			// 
			// Nom
			// 
			this.Nom.Location = new System.Drawing.Point(30, 98);
			this.Nom.Name = "Nom";
			this.Nom.Size = new System.Drawing.Size(150, 16);
			this.Nom.TabIndex = 7;
			this.Nom.Text = "Nom";
			this.Nom.AutoSize = true;
			// 
			// nom_v
			// 
			this.nom_v.Location = new System.Drawing.Point(190, 95);
			this.nom_v.Name = "nom_v";
			this.nom_v.Size = new System.Drawing.Size(200, 23);
			this.nom_v.TabIndex = 8;
			this.nom_v.TextChanged += new System.EventHandler(this.Nom_vTextChanged);
			this.nom_v.Enter += new System.EventHandler(this.Nom_v_Enter);
			this.nom_v.Leave += new System.EventHandler(this.Nom_v_Leave);
			// 
			// recherche
			// 
			this.recherche.Location = new System.Drawing.Point(396, 95);
			this.recherche.Name = "recherche";
			this.recherche.Size = new System.Drawing.Size(30, 23);
			this.recherche.TabIndex = 9;
			this.recherche.Text = "...";
			this.recherche.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.recherche.Click += new System.EventHandler(this.RechercheClick);
			// 
			// Adresse
			// 
			this.Adresse.Location = new System.Drawing.Point(30, 133);
			this.Adresse.Name = "Adresse";
			this.Adresse.Size = new System.Drawing.Size(150, 16);
			this.Adresse.TabIndex = 10;
			this.Adresse.Text = "Adresse";
			this.Adresse.AutoSize = true;
			// 
			// adresse_v
			// 
			this.adresse_v.Location = new System.Drawing.Point(190, 130);
			this.adresse_v.Name = "adresse_v";
			this.adresse_v.Size = new System.Drawing.Size(200, 23);
			this.adresse_v.TabIndex = 11;
			// 
			// add_adr
			// 
			this.add_adr.Location = new System.Drawing.Point(396, 130);
			this.add_adr.Name = "add_adr";
			this.add_adr.Size = new System.Drawing.Size(67, 23);
			this.add_adr.TabIndex = 12;
			this.add_adr.Text = "Adresse";
			this.add_adr.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.add_adr.Click += new System.EventHandler(this.Add_adrClick);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(30, 168);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(150, 16);
			this.label2.TabIndex = 13;
			this.label2.Text = "Code postal";
			this.label2.AutoSize = true;
			// 
			// code_postal_v
			// 
			this.code_postal_v.Location = new System.Drawing.Point(190, 165);
			this.code_postal_v.Name = "code_postal_v";
			this.code_postal_v.Size = new System.Drawing.Size(200, 23);
			this.code_postal_v.TabIndex = 14;
			// 
			// ville
			// 
			this.ville.Location = new System.Drawing.Point(30, 203);
			this.ville.Name = "ville";
			this.ville.Size = new System.Drawing.Size(150, 16);
			this.ville.TabIndex = 15;
			this.ville.Text = "Ville";
			this.ville.AutoSize = true;
			// 
			// ville_v
			// 
			this.ville_v.Location = new System.Drawing.Point(190, 200);
			this.ville_v.Name = "ville_v";
			this.ville_v.Size = new System.Drawing.Size(200, 23);
			this.ville_v.TabIndex = 16;
			// 
			// Pays
			// 
			this.Pays.Location = new System.Drawing.Point(30, 238);
			this.Pays.Name = "Pays";
			this.Pays.Size = new System.Drawing.Size(150, 16);
			this.Pays.TabIndex = 17;
			this.Pays.Text = "Pays";
			this.Pays.AutoSize = true;
			// 
			// pays_v
			// 
			this.pays_v.Location = new System.Drawing.Point(190, 235);
			this.pays_v.Name = "pays_v";
			this.pays_v.Size = new System.Drawing.Size(200, 23);
			this.pays_v.TabIndex = 18;
			// 
			// Tel1
			// 
			this.Tel1.Location = new System.Drawing.Point(30, 273);
			this.Tel1.Name = "Tel1";
			this.Tel1.Size = new System.Drawing.Size(150, 16);
			this.Tel1.TabIndex = 19;
			this.Tel1.Text = "Tél 1";
			this.Tel1.AutoSize = true;
			// 
			// tel1_v
			// 
			this.tel1_v.Location = new System.Drawing.Point(190, 270);
			this.tel1_v.Name = "tel1_v";
			this.tel1_v.Size = new System.Drawing.Size(200, 23);
			this.tel1_v.TabIndex = 20;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(30, 308);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(150, 16);
			this.label3.TabIndex = 21;
			this.label3.Text = "Ident. national";
			this.label3.AutoSize = true;
			// 
			// identifiant_nle_v
			// 
			this.identifiant_nle_v.Location = new System.Drawing.Point(190, 305);
			this.identifiant_nle_v.Name = "identifiant_nle_v";
			this.identifiant_nle_v.Size = new System.Drawing.Size(200, 23);
			this.identifiant_nle_v.TabIndex = 22;
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(468, 15);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(6, 370);
			this.groupBox1.TabIndex = 23;
			// 
			// Tel2
			// 
			this.Tel2.Location = new System.Drawing.Point(485, 28);
			this.Tel2.Name = "Tel2";
			this.Tel2.Size = new System.Drawing.Size(150, 16);
			this.Tel2.TabIndex = 24;
			this.Tel2.Text = "Tél 2";
			this.Tel2.AutoSize = true;
			// 
			// tel2_v
			// 
			this.tel2_v.Location = new System.Drawing.Point(645, 25);
			this.tel2_v.Name = "tel2_v";
			this.tel2_v.Size = new System.Drawing.Size(200, 23);
			this.tel2_v.TabIndex = 25;
			// 
			// Fax
			// 
			this.Fax.Location = new System.Drawing.Point(485, 63);
			this.Fax.Name = "Fax";
			this.Fax.Size = new System.Drawing.Size(150, 16);
			this.Fax.TabIndex = 26;
			this.Fax.Text = "Fax";
			this.Fax.AutoSize = true;
			// 
			// fax_v
			// 
			this.fax_v.Location = new System.Drawing.Point(645, 60);
			this.fax_v.Name = "fax_v";
			this.fax_v.Size = new System.Drawing.Size(200, 23);
			this.fax_v.TabIndex = 27;
			// 
			// Email
			// 
			this.Email.Location = new System.Drawing.Point(485, 98);
			this.Email.Name = "Email";
			this.Email.Size = new System.Drawing.Size(150, 16);
			this.Email.TabIndex = 28;
			this.Email.Text = "Site web";
			this.Email.AutoSize = true;
			// 
			// site_v
			// 
			this.site_v.Location = new System.Drawing.Point(645, 95);
			this.site_v.Name = "site_v";
			this.site_v.Size = new System.Drawing.Size(200, 23);
			this.site_v.TabIndex = 29;
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(485, 133);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(150, 16);
			this.label30.TabIndex = 30;
			this.label30.Text = "Langue";
			this.label30.AutoSize = true;
			// 
			// combo_langue_v
			// 
			this.combo_langue_v.Location = new System.Drawing.Point(645, 130);
			this.combo_langue_v.Name = "combo_langue_v";
			this.combo_langue_v.Size = new System.Drawing.Size(200, 24);
			this.combo_langue_v.TabIndex = 31;
			this.combo_langue_v.BackColor = System.Drawing.Color.Cornsilk;
			this.combo_langue_v.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combo_langue_v.FormattingEnabled = true;
			this.combo_langue_v.Items.AddRange(new object[] {
				"Français",
				"Anglais",
				"Espagnol"});
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(485, 168);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(150, 16);
			this.label4.TabIndex = 32;
			this.label4.Text = "Commentaire";
			this.label4.AutoSize = true;
			// 
			// comment_v
			// 
			this.comment_v.Location = new System.Drawing.Point(645, 165);
			this.comment_v.Name = "comment_v";
			this.comment_v.Size = new System.Drawing.Size(200, 73);
			this.comment_v.TabIndex = 33;
			this.comment_v.Text = "";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.combo_statut_v);
			this.groupBox2.Controls.Add(this.label41);
			this.groupBox2.Controls.Add(this.combo_role);
			this.groupBox2.Controls.Add(this.label34);
			this.groupBox2.Location = new System.Drawing.Point(485, 250);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(380, 100);
			this.groupBox2.TabIndex = 34;
			this.groupBox2.Text = "Rôle";
			// 
			// label34
			// 
			this.label34.Location = new System.Drawing.Point(15, 28);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(150, 16);
			this.label34.TabIndex = 35;
			this.label34.Text = "Rôle";
			this.label34.AutoSize = true;
			// 
			// combo_role
			// 
			this.combo_role.Location = new System.Drawing.Point(160, 25);
			this.combo_role.Name = "combo_role";
			this.combo_role.Size = new System.Drawing.Size(200, 24);
			this.combo_role.TabIndex = 36;
			this.combo_role.BackColor = System.Drawing.Color.Cornsilk;
			this.combo_role.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combo_role.FormattingEnabled = true;
			this.combo_role.Items.AddRange(new object[] {
				"Client",
				"Fournisseur",
				"Client et fournisseur"});
			// 
			// label41
			// 
			this.label41.Location = new System.Drawing.Point(15, 63);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(150, 16);
			this.label41.TabIndex = 37;
			this.label41.Text = "Statut";
			this.label41.AutoSize = true;
			// 
			// combo_statut_v
			// 
			this.combo_statut_v.Location = new System.Drawing.Point(160, 60);
			this.combo_statut_v.Name = "combo_statut_v";
			this.combo_statut_v.Size = new System.Drawing.Size(200, 24);
			this.combo_statut_v.TabIndex = 38;
			this.combo_statut_v.BackColor = System.Drawing.Color.Cornsilk;
			this.combo_statut_v.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combo_statut_v.FormattingEnabled = true;
			this.combo_statut_v.Items.AddRange(new object[] {
				"Actif",
				"Inactif"});
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.enreg_fn);
			this.panel1.Controls.Add(this.nouveau);
			this.panel1.Location = new System.Drawing.Point(30, 400);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(820, 40);
			this.panel1.TabIndex = 39;
			// 
			// nouveau
			// 
			this.nouveau.Location = new System.Drawing.Point(150, 8);
			this.nouveau.Name = "nouveau";
			this.nouveau.Size = new System.Drawing.Size(136, 24);
			this.nouveau.TabIndex = 40;
			this.nouveau.Text = "Nouveau";
			this.nouveau.BackColor = System.Drawing.Color.Lavender;
			this.nouveau.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.nouveau.UseVisualStyleBackColor = false;
			this.nouveau.Click += new System.EventHandler(this.NouveauClick);
			// 
			// enreg_fn
			// 
			this.enreg_fn.Location = new System.Drawing.Point(530, 8);
			this.enreg_fn.Name = "enreg_fn";
			this.enreg_fn.Size = new System.Drawing.Size(136, 24);
			this.enreg_fn.TabIndex = 41;
			this.enreg_fn.Text = "Enregistrer";
			this.enreg_fn.BackColor = System.Drawing.Color.Lavender;
			this.enreg_fn.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.enreg_fn.UseVisualStyleBackColor = false;
			this.enreg_fn.Click += new System.EventHandler(this.Enreg_fnClick);
			// 
			// BP_designation5_v
			// 
			this.BP_designation5_v.Location = new System.Drawing.Point(30, 15);
			this.BP_designation5_v.Name = "BP_designation5_v";
			this.BP_designation5_v.Size = new System.Drawing.Size(400, 23);
			this.BP_designation5_v.TabIndex = 42;
			this.BP_designation5_v.ReadOnly = true;
			this.BP_designation5_v.BackColor = System.Drawing.SystemColors.Control;
			this.BP_designation5_v.TabStop = false;
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(30, 58);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(150, 16);
			this.label26.TabIndex = 43;
			this.label26.Text = "Civilité";
			this.label26.AutoSize = true;
			// 
			// contact_combo_civilit_v
			// 
			this.contact_combo_civilit_v.Location = new System.Drawing.Point(190, 55);
			this.contact_combo_civilit_v.Name = "contact_combo_civilit_v";
			this.contact_combo_civilit_v.Size = new System.Drawing.Size(200, 24);
			this.contact_combo_civilit_v.TabIndex = 44;
			this.contact_combo_civilit_v.BackColor = System.Drawing.Color.Cornsilk;
			this.contact_combo_civilit_v.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.contact_combo_civilit_v.FormattingEnabled = true;
			this.contact_combo_civilit_v.Items.AddRange(new object[] {
				"M.",
				"Mme.",
				"Mlle"});
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(30, 93);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(150, 16);
			this.label5.TabIndex = 45;
			this.label5.Text = "Nom";
			this.label5.AutoSize = true;
			// 
			// contact_nom_v
			// 
			this.contact_nom_v.Location = new System.Drawing.Point(190, 90);
			this.contact_nom_v.Name = "contact_nom_v";
			this.contact_nom_v.Size = new System.Drawing.Size(200, 23);
			this.contact_nom_v.TabIndex = 46;
			// 
			// Prenom
			// 
			this.Prenom.Location = new System.Drawing.Point(30, 128);
			this.Prenom.Name = "Prenom";
			this.Prenom.Size = new System.Drawing.Size(150, 16);
			this.Prenom.TabIndex = 47;
			this.Prenom.Text = "Prénom";
			this.Prenom.AutoSize = true;
			// 
			// contact_prenom_v
			// 
			this.contact_prenom_v.Location = new System.Drawing.Point(190, 125);
			this.contact_prenom_v.Name = "contact_prenom_v";
			this.contact_prenom_v.Size = new System.Drawing.Size(200, 23);
			this.contact_prenom_v.TabIndex = 48;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(30, 163);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(150, 16);
			this.label6.TabIndex = 49;
			this.label6.Text = "Fonction";
			this.label6.AutoSize = true;
			// 
			// contact_fonction_v
			// 
			this.contact_fonction_v.Location = new System.Drawing.Point(190, 160);
			this.contact_fonction_v.Name = "contact_fonction_v";
			this.contact_fonction_v.Size = new System.Drawing.Size(200, 23);
			this.contact_fonction_v.TabIndex = 50;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(30, 198);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(150, 16);
			this.label7.TabIndex = 51;
			this.label7.Text = "Service";
			this.label7.AutoSize = true;
			// 
			// contact_service_v
			// 
			this.contact_service_v.Location = new System.Drawing.Point(190, 195);
			this.contact_service_v.Name = "contact_service_v";
			this.contact_service_v.Size = new System.Drawing.Size(200, 23);
			this.contact_service_v.TabIndex = 52;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(485, 58);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(150, 16);
			this.label8.TabIndex = 53;
			this.label8.Text = "Tél bureau";
			this.label8.AutoSize = true;
			// 
			// contact_tel_bur_v
			// 
			this.contact_tel_bur_v.Location = new System.Drawing.Point(645, 55);
			this.contact_tel_bur_v.Name = "contact_tel_bur_v";
			this.contact_tel_bur_v.Size = new System.Drawing.Size(200, 23);
			this.contact_tel_bur_v.TabIndex = 54;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(485, 93);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(150, 16);
			this.label9.TabIndex = 55;
			this.label9.Text = "Tél portable";
			this.label9.AutoSize = true;
			// 
			// contact_tel_port_v
			// 
			this.contact_tel_port_v.Location = new System.Drawing.Point(645, 90);
			this.contact_tel_port_v.Name = "contact_tel_port_v";
			this.contact_tel_port_v.Size = new System.Drawing.Size(200, 23);
			this.contact_tel_port_v.TabIndex = 56;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(485, 128);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(150, 16);
			this.label10.TabIndex = 57;
			this.label10.Text = "Email";
			this.label10.AutoSize = true;
			// 
			// contact_email_v
			// 
			this.contact_email_v.Location = new System.Drawing.Point(645, 125);
			this.contact_email_v.Name = "contact_email_v";
			this.contact_email_v.Size = new System.Drawing.Size(200, 23);
			this.contact_email_v.TabIndex = 58;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(485, 163);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(150, 16);
			this.label11.TabIndex = 59;
			this.label11.Text = "Fax";
			this.label11.AutoSize = true;
			// 
			// contact_fax_v
			// 
			this.contact_fax_v.Location = new System.Drawing.Point(645, 160);
			this.contact_fax_v.Name = "contact_fax_v";
			this.contact_fax_v.Size = new System.Drawing.Size(200, 23);
			this.contact_fax_v.TabIndex = 60;
			// 
			// button7
			// 
			this.button7.Location = new System.Drawing.Point(90, 240);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(136, 24);
			this.button7.TabIndex = 61;
			this.button7.Text = "Enregistrer";
			this.button7.BackColor = System.Drawing.Color.Lavender;
			this.button7.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button7.UseVisualStyleBackColor = false;
			this.button7.Click += new System.EventHandler(this.Button7Click);
			// 
			// button8
			// 
			this.button8.Location = new System.Drawing.Point(360, 240);
			this.button8.Name = "button8";
			this.button8.Size = new System.Drawing.Size(136, 24);
			this.button8.TabIndex = 62;
			this.button8.Text = "Nouveau";
			this.button8.BackColor = System.Drawing.Color.Lavender;
			this.button8.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button8.UseVisualStyleBackColor = false;
			this.button8.Click += new System.EventHandler(this.Button8Click);
			// 
			// contact_supprim
			// 
			this.contact_supprim.Location = new System.Drawing.Point(630, 240);
			this.contact_supprim.Name = "contact_supprim";
			this.contact_supprim.Size = new System.Drawing.Size(136, 24);
			this.contact_supprim.TabIndex = 63;
			this.contact_supprim.Text = "Supprimer";
			this.contact_supprim.BackColor = System.Drawing.Color.Lavender;
			this.contact_supprim.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.contact_supprim.UseVisualStyleBackColor = false;
			this.contact_supprim.Click += new System.EventHandler(this.Contact_supprimClick);
			// 
			// contact_dataGrid
			// 
			this.contact_dataGrid.Location = new System.Drawing.Point(30, 280);
			this.contact_dataGrid.Name = "contact_dataGrid";
			this.contact_dataGrid.Size = new System.Drawing.Size(820, 260);
			this.contact_dataGrid.TabIndex = 64;
			this.contact_dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.contact_dataGrid.AllowUserToAddRows = false;
			this.contact_dataGrid.ReadOnly = true;
			this.contact_dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.contact_dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.contact_dataGrid.DoubleClick += new System.EventHandler(this.Contac_afficClick);
			// 
			// BP_designation3_v
			// 
			this.BP_designation3_v.Location = new System.Drawing.Point(30, 15);
			this.BP_designation3_v.Name = "BP_designation3_v";
			this.BP_designation3_v.Size = new System.Drawing.Size(400, 23);
			this.BP_designation3_v.TabIndex = 65;
			this.BP_designation3_v.ReadOnly = true;
			this.BP_designation3_v.BackColor = System.Drawing.SystemColors.Control;
			this.BP_designation3_v.TabStop = false;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.supp_comp_devise);
			this.groupBox3.Controls.Add(this.rech_compt_devise);
			this.groupBox3.Controls.Add(this.comp_devise_v);
			this.groupBox3.Controls.Add(this.label17);
			this.groupBox3.Controls.Add(this.compta_swift_v);
			this.groupBox3.Controls.Add(this.label16);
			this.groupBox3.Controls.Add(this.compta_iban_v);
			this.groupBox3.Controls.Add(this.label15);
			this.groupBox3.Controls.Add(this.compta_pays_v);
			this.groupBox3.Controls.Add(this.label14);
			this.groupBox3.Controls.Add(this.compta_num_cpte_v);
			this.groupBox3.Controls.Add(this.label13);
			this.groupBox3.Controls.Add(this.compta_nom_bque_v);
			this.groupBox3.Controls.Add(this.label12);
			this.groupBox3.Location = new System.Drawing.Point(30, 45);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(840, 140);
			this.groupBox3.TabIndex = 66;
			this.groupBox3.Text = "Compte bancaire";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(15, 28);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(150, 16);
			this.label12.TabIndex = 67;
			this.label12.Text = "Banque";
			this.label12.AutoSize = true;
			// 
			// compta_nom_bque_v
			// 
			this.compta_nom_bque_v.Location = new System.Drawing.Point(175, 25);
			this.compta_nom_bque_v.Name = "compta_nom_bque_v";
			this.compta_nom_bque_v.Size = new System.Drawing.Size(200, 23);
			this.compta_nom_bque_v.TabIndex = 68;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(15, 63);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(150, 16);
			this.label13.TabIndex = 69;
			this.label13.Text = "N° compte";
			this.label13.AutoSize = true;
			// 
			// compta_num_cpte_v
			// 
			this.compta_num_cpte_v.Location = new System.Drawing.Point(175, 60);
			this.compta_num_cpte_v.Name = "compta_num_cpte_v";
			this.compta_num_cpte_v.Size = new System.Drawing.Size(200, 23);
			this.compta_num_cpte_v.TabIndex = 70;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(15, 98);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(150, 16);
			this.label14.TabIndex = 71;
			this.label14.Text = "Pays";
			this.label14.AutoSize = true;
			// 
			// compta_pays_v
			// 
			this.compta_pays_v.Location = new System.Drawing.Point(175, 95);
			this.compta_pays_v.Name = "compta_pays_v";
			this.compta_pays_v.Size = new System.Drawing.Size(200, 23);
			this.compta_pays_v.TabIndex = 72;
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(400, 28);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(150, 16);
			this.label15.TabIndex = 73;
			this.label15.Text = "IBAN";
			this.label15.AutoSize = true;
			// 
			// compta_iban_v
			// 
			this.compta_iban_v.Location = new System.Drawing.Point(560, 25);
			this.compta_iban_v.Name = "compta_iban_v";
			this.compta_iban_v.Size = new System.Drawing.Size(200, 23);
			this.compta_iban_v.TabIndex = 74;
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(400, 63);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(150, 16);
			this.label16.TabIndex = 75;
			this.label16.Text = "SWIFT";
			this.label16.AutoSize = true;
			// 
			// compta_swift_v
			// 
			this.compta_swift_v.Location = new System.Drawing.Point(560, 60);
			this.compta_swift_v.Name = "compta_swift_v";
			this.compta_swift_v.Size = new System.Drawing.Size(200, 23);
			this.compta_swift_v.TabIndex = 76;
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(400, 98);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(150, 16);
			this.label17.TabIndex = 77;
			this.label17.Text = "Devise";
			this.label17.AutoSize = true;
			// 
			// comp_devise_v
			// 
			this.comp_devise_v.Location = new System.Drawing.Point(560, 95);
			this.comp_devise_v.Name = "comp_devise_v";
			this.comp_devise_v.Size = new System.Drawing.Size(200, 23);
			this.comp_devise_v.TabIndex = 78;
			this.comp_devise_v.ReadOnly = true;
			this.comp_devise_v.BackColor = System.Drawing.SystemColors.Control;
			// 
			// rech_compt_devise
			// 
			this.rech_compt_devise.Location = new System.Drawing.Point(766, 95);
			this.rech_compt_devise.Name = "rech_compt_devise";
			this.rech_compt_devise.Size = new System.Drawing.Size(30, 23);
			this.rech_compt_devise.TabIndex = 79;
			this.rech_compt_devise.Text = "...";
			this.rech_compt_devise.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rech_compt_devise.Click += new System.EventHandler(this.Rech_compt_deviseClick);
			// 
			// supp_comp_devise
			// 
			this.supp_comp_devise.Location = new System.Drawing.Point(800, 95);
			this.supp_comp_devise.Name = "supp_comp_devise";
			this.supp_comp_devise.Size = new System.Drawing.Size(30, 23);
			this.supp_comp_devise.TabIndex = 80;
			this.supp_comp_devise.Text = "X";
			this.supp_comp_devise.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.supp_comp_devise.Click += new System.EventHandler(this.Supp_comp_deviseClick);
			// 
			// button5
			// 
			this.button5.Location = new System.Drawing.Point(90, 200);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(136, 24);
			this.button5.TabIndex = 81;
			this.button5.Text = "Enregistrer";
			this.button5.BackColor = System.Drawing.Color.Lavender;
			this.button5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button5.UseVisualStyleBackColor = false;
			this.button5.Click += new System.EventHandler(this.Button5Click);
			// 
			// compta_annul
			// 
			this.compta_annul.Location = new System.Drawing.Point(360, 200);
			this.compta_annul.Name = "compta_annul";
			this.compta_annul.Size = new System.Drawing.Size(136, 24);
			this.compta_annul.TabIndex = 82;
			this.compta_annul.Text = "Annuler";
			this.compta_annul.BackColor = System.Drawing.Color.Lavender;
			this.compta_annul.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.compta_annul.UseVisualStyleBackColor = false;
			this.compta_annul.Click += new System.EventHandler(this.Compta_annulClick);
			// 
			// supprimer
			// 
			this.supprimer.Location = new System.Drawing.Point(630, 200);
			this.supprimer.Name = "supprimer";
			this.supprimer.Size = new System.Drawing.Size(136, 24);
			this.supprimer.TabIndex = 83;
			this.supprimer.Text = "Supprimer";
			this.supprimer.BackColor = System.Drawing.Color.Lavender;
			this.supprimer.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.supprimer.UseVisualStyleBackColor = false;
			this.supprimer.Click += new System.EventHandler(this.SupprimerClick);
			// 
			// label31
			// 
			this.label31.Location = new System.Drawing.Point(30, 240);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(150, 16);
			this.label31.TabIndex = 84;
			this.label31.Text = "Comptes bancaires";
			this.label31.AutoSize = true;
			// 
			// compta_datagrid
			// 
			this.compta_datagrid.Location = new System.Drawing.Point(30, 265);
			this.compta_datagrid.Name = "compta_datagrid";
			this.compta_datagrid.Size = new System.Drawing.Size(820, 275);
			this.compta_datagrid.TabIndex = 85;
			this.compta_datagrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.compta_datagrid.AllowUserToAddRows = false;
			this.compta_datagrid.ReadOnly = true;
			this.compta_datagrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.compta_datagrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.compta_datagrid.DoubleClick += new System.EventHandler(this.SelectionnerClick);
			// 
			// BP_designation4_v
			// 
			this.BP_designation4_v.Location = new System.Drawing.Point(30, 15);
			this.BP_designation4_v.Name = "BP_designation4_v";
			this.BP_designation4_v.Size = new System.Drawing.Size(400, 23);
			this.BP_designation4_v.TabIndex = 86;
			this.BP_designation4_v.ReadOnly = true;
			this.BP_designation4_v.BackColor = System.Drawing.SystemColors.Control;
			this.BP_designation4_v.TabStop = false;
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(30, 58);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(150, 16);
			this.label18.TabIndex = 87;
			this.label18.Text = "Nom";
			this.label18.AutoSize = true;
			// 
			// filiale_nom_v
			// 
			this.filiale_nom_v.Location = new System.Drawing.Point(190, 55);
			this.filiale_nom_v.Name = "filiale_nom_v";
			this.filiale_nom_v.Size = new System.Drawing.Size(200, 23);
			this.filiale_nom_v.TabIndex = 88;
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(30, 93);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(150, 16);
			this.label19.TabIndex = 89;
			this.label19.Text = "Type";
			this.label19.AutoSize = true;
			// 
			// filiale_type_v
			// 
			this.filiale_type_v.Location = new System.Drawing.Point(190, 90);
			this.filiale_type_v.Name = "filiale_type_v";
			this.filiale_type_v.Size = new System.Drawing.Size(200, 23);
			this.filiale_type_v.TabIndex = 90;
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(30, 128);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(150, 16);
			this.label20.TabIndex = 91;
			this.label20.Text = "N° identification";
			this.label20.AutoSize = true;
			// 
			// filiale_numero_v
			// 
			this.filiale_numero_v.Location = new System.Drawing.Point(190, 125);
			this.filiale_numero_v.Name = "filiale_numero_v";
			this.filiale_numero_v.Size = new System.Drawing.Size(200, 23);
			this.filiale_numero_v.TabIndex = 92;
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(30, 163);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(150, 16);
			this.label21.TabIndex = 93;
			this.label21.Text = "Adresse";
			this.label21.AutoSize = true;
			// 
			// filiale_adress_v
			// 
			this.filiale_adress_v.Location = new System.Drawing.Point(190, 160);
			this.filiale_adress_v.Name = "filiale_adress_v";
			this.filiale_adress_v.Size = new System.Drawing.Size(200, 23);
			this.filiale_adress_v.TabIndex = 94;
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(30, 198);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(150, 16);
			this.label22.TabIndex = 95;
			this.label22.Text = "Code postal";
			this.label22.AutoSize = true;
			// 
			// filiale_cp_v
			// 
			this.filiale_cp_v.Location = new System.Drawing.Point(190, 195);
			this.filiale_cp_v.Name = "filiale_cp_v";
			this.filiale_cp_v.Size = new System.Drawing.Size(200, 23);
			this.filiale_cp_v.TabIndex = 96;
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(485, 58);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(150, 16);
			this.label23.TabIndex = 97;
			this.label23.Text = "Ville";
			this.label23.AutoSize = true;
			// 
			// filiale_ville_v
			// 
			this.filiale_ville_v.Location = new System.Drawing.Point(645, 55);
			this.filiale_ville_v.Name = "filiale_ville_v";
			this.filiale_ville_v.Size = new System.Drawing.Size(200, 23);
			this.filiale_ville_v.TabIndex = 98;
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(485, 93);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(150, 16);
			this.label24.TabIndex = 99;
			this.label24.Text = "Pays";
			this.label24.AutoSize = true;
			// 
			// filiale_pays_v
			// 
			this.filiale_pays_v.Location = new System.Drawing.Point(645, 90);
			this.filiale_pays_v.Name = "filiale_pays_v";
			this.filiale_pays_v.Size = new System.Drawing.Size(200, 23);
			this.filiale_pays_v.TabIndex = 100;
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(485, 128);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(150, 16);
			this.label25.TabIndex = 101;
			this.label25.Text = "Tél";
			this.label25.AutoSize = true;
			// 
			// filiale_tel_v
			// 
			this.filiale_tel_v.Location = new System.Drawing.Point(645, 125);
			this.filiale_tel_v.Name = "filiale_tel_v";
			this.filiale_tel_v.Size = new System.Drawing.Size(200, 23);
			this.filiale_tel_v.TabIndex = 102;
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(485, 163);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(150, 16);
			this.label27.TabIndex = 103;
			this.label27.Text = "Fax";
			this.label27.AutoSize = true;
			// 
			// filiale_fax_v
			// 
			this.filiale_fax_v.Location = new System.Drawing.Point(645, 160);
			this.filiale_fax_v.Name = "filiale_fax_v";
			this.filiale_fax_v.Size = new System.Drawing.Size(200, 23);
			this.filiale_fax_v.TabIndex = 104;
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(485, 198);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(150, 16);
			this.label28.TabIndex = 105;
			this.label28.Text = "Site";
			this.label28.AutoSize = true;
			// 
			// filiale_site_v
			// 
			this.filiale_site_v.Location = new System.Drawing.Point(645, 195);
			this.filiale_site_v.Name = "filiale_site_v";
			this.filiale_site_v.Size = new System.Drawing.Size(200, 23);
			this.filiale_site_v.TabIndex = 106;
			// 
			// filial_enreg
			// 
			this.filial_enreg.Location = new System.Drawing.Point(90, 240);
			this.filial_enreg.Name = "filial_enreg";
			this.filial_enreg.Size = new System.Drawing.Size(136, 24);
			this.filial_enreg.TabIndex = 107;
			this.filial_enreg.Text = "Enregistrer";
			this.filial_enreg.BackColor = System.Drawing.Color.Lavender;
			this.filial_enreg.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.filial_enreg.UseVisualStyleBackColor = false;
			this.filial_enreg.Click += new System.EventHandler(this.Button4Click);
			// 
			// filial_annul
			// 
			this.filial_annul.Location = new System.Drawing.Point(360, 240);
			this.filial_annul.Name = "filial_annul";
			this.filial_annul.Size = new System.Drawing.Size(136, 24);
			this.filial_annul.TabIndex = 108;
			this.filial_annul.Text = "Annuler";
			this.filial_annul.BackColor = System.Drawing.Color.Lavender;
			this.filial_annul.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.filial_annul.UseVisualStyleBackColor = false;
			this.filial_annul.Click += new System.EventHandler(this.Filial_annulClick);
			// 
			// filial_supprim
			// 
			this.filial_supprim.Location = new System.Drawing.Point(630, 240);
			this.filial_supprim.Name = "filial_supprim";
			this.filial_supprim.Size = new System.Drawing.Size(136, 24);
			this.filial_supprim.TabIndex = 109;
			this.filial_supprim.Text = "Supprimer";
			this.filial_supprim.BackColor = System.Drawing.Color.Lavender;
			this.filial_supprim.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.filial_supprim.UseVisualStyleBackColor = false;
			this.filial_supprim.Click += new System.EventHandler(this.Filial_supprimClick);
			// 
			// filiale_dataGrid1
			// 
			this.filiale_dataGrid1.Location = new System.Drawing.Point(30, 280);
			this.filiale_dataGrid1.Name = "filiale_dataGrid1";
			this.filiale_dataGrid1.Size = new System.Drawing.Size(820, 260);
			this.filiale_dataGrid1.TabIndex = 110;
			this.filiale_dataGrid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.filiale_dataGrid1.AllowUserToAddRows = false;
			this.filiale_dataGrid1.ReadOnly = true;
			this.filiale_dataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.filiale_dataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.filiale_dataGrid1.DoubleClick += new System.EventHandler(this.Filial_affichClick);
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(30, 18);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(150, 16);
			this.label29.TabIndex = 111;
			this.label29.Text = "Business partner";
			this.label29.AutoSize = true;
			// 
			// BP_designation2_v
			// 
			this.BP_designation2_v.Location = new System.Drawing.Point(190, 15);
			this.BP_designation2_v.Name = "BP_designation2_v";
			this.BP_designation2_v.Size = new System.Drawing.Size(200, 23);
			this.BP_designation2_v.TabIndex = 112;
			this.BP_designation2_v.ReadOnly = true;
			this.BP_designation2_v.BackColor = System.Drawing.SystemColors.Control;
			this.BP_designation2_v.TabStop = false;
			// 
			// label33
			// 
			this.label33.Location = new System.Drawing.Point(30, 63);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(150, 16);
			this.label33.TabIndex = 113;
			this.label33.Text = "Limite de crédit";
			this.label33.AutoSize = true;
			// 
			// credit_limit_v
			// 
			this.credit_limit_v.Location = new System.Drawing.Point(190, 60);
			this.credit_limit_v.Name = "credit_limit_v";
			this.credit_limit_v.Size = new System.Drawing.Size(200, 23);
			this.credit_limit_v.TabIndex = 114;
			// 
			// label35
			// 
			this.label35.Location = new System.Drawing.Point(30, 98);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(150, 16);
			this.label35.TabIndex = 115;
			this.label35.Text = "Contrôleur";
			this.label35.AutoSize = true;
			// 
			// controleur_v
			// 
			this.controleur_v.Location = new System.Drawing.Point(190, 95);
			this.controleur_v.Name = "controleur_v";
			this.controleur_v.Size = new System.Drawing.Size(200, 23);
			this.controleur_v.TabIndex = 116;
			this.controleur_v.ReadOnly = true;
			this.controleur_v.BackColor = System.Drawing.SystemColors.Control;
			// 
			// cherche_contleur
			// 
			this.cherche_contleur.Location = new System.Drawing.Point(396, 95);
			this.cherche_contleur.Name = "cherche_contleur";
			this.cherche_contleur.Size = new System.Drawing.Size(30, 23);
			this.cherche_contleur.TabIndex = 117;
			this.cherche_contleur.Text = "...";
			this.cherche_contleur.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cherche_contleur.Click += new System.EventHandler(this.Cherche_contleurClick);
			// 
			// button6
			// 
			this.button6.Location = new System.Drawing.Point(430, 95);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(30, 23);
			this.button6.TabIndex = 118;
			this.button6.Text = "X";
			this.button6.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button6.Click += new System.EventHandler(this.Button6Click);
			// 
			// label38
			// 
			this.label38.Location = new System.Drawing.Point(30, 133);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(150, 16);
			this.label38.TabIndex = 119;
			this.label38.Text = "Devise";
			this.label38.AutoSize = true;
			// 
			// currency_v
			// 
			this.currency_v.Location = new System.Drawing.Point(190, 130);
			this.currency_v.Name = "currency_v";
			this.currency_v.Size = new System.Drawing.Size(200, 23);
			this.currency_v.TabIndex = 120;
			this.currency_v.ReadOnly = true;
			this.currency_v.BackColor = System.Drawing.SystemColors.Control;
			// 
			// rech_devise
			// 
			this.rech_devise.Location = new System.Drawing.Point(396, 130);
			this.rech_devise.Name = "rech_devise";
			this.rech_devise.Size = new System.Drawing.Size(30, 23);
			this.rech_devise.TabIndex = 121;
			this.rech_devise.Text = "...";
			this.rech_devise.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rech_devise.Click += new System.EventHandler(this.Rech_deviseClick);
			// 
			// sup_pwd_dev
			// 
			this.sup_pwd_dev.Location = new System.Drawing.Point(430, 130);
			this.sup_pwd_dev.Name = "sup_pwd_dev";
			this.sup_pwd_dev.Size = new System.Drawing.Size(30, 23);
			this.sup_pwd_dev.TabIndex = 122;
			this.sup_pwd_dev.Text = "X";
			this.sup_pwd_dev.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.sup_pwd_dev.Click += new System.EventHandler(this.Sup_pwdClick);
			// 
			// label40
			// 
			this.label40.Location = new System.Drawing.Point(30, 168);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(150, 16);
			this.label40.TabIndex = 123;
			this.label40.Text = "Mode de paiement";
			this.label40.AutoSize = true;
			// 
			// payment_method_v
			// 
			this.payment_method_v.Location = new System.Drawing.Point(190, 165);
			this.payment_method_v.Name = "payment_method_v";
			this.payment_method_v.Size = new System.Drawing.Size(200, 23);
			this.payment_method_v.TabIndex = 124;
			this.payment_method_v.ReadOnly = true;
			this.payment_method_v.BackColor = System.Drawing.SystemColors.Control;
			// 
			// recherche_payment_method
			// 
			this.recherche_payment_method.Location = new System.Drawing.Point(396, 165);
			this.recherche_payment_method.Name = "recherche_payment_method";
			this.recherche_payment_method.Size = new System.Drawing.Size(30, 23);
			this.recherche_payment_method.TabIndex = 125;
			this.recherche_payment_method.Text = "...";
			this.recherche_payment_method.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.recherche_payment_method.Click += new System.EventHandler(this.Recherche_payment_methodClick);
			// 
			// supp_mpaiement
			// 
			this.supp_mpaiement.Location = new System.Drawing.Point(430, 165);
			this.supp_mpaiement.Name = "supp_mpaiement";
			this.supp_mpaiement.Size = new System.Drawing.Size(30, 23);
			this.supp_mpaiement.TabIndex = 126;
			this.supp_mpaiement.Text = "X";
			this.supp_mpaiement.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.supp_mpaiement.Click += new System.EventHandler(this.Supp_mpaiementClick);
			// 
			// label39
			// 
			this.label39.Location = new System.Drawing.Point(30, 203);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(150, 16);
			this.label39.TabIndex = 127;
			this.label39.Text = "Condition de paiement";
			this.label39.AutoSize = true;
			// 
			// payement_term_v
			// 
			this.payement_term_v.Location = new System.Drawing.Point(190, 200);
			this.payement_term_v.Name = "payement_term_v";
			this.payement_term_v.Size = new System.Drawing.Size(200, 23);
			this.payement_term_v.TabIndex = 128;
			this.payement_term_v.ReadOnly = true;
			this.payement_term_v.BackColor = System.Drawing.SystemColors.Control;
			// 
			// recherche_payement_term
			// 
			this.recherche_payement_term.Location = new System.Drawing.Point(396, 200);
			this.recherche_payement_term.Name = "recherche_payement_term";
			this.recherche_payement_term.Size = new System.Drawing.Size(30, 23);
			this.recherche_payement_term.TabIndex = 129;
			this.recherche_payement_term.Text = "...";
			this.recherche_payement_term.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.recherche_payement_term.Click += new System.EventHandler(this.Recherche_payement_termClick);
			// 
			// supp_cpaiement
			// 
			this.supp_cpaiement.Location = new System.Drawing.Point(430, 200);
			this.supp_cpaiement.Name = "supp_cpaiement";
			this.supp_cpaiement.Size = new System.Drawing.Size(30, 23);
			this.supp_cpaiement.TabIndex = 130;
			this.supp_cpaiement.Text = "X";
			this.supp_cpaiement.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.supp_cpaiement.Click += new System.EventHandler(this.Supp_cpaiementClick);
			// 
			// label46
			// 
			this.label46.Location = new System.Drawing.Point(30, 238);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(150, 16);
			this.label46.TabIndex = 131;
			this.label46.Text = "Line of business";
			this.label46.AutoSize = true;
			// 
			// line_of_business_v
			// 
			this.line_of_business_v.Location = new System.Drawing.Point(190, 235);
			this.line_of_business_v.Name = "line_of_business_v";
			this.line_of_business_v.Size = new System.Drawing.Size(200, 23);
			this.line_of_business_v.TabIndex = 132;
			this.line_of_business_v.ReadOnly = true;
			this.line_of_business_v.BackColor = System.Drawing.SystemColors.Control;
			// 
			// recherche_line_of_business
			// 
			this.recherche_line_of_business.Location = new System.Drawing.Point(396, 235);
			this.recherche_line_of_business.Name = "recherche_line_of_business";
			this.recherche_line_of_business.Size = new System.Drawing.Size(30, 23);
			this.recherche_line_of_business.TabIndex = 133;
			this.recherche_line_of_business.Text = "...";
			this.recherche_line_of_business.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.recherche_line_of_business.Click += new System.EventHandler(this.Recherche_line_of_businessClick);
			// 
			// button16
			// 
			this.button16.Location = new System.Drawing.Point(430, 235);
			this.button16.Name = "button16";
			this.button16.Size = new System.Drawing.Size(30, 23);
			this.button16.TabIndex = 134;
			this.button16.Text = "X";
			this.button16.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button16.Click += new System.EventHandler(this.Button16Click);
			// 
			// label37
			// 
			this.label37.Location = new System.Drawing.Point(30, 273);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(150, 16);
			this.label37.TabIndex = 135;
			this.label37.Text = "Incoterme";
			this.label37.AutoSize = true;
			// 
			// incoterme_v
			// 
			this.incoterme_v.Location = new System.Drawing.Point(190, 270);
			this.incoterme_v.Name = "incoterme_v";
			this.incoterme_v.Size = new System.Drawing.Size(200, 23);
			this.incoterme_v.TabIndex = 136;
			this.incoterme_v.ReadOnly = true;
			this.incoterme_v.BackColor = System.Drawing.SystemColors.Control;
			// 
			// cherche_incoterme
			// 
			this.cherche_incoterme.Location = new System.Drawing.Point(396, 270);
			this.cherche_incoterme.Name = "cherche_incoterme";
			this.cherche_incoterme.Size = new System.Drawing.Size(30, 23);
			this.cherche_incoterme.TabIndex = 137;
			this.cherche_incoterme.Text = "...";
			this.cherche_incoterme.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cherche_incoterme.Click += new System.EventHandler(this.Cherche_incotermeClick);
			// 
			// supp_incoterme
			// 
			this.supp_incoterme.Location = new System.Drawing.Point(430, 270);
			this.supp_incoterme.Name = "supp_incoterme";
			this.supp_incoterme.Size = new System.Drawing.Size(30, 23);
			this.supp_incoterme.TabIndex = 138;
			this.supp_incoterme.Text = "X";
			this.supp_incoterme.FlatStyle = System.Windows.Forms.FlatStyle.System;
			// 
			// finance_ok
			// 
			this.finance_ok.Location = new System.Drawing.Point(190, 320);
			this.finance_ok.Name = "finance_ok";
			this.finance_ok.Size = new System.Drawing.Size(136, 24);
			this.finance_ok.TabIndex = 139;
			this.finance_ok.Text = "Enregistrer";
			this.finance_ok.BackColor = System.Drawing.Color.Lavender;
			this.finance_ok.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.finance_ok.UseVisualStyleBackColor = false;
			this.finance_ok.Click += new System.EventHandler(this.Finance_okClick);
			// 
			// BP_designation_v
			// 
			this.BP_designation_v.Location = new System.Drawing.Point(30, 15);
			this.BP_designation_v.Name = "BP_designation_v";
			this.BP_designation_v.Size = new System.Drawing.Size(400, 23);
			this.BP_designation_v.TabIndex = 140;
			this.BP_designation_v.ReadOnly = true;
			this.BP_designation_v.BackColor = System.Drawing.SystemColors.Control;
			this.BP_designation_v.TabStop = false;
			// 
			// label36
			// 
			this.label36.Location = new System.Drawing.Point(30, 63);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(150, 16);
			this.label36.TabIndex = 141;
			this.label36.Text = "Sales office";
			this.label36.AutoSize = true;
			// 
			// sales_office_v
			// 
			this.sales_office_v.Location = new System.Drawing.Point(190, 60);
			this.sales_office_v.Name = "sales_office_v";
			this.sales_office_v.Size = new System.Drawing.Size(200, 23);
			this.sales_office_v.TabIndex = 142;
			// 
			// label44
			// 
			this.label44.Location = new System.Drawing.Point(30, 98);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(150, 16);
			this.label44.TabIndex = 143;
			this.label44.Text = "Devise";
			this.label44.AutoSize = true;
			// 
			// sales_currency_v
			// 
			this.sales_currency_v.Location = new System.Drawing.Point(190, 95);
			this.sales_currency_v.Name = "sales_currency_v";
			this.sales_currency_v.Size = new System.Drawing.Size(200, 23);
			this.sales_currency_v.TabIndex = 144;
			this.sales_currency_v.ReadOnly = true;
			this.sales_currency_v.BackColor = System.Drawing.SystemColors.Control;
			// 
			// v_recherch_devise
			// 
			this.v_recherch_devise.Location = new System.Drawing.Point(396, 95);
			this.v_recherch_devise.Name = "v_recherch_devise";
			this.v_recherch_devise.Size = new System.Drawing.Size(30, 23);
			this.v_recherch_devise.TabIndex = 145;
			this.v_recherch_devise.Text = "...";
			this.v_recherch_devise.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.v_recherch_devise.Click += new System.EventHandler(this.Button14Click);
			// 
			// button11
			// 
			this.button11.Location = new System.Drawing.Point(430, 95);
			this.button11.Name = "button11";
			this.button11.Size = new System.Drawing.Size(30, 23);
			this.button11.TabIndex = 146;
			this.button11.Text = "X";
			this.button11.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button11.Click += new System.EventHandler(this.Button11Click);
			// 
			// label45
			// 
			this.label45.Location = new System.Drawing.Point(30, 133);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(150, 16);
			this.label45.TabIndex = 147;
			this.label45.Text = "Groupe de prix";
			this.label45.AutoSize = true;
			// 
			// sales_price_grp_v
			// 
			this.sales_price_grp_v.Location = new System.Drawing.Point(190, 130);
			this.sales_price_grp_v.Name = "sales_price_grp_v";
			this.sales_price_grp_v.Size = new System.Drawing.Size(200, 23);
			this.sales_price_grp_v.TabIndex = 148;
			this.sales_price_grp_v.ReadOnly = true;
			this.sales_price_grp_v.BackColor = System.Drawing.SystemColors.Control;
			// 
			// recherche_sales_price_grp
			// 
			this.recherche_sales_price_grp.Location = new System.Drawing.Point(396, 130);
			this.recherche_sales_price_grp.Name = "recherche_sales_price_grp";
			this.recherche_sales_price_grp.Size = new System.Drawing.Size(30, 23);
			this.recherche_sales_price_grp.TabIndex = 149;
			this.recherche_sales_price_grp.Text = "...";
			this.recherche_sales_price_grp.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.recherche_sales_price_grp.Click += new System.EventHandler(this.Recherche_sales_price_grpClick);
			// 
			// button15
			// 
			this.button15.Location = new System.Drawing.Point(430, 130);
			this.button15.Name = "button15";
			this.button15.Size = new System.Drawing.Size(30, 23);
			this.button15.TabIndex = 150;
			this.button15.Text = "X";
			this.button15.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button15.Click += new System.EventHandler(this.Button15Click);
			// 
			// label42
			// 
			this.label42.Location = new System.Drawing.Point(30, 168);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(150, 16);
			this.label42.TabIndex = 151;
			this.label42.Text = "Remise 1";
			this.label42.AutoSize = true;
			// 
			// sales_discount1_v
			// 
			this.sales_discount1_v.Location = new System.Drawing.Point(190, 165);
			this.sales_discount1_v.Name = "sales_discount1_v";
			this.sales_discount1_v.Size = new System.Drawing.Size(200, 23);
			this.sales_discount1_v.TabIndex = 152;
			this.sales_discount1_v.Leave += new System.EventHandler(this.Discount1_v_leave);
			// 
			// label43
			// 
			this.label43.Location = new System.Drawing.Point(30, 203);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(150, 16);
			this.label43.TabIndex = 153;
			this.label43.Text = "Remise 2";
			this.label43.AutoSize = true;
			// 
			// sales_discount2_v
			// 
			this.sales_discount2_v.Location = new System.Drawing.Point(190, 200);
			this.sales_discount2_v.Name = "sales_discount2_v";
			this.sales_discount2_v.Size = new System.Drawing.Size(200, 23);
			this.sales_discount2_v.TabIndex = 154;
			this.sales_discount2_v.Leave += new System.EventHandler(this.Discount2_v_leave);
			// 
			// Sales_Ok
			// 
			this.Sales_Ok.Location = new System.Drawing.Point(190, 250);
			this.Sales_Ok.Name = "Sales_Ok";
			this.Sales_Ok.Size = new System.Drawing.Size(136, 24);
			this.Sales_Ok.TabIndex = 155;
			this.Sales_Ok.Text = "Enregistrer";
			this.Sales_Ok.BackColor = System.Drawing.Color.Lavender;
			this.Sales_Ok.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Sales_Ok.UseVisualStyleBackColor = false;
			this.Sales_Ok.Click += new System.EventHandler(this.Sales_OkClick);
			// 
			// BP_designation1_v
			// 
			this.BP_designation1_v.Location = new System.Drawing.Point(30, 15);
			this.BP_designation1_v.Name = "BP_designation1_v";
			this.BP_designation1_v.Size = new System.Drawing.Size(400, 23);
			this.BP_designation1_v.TabIndex = 156;
			this.BP_designation1_v.ReadOnly = true;
			this.BP_designation1_v.BackColor = System.Drawing.SystemColors.Control;
			this.BP_designation1_v.TabStop = false;
			// 
			// label51
			// 
			this.label51.Location = new System.Drawing.Point(30, 63);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(150, 16);
			this.label51.TabIndex = 157;
			this.label51.Text = "Purchase office";
			this.label51.AutoSize = true;
			// 
			// purch_off_v
			// 
			this.purch_off_v.Location = new System.Drawing.Point(190, 60);
			this.purch_off_v.Name = "purch_off_v";
			this.purch_off_v.Size = new System.Drawing.Size(200, 23);
			this.purch_off_v.TabIndex = 158;
			// 
			// label50
			// 
			this.label50.Location = new System.Drawing.Point(30, 98);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(150, 16);
			this.label50.TabIndex = 159;
			this.label50.Text = "Devise";
			this.label50.AutoSize = true;
			// 
			// purch_currency_v
			// 
			this.purch_currency_v.Location = new System.Drawing.Point(190, 95);
			this.purch_currency_v.Name = "purch_currency_v";
			this.purch_currency_v.Size = new System.Drawing.Size(200, 23);
			this.purch_currency_v.TabIndex = 160;
			this.purch_currency_v.ReadOnly = true;
			this.purch_currency_v.BackColor = System.Drawing.SystemColors.Control;
			// 
			// purc_cherche_devise
			// 
			this.purc_cherche_devise.Location = new System.Drawing.Point(396, 95);
			this.purc_cherche_devise.Name = "purc_cherche_devise";
			this.purc_cherche_devise.Size = new System.Drawing.Size(30, 23);
			this.purc_cherche_devise.TabIndex = 161;
			this.purc_cherche_devise.Text = "...";
			this.purc_cherche_devise.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.purc_cherche_devise.Click += new System.EventHandler(this.Purc_cherche_deviseClick);
			// 
			// del_pur_curr
			// 
			this.del_pur_curr.Location = new System.Drawing.Point(430, 95);
			this.del_pur_curr.Name = "del_pur_curr";
			this.del_pur_curr.Size = new System.Drawing.Size(30, 23);
			this.del_pur_curr.TabIndex = 162;
			this.del_pur_curr.Text = "X";
			this.del_pur_curr.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.del_pur_curr.Click += new System.EventHandler(this.Del_pur_currClick);
			// 
			// label48
			// 
			this.label48.Location = new System.Drawing.Point(30, 133);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(150, 16);
			this.label48.TabIndex = 163;
			this.label48.Text = "Remise 1";
			this.label48.AutoSize = true;
			// 
			// purch_disct1_v
			// 
			this.purch_disct1_v.Location = new System.Drawing.Point(190, 130);
			this.purch_disct1_v.Name = "purch_disct1_v";
			this.purch_disct1_v.Size = new System.Drawing.Size(200, 23);
			this.purch_disct1_v.TabIndex = 164;
			// 
			// label47
			// 
			this.label47.Location = new System.Drawing.Point(30, 168);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(150, 16);
			this.label47.TabIndex = 165;
			this.label47.Text = "Remise 2";
			this.label47.AutoSize = true;
			// 
			// purch_disct2_v
			// 
			this.purch_disct2_v.Location = new System.Drawing.Point(190, 165);
			this.purch_disct2_v.Name = "purch_disct2_v";
			this.purch_disct2_v.Size = new System.Drawing.Size(200, 23);
			this.purch_disct2_v.TabIndex = 166;
			// 
			// button18
			// 
			this.button18.Location = new System.Drawing.Point(190, 215);
			this.button18.Name = "button18";
			this.button18.Size = new System.Drawing.Size(136, 24);
			this.button18.TabIndex = 167;
			this.button18.Text = "Enregistrer";
			this.button18.BackColor = System.Drawing.Color.Lavender;
			this.button18.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button18.UseVisualStyleBackColor = false;
			this.button18.Click += new System.EventHandler(this.Button18Click);
			// 
			// Add_Fournisseur
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(920, 647);
			this.Controls.Add(this.tabPrincipal);
			this.Controls.Add(this.titre);
			this.Name = "Add_Fournisseur";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Business partner";
			this.Load += new System.EventHandler(this.Add_FournisseurLoad);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.OnMinimize);
			((System.ComponentModel.ISupportInitialize)(this.contact_dataGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.compta_datagrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.filiale_dataGrid1)).EndInit();
			this.tabPrincipal.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabContact.ResumeLayout(false);
			this.tabContact.PerformLayout();
			this.tabCompta.ResumeLayout(false);
			this.tabCompta.PerformLayout();
			this.tabFiliale.ResumeLayout(false);
			this.tabFiliale.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
