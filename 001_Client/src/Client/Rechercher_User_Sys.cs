using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

 
namespace Client
{
	/// <summary>
	/// User search form that returns the chosen row to whichever form opened it. Each constructor
	/// sets exactly one caller reference, and that reference decides what Affiche_OM fills in and
	/// what OnClosing re-enables.
	/// </summary>
	public class Rechercher_User_Sys: System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label designation;
		private System.Windows.Forms.TabPage tabPage1;	

		public MainForm pere = null;
		private System.Windows.Forms.TextBox nom_v;
		private System.Windows.Forms.Label titre;
		private System.Windows.Forms.Label Nom;
		private System.Windows.Forms.TextBox Prenom_v;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TextBox login_v;
		private System.Windows.Forms.TabControl tabPrincipal;
		public System.Data.DataSet ds;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.ComboBox combo_bloque_v;
		private System.Windows.Forms.Label label2;
		public ComboBox combo_index = new ComboBox();
		
		public Add_User user_sys_form = null;
		public TODO todo = null;

		public Affiche_TODO affiche_todo = null;
		public Service service_form = null;
		public Magasin magasin_form = null;
		public Add_Fournisseur fournisseur_form = null;
		public int option_todo = -1;
		
		public Rechercher_User_Sys(MainForm pere)
		{
			InitializeComponent();
			this.pere = pere;
		}
		
		public Rechercher_User_Sys(Service service_form)
		{
			InitializeComponent();

			this.service_form = service_form;
			this.pere = service_form.pere;
			 this.BackColor =pere.BackColor;
		}

		public Rechercher_User_Sys(Magasin magasin_form)
		{
			InitializeComponent();

			this.magasin_form = magasin_form;
			this.pere = magasin_form.pere;
			 this.BackColor =pere.BackColor;
		}


		public Rechercher_User_Sys(Add_User user_sys_form)
		{
			InitializeComponent();

			this.user_sys_form = user_sys_form;
			this.pere = user_sys_form.pere;
			 this.BackColor =pere.BackColor;
		}


		public Rechercher_User_Sys(Add_Fournisseur fournisseur_form)
		{
			InitializeComponent();

			this.fournisseur_form = fournisseur_form;
			this.pere = fournisseur_form.pere;
			 this.BackColor =pere.BackColor;
		}

		public Rechercher_User_Sys(TODO todo,int option)
		{
			InitializeComponent();

			this.todo = todo;
			this.pere = todo.pere;
			 this.BackColor =pere.BackColor;
			this.option_todo = option;

		}

		public Rechercher_User_Sys(Affiche_TODO affiche_todo)
		{
			InitializeComponent();

			this.affiche_todo = affiche_todo;
			this.pere = affiche_todo.pere;
			this.BackColor =pere.BackColor;

		}
		
		/// <summary>
		/// Double-clicks on the grid reach Affiche_OM through BeginInvoke, so it runs after the
		/// grid has finished handling the click and can close this form outside that event.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle gridStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rechercher_User_Sys));
			this.tabPrincipal = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.label2 = new System.Windows.Forms.Label();
			this.combo_bloque_v = new System.Windows.Forms.ComboBox();
			this.login_v = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.Prenom_v = new System.Windows.Forms.TextBox();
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
			this.tabPrincipal.Location = new System.Drawing.Point(63, 72);
			this.tabPrincipal.Name = "tabPrincipal";
			this.tabPrincipal.SelectedIndex = 0;
			this.tabPrincipal.Size = new System.Drawing.Size(769, 424);
			this.tabPrincipal.TabIndex = 31;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.White;
			this.tabPage1.Controls.Add(this.dataGridView1);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.combo_bloque_v);
			this.tabPage1.Controls.Add(this.login_v);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.Prenom_v);
			this.tabPage1.Controls.Add(this.nom_v);
			this.tabPage1.Controls.Add(this.designation);
			this.tabPage1.Controls.Add(this.Nom);
			this.tabPage1.Controls.Add(this.button2);
			this.tabPage1.Controls.Add(this.button1);
			this.tabPage1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(761, 395);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Recherche utilisateur";
			// 
			// dataGridView1
			// 
			gridStyle.BackColor = System.Drawing.Color.LightGray;
			this.dataGridView1.AlternatingRowsDefaultCellStyle = gridStyle;
			this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Location = new System.Drawing.Point(42, 126);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.Size = new System.Drawing.Size(681, 211);
			this.dataGridView1.TabIndex = 41;
			this.dataGridView1.DoubleClick += (s, e) => BeginInvoke(new System.EventHandler(this.Affiche_OM), s, e);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(438, 37);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(35, 16);
			this.label2.TabIndex = 40;
			this.label2.Text = "Etat";
			// 
			// combo_bloque_v
			// 
			this.combo_bloque_v.FormattingEnabled = true;
			this.combo_bloque_v.Items.AddRange(new object[] {
									"Tout",
									"Actif",
									"Inactif"});
			this.combo_bloque_v.Location = new System.Drawing.Point(523, 30);
			this.combo_bloque_v.Name = "combo_bloque_v";
			this.combo_bloque_v.Size = new System.Drawing.Size(200, 24);
			this.combo_bloque_v.TabIndex = 30;
			// 
			// login_v
			// 
			this.login_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.login_v.Location = new System.Drawing.Point(523, 81);
			this.login_v.Name = "login_v";
			this.login_v.Size = new System.Drawing.Size(200, 23);
			this.login_v.TabIndex = 40;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(438, 84);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(42, 16);
			this.label1.TabIndex = 38;
			this.label1.Text = "Login";
			// 
			// Prenom_v
			// 
			this.Prenom_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Prenom_v.Location = new System.Drawing.Point(117, 78);
			this.Prenom_v.Name = "Prenom_v";
			this.Prenom_v.Size = new System.Drawing.Size(200, 23);
			this.Prenom_v.TabIndex = 20;
			// 
			// nom_v
			// 
			this.nom_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nom_v.Location = new System.Drawing.Point(117, 30);
			this.nom_v.Name = "nom_v";
			this.nom_v.Size = new System.Drawing.Size(200, 23);
			this.nom_v.TabIndex = 10;
			// 
			// designation
			// 
			this.designation.AutoSize = true;
			this.designation.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.designation.Location = new System.Drawing.Point(41, 81);
			this.designation.Name = "designation";
			this.designation.Size = new System.Drawing.Size(57, 16);
			this.designation.TabIndex = 34;
			this.designation.Text = "Prenom";
			// 
			// Nom
			// 
			this.Nom.AutoSize = true;
			this.Nom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Nom.Location = new System.Drawing.Point(41, 33);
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
			this.button2.Location = new System.Drawing.Point(587, 357);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(136, 24);
			this.button2.TabIndex = 60;
			this.button2.Text = "Selectionner";
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Click += new System.EventHandler(this.Button2Click);
			// 
			// button1
			// 
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button1.Location = new System.Drawing.Point(42, 357);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(136, 24);
			this.button1.TabIndex = 50;
			this.button1.Text = "Rechercher";
			this.button1.Click += new System.EventHandler(this.Button1Click);
			// 
			// titre
			// 
			this.titre.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.titre.BackColor = System.Drawing.Color.Silver;
			this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titre.Location = new System.Drawing.Point(63, 32);
			this.titre.Name = "titre";
			this.titre.Size = new System.Drawing.Size(769, 23);
			this.titre.TabIndex = 32;
			this.titre.Text = "Recherche utilisateur";
			this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Rechercher_User_Sys
			// 
			this.AcceptButton = this.button1;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(912, 526);
			this.Controls.Add(this.titre);
			this.Controls.Add(this.tabPrincipal);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Rechercher_User_Sys";
			this.Text = "Recherche utilisateur";
			this.Load += new System.EventHandler(this.Rechercher_Type_ArticleLoad);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
			this.tabPrincipal.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Re-enables the search control on the caller that opened this form. Only one caller
		/// reference is ever set, so at most one branch runs.
		/// </summary>
		private void OnClosing(object sender, CancelEventArgs e)
		{
			if (this.todo != null)
			{
				this.todo.recherche.Enabled = true;
			}
			
			if (this.user_sys_form != null)
			{
				this.user_sys_form.recherche.Enabled = true;
			}
			if (this.affiche_todo != null)
			{
				this.affiche_todo.recherche_exped.Enabled = true;
			}
			if(this.service_form != null)
			{
				this.service_form.rech_contact.Enabled = true;
			}
			if(this.magasin_form != null)
			{
				this.magasin_form.rech_contact.Enabled = true;
			}
			if(this.fournisseur_form != null)
			{
				this.fournisseur_form.cherche_contleur.Enabled = true;
			}
			
			
		}
				
		
		private void Button1Click(object sender, System.EventArgs e)
		{
			string nom = pere.traite_chaine(this.nom_v.Text);
			string prenom = pere.traite_chaine(this.Prenom_v.Text);
			string login = pere.traite_chaine(this.login_v.Text);
			string sql = "SELECT ";
			sql = sql + "id, prenom ,  nom , ";
			sql = sql + " groupe, pays  ,  tel_buro  ,";
			// Only rows with valide='1' are ever listed. Column 0 must stay id, because Affiche_OM
			// reads the selected user from ItemArray[0].
			sql = sql + " tel_port  ,  email , fax, ville FROM systeme_user WHERE valide='1' ";

		

			// An empty field adds no filter. A non-empty one matches as a substring: "dup" adds "
			// AND nom LIKE '%dup%' ".
			if(nom != "")
			{
				sql = sql + " AND nom LIKE '%" + nom+"%' ";
			}
            if (prenom != "")
            {
                sql = sql + " AND prenom LIKE '%" + prenom + "%' ";
            }
			if(login != "")
			{
				sql = sql + " AND login LIKE '%" + login+"%' ";
			}

			
		

			int index = combo_bloque_v.SelectedIndex;
			// With no selected item, the typed combo text is used instead. The result of
			// traite_chaine is what gets compared below.
			string bloque = pere.traite_chaine ( index >= 0 ? combo_bloque_v.Items[index].ToString() : combo_bloque_v.Text );


			// Only "Actif" and "Inactif" filter on bloque. "Tout" or any other text lists both
			// states.
			if(bloque == "Actif")
			{
				sql += " AND bloque != '1' ";
			}
			else  if(bloque == "Inactif")
				{
					sql += " AND bloque = '1' ";
				}
			
			
			sql += " ORDER BY  nom,prenom, login";


			ds = new DataSet();
			ds = this.pere.Service_Admin.check_datagrid(this.pere.Client_Param_Gle,sql);

		
	
			try
			{
				this.dataGridView1.DataSource = ds.Tables[0];	
				this.dataGridView1.Show();
				if (ds.Tables[0].Rows.Count <= 0)
				{
				
					MessageBox.Show("Aucun resultat trouvé ! ","Stop",MessageBoxButtons.OK, MessageBoxIcon.Hand );
				
				}
				else
				{
					this.dataGridView1.Show();

					// Hides the id column from the user. It stays in the bound table for
					// Affiche_OM.
					this.dataGridView1.Columns[0].Visible = false;
					this.dataGridView1.Columns[0].Resizable = System.Windows.Forms.DataGridViewTriState.False;
				}
			}
			catch(Exception ex)
			{
	
				String msgError = "Erreur :"+ex.Message;
				MessageBox.Show(msgError,"Stop",MessageBoxButtons.OK, MessageBoxIcon.Hand );
				pere.sortie.Text += msgError;
				pere.sortie.ForeColor = System.Drawing.SystemColors.WindowText;
				pere.sortie.Show();
			}


		}

		/// <summary>
		/// Loads the full user record for the current grid row and hands it to the caller. Branches
		/// are checked in this order, and the first match closes the form and returns.
		/// </summary>
		private void Affiche_OM(Object sender,System.EventArgs e)
		{
			try
			{
				My_Object.user_systeme Result_Select = new My_Object.user_systeme();
				My_Object.Obj_Return sel_retval = new My_Object.Obj_Return();
			DataRow currentrow = pere.my_routine.getCurrentRow(this.dataGridView1);
			if (currentrow == null) return ;
			int groupeIndex = int.Parse( currentrow.ItemArray[0].ToString() );
			
			sel_retval = this.pere.Service_Admin.Get_User_Sys(groupeIndex,this.pere.Client_Param_Gle);
				if(sel_retval._int_retval == -1)
				{
					new Client_Exception(pere,sel_retval._string_retval);
					return;
				}
				else
				{
					Result_Select = (My_Object.user_systeme) sel_retval._obj_retval; 
				}

			
				if ( todo != null && option_todo == 1 )
				{
					// Whether to append is decided by the visible text, not dest_id. If dest_id is
					// "12", picking id 7 gives "12;7". The four lists grow in step, and names are
					// joined with "; ".
					if(todo.destinataire_v.Text != "")
					{
						todo.dest_id += ";" + groupeIndex.ToString() ;
						todo.dest_todo_table += ";" + Result_Select._TODO_Table ;
						todo.destinataire_v.Text += "; " + Result_Select._nom + " " + Result_Select._prenom_usuel ;
						todo.dest_login += ";" + Result_Select._login ;
					}
					else
					{
						todo.dest_id =groupeIndex.ToString() ;
						todo.dest_todo_table = Result_Select._TODO_Table;
						todo.destinataire_v.Text = Result_Select._nom + " " + Result_Select._prenom_usuel ;
						todo.dest_login = Result_Select._login;
					}
				
					todo.recherche.Enabled = true;
					this.Close();
					return ;

				}

				if ( todo != null && option_todo == 2 )
				{
					if(todo.copie_v.Text != "")
					{
						todo.copie_id += ";" + groupeIndex.ToString() ;
						todo.copie_todo_table += ";" + Result_Select._TODO_Table ;
						todo.copie_v.Text += "; " + Result_Select._nom + " " + Result_Select._prenom_usuel ;
						todo.copie_login += ";" + Result_Select._login ;
					}
					else
					{
						todo.copie_id =groupeIndex.ToString() ;
						todo.copie_todo_table = Result_Select._TODO_Table;
						todo.copie_v.Text = Result_Select._nom + " " + Result_Select._prenom_usuel ;
						todo.copie_login = Result_Select._login;
					}
					
						
					todo.recherche.Enabled = true;
					this.Close();
					return ;
				}
				if(fournisseur_form != null)
				{
					fournisseur_form.controleur_v.Text = Result_Select._nom + " " + Result_Select._prenom_usuel;
					fournisseur_form.cherche_contleur.Enabled = true;
					this.Close();
					return;
				}
				if(magasin_form != null)
				{
					magasin_form.contact_nom_v.Text =  Result_Select._nom;
					magasin_form.contact_prenom_v.Text = Result_Select._prenom_usuel;
					magasin_form.contact_service_v.Text = Result_Select._service;
					magasin_form.contact_tel_bur_v.Text = Result_Select._tel_bureau;
					magasin_form.contact_tel_port_v.Text = Result_Select._tel_port;
					magasin_form.contact_email_v.Text = Result_Select._email;
					magasin_form.contact_fax_v.Text = Result_Select._fax;
					magasin_form.contact_fonction_v.Text = Result_Select._fonction;
					magasin_form.rech_contact.Enabled = true;

					int i = 0;
					int max = magasin_form.contact_combo_civilit_v.Items.Count;
					// Linear search by exact string. If there is no match, the civility selection
					// is left as it was.
					while (( i < max )  && ( magasin_form.contact_combo_civilit_v.Items[i].ToString() != Result_Select._civilite))
					{
						i++;
					}
					if (i < max)
						magasin_form.contact_combo_civilit_v.SelectedIndex = i;

					this.Close();
					return;
				}
				if(service_form != null)
				{

					service_form.contact_code_intern = Result_Select._code_interne;

					string nom_contact = Result_Select._nom + " " + Result_Select._prenom_usuel;
					service_form.contact_v.Text = nom_contact;
					service_form.rech_contact.Enabled = true;
					this.Close();
					return;
				}
				if ( affiche_todo != null )
				{
					affiche_todo.expediteur_v.Text = Result_Select._nom + ", " + Result_Select._prenom_usuel;
					affiche_todo.login_exped = Result_Select._code_interne;
					affiche_todo.recherche_exped.Enabled = true;
					this.Close();
					return ;
				}
				if ( user_sys_form != null )
				{
					// Clears the target form first, so fields not set below don't keep values from
					// a previously shown user.
					this.user_sys_form.Nettoyage_champs();
					this.pere.User_Form_Actif = user_sys_form;

					this.user_sys_form.nom_v.Text = Result_Select._nom;
					this.user_sys_form.prenom_v.Text = Result_Select._prenom;
					this.user_sys_form.adresse_v.Text = Result_Select._adresse;
					this.user_sys_form.cp_v.Text = Result_Select._codePostal;
					this.user_sys_form.pays_v.Text = Result_Select._pays;
					this.user_sys_form.ville_v.Text = Result_Select._ville;
					this.user_sys_form.tel1_v.Text = Result_Select._tel_bureau;
					this.user_sys_form.tel2_v.Text = Result_Select._tel_port;
					this.user_sys_form.fax_v.Text = Result_Select._fax;
					this.user_sys_form.email_v.Text = Result_Select._email;
					this.user_sys_form.group_v.Text =Result_Select._groupe;
					this.user_sys_form.priorite_v.Text = Result_Select._priorite;
					this.user_sys_form.langue_v.Text =Result_Select._langue;
					this.user_sys_form.fonction_v.Text = Result_Select._fonction;
					this.user_sys_form.soc_finance_v.Text = Result_Select._soc_finance ;
					this.user_sys_form.str_commerciale_v.Text = Result_Select._struct_com ;
					this.user_sys_form.prenom_usuel_v.Text = Result_Select._prenom_usuel ;
					this.user_sys_form.my_login = Result_Select._login;
					
					this.user_sys_form.blocage = int.Parse( Result_Select._bloque.ToString() );
					user_sys_form.nom_dump = Result_Select._nom;
					this.user_sys_form.prenom_dump = Result_Select._prenom_usuel;
					if (this.user_sys_form.blocage == 1)
						this.user_sys_form.bloque_v.Checked = true;
				



					//CIF DU AU
					char[] delim = {' ','/',':'};
					string stringDate = Result_Select._valable_du.ToString();
					// Splitting on space, '/' and ':' turns "d/M/yyyy hh:mm:ss" into [d, M, yyyy,
					// hh, mm, ss]. Only the first three parts are read, so the text must start
					// with day, then month, then year.
					string[] tab_date = stringDate.Split(delim);
					int day = int.Parse(tab_date[0]);
					int month = int.Parse(tab_date[1]);
					int year = int.Parse(tab_date[2]);
					DateTime d = new DateTime(year,month,day);
					user_sys_form.du_v.Value = d;

					stringDate = Result_Select._valable_au.ToString();
					tab_date = stringDate.Split(delim);
					 day = int.Parse(tab_date[0]);
					 month = int.Parse(tab_date[1]);
					year = int.Parse(tab_date[2]);
					d = new DateTime(year,month,day);
					user_sys_form.au_v.Value = d;


				
					int i = 0;
					int max = user_sys_form.group_v.Items.Count;
					while (( i < max )  && ( user_sys_form.group_v.Items[i].ToString() != Result_Select._groupe))
					{
						i++;
					}
					if (i < max)
						user_sys_form.group_v.SelectedIndex = i;


					i = 0;
					max = user_sys_form.combo_societe_v.Items.Count;
					while (( i < max )  && ( user_sys_form.combo_societe_v.Items[i].ToString() != Result_Select._societe))
					{
						i++;
					}
					if (i < max)
						user_sys_form.combo_societe_v.SelectedIndex = i;


					//SERVICE
					string req_serv = "";
					// A blank service code leaves service_v empty without a lookup. Quotes in the
					// code are doubled before it is placed in the literal.
					if ( Result_Select._service.Trim() != "")
					{
						req_serv = "SELECT designation FROM service WHERE code_interne = '"  +Result_Select._service.Replace("'", "''") + "' ";
						Stack pilecont = new Stack();
						pilecont = this.pere.Service_Admin.charge_Pile_req(this.pere.Client_Param_Gle,pilecont,req_serv);
					
						Object[] copypile = pilecont.ToArray();
						// Stack.ToArray lists items in pop order, so index 0 is the last item
						// pushed.
						req_serv = copypile[0].ToString();
					}
					this.user_sys_form.service_v.Text = req_serv;




					this.user_sys_form.service_code_interne = Result_Select._service ;
					this.user_sys_form.id = groupeIndex;
					this.user_sys_form.display_user = true;

					this.user_sys_form.StartPosition = FormStartPosition.CenterScreen;
				
				
					this.user_sys_form.Show();
					this.user_sys_form.indique = 1;

					user_sys_form.combo_modules_metier.SelectedIndex = 0;

					this.user_sys_form.code_interne = Result_Select._code_interne;
					this.user_sys_form.user_name1.Text = Result_Select._nom + ", " + Result_Select._prenom_usuel;

					this.Close();

					return;
				}

				

			}
			catch(Exception ex)
			{
				// Any failure while reading or copying the record is reported through
				// Client_Exception with the stack trace, and the form stays open.
				new Client_Exception(pere,ex.StackTrace);
			}
		}

		private void Button2Click(object sender, System.EventArgs e)
		{
			// The Selectionner button takes the same path as a double-click on the grid.
			Affiche_OM(sender, e);
		}

		private void Button3Click(object sender, System.EventArgs e)
		{
			this.Hide();
		}

		private void Rechercher_Type_ArticleLoad(object sender, System.EventArgs e)
		{
			this.dataGridView1.Show();
			this.nom_v.Focus();
			// Index 0 is "Tout", so the first search applies no bloque filter.
			this.combo_bloque_v.SelectedIndex=0;
		}
	}








}//fin namespace
