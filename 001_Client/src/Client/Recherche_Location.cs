/*
 * Lets the user search warehouse locations and send the chosen one back to whichever form opened
 * this dialog. Each constructor stores one caller, plus either an option code or a grid row index,
 * and takes pere and the back colour from that caller. Button1Click builds a SQL query from the
 * store and designation filters and shows the rows in the grid. Affiche_OM runs on double-click or
 * the Select button: it reads the chosen row, loads the location through Service_Admin, and
 * applies the caller's checks on the blocked, entry and exit flags. If the checks pass, it writes
 * the designation and store name into the caller, re-enables the caller's control and closes;
 * OnClosing re-enables that control again however the form closes.
 */
namespace Client
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Data;
	using System.Windows.Forms;
	using My_Object;
	
	/// <summary>
	/// Description résumée de Recherche_Location.
	/// </summary>
	public class Recherche_Location : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the result of the last search; its first table is the grid's data source.
		/// </summary>
		public System.Data.DataSet ds;
		private System.Windows.Forms.Button button3;
		public System.Windows.Forms.TextBox designation_v;
		public System.Windows.Forms.TextBox magasin_v;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.Label Nom;
		public System.Windows.Forms.Label designation;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabControl tabPrincipal;
		private System.Windows.Forms.Label titre;
		/// <summary>
		/// Main form: supplies the query services, user parameters, back colour and the sortie
		/// output area used for errors.
		/// </summary>
		public MainForm pere = null;
		
		public Transfert_Article transfert_form = null;
		/// <summary>
		/// Selects the target within the caller: -1 is the article location, 3 the article's other
		/// location field, 1 the transfer origin and 2 the transfer destination.
		/// </summary>
		public int option = -1 ;
		
		public Article article_form = null;

		public Entree_Marchandise entree_mdise = null ;
		/// <summary>
		/// Index of the row in the caller's grid that receives the chosen store and location; it
		/// must be a valid row of that grid.
		/// </summary>
		public int row = -1 ;
		
		public Commande_Client commande_client_form = null ;
		
		public Details_Stock detail_stock_form = null;
		
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// No caller and no pere are set here, so the search and select handlers have no main form
		/// to work with.
		/// </summary>
		public Recherche_Location()
		{
				InitializeComponent();
		}
		public Recherche_Location(Article article_form)
		{
			InitializeComponent();
			this.article_form = article_form ;
			pere = article_form.pere ;
			this.BackColor = pere.BackColor ;
		}
		public Recherche_Location(Article article_form , int option)
		{
			InitializeComponent();
			this.article_form = article_form ;
			pere = article_form.pere ;
			this.BackColor = pere.BackColor ;
			this.option = option ;			
		}
		public Recherche_Location(Details_Stock detail_stock_form)
		{
			InitializeComponent();
			this.detail_stock_form = detail_stock_form ;
			pere = detail_stock_form.pere ;
			this.BackColor = pere.BackColor ;
		}


		public Recherche_Location(Entree_Marchandise entree_mdise , int row)
		{
			InitializeComponent();
			this.entree_mdise = entree_mdise ;
			pere = entree_mdise.pere;
			this.BackColor = pere.BackColor ;
			this.row = row ;
		}
			
		public Recherche_Location(Commande_Client commande_client_form , int row)
		{
			InitializeComponent();
			this.commande_client_form = commande_client_form ;
			pere = commande_client_form.pere;
			this.BackColor = pere.BackColor ;
			this.row = row ;
		}

		/// <summary>
		/// Option 1 prefills the store filter from the transfer's origin store and option 2 from
		/// its destination store; any other value leaves it empty.
		/// </summary>
		public Recherche_Location(Transfert_Article transfert_form , int option)
		{
			InitializeComponent();
			this.transfert_form = transfert_form ;
			pere = transfert_form.pere ;
			this.BackColor = pere.BackColor ;
			this.option = option ;
			if (this.option == 1) // emplcement orig
			{
				magasin_v.Text = this.transfert_form.mag_orig_v.Text ;
			}
			else if (this.option == 2) // emplacement dest
			{
				magasin_v.Text = this.transfert_form.mag_dest_v.Text;
			}


		}



		/// <summary>
		/// Gives each caller back the control it disabled while this dialog was open, whether the
		/// user picked a row or simply closed the window.
		/// </summary>
		private void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (transfert_form !=null)
			{
				if (option == 1 )
					transfert_form.cherch_loc_orig.Enabled = true ;		
				else if (option == 2 )
					transfert_form.cherch_mag_des.Enabled = true;
			}	

				
			if (article_form !=null && option == -1)
			{
				article_form.recher_location.Enabled = true ;
			}

			if (article_form !=null && option == 3)
			{
				article_form.recherche_inst_location.Enabled = true ;
			}


			if(entree_mdise !=null)
			{
				entree_mdise.dataGridView1.Enabled = true ;
			}

			if (commande_client_form !=null)
			{
				commande_client_form.dataGridView1.Enabled = true ;
			}

			if (detail_stock_form !=null)
			{
				detail_stock_form.recherche_emplacement.Enabled = true ;
			}
		}

		/// <summary>
		/// Each filter left blank adds no clause, so an empty search lists every valid location
		/// within the user's commercial structure.
		/// </summary>
		private void Button1Click(object sender, System.EventArgs e)
		{
			
			try
			{
				string p = pere.traite_chaine(magasin_v.Text) ;
				string d= pere.traite_chaine(designation_v.Text) ;
				
				// Affiche_OM reads result columns by position (0 code, 3 entree, 4 sortie, 6 store
				// name, 7 bloque), so reordering this SELECT changes what it reads.
				string req = " SELECT magasin_location.code_interne, magasin_location.emplacement_des, magasin_location.comment, entree,  sortie, stock, magasin.nom, magasin_location.bloque " +
					" FROM magasin_location, magasin WHERE   magasin_location.valide = '1' AND magasin_location.code_prop = magasin.code_interne " ;
										
				// Ajout clause where : magasin
				if (p != "")
				{
					// For example, a store filter of PAR adds " AND nom_prop LIKE '%PAR%'", which
					// matches any name containing PAR.
					req = req + " AND nom_prop LIKE '%"+p+"%'  ";
				}	
				
				// Ajout clause where : Designation
				if (d != "")
				{
					req = req + " AND emplacement_des LIKE '%"+ d +"%' ";
				}

				//Ajout clause where pour structure commerciale
				if (pere.Client_Param_Gle._Actual_User._struct_com.Trim() != "")
				{
					// Single quotes in the structure code are doubled so they stay inside the SQL
					// literal.
					req = req +	"  AND magasin.structure_com = '"+pere.Client_Param_Gle._Actual_User._struct_com.Trim().Replace("'", "''")+"' ";
				}


				ds = new DataSet();			
				ds = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle,req);
				dataGridView1.DataSource = ds.Tables[0];
				dataGridView1.Show();
				// With no rows the grid is still bound to the empty table, so earlier results
				// disappear.
				if(ds.Tables[0].Rows.Count>0)
				{
					dataGridView1.Show();
				}
				else
				{
					MessageBox.Show("Aucun resultat trouvé ! " , "Stop",MessageBoxButtons.OK , MessageBoxIcon.Hand);
				}
			}
			catch(Exception exc)
			{
				// Any failure in building or running the query is reported through
				// Client_Exception, and the grid keeps its previous content.
				Client_Exception toto = new Client_Exception(pere , exc.Message + "\n" + exc.StackTrace  );
			}
		}

		/// <summary>
		/// Runs from the Select button and, after a delay through BeginInvoke, from a grid
		/// double-click.
		/// </summary>
		private void Affiche_OM(object sender, System.EventArgs e)
		{
			try
			{
				Obj_Return val = new Obj_Return() ;
				
				
				DataRow rt = pere.my_routine.getCurrentRow(dataGridView1) ;
				// Nothing happens when no row is selected.
				if (rt == null) 
					return ;
				
				// Values are trimmed, so the flag checks below compare exact "1" strings.
				string numero_emplacement = rt.ItemArray[0].ToString().Trim() ;
				string nom_magasin =   rt.ItemArray[6].ToString().Trim() ;
				string bloque =   rt.ItemArray[7].ToString().Trim() ;
				string entree =  rt.ItemArray[3].ToString().Trim() ;
				string sortie = rt.ItemArray[4].ToString().Trim() ;

				// The location is reloaded by its internal code; its designation, not the grid
				// text, is what gets written back to the caller.
				val = pere.Service_Admin.Get_Emplacement_Magasin(numero_emplacement , pere.Client_Param_Gle) ;
									
				// A -1 return means the lookup failed; the message is shown and also appended in
				// red to the main form's output area.
				if (val._int_retval == -1)
				{
					MessageBox.Show(val._string_retval , "Erreur " ,  MessageBoxButtons.OK ,MessageBoxIcon.Hand);
					pere.sortie.Text = pere.sortie.Text + val._string_retval + "\n";
					pere.sortie.ForeColor = System.Drawing.Color.Red ;
					pere.sortie.Show() ;
					return ;
				}
				
				My_Object.Emplacement mon_emplacement = (My_Object.Emplacement) val._obj_retval ;

				string message_err;
				// When a check fails, each branch returns with the dialog still open, so the user
				// can choose another row.
				if (transfert_form !=null)
				{
					if (bloque=="1")
					{
						message_err = " Cet emplacement est verrouillé " ;
						Client_Exception toto = new Client_Exception(pere , message_err , "i");
						pere.sortie.ForeColor = System.Drawing.Color.Red ;
						pere.sortie.Show() ;
						return ;
					}


					// The origin of a transfer must allow goods out (sortie "1"), and the
					// destination must allow goods in (entree "1").
					if (option ==1)
					{
						// verification droit sur emplacement
						if (sortie != "1")
						{
							message_err = " Cet emplacement ne peux pas sortir de marchandise " ;
							Client_Exception toto = new Client_Exception(pere , message_err , "i");
							pere.sortie.ForeColor = System.Drawing.Color.Red ;
							pere.sortie.Show() ;
							return ;
						}

						// The transfer branch does not return; with no other caller set, control
						// reaches the final Close.
						transfert_form.cherch_loc_orig.Enabled = true ;
						transfert_form.location_orig_v.Text = mon_emplacement._designation ;
						transfert_form.mag_orig_v.Text = nom_magasin ;
					}
					else if (option ==2)
					{
						if (entree != "1")
						{
							message_err = " Cet emplacement ne peux pas recevoir de marchandise " ;
							Client_Exception toto = new Client_Exception(pere , message_err , "i");
							pere.sortie.ForeColor = System.Drawing.Color.Red ;
							pere.sortie.Show() ;
							return ;
						}

						transfert_form.cherch_loc_des.Enabled = true ;
						transfert_form.loc_des_v.Text = mon_emplacement._designation ;
						transfert_form.mag_dest_v.Text = nom_magasin ; 
					}
				}

				// Option -1 is the default, so an article form opened without an option lands
				// here.
				if (article_form !=null && option == -1)
				{
					if (bloque=="1")
					{
						message_err = " Cet emplacement est verrouillé " ;
						Client_Exception toto = new Client_Exception(pere , message_err , "i");
						pere.sortie.ForeColor = System.Drawing.Color.Red ;
						pere.sortie.Show() ;
						return ;
					}

					article_form.emplacement_v.Text = mon_emplacement._designation ;
					article_form.recher_location.Enabled = true ;
					Close();
					return ;
				}


				// Option 3 fills both the location and the store fields of the article form.
				if (article_form !=null && option == 3)
				{
					if (bloque=="1")
					{
						message_err = " Cet emplacement est verrouillé " ;
						Client_Exception toto = new Client_Exception(pere , message_err , "i");
						pere.sortie.ForeColor = System.Drawing.Color.Red ;
						pere.sortie.Show() ;
						return ;
					}

					article_form.inst_location_v.Text = mon_emplacement._designation ;
					article_form.inst_magasin_v.Text = nom_magasin ;

					article_form.recherche_inst_location.Enabled = true ;
					Close();
					return ;
				}
				
				// For the stock-details form only the blocked flag is checked; entry and exit
				// rights are not.
				if (detail_stock_form !=null)
				{
					if (bloque=="1")
					{
						message_err = " Cet emplacement est verouillé " ;
						Client_Exception toto = new Client_Exception(pere , message_err , "i");
						pere.sortie.ForeColor = System.Drawing.Color.Red ;
						pere.sortie.Show() ;
						return ;
					}

					detail_stock_form.emplacement_v.Text = mon_emplacement._designation ;		
					detail_stock_form.magasin_v.Text = nom_magasin ;
					Close();
					return ;
				}

				int num_dataset_mag_param  , num_dataset_loc_param ;

				// Goods receipt requires a location that can receive goods.
				if (entree_mdise !=null)
				{
					if (bloque=="1")
					{
						message_err = " Cet emplacement est verouillé " ;
						Client_Exception toto = new Client_Exception(pere , message_err , "i");
						pere.sortie.ForeColor = System.Drawing.Color.Red ;
						pere.sortie.Show() ;
						return ;
					}
					if (entree != "1")
					{
						message_err = " Cet emplacement ne peux pas recevoir de marchandise " ;
						Client_Exception toto = new Client_Exception(pere , message_err , "i");
						pere.sortie.ForeColor = System.Drawing.Color.Red ;
						pere.sortie.Show() ;
						return ;
					}


					// Target columns are found by name in the caller's grid, so renaming those
					// columns breaks this lookup.
					num_dataset_mag_param = entree_mdise.dataGridView1.Columns["Datagridview_Magasin"].Index ;
					num_dataset_loc_param = entree_mdise.dataGridView1.Columns["location"].Index ;

					entree_mdise.dataGridView1.Rows[row].Cells[num_dataset_mag_param].Value = nom_magasin ;							
					entree_mdise.dataGridView1.Rows[row].Cells[num_dataset_loc_param].Value = mon_emplacement._designation ;

					entree_mdise.dataGridView1.Enabled = true ;
					Close();
					return ;
				}
					
				// Customer orders require a location that goods can leave.
				if (commande_client_form !=null)
				{
					if (bloque=="1")
					{
						message_err = " Cet emplacement est verouillé " ;
						Client_Exception toto = new Client_Exception(pere , message_err , "i");
						pere.sortie.ForeColor = System.Drawing.Color.Red ;
						pere.sortie.Show() ;
						return ;
					}
					if (sortie != "1")
					{
						message_err = " Cet emplacement ne peux pas sortir de marchandise " ;
						Client_Exception toto = new Client_Exception(pere , message_err , "i");
						pere.sortie.ForeColor = System.Drawing.Color.Red ;
						pere.sortie.Show() ;
						return ;
					}

					num_dataset_mag_param = commande_client_form.dataGridView1.Columns["magasin"].Index ;
					num_dataset_loc_param = commande_client_form.dataGridView1.Columns["location"].Index ;
							
					commande_client_form.dataGridView1.Rows[row].Cells[num_dataset_mag_param].Value = nom_magasin ;							
					commande_client_form.dataGridView1.Rows[row].Cells[num_dataset_loc_param].Value = mon_emplacement._designation ;
					commande_client_form.dataGridView1.Enabled = true ;
					Close();
					return ;
				}
					
				// Reached when no caller branch has returned, including the transfer case.
				Close();
			}
			catch(Exception exc)
			{
				Client_Exception toto = new Client_Exception(pere , exc.Message + "\n" + exc.StackTrace  );
			}
		}

		private void Magasin_vTextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void Button2Click(object sender, System.EventArgs e)
		{
			Affiche_OM(sender,e);
		}

		/// <summary>
		/// Prefills the store filter from the caller; for stock details the field becomes
		/// read-only, so every search stays within that store.
		/// </summary>
		private void Recherche_LocationLoad(object sender, System.EventArgs e)
		{
			if (article_form !=null)
				magasin_v.Text = article_form.magasin_v.Text ;
			if (detail_stock_form !=null)
			{
				magasin_v.Text = detail_stock_form.magasin_v.Text.Trim();
				magasin_v.ReadOnly = true;
			}

		}


		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released on an explicit dispose; the base form then
			// releases its own resources.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Code généré par le Concepteur Windows Form

		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Recherche_Location));
		this.titre = new System.Windows.Forms.Label();
		this.tabPrincipal = new System.Windows.Forms.TabControl();
		this.tabPage1 = new System.Windows.Forms.TabPage();
		this.button3 = new System.Windows.Forms.Button();
		this.designation = new System.Windows.Forms.Label();
		this.designation_v = new System.Windows.Forms.TextBox();
		this.magasin_v = new System.Windows.Forms.TextBox();
		this.Nom = new System.Windows.Forms.Label();
		this.dataGridView1 = new System.Windows.Forms.DataGridView();
		this.button2 = new System.Windows.Forms.Button();
		this.button1 = new System.Windows.Forms.Button();
		this.tabPrincipal.SuspendLayout();
		this.tabPage1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
		this.SuspendLayout();
		// 
		// titre
		// 
		this.titre.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.titre.BackColor = System.Drawing.Color.Silver;
		this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.titre.Location = new System.Drawing.Point(100, 31);
		this.titre.Name = "titre";
		this.titre.Size = new System.Drawing.Size(716, 23);
		this.titre.TabIndex = 36;
		this.titre.Text = "Recherche emplacement";
		this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// tabPrincipal
		// 
		this.tabPrincipal.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.tabPrincipal.Controls.Add(this.tabPage1);
		this.tabPrincipal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.tabPrincipal.Location = new System.Drawing.Point(96, 71);
		this.tabPrincipal.Name = "tabPrincipal";
		this.tabPrincipal.SelectedIndex = 0;
		this.tabPrincipal.Size = new System.Drawing.Size(720, 424);
		this.tabPrincipal.TabIndex = 35;
		// 
		// tabPage1
		// 
		this.tabPage1.BackColor = System.Drawing.Color.White;
		this.tabPage1.Controls.Add(this.button3);
		this.tabPage1.Controls.Add(this.designation);
		this.tabPage1.Controls.Add(this.designation_v);
		this.tabPage1.Controls.Add(this.magasin_v);
		this.tabPage1.Controls.Add(this.Nom);
		this.tabPage1.Controls.Add(this.dataGridView1);
		this.tabPage1.Controls.Add(this.button2);
		this.tabPage1.Controls.Add(this.button1);
		this.tabPage1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.tabPage1.Location = new System.Drawing.Point(4, 25);
		this.tabPage1.Name = "tabPage1";
		this.tabPage1.Size = new System.Drawing.Size(712, 395);
		this.tabPage1.TabIndex = 0;
		this.tabPage1.Text = "Recherche Location";
		// 
		// button3
		// 
		this.button3.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.button3.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.button3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.button3.Location = new System.Drawing.Point(536, 356);
		this.button3.Name = "button3";
		this.button3.Size = new System.Drawing.Size(136, 24);
		this.button3.TabIndex = 79;
		this.button3.Text = "RAZ";
		// 
		// designation
		// 
		this.designation.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.designation.AutoSize = true;
		this.designation.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.designation.Location = new System.Drawing.Point(72, 51);
		this.designation.Name = "designation";
		this.designation.Size = new System.Drawing.Size(84, 16);
		this.designation.TabIndex = 78;
		this.designation.Text = "Designation";
		// 
		// designation_v
		// 
		this.designation_v.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.designation_v.BackColor = System.Drawing.Color.White;
		this.designation_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.designation_v.Location = new System.Drawing.Point(168, 48);
		this.designation_v.Name = "designation_v";
		this.designation_v.Size = new System.Drawing.Size(200, 23);
		this.designation_v.TabIndex = 10;
		// 
		// magasin_v
		// 
		this.magasin_v.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.magasin_v.BackColor = System.Drawing.Color.Cornsilk;
		this.magasin_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.magasin_v.Location = new System.Drawing.Point(472, 48);
		this.magasin_v.Name = "magasin_v";
		this.magasin_v.Size = new System.Drawing.Size(200, 23);
		this.magasin_v.TabIndex = 20;
		this.magasin_v.TextChanged += new System.EventHandler(this.Magasin_vTextChanged);
		// 
		// Nom
		// 
		this.Nom.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.Nom.AutoSize = true;
		this.Nom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.Nom.Location = new System.Drawing.Point(402, 51);
		this.Nom.Name = "Nom";
		this.Nom.Size = new System.Drawing.Size(61, 16);
		this.Nom.TabIndex = 76;
		this.Nom.Text = "Magasin";
		// 
		// dataGridView1
		// 
		dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
		this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
		this.dataGridView1.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dataGridView1.Location = new System.Drawing.Point(72, 153);
		this.dataGridView1.Name = "dataGridView1";
		this.dataGridView1.ReadOnly = true;
		this.dataGridView1.Size = new System.Drawing.Size(600, 173);
		this.dataGridView1.TabIndex = 38;
		this.dataGridView1.DoubleClick += (s, e) => BeginInvoke(new System.EventHandler(this.Affiche_OM), s, e);
		// 
		// button2
		// 
		this.button2.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.button2.BackColor = System.Drawing.Color.Lavender;
		this.button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.button2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.button2.Location = new System.Drawing.Point(301, 356);
		this.button2.Name = "button2";
		this.button2.Size = new System.Drawing.Size(136, 24);
		this.button2.TabIndex = 30;
		this.button2.Text = "Selectionner";
		this.button2.UseVisualStyleBackColor = false;
		this.button2.Click += new System.EventHandler(this.Button2Click);
		// 
		// button1
		// 
		this.button1.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.button1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.button1.Location = new System.Drawing.Point(72, 356);
		this.button1.Name = "button1";
		this.button1.Size = new System.Drawing.Size(136, 24);
		this.button1.TabIndex = 29;
		this.button1.Text = "Rechercher";
		this.button1.Click += new System.EventHandler(this.Button1Click);
		// 
		// Recherche_Location
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.Lavender;
		this.ClientSize = new System.Drawing.Size(912, 526);
		this.Controls.Add(this.titre);
		this.Controls.Add(this.tabPrincipal);
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.Name = "Recherche_Location";
		this.AcceptButton = this.button1;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Recherche Emplacement";
		this.Load += new System.EventHandler(this.Recherche_LocationLoad);
		this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
		this.tabPrincipal.ResumeLayout(false);
		this.tabPage1.ResumeLayout(false);
		this.tabPage1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
		this.ResumeLayout(false);
		
		}
		#endregion
	}
}
