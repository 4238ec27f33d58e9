namespace Client
{
	partial class Add_User
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.titre = new System.Windows.Forms.Label();
			this.user_name1 = new System.Windows.Forms.Label();
			this.tabPrincipal = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.label1 = new System.Windows.Forms.Label();
			this.nom_v = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.prenom_v = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.prenom_usuel_v = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.fonction_v = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.adresse_v = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.cp_v = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.ville_v = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.pays_v = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.tel1_v = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.tel2_v = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.fax_v = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.email_v = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.combo_societe_v = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.group_v = new System.Windows.Forms.ComboBox();
			this.label15 = new System.Windows.Forms.Label();
			this.service_v = new System.Windows.Forms.ComboBox();
			this.label16 = new System.Windows.Forms.Label();
			this.str_commerciale_v = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.soc_finance_v = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.langue_v = new System.Windows.Forms.ComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.priorite_v = new System.Windows.Forms.ComboBox();
			this.label20 = new System.Windows.Forms.Label();
			this.du_v = new System.Windows.Forms.DateTimePicker();
			this.label21 = new System.Windows.Forms.Label();
			this.au_v = new System.Windows.Forms.DateTimePicker();
			this.bloque_v = new System.Windows.Forms.CheckBox();
			this.label22 = new System.Windows.Forms.Label();
			this.combo_modules_metier = new System.Windows.Forms.ComboBox();
			this.transactions_v = new System.Windows.Forms.ListBox();
			this.recherche = new System.Windows.Forms.Button();
			this.nouveau = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.tabPrincipal.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.SuspendLayout();
			// 
			// titre
			// 
			this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titre.Location = new System.Drawing.Point(63, 20);
			this.titre.Name = "titre";
			this.titre.Size = new System.Drawing.Size(769, 23);
			this.titre.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.titre.BackColor = System.Drawing.Color.Silver;
			this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.titre.Text = "Utilisateur systeme";
			// 
			// user_name1
			// 
			this.user_name1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.user_name1.Location = new System.Drawing.Point(63, 48);
			this.user_name1.Name = "user_name1";
			this.user_name1.Size = new System.Drawing.Size(769, 20);
			this.user_name1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.user_name1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.user_name1.Text = "";
			// 
			// tabPrincipal
			// 
			this.tabPrincipal.Controls.Add(this.tabPage1);
			this.tabPrincipal.Controls.Add(this.tabPage2);
			this.tabPrincipal.Controls.Add(this.tabPage3);
			this.tabPrincipal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabPrincipal.Location = new System.Drawing.Point(63, 75);
			this.tabPrincipal.Name = "tabPrincipal";
			this.tabPrincipal.Size = new System.Drawing.Size(769, 400);
			this.tabPrincipal.TabIndex = 1;
			this.tabPrincipal.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.tabPrincipal.SelectedIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.nom_v);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.prenom_v);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.prenom_usuel_v);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.fonction_v);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.adresse_v);
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Controls.Add(this.cp_v);
			this.tabPage1.Controls.Add(this.label7);
			this.tabPage1.Controls.Add(this.ville_v);
			this.tabPage1.Controls.Add(this.label8);
			this.tabPage1.Controls.Add(this.pays_v);
			this.tabPage1.Controls.Add(this.label9);
			this.tabPage1.Controls.Add(this.tel1_v);
			this.tabPage1.Controls.Add(this.label10);
			this.tabPage1.Controls.Add(this.tel2_v);
			this.tabPage1.Controls.Add(this.label11);
			this.tabPage1.Controls.Add(this.fax_v);
			this.tabPage1.Controls.Add(this.label12);
			this.tabPage1.Controls.Add(this.email_v);
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(761, 371);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.BackColor = System.Drawing.Color.White;
			this.tabPage1.Text = "Utilisateur";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.label13);
			this.tabPage2.Controls.Add(this.combo_societe_v);
			this.tabPage2.Controls.Add(this.label14);
			this.tabPage2.Controls.Add(this.group_v);
			this.tabPage2.Controls.Add(this.label15);
			this.tabPage2.Controls.Add(this.service_v);
			this.tabPage2.Controls.Add(this.label16);
			this.tabPage2.Controls.Add(this.str_commerciale_v);
			this.tabPage2.Controls.Add(this.label17);
			this.tabPage2.Controls.Add(this.soc_finance_v);
			this.tabPage2.Controls.Add(this.label18);
			this.tabPage2.Controls.Add(this.langue_v);
			this.tabPage2.Controls.Add(this.label19);
			this.tabPage2.Controls.Add(this.priorite_v);
			this.tabPage2.Controls.Add(this.label20);
			this.tabPage2.Controls.Add(this.du_v);
			this.tabPage2.Controls.Add(this.label21);
			this.tabPage2.Controls.Add(this.au_v);
			this.tabPage2.Controls.Add(this.bloque_v);
			this.tabPage2.Location = new System.Drawing.Point(4, 25);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(761, 371);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.BackColor = System.Drawing.Color.White;
			this.tabPage2.Text = "Organisation";
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.label22);
			this.tabPage3.Controls.Add(this.combo_modules_metier);
			this.tabPage3.Controls.Add(this.transactions_v);
			this.tabPage3.Location = new System.Drawing.Point(4, 25);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(761, 371);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.BackColor = System.Drawing.Color.White;
			this.tabPage3.Text = "Transactions";
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(20, 28);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(120, 16);
			this.label1.AutoSize = true;
			this.label1.Text = "Nom";
			// 
			// nom_v
			// 
			this.nom_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nom_v.Location = new System.Drawing.Point(150, 25);
			this.nom_v.Name = "nom_v";
			this.nom_v.Size = new System.Drawing.Size(200, 23);
			this.nom_v.TabIndex = 10;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(20, 68);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(120, 16);
			this.label2.AutoSize = true;
			this.label2.Text = "Prenom";
			// 
			// prenom_v
			// 
			this.prenom_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.prenom_v.Location = new System.Drawing.Point(150, 65);
			this.prenom_v.Name = "prenom_v";
			this.prenom_v.Size = new System.Drawing.Size(200, 23);
			this.prenom_v.TabIndex = 20;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(20, 108);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(120, 16);
			this.label3.AutoSize = true;
			this.label3.Text = "Prenom usuel";
			// 
			// prenom_usuel_v
			// 
			this.prenom_usuel_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.prenom_usuel_v.Location = new System.Drawing.Point(150, 105);
			this.prenom_usuel_v.Name = "prenom_usuel_v";
			this.prenom_usuel_v.Size = new System.Drawing.Size(200, 23);
			this.prenom_usuel_v.TabIndex = 30;
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(20, 148);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(120, 16);
			this.label4.AutoSize = true;
			this.label4.Text = "Fonction";
			// 
			// fonction_v
			// 
			this.fonction_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fonction_v.Location = new System.Drawing.Point(150, 145);
			this.fonction_v.Name = "fonction_v";
			this.fonction_v.Size = new System.Drawing.Size(200, 23);
			this.fonction_v.TabIndex = 40;
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(20, 188);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(120, 16);
			this.label5.AutoSize = true;
			this.label5.Text = "Adresse";
			// 
			// adresse_v
			// 
			this.adresse_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.adresse_v.Location = new System.Drawing.Point(150, 185);
			this.adresse_v.Name = "adresse_v";
			this.adresse_v.Size = new System.Drawing.Size(200, 23);
			this.adresse_v.TabIndex = 50;
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.Location = new System.Drawing.Point(20, 228);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(120, 16);
			this.label6.AutoSize = true;
			this.label6.Text = "Code postal";
			// 
			// cp_v
			// 
			this.cp_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cp_v.Location = new System.Drawing.Point(150, 225);
			this.cp_v.Name = "cp_v";
			this.cp_v.Size = new System.Drawing.Size(200, 23);
			this.cp_v.TabIndex = 60;
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label7.Location = new System.Drawing.Point(20, 268);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(120, 16);
			this.label7.AutoSize = true;
			this.label7.Text = "Ville";
			// 
			// ville_v
			// 
			this.ville_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ville_v.Location = new System.Drawing.Point(150, 265);
			this.ville_v.Name = "ville_v";
			this.ville_v.Size = new System.Drawing.Size(200, 23);
			this.ville_v.TabIndex = 70;
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label8.Location = new System.Drawing.Point(20, 308);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(120, 16);
			this.label8.AutoSize = true;
			this.label8.Text = "Pays";
			// 
			// pays_v
			// 
			this.pays_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pays_v.Location = new System.Drawing.Point(150, 305);
			this.pays_v.Name = "pays_v";
			this.pays_v.Size = new System.Drawing.Size(200, 23);
			this.pays_v.TabIndex = 80;
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label9.Location = new System.Drawing.Point(400, 28);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(120, 16);
			this.label9.AutoSize = true;
			this.label9.Text = "Tel bureau";
			// 
			// tel1_v
			// 
			this.tel1_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tel1_v.Location = new System.Drawing.Point(530, 25);
			this.tel1_v.Name = "tel1_v";
			this.tel1_v.Size = new System.Drawing.Size(200, 23);
			this.tel1_v.TabIndex = 90;
			// 
			// label10
			// 
			this.label10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label10.Location = new System.Drawing.Point(400, 68);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(120, 16);
			this.label10.AutoSize = true;
			this.label10.Text = "Tel portable";
			// 
			// tel2_v
			// 
			this.tel2_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tel2_v.Location = new System.Drawing.Point(530, 65);
			this.tel2_v.Name = "tel2_v";
			this.tel2_v.Size = new System.Drawing.Size(200, 23);
			this.tel2_v.TabIndex = 100;
			// 
			// label11
			// 
			this.label11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label11.Location = new System.Drawing.Point(400, 108);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(120, 16);
			this.label11.AutoSize = true;
			this.label11.Text = "Fax";
			// 
			// fax_v
			// 
			this.fax_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fax_v.Location = new System.Drawing.Point(530, 105);
			this.fax_v.Name = "fax_v";
			this.fax_v.Size = new System.Drawing.Size(200, 23);
			this.fax_v.TabIndex = 110;
			// 
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label12.Location = new System.Drawing.Point(400, 148);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(120, 16);
			this.label12.AutoSize = true;
			this.label12.Text = "Email";
			// 
			// email_v
			// 
			this.email_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.email_v.Location = new System.Drawing.Point(530, 145);
			this.email_v.Name = "email_v";
			this.email_v.Size = new System.Drawing.Size(200, 23);
			this.email_v.TabIndex = 120;
			// 
			// label13
			// 
			this.label13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label13.Location = new System.Drawing.Point(20, 28);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(120, 16);
			this.label13.AutoSize = true;
			this.label13.Text = "Societe";
			// 
			// combo_societe_v
			// 
			this.combo_societe_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_societe_v.Location = new System.Drawing.Point(150, 25);
			this.combo_societe_v.Name = "combo_societe_v";
			this.combo_societe_v.Size = new System.Drawing.Size(200, 23);
			this.combo_societe_v.TabIndex = 130;
			this.combo_societe_v.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label14
			// 
			this.label14.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label14.Location = new System.Drawing.Point(20, 68);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(120, 16);
			this.label14.AutoSize = true;
			this.label14.Text = "Groupe";
			// 
			// group_v
			// 
			this.group_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.group_v.Location = new System.Drawing.Point(150, 65);
			this.group_v.Name = "group_v";
			this.group_v.Size = new System.Drawing.Size(200, 23);
			this.group_v.TabIndex = 140;
			this.group_v.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label15
			// 
			this.label15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label15.Location = new System.Drawing.Point(20, 108);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(120, 16);
			this.label15.AutoSize = true;
			this.label15.Text = "Service";
			// 
			// service_v
			// 
			this.service_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.service_v.Location = new System.Drawing.Point(150, 105);
			this.service_v.Name = "service_v";
			this.service_v.Size = new System.Drawing.Size(200, 23);
			this.service_v.TabIndex = 150;
			this.service_v.SelectedIndexChanged += new System.EventHandler(this.Service_vSelectedIndexChanged);
			// 
			// label16
			// 
			this.label16.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label16.Location = new System.Drawing.Point(20, 148);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(120, 16);
			this.label16.AutoSize = true;
			this.label16.Text = "Struct. commerciale";
			// 
			// str_commerciale_v
			// 
			this.str_commerciale_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.str_commerciale_v.Location = new System.Drawing.Point(150, 145);
			this.str_commerciale_v.Name = "str_commerciale_v";
			this.str_commerciale_v.Size = new System.Drawing.Size(200, 23);
			this.str_commerciale_v.TabIndex = 160;
			// 
			// label17
			// 
			this.label17.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label17.Location = new System.Drawing.Point(20, 188);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(120, 16);
			this.label17.AutoSize = true;
			this.label17.Text = "Soc. financiere";
			// 
			// soc_finance_v
			// 
			this.soc_finance_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.soc_finance_v.Location = new System.Drawing.Point(150, 185);
			this.soc_finance_v.Name = "soc_finance_v";
			this.soc_finance_v.Size = new System.Drawing.Size(200, 23);
			this.soc_finance_v.TabIndex = 170;
			// 
			// label18
			// 
			this.label18.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label18.Location = new System.Drawing.Point(400, 28);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(120, 16);
			this.label18.AutoSize = true;
			this.label18.Text = "Langue";
			// 
			// langue_v
			// 
			this.langue_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.langue_v.Location = new System.Drawing.Point(530, 25);
			this.langue_v.Name = "langue_v";
			this.langue_v.Size = new System.Drawing.Size(200, 23);
			this.langue_v.TabIndex = 180;
			this.langue_v.Items.AddRange(new object[] {
									"Français",
									"Anglais",
									"Espagnol"});
			// 
			// label19
			// 
			this.label19.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label19.Location = new System.Drawing.Point(400, 68);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(120, 16);
			this.label19.AutoSize = true;
			this.label19.Text = "Priorite";
			// 
			// priorite_v
			// 
			this.priorite_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.priorite_v.Location = new System.Drawing.Point(530, 65);
			this.priorite_v.Name = "priorite_v";
			this.priorite_v.Size = new System.Drawing.Size(200, 23);
			this.priorite_v.TabIndex = 190;
			this.priorite_v.Items.AddRange(new object[] {
									"1",
									"2",
									"3",
									"4",
									"5"});
			// 
			// label20
			// 
			this.label20.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label20.Location = new System.Drawing.Point(400, 108);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(120, 16);
			this.label20.AutoSize = true;
			this.label20.Text = "Valable du";
			// 
			// du_v
			// 
			this.du_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.du_v.Location = new System.Drawing.Point(530, 105);
			this.du_v.Name = "du_v";
			this.du_v.Size = new System.Drawing.Size(200, 23);
			this.du_v.TabIndex = 200;
			this.du_v.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			// 
			// label21
			// 
			this.label21.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label21.Location = new System.Drawing.Point(400, 148);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(120, 16);
			this.label21.AutoSize = true;
			this.label21.Text = "au";
			// 
			// au_v
			// 
			this.au_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.au_v.Location = new System.Drawing.Point(530, 145);
			this.au_v.Name = "au_v";
			this.au_v.Size = new System.Drawing.Size(200, 23);
			this.au_v.TabIndex = 210;
			this.au_v.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			// 
			// bloque_v
			// 
			this.bloque_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bloque_v.Location = new System.Drawing.Point(530, 185);
			this.bloque_v.Name = "bloque_v";
			this.bloque_v.Size = new System.Drawing.Size(200, 24);
			this.bloque_v.TabIndex = 220;
			this.bloque_v.Text = "Bloque";
			// 
			// label22
			// 
			this.label22.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label22.Location = new System.Drawing.Point(20, 28);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(120, 16);
			this.label22.AutoSize = true;
			this.label22.Text = "Module";
			// 
			// combo_modules_metier
			// 
			this.combo_modules_metier.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_modules_metier.Location = new System.Drawing.Point(150, 25);
			this.combo_modules_metier.Name = "combo_modules_metier";
			this.combo_modules_metier.Size = new System.Drawing.Size(200, 23);
			this.combo_modules_metier.TabIndex = 230;
			this.combo_modules_metier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combo_modules_metier.SelectedIndexChanged += new System.EventHandler(this.Combo_modules_metierSelectedIndexChanged);
			// 
			// transactions_v
			// 
			this.transactions_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.transactions_v.Location = new System.Drawing.Point(150, 70);
			this.transactions_v.Name = "transactions_v";
			this.transactions_v.Size = new System.Drawing.Size(400, 260);
			this.transactions_v.TabIndex = 240;
			this.transactions_v.FormattingEnabled = true;
			// 
			// recherche
			// 
			this.recherche.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.recherche.Location = new System.Drawing.Point(67, 490);
			this.recherche.Name = "recherche";
			this.recherche.Size = new System.Drawing.Size(136, 24);
			this.recherche.TabIndex = 250;
			this.recherche.UseVisualStyleBackColor = true;
			this.recherche.Click += new System.EventHandler(this.RechercheClick);
			this.recherche.Text = "Rechercher";
			// 
			// nouveau
			// 
			this.nouveau.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nouveau.Location = new System.Drawing.Point(215, 490);
			this.nouveau.Name = "nouveau";
			this.nouveau.Size = new System.Drawing.Size(136, 24);
			this.nouveau.TabIndex = 260;
			this.nouveau.UseVisualStyleBackColor = true;
			this.nouveau.Click += new System.EventHandler(this.NouveauClick);
			this.nouveau.Text = "Nouveau";
			// 
			// button1
			// 
			this.button1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button1.Location = new System.Drawing.Point(692, 490);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(136, 24);
			this.button1.TabIndex = 270;
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.Button1Click);
			this.button1.Text = "Enregistrer";
			// 
			// Add_User
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(912, 540);
			this.Controls.Add(this.titre);
			this.Controls.Add(this.user_name1);
			this.Controls.Add(this.tabPrincipal);
			this.Controls.Add(this.recherche);
			this.Controls.Add(this.nouveau);
			this.Controls.Add(this.button1);
			this.Name = "Add_User";
			this.Text = "Utilisateur systeme";
			this.Load += new System.EventHandler(this.Add_UserLoad);
			this.tabPage3.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPrincipal.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.PerformLayout();
			this.tabPage3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		public System.Windows.Forms.Label titre;
		public System.Windows.Forms.Label user_name1;
		public System.Windows.Forms.TabControl tabPrincipal;
		public System.Windows.Forms.TabPage tabPage1;
		public System.Windows.Forms.TabPage tabPage2;
		public System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.TextBox nom_v;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.TextBox prenom_v;
		private System.Windows.Forms.Label label3;
		public System.Windows.Forms.TextBox prenom_usuel_v;
		private System.Windows.Forms.Label label4;
		public System.Windows.Forms.TextBox fonction_v;
		private System.Windows.Forms.Label label5;
		public System.Windows.Forms.TextBox adresse_v;
		private System.Windows.Forms.Label label6;
		public System.Windows.Forms.TextBox cp_v;
		private System.Windows.Forms.Label label7;
		public System.Windows.Forms.TextBox ville_v;
		private System.Windows.Forms.Label label8;
		public System.Windows.Forms.TextBox pays_v;
		private System.Windows.Forms.Label label9;
		public System.Windows.Forms.TextBox tel1_v;
		private System.Windows.Forms.Label label10;
		public System.Windows.Forms.TextBox tel2_v;
		private System.Windows.Forms.Label label11;
		public System.Windows.Forms.TextBox fax_v;
		private System.Windows.Forms.Label label12;
		public System.Windows.Forms.TextBox email_v;
		private System.Windows.Forms.Label label13;
		public System.Windows.Forms.ComboBox combo_societe_v;
		private System.Windows.Forms.Label label14;
		public System.Windows.Forms.ComboBox group_v;
		private System.Windows.Forms.Label label15;
		public System.Windows.Forms.ComboBox service_v;
		private System.Windows.Forms.Label label16;
		public System.Windows.Forms.TextBox str_commerciale_v;
		private System.Windows.Forms.Label label17;
		public System.Windows.Forms.TextBox soc_finance_v;
		private System.Windows.Forms.Label label18;
		public System.Windows.Forms.ComboBox langue_v;
		private System.Windows.Forms.Label label19;
		public System.Windows.Forms.ComboBox priorite_v;
		private System.Windows.Forms.Label label20;
		public System.Windows.Forms.DateTimePicker du_v;
		private System.Windows.Forms.Label label21;
		public System.Windows.Forms.DateTimePicker au_v;
		public System.Windows.Forms.CheckBox bloque_v;
		private System.Windows.Forms.Label label22;
		public System.Windows.Forms.ComboBox combo_modules_metier;
		public System.Windows.Forms.ListBox transactions_v;
		public System.Windows.Forms.Button recherche;
		public System.Windows.Forms.Button nouveau;
		public System.Windows.Forms.Button button1;
	}
}
