/*
 * Provides the login screen that is hosted inside the main form, and on success sets up the main
 * form's session. On load it centres the panel, reports whether the server was reached, and opens
 * a database connection through Service_Admin. The Connexion button or the Return key hashes the
 * password and calls my_login. A positive result stores the user, group level and connection in
 * Client_Param_Gle, builds the user menu, connects the remote services enabled in the Easy_cmd
 * config section, and applies the company colour. A failure relaunches the server link and adds a
 * fresh login control to the main form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using  System.Configuration;
using My_Object;
using Npgsql;

namespace Client
{
	public class login : System.Windows.Forms.UserControl
	{
		
		public bool retval = false;
		public NpgsqlConnection Connexion =null;
		public MainForm pere = null;
		
		public bool isOk = true;		 
	
		
		
		
		private System.Windows.Forms.Button ferme;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label titre;
		private System.Windows.Forms.RichTextBox sortie;
		private System.Windows.Forms.TextBox passwd_v;
		private System.Windows.Forms.Label passwd;
		public System.Windows.Forms.Button connexion;
		private System.Windows.Forms.TextBox login_v;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.GroupBox groupBox1;
		
		/// <summary>
		/// pere must be the hosting MainForm, because every handler reaches the services, the
		/// output box and the menus through it.
		/// </summary>
		public login(MainForm pere)
		{
		//
		// The InitializeComponent() call is required for Windows Forms designer support.
		//
		InitializeComponent();
		
		if(!isOk)
			this.Dispose();
		this.pere = pere;	
		
		
	}
	void InitializeComponent()
	{
			this.login_v = new System.Windows.Forms.TextBox();
			this.connexion = new System.Windows.Forms.Button();
			this.passwd = new System.Windows.Forms.Label();
			this.passwd_v = new System.Windows.Forms.TextBox();
			this.sortie = new System.Windows.Forms.RichTextBox();
			this.titre = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.ferme = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.button1 = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// login_v
			// 
			this.login_v.BackColor = System.Drawing.Color.Cornsilk;
			this.login_v.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
			this.login_v.Location = new System.Drawing.Point(300, 111);
			this.login_v.MaxLength = 100;
			this.login_v.Name = "login_v";
			this.login_v.Size = new System.Drawing.Size(200, 21);
			this.login_v.TabIndex = 45;
			// 
			// connexion
			// 
			this.connexion.BackColor = System.Drawing.Color.Lavender;
			this.connexion.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.connexion.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
			this.connexion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.connexion.Location = new System.Drawing.Point(122, 270);
			this.connexion.Name = "connexion";
			this.connexion.Size = new System.Drawing.Size(136, 24);
			this.connexion.TabIndex = 48;
			this.connexion.Text = "Connexion";
			this.connexion.UseVisualStyleBackColor = false;
			this.connexion.Click += new System.EventHandler(this.Button1Click);
			// 
			// passwd
			// 
			this.passwd.AutoSize = true;
			this.passwd.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
			this.passwd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.passwd.Location = new System.Drawing.Point(180, 175);
			this.passwd.Name = "passwd";
			this.passwd.Size = new System.Drawing.Size(58, 19);
			this.passwd.TabIndex = 44;
			this.passwd.Text = "Passwd";
			// 
			// passwd_v
			// 
			this.passwd_v.BackColor = System.Drawing.Color.Cornsilk;
			this.passwd_v.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
			this.passwd_v.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.passwd_v.Location = new System.Drawing.Point(300, 175);
			this.passwd_v.MaxLength = 100;
			this.passwd_v.Name = "passwd_v";
			this.passwd_v.PasswordChar = '*';
			this.passwd_v.Size = new System.Drawing.Size(200, 21);
			this.passwd_v.TabIndex = 46;
			this.passwd_v.TextChanged += new System.EventHandler(this.Passwd_vTextChanged);
			// 
			// sortie
			// 
			this.sortie.BackColor = System.Drawing.SystemColors.Control;
			this.sortie.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
			this.sortie.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sortie.Location = new System.Drawing.Point(0, 749);
			this.sortie.Name = "sortie";
			this.sortie.ReadOnly = true;
			this.sortie.Size = new System.Drawing.Size(1024, 48);
			this.sortie.TabIndex = 42;
			this.sortie.Text = "";
			// 
			// titre
			// 
			this.titre.BackColor = System.Drawing.Color.Silver;
			this.titre.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
			this.titre.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.titre.Location = new System.Drawing.Point(122, 45);
			this.titre.Name = "titre";
			this.titre.Size = new System.Drawing.Size(604, 23);
			this.titre.TabIndex = 47;
			this.titre.Text = "Archi-Brabetra Connexion ";
			this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
			this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label1.Location = new System.Drawing.Point(180, 111);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 19);
			this.label1.TabIndex = 43;
			this.label1.Text = "Login";
			// 
			// ferme
			// 
			this.ferme.BackColor = System.Drawing.Color.Lavender;
			this.ferme.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ferme.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
			this.ferme.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ferme.Location = new System.Drawing.Point(590, 270);
			this.ferme.Name = "ferme";
			this.ferme.Size = new System.Drawing.Size(136, 24);
			this.ferme.TabIndex = 49;
			this.ferme.Text = "Fermer";
			this.ferme.UseVisualStyleBackColor = false;
			this.ferme.Click += new System.EventHandler(this.FermeClick);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.button1);
			this.groupBox1.Controls.Add(this.titre);
			this.groupBox1.Controls.Add(this.connexion);
			this.groupBox1.Controls.Add(this.ferme);
			this.groupBox1.Controls.Add(this.login_v);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.passwd_v);
			this.groupBox1.Controls.Add(this.passwd);
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(101, 141);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(865, 340);
			this.groupBox1.TabIndex = 50;
			this.groupBox1.TabStop = false;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(533, 111);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 50;
			this.button1.Text = "Mivilix";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.MivilixClick);
			// 
			// login
			// 
			this.BackColor = System.Drawing.Color.Lavender;
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.sortie);
			this.Name = "login";
			this.Size = new System.Drawing.Size(1187, 816);
			this.Load += new System.EventHandler(this.LoginLoad);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

	}
		
		void Button1Click(object sender, System.EventArgs e)
		{
		
			
			// Holds my_login's return value. Only a value above zero counts as an accepted login.
			int pri_max =-1;
							
		

		General_Param db_cp = new General_Param();
		try
		{	

			
			// The password is cleaned with traite_chaine and then hashed with getMd5Hash. Only the
			// hash is sent, together with the raw login text.
			string passwd_v_v = pere.traite_chaine(passwd_v.Text);
			string md5_string_1 =null;
			
				md5_string_1 = pere.my_routine.getMd5Hash(passwd_v_v) ;
				
				
				Obj_Return db_return = null;
				db_return = pere.Service_Admin.my_login(login_v.Text,md5_string_1);
				pri_max =db_return._int_retval;
				
		
				// This is stored even when the login fails, so it can hold "-1" or "0".
				pere.login_priorite = pri_max.ToString();
				if(pri_max>0)
				{
					this.Hide();
					pere.my_login.Hide();
					pere.user_connect = true;
					pere.Menu = pere.mainMenu1;
					pere.treeView1.Show();
					pere.menuStrip1.Show();
					
					user_systeme db_user = null; 
					// On success, _obj_retval is cast to a General_Param that carries the user
					// record and a connection.
					db_cp = (General_Param)db_return._obj_retval; 
					db_user = db_cp._Actual_User;
					
					pere.login = login_v.Text;
					
					Obj_Return db_groupe_retval = new Obj_Return();
					
					User_groupe db_groupe = new User_groupe();
					
					//initialisation d'objet connexion pour les services
					pere.Client_Param_Gle._Connexion = db_cp._Connexion;
					
					pere.Retrecir_Menu();
					
					
					pere.Client_Param_Gle._Actual_User = db_user;
					
					
					
					
					pere.Client_Param_Gle._Actual_User._code_interne = pere.traite_chaine(pere.Client_Param_Gle._Actual_User._code_interne);
					
					// This replaces the connection assigned a few lines above with the one opened
					// in LoginLoad. From here on, Client_Param_Gle._Connexion is the LoginLoad
					// connection.
					pere.Client_Param_Gle._Connexion = pere.Connexion;
					
					
					pere.code_interne = pere.Client_Param_Gle._Actual_User._code_interne;
					
					
				
					
					// The user's group supplies _niveau, which becomes the group security level. A
					// _is_menu of 0 hides the menu strip and moves the tree to the top-left
					// corner. A value of 1 shows the strip, and any other value leaves the strip
					// as shown earlier in this method.
					db_groupe_retval = pere.Service_Admin.Get_User_Groupe_By_User(pere.Client_Param_Gle._Actual_User._groupe,pere.Client_Param_Gle) ;
					
					db_groupe = (User_groupe)db_groupe_retval._obj_retval;
										
					pere.Client_Param_Gle._Securite_grp_niveau = db_groupe._niveau;
					
					
					pere.user_security = db_user._priorite.ToString();
					pere.user_group_security = db_groupe._niveau.ToString();
					
									
					if(db_groupe._is_menu == 0)
					{
						pere.menuStrip1.Hide();
						pere.treeView1.Location = new Point(0,0);
					}
					else if(db_groupe._is_menu == 1)
					{
						pere.menuStrip1.Show();
						
					}
					
						pere.Client_Param_Gle._Securite_grp_niveau = db_groupe._niveau;
					
					pere.sortie.Text = "Connexion ................. OK "+ "\n";
					pere.sortie.ForeColor = Color.Green;
					Obj_Return db_ret  = null;
					
					Societe soc= new Societe();
					soc._Libelle = pere.Client_Param_Gle._Actual_User._societe;
													
					// If make_user_menu returns -1, the method returns here. That skips the title,
					// the remote services, the company colour and the final Retrecir_Menu call.
					if(pere.make_user_menu() == -1)
						return;
						
							
					// The user's name is placed inside '[' so that Login_Failed can later cut the
					// title at that character.
					pere.Text =" Archi Brabetra "+pere.client_version+" ["+pere.Client_Param_Gle._Actual_User._nom+" "+pere.Client_Param_Gle._Actual_User._prenom_usuel +"] ";
					
					pere.Text += " - "+soc._Libelle;
					
					
					pere.treeView1.Show();
					
				
					
					
							// Each service flag equal to "1" creates a remote proxy over tcp,
							// using that service's server field and the shared PORT. A missing key
							// makes the indexer return null, so ToString throws and the outer
							// catch treats the whole login as failed.
							Hashtable section = (Hashtable) ConfigurationManager.GetSection("Easy_cmd/Easy_cmd_section");
					
					
					
							if (section["Service_Achat"].ToString() == "1")
							{
								Type t = typeof(My_Interface.Archi_Brabetra_Service_Achat);
								pere.Service_Achat = (My_Interface.Archi_Brabetra_Service_Achat) Activator.GetObject(t,"tcp://"+ pere.SERVER_PURCHASE+":"+ pere.PORT+"/Archi_Brabetra_Service_Achat");				
								// A null proxy only leads to a Client_Exception being constructed
								// with the message. The login itself continues.
								if(pere.Service_Achat == null)
										new Client_Exception(pere,"Client: Impossible d'activer le service Achat ");
            			
							
							}
							if (section["Service_Finance"].ToString() == "1")
							{
								Type t = typeof(My_Interface.Archi_Brabetra_Service_Finance);
								pere.Service_Finance = (My_Interface.Archi_Brabetra_Service_Finance) Activator.GetObject(t,"tcp://"+ pere.SERVER_FINANCE+":"+ pere.PORT+"/Archi_Brabetra_Service_Finance");				
								if(pere.Service_Finance == null)
										new Client_Exception(pere,"Client: Impossible d'activer le service Finance ");
            			
							
							}
							
							if (section["Service_Vente"].ToString() == "1")
							{
								Type t = typeof(My_Interface.Archi_Brabetra_Service_Vente);
								pere.Service_Vente = (My_Interface.Archi_Brabetra_Service_Vente) Activator.GetObject(t,"tcp://"+ pere.SERVER_SALES+":"+ pere.PORT+"/Archi_Brabetra_Service_Vente");				
								if(pere.Service_Vente == null)
										new Client_Exception(pere,"Client: Impossible d'activer le service Vente ");
            			
							
						}
					
					if(soc._Libelle.Trim() != "")
					{
						db_ret =pere.Service_Admin.Get_Societe(soc._Libelle,pere.Client_Param_Gle) ;
						if(db_ret._int_retval == 1 )
						{
							soc = (Societe)db_ret._obj_retval ;
							if(soc._Back_color.Trim() != "" )
							{
								
								try
								{
									pere.back_color = soc._Back_color;
									
									// _Back_color is read as r:g:b. For example, "200:220:255"
									// gives r=200, g=220 and b=255, which are applied to the main
									// form and the menu strip. Any parse error is caught just
									// below and appended to the output box, and the login still
									// stands.
									char[] delimiterChars = { ':'};
   									char[] back_color = delimiterChars;
   									string to_export = soc._Back_color.ToString();
									string[] color = to_export.Split(delimiterChars);
									int r,g,b;
									
									
									
									r =int.Parse(color[0]);
									g =int.Parse(color[1]);
									b =int.Parse(color[2]);
									
									if ( int.TryParse(color[0],out r) && int.TryParse(color[1],out g) && int.TryParse(color[2],out b) )
									{															
											Color my_col = Color.FromArgb(r, g,b);
											pere.BackColor = my_col ;
											pere.menuStrip1.BackColor  = my_col;
									}
								
								}
								catch(Exception soc_error)
								{
									pere.sortie.Text +="GET SOCIETE FAILED "+soc_error.StackTrace +" \n";
								
								}
						
							}
						}
					}
				}
				else
				{
					// Login_Failed rebuilds the login state first. Then the failure is reported in
					// red and the password box is cleared.
					Login_Failed();
		pere.sortie.Text += "Connexion ................. failed "+"\n";
					pere.sortie.ForeColor = Color.Red;
					passwd_v.Text = "";
					pere.sortie.Show();
					return;
						
				}
    		}
			
   			catch (Exception error)
   			{
		// An exception takes the same path as a rejected login, and also shows the message and
		// stack trace in a dialog.
		MessageBox.Show(" failed 2 "+error.Message +"\n"+error.StackTrace+"\n");
		
					Login_Failed();
		pere.sortie.Text += "\nConnexion ............... failed \n"+error.Message +"\n"+error.StackTrace+"\n";
					pere.sortie.ForeColor = Color.Red;
					passwd_v.Text = "";
					pere.sortie.Show();
					return;
						
    		}
			// Reached only after a successful login that passed make_user_menu. It collapses the
			// tree menu to its narrow width.
			pere.treeview_large = false;
			pere.Retrecir_Menu();
		}
		
		/// <summary>
		/// Return pressed anywhere in this control submits the login. Returning true stops the key
		/// from being processed further.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) 
		{
        if (keyData == Keys.Return)
        {
			object sender = new object();
			EventArgs e = new EventArgs();
			this.Button1Click(sender,e);
           return true;
		}
       else
            return base.ProcessCmdKey(ref msg, keyData);
    }
		
		

		void LoginLoad(object sender, System.EventArgs e)
		{
		   try 
		   { 

				  
				
				 Rectangle r = Screen.PrimaryScreen.WorkingArea;
				
				this.Size = new Size(r.Width - 10, r.Height - 10);
				
				
				
			
				// Centres the group box in the screen's working area. For example, a width of 1920
				// with a group box width of 865 gives 1920/2 - 432 = 528 as the left edge.
				int gb_width = groupBox1.Width / 2;
				int gb_height = groupBox1.Height / 2;
				
				int form_width = r.Width;
				int form_height = r.Height;
				
				int horizontal = (form_width / 2) - gb_width;
				int vertical = (form_height / 2) - gb_height;
				
				groupBox1.Location = new Point(horizontal , vertical);
				
				
				// The control first takes the main form's size so the main output box can be
				// placed 80 pixels above its bottom edge. It is then resized to the working area
				// at the next resize.
				this.Size = pere.Size;
				int sortie_h = this.Size.Height - 80;
				int sortie_w = (this.Size.Width);
				pere.sortie.Width =(this.Size.Width) - 10 ;
				pere.sortie.Location = new Point(0,sortie_h);
				
				
				
				sortie.Hide();
						
		
				this.Size = new Size(r.Width - 2, r.Height - 5);
						
				int d_h = this.Size.Height;
				int d_w = this.Size.Width;
				
				
				
				
				sortie.Width = (this.Size.Width) - 10 ;
				sortie.Height  = 90;
				
				
				
		
				// The control's own output box stays hidden and is placed at y equal to the
				// control's height, just below its visible area.
				sortie.Location = new Point(0,d_h);
		
				
				
				login_v.Focus();
				
				
				// When the server launch failed, the failure is reported and no database
				// connection is attempted.
				if(!pere.launched)
   			    {
					pere.sortie.Text ="Conenxion au serveur ...............................failed";
					pere.sortie.ForeColor = Color.Red;
					return;
				}
				
				pere.sortie.Text ="Connexion au serveur ...............................OK \n";
				pere.sortie.ForeColor=SystemColors.WindowText;
				// The connection is opened with whatever text is in the login box at load time.
				pere.Connexion =pere.Service_Admin.open_connexion(login_v.Text);
				
				if(pere.Connexion == null)
				{
					pere.sortie.Text="Impossible de se connecter au serveur ";
				
					pere.sortie.ForeColor=Color.Red;
					return;
				
				}
				pere.sortie.Text +="Connexion BDD ..............................OK \n";
				pere.sortie.ForeColor=SystemColors.WindowText;				
	   }
	   catch(Exception error)
	   {
		   // Any error during load marks the main form as not ok and hides this control.
		   MessageBox.Show(error.StackTrace+"\n"+error.Message);
		   new Client_Exception();
		   pere.isOk = false;
		   this.Hide();
	   }
		}
		
		void Passwd_vTextChanged(object sender, System.EventArgs e)
		{
			
		}
		
		
		void FermeClick(object sender, System.EventArgs e)
		{
			try 
			{
				// Fermer closes the whole main form, not just the login panel.
				pere.Close();
			}
			catch(Exception error)
			{
				new Client_Exception( pere,error.Message +"\n"+ error.StackTrace);
			}
			
		}
		
		/// <summary>
		/// Drops Service_Admin and relaunches through lancement2. It then adds a new login control
		/// at the origin and trims the title at the first '['. For example, "X [Name First] - Co"
		/// becomes "X ".
		/// </summary>
		void Login_Failed()
		{
			pere.launched = false;
			pere.Service_Admin = null;
			pere.menuStrip1.Hide();
			pere.treeView1.Nodes.Clear();
			
			
			
			
			pere.launched = pere.lancement2();				
			pere.my_login = new login(pere);
			pere.Controls.Add(pere.my_login);
			pere.my_login.Location = new Point(0,0);
			pere.my_login.Show();
			pere.treeView1.Hide();
			string[] ch = pere.Text.ToString().Split('[');
			pere.Text = ch[0].ToString();
			
			
			
		}
		
		/// <summary>
		/// Fills both boxes with fixed values without submitting. The user still presses Connexion
		/// or Return.
		/// </summary>
		void MivilixClick(object sender, System.EventArgs e)
		{
			login_v.Text = "demo_user";
			passwd_v.Text = "<password>";
			
		}
	}

}
