/*
 * A store search dialog. The user types name, country and commercial-structure filters, and
 * Rechercher queries the valid stores into the grid. Selectionner, or a double-click, fetches the
 * chosen store through Service_Admin.Get_Magasin and writes it back into the form that opened the
 * dialog. That caller is whichever form field the constructor set, and at most one is set per
 * instance. For a Magasin caller, option 1 loads the whole store and its sub-store and location
 * grids into that form, while option 2 appends the store as a sub-store row and opens a Rang
 * dialog. Closing re-enables the caller's search controls.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Npgsql;
using My_Object;
using System.Data;

namespace Client
{
	public class Recherche_Magasin : System.Windows.Forms.Form
	{
		#region" Variable"
		/// <summary>
		/// Latest search result. Affiche_OM reads column 0 as the id and column 7 as the lock flag
		/// by position, so the SELECT column order in Button1Click must keep them there.
		/// </summary>
		public DataSet ds;
		public ComboBox combo_index = new ComboBox();
		/// <summary>
		/// Scratch row reused each time a row is appended to a caller grid; it carries no state
		/// between calls.
		/// </summary>
		private DataGridViewRow ligne;
		/// <summary>
		/// Main form supplying the services, connection parameters, string normalizer and output
		/// panel. Every constructor sets it, and every handler dereferences it.
		/// </summary>
		public MainForm pere = null;
		public Magasin magasin_form = null;
		public  Contrat_Fournisseur contrat_fsseur = null;
		public Commande_Fournisseur cmd_fsseur = null;
		/// <summary>
		/// Row of the caller's grid that receives the chosen store; used for Entree_Marchandise and
		/// for Magasin with option 2.
		/// </summary>
		public int index = -1;
		public Article article_form = null;
		public Entree_Marchandise entre_mdise_form = null;
		public int rang_mag = -1;
		public Transfert_Article transfert_form = null;
		/// <summary>
		/// Mode switch that stays -1 unless a Transfert_Article or Magasin constructor passes it.
		/// For Transfert_Article, 1 targets the origin controls and 2 the destination controls. For
		/// Magasin, 1 loads the store into the form and 2 adds it as a sub-store.
		/// </summary>
		private int option =-1;
		public Details_Stock detail_stock_form = null;
		#endregion
		
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.Label Nom;
		private System.Windows.Forms.Label designation;
		private System.Windows.Forms.TextBox nom_v;
		private System.Windows.Forms.TextBox pays_v;
		public System.Windows.Forms.Label label32;
		public System.Windows.Forms.TextBox struct_com_v;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabControl tabPrincipal;
		private System.Windows.Forms.Label titre;
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// With no caller form set, a selection fetches the store, then stops at the magasin_form
		/// null check without writing anything or closing. This constructor also keeps the designer
		/// background color.
		/// </summary>
		public Recherche_Magasin(MainForm pere)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			this.pere = pere;
		}
		
		/// <summary>
		/// Each caller constructor copies pere and the background color from the caller so the
		/// dialog shares its services and look.
		/// </summary>
		public Recherche_Magasin(Transfert_Article transfert_form, int option)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			this.transfert_form = transfert_form;
			pere = transfert_form.pere;
			this.BackColor = pere.BackColor;
			this.option = option;
		}
		
		public Recherche_Magasin(Details_Stock detail_stock_form)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			this.detail_stock_form = detail_stock_form;
			pere = detail_stock_form.pere;
			this.BackColor = pere.BackColor;
		}
		
		public Recherche_Magasin(Article article_form)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			this.article_form = article_form;
			pere = article_form.pere;
			this.BackColor = pere.BackColor;
		}
		
		public Recherche_Magasin( Magasin magasin_form, int option, int index)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			this.magasin_form = magasin_form;
			pere = magasin_form.pere;
			this.BackColor = pere.BackColor;
			this.option = option;
			this.index = index;
		}
		
		public Recherche_Magasin(Entree_Marchandise entre_mdise_form, int index)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			this.entre_mdise_form = entre_mdise_form;
			pere = entre_mdise_form.pere;
			this.BackColor = pere.BackColor;
			this.index = index;
		}		
		/// <summary>
		/// Runs on every Close, including the ones issued after a successful selection, so the
		/// caller's launch controls are restored either way. For Transfert_Article, option picks
		/// which pair of buttons comes back; any other option value re-enables none.
		/// </summary>
		void OnClosing (object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (magasin_form != null)
				magasin_form.recherche.Enabled = true;
			if (article_form != null)
				article_form.rech_magasin.Enabled = true;
			if (entre_mdise_form != null)
				entre_mdise_form.Datagridview_Magasin_cherche.ReadOnly = true;
			if (transfert_form != null)
			{
				if(option==1)
				{
					transfert_form.rech_mag_orig.Enabled = true;
					transfert_form.cherch_loc_orig.Enabled = true;
				}
				else
					if(option ==2)
				{
					transfert_form.cherch_mag_des.Enabled = true;
					transfert_form.cherch_loc_des.Enabled = true;
				}
				
			}
			if (detail_stock_form != null)
			{
				detail_stock_form.recherche_mag.Enabled = true;

			}
		}
		// Click Button_Rechercher
		void Button1Click(object sender, System.EventArgs e)
		{
			// Each filter passes through pere.traite_chaine before being spliced into the SQL
			// text; an empty result adds no condition.
			string nom = pere.traite_chaine(nom_v.Text);
			string pays = pere.traite_chaine(pays_v.Text);
			string struct_com = pere.traite_chaine(struct_com_v.Text);
			string mag_pere = "";
			// Only rows with valide='1' are listed; id is aliased to code and later hidden from
			// the user.
			string query = "SELECT id AS code, nom, adresse, ville, code_postal AS CP, ";
				   query +=  "pays,  site, bloque "+
						  "   FROM magasin WHERE valide='1' ";
			if (nom != "")
			{
				// Substring match: a name filter "Par" adds nom LIKE '%Par%', which matches
				// "Paris" and "Saint-Paris".
				query = query + " AND nom LIKE '%" + nom + "%' ";
			}
			if (pays != "")
			{
				query = query + " AND pays LIKE '%" + pays + "%' ";
			}
			if (struct_com != "")
			{
				query = query + " AND structure_com LIKE '%" + struct_com + "%' ";
			}
			// When adding a sub-store, the store whose name is in the caller's nom_v is excluded
			// from the results.
			if (magasin_form != null && option  == 2)
			{
				mag_pere = magasin_form.nom_v.Text;
				query = query + " AND nom <> '" + pere.traite_chaine(mag_pere) +  "' ";
			}
			
			// A user with a non-blank structure_com sees only that exact structure, on top of any
			// LIKE filter typed above.
			if (pere.Client_Param_Gle._Actual_User._struct_com.Trim() != "")
			{
				query = query + "  AND structure_com = '" + pere.traite_chaine(pere.Client_Param_Gle._Actual_User._struct_com.Trim()) + "' ";
			}
			
			query += " ORDER BY  nom, structure_com, pays ";
			
			ds =   new DataSet();
			ds = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle,query);
			
			try
			{
				// A null DataSet or one with no table throws here, and the catch reports it in a
				// message box and in pere.sortie.
				dataGridView1.DataSource = ds.Tables[0];
				dataGridView1.Show();
				if (ds.Tables[0].Rows.Count > 0)
				{
					dataGridView1.Show();
					// Hides the id column only when rows exist; an empty result still binds the
					// empty table.
					dataGridView1.Columns[0].Visible = false;
					dataGridView1.Columns[0].Resizable  = DataGridViewTriState.False;
				}
				else
				{
					MessageBox.Show("Aucun resultat trouvé ! ", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Hand            );
				}
			}
			catch(Exception er)
			{
				string message ="Erreur :" + er.Message;
				MessageBox.Show(message, "Stop", MessageBoxButtons.OK, MessageBoxIcon.Hand              );
				pere.sortie.Text +=message;
				pere.sortie.ForeColor = System.Drawing.SystemColors.WindowText;
				pere.sortie.Show();
			}
		}
		
		void Button2Click(object sender, System.EventArgs e)
		{
			Affiche_OM(sender, e);
		}
		
		//GET magasin
		void Affiche_OM(object sender, System.EventArgs e)
		{
			// Shared by the button and the grid double-click. The double-click goes through
			// BeginInvoke, so the selection runs after the click event has finished.
			try
			{
				My_Object.Obj_Return my_return = new My_Object.Obj_Return(); 
				
				// With no current row the method returns silently and the dialog stays open.
				DataRow row = pere.my_routine.getCurrentRow(dataGridView1);
				if (row == null) return;
				// int.Parse throws on a non-numeric id, which lands in the outer catch.
				int  id = int.Parse(row.ItemArray[0].ToString());
				string blq = row.ItemArray[7].ToString().Trim();
				
				// A _int_retval of -1 is an error carried in _string_retval. Otherwise _obj_retval
				// holds the store, and _string_retval decides below whether the Magasin form opens
				// editable.
				my_return = pere.Service_Admin.Get_Magasin(pere.Client_Param_Gle, id, pere.code_interne);
				if (my_return._int_retval == -1)
				{
					new  Client_Exception(pere, my_return._string_retval, "mi");
					pere.sortie.ForeColor = System.Drawing.Color.Red;
					pere.sortie.Show();
					return;
				}
				My_Object.Magasin magasin = (My_Object.Magasin) my_return._obj_retval;
				string message;
				// Callers are tried in a fixed order and the first non-null one handles the store.
				// Locked stores (bloque "1") are refused for the Article, Details_Stock,
				// Entree_Marchandise and Transfert_Article callers, and the dialog stays open
				// after the refusal.
				if ( article_form != null)
				{	
					
					if (blq == "1")
					{
						message = " Ce magasin est verrouillé ";
						new  Client_Exception(pere, message, "i");
						pere.sortie.ForeColor = System.Drawing.Color.Red;
						pere.sortie.Show();
						return;
					}
					
					article_form.magasin_v.Text = magasin._nom.ToString();
					article_form.rech_magasin.Enabled = true;	
					this.Close();		
					return;
				}
				if ( detail_stock_form != null)
				{	
					
					if (blq == "1")
					{
						message = " Ce magasin est verrouillé ";
						new  Client_Exception(pere, message, "i");
						pere.sortie.ForeColor = System.Drawing.Color.Red;
						pere.sortie.Show();
						return;
					}
					
					// The previous location belongs to the old store, so it is cleared.
					detail_stock_form.magasin_v.Text = magasin._nom.ToString();
					detail_stock_form.emplacement_v.Text = "";
					this.Close();		
					return;
				}
				
				if ( entre_mdise_form != null)
				{
					if (blq == "1")
					{
						message = " Ce magasin est verrouillé ";
						new  Client_Exception(pere, message, "i");
						pere.sortie.ForeColor = System.Drawing.Color.Red;
						pere.sortie.Show();
						return;
					}
					// Writes the name into the Datagridview_Magasin column of row index in the
					// caller's grid; index must be a valid row there.
					int indexcolmag = entre_mdise_form.dataGridView1.Columns["Datagridview_Magasin"].Index;
					entre_mdise_form.dataGridView1.Rows[index].Cells[indexcolmag].Value = magasin._nom;
					entre_mdise_form.Datagridview_Magasin_cherche.ReadOnly = true;
					this.Close();		
					return;
					
					
				}
				if ( transfert_form != null)
				{
					
					if (blq == "1")
					{
						message = " Ce magasin est verrouillé ";
						new  Client_Exception(pere, message, "i");
						pere.sortie.ForeColor = System.Drawing.Color.Red;
						pere.sortie.Show();
						return;
					}
					// An option other than 1 or 2 still closes the dialog without writing
					// anything.
					if(option ==1)
					{
						transfert_form.mag_orig_v.Text = magasin._nom.ToString();
						transfert_form.location_orig_v.Text = "";
						
						transfert_form.rech_mag_orig.Enabled = true;
						transfert_form.cherch_loc_orig.Enabled = true;
					}
					else if (option == 2)
					{
						transfert_form.mag_dest_v.Text = magasin._nom.ToString();
						transfert_form.loc_des_v.Text = "";
						transfert_form.cherch_mag_des.Enabled = true;
						transfert_form.cherch_loc_des.Enabled = true;
					}
					this.Close();		
					return;
					
					
				}
				
				// Reached only by the main-form constructor's instance, which has no target to
				// fill.
				if (magasin_form == null)
					return;
				
				// Column positions are looked up by name, so renaming those designer columns
				// breaks this lookup.
				int indexcolauj = magasin_form.dataGridView1.Columns["ajouter"].Index;
				int indexcolsup = magasin_form.dataGridView1.Columns["supprimer"].Index;
				int indexcolmagdes = magasin_form.dataGridView1.Columns["mag_des"].Index;
				int indexcolliste_magasin = magasin_form.dataGridView1.Columns["liste_magasin"].Index;
				int indexcolcodeintern = magasin_form.dataGridView1.Columns["code_intern"].Index;
				int indexcolrang = magasin_form.dataGridView1.Columns["rang"].Index;
				
				if (magasin_form != null && option  == 2)
				{
					// Appends one empty row and then fills row index, so index must address an
					// existing row after the append. For example, with 3 rows and index 3, the new
					// row is filled.
					ligne = new DataGridViewRow();
					ligne.Resizable  = DataGridViewTriState.True;
					magasin_form.dataGridView1.Rows.AddRange(new DataGridViewRow[1]{ligne});
					magasin_form.dataGridView1.Rows[index].Cells[indexcolcodeintern].Value = magasin._code_interne.ToString();
					magasin_form.dataGridView1.Rows[index].Cells[indexcolmagdes].Value = magasin._nom.ToString();
					magasin_form.dataGridView1.Rows[index].Cells[indexcolliste_magasin].Value = magasin._nom.ToString();
					// Rang receives this dialog, the rank column and the caller's code_interne.
					// This dialog is disabled and closed immediately, leaving rank entry to Rang.
					Rang rg = new Rang(this, indexcolrang, pere, magasin_form.code_interne, magasin);
					rg.Show();
					this.Enabled = false;
					this.Close();
					return;
				}
				else
					if (magasin_form != null && option  == 1)
				{
					// Copies the fetched store into the Magasin form; the id is kept so later
					// saves target this row.
					magasin_form.id = id;
					magasin_form.nom_v.Text = magasin._nom;
					magasin_form.adresse_v.Text = magasin._adresse;
					magasin_form.pays_v.Text = magasin._pays;
					magasin_form.ville_v.Text = magasin._ville;
					magasin_form.code_postal_v.Text = magasin._codePostal;
					magasin_form.site_v.Text = magasin._site;
					magasin_form.tel1_v.Text = magasin._tel1;
					magasin_form.tel2_v.Text = magasin._tel2;
					magasin_form.comment_v.Text = magasin._comment;
					magasin_form.fax_v.Text = magasin._fax;
					magasin_form.code_interne= magasin._code_interne;
					if  (magasin._bloque.Trim() == "1")
						{
							magasin_form.bloque_v.Checked = true;
						}
							else
						{
							magasin_form.bloque_v.Checked = false;
						}
					// Both grids are rebuilt from code_interne. Each helper clears its grid first,
					// so repeated selections do not stack rows.
					Local_Get_Sous_Magasin(magasin._code_interne);
					
					Local_Emplacement_Magasin(magasin._code_interne);
					
					magasin_form.struct_com_v.Text = magasin._structure_com;
					// An empty _string_retval makes the fields editable. Otherwise they become
					// read-only, the text goes to the output panel, and save, button7, structure
					// search and the lock box are disabled, while recherche stays enabled.
					if (my_return._string_retval == "")
					{
						magasin_form.display_fourniss = true;
						magasin_form.StartPosition = FormStartPosition.CenterScreen;
						magasin_form.id = id;
						magasin_form.Show();
						magasin_form.nom_v.ReadOnly = false;	
						magasin_form.ville_v.ReadOnly = false;
						magasin_form.nom_v.ReadOnly = false;
						magasin_form.tel1_v.ReadOnly = false;
						magasin_form.tel2_v.ReadOnly = false;
						magasin_form.adresse_v.ReadOnly = false;
						magasin_form.code_postal_v.ReadOnly = false;	
						magasin_form.comment_v.ReadOnly = false;
						magasin_form.fax_v.ReadOnly = false;
						magasin_form.site_v.ReadOnly = false;
						magasin_form.pays_v.ReadOnly = false;
						magasin_form.recherche.Enabled = true;
						magasin_form.recherche_struct_com.Enabled= true;
						magasin_form.bloque_v.Enabled = true;
					}
					else
						if (my_return._string_retval != "")
					{
						magasin_form.display_fourniss = true;
						magasin_form.StartPosition = FormStartPosition.CenterScreen;
						magasin_form.id = id;
						magasin_form.Show();
						magasin_form.nom_v.ReadOnly = true;	
						magasin_form.ville_v.ReadOnly = true;
						magasin_form.nom_v.ReadOnly = true;
						magasin_form.tel1_v.ReadOnly = true;
						magasin_form.tel2_v.ReadOnly = true;
						magasin_form.adresse_v.ReadOnly = true;
						magasin_form.code_postal_v.ReadOnly = true;	
						magasin_form.comment_v.ReadOnly = true;
						magasin_form.fax_v.ReadOnly = true;
						magasin_form.site_v.ReadOnly = true;
						magasin_form.pays_v.ReadOnly = true;
						magasin_form.recherche.Enabled = true;
						pere.sortie.Text += my_return._string_retval + "\n";
						pere.sortie.ForeColor = System.Drawing.Color.Red;
						pere.sortie.Show();
						magasin_form.enreg_fn.Enabled = false;
						magasin_form.button7.Enabled = false;
						magasin_form.recherche_struct_com.Enabled= false;
						magasin_form.bloque_v.Enabled = false;
					
					
					}
					// Refreshes the contact grid after the store fields are filled.
					magasin_form.MAJ_Datagrid_contact();
					this.Close();
					return;
				}
			}
			catch(Exception er)
			{
				// Any failure in the selection path is reported with its stack trace, and the
				// dialog stays open.
				new Client_Exception(pere, er.Message + "\n" + er.StackTrace);	
			}
			
		}
		
		//GET sous_magasin
		public void Local_Get_Sous_Magasin(string ref_magasin_pere)
		{
			// Fills the caller's sub-store grid from magasin_list joined to magasin on
			// code_interne for the given parent code. Column 1 (nom) goes into both mag_des and
			// liste_magasin.
			try
			{
				DataSet ds = new DataSet();
				// Clearing first keeps row i of the result aligned with grid row i in the loop
				// below.
				magasin_form.dataGridView1.Rows.Clear();
				string  magasin_requete = " SELECT magasin_list.magasin_code_intern, nom, rang "+
						" FROM magasin_list, magasin " +
						"where magasin_list.magasin_code_intern = magasin.code_interne  " +
									"AND magasin_list.code_prop = '" + pere.traite_chaine(ref_magasin_pere) + "' " ;
				ds = pere.Service_Admin.check_datagrid( pere.Client_Param_Gle, magasin_requete);
				try
				{
					int i= 0;
					int j = ds.Tables[0].Rows.Count;
					while(i<j)
					{
						ligne = new DataGridViewRow();
						string code_op = ds.Tables[0].Rows[i][0].ToString();
						string nom = ds.Tables[0].Rows[i][1].ToString();
						string nom_op = ds.Tables[0].Rows[i][1].ToString();
						string rang = ds.Tables[0].Rows[i][2].ToString();
						int indexcolauj = magasin_form.dataGridView1.Columns["ajouter"].Index;
						int indexcolsup = magasin_form.dataGridView1.Columns["supprimer"].Index;
						int indexcolmagdes = magasin_form.dataGridView1.Columns["mag_des"].Index;
						int indexcolliste_magasin = magasin_form.dataGridView1.Columns["liste_magasin"].Index;
						int indexcolcodeintern = magasin_form.dataGridView1.Columns["code_intern"].Index;
						int indexcolrang = magasin_form.dataGridView1.Columns["rang"].Index;			
						magasin_form.dataGridView1.Rows.AddRange(new DataGridViewRow[1]{ligne});
						magasin_form.dataGridView1.Rows[i].Cells[indexcolauj].ToolTipText = "Ajouter";
						
						magasin_form.dataGridView1.Rows[i].Cells[indexcolsup].ToolTipText = "Supprimer";
						
						magasin_form.dataGridView1.Rows[i].Cells[indexcolmagdes].Value = nom;
						magasin_form.dataGridView1.Rows[i].Cells[indexcolliste_magasin].Value =  nom_op;
						magasin_form.dataGridView1.Rows[i].Cells[indexcolcodeintern].Value =  code_op;
						magasin_form.dataGridView1.Rows[i].Cells[indexcolrang].Value =  rang;
						
						
						
						i ++;
					}
				}
				catch(Exception er)
				{
					// The inner catch covers row filling; the outer catch covers the clear and the
					// query.
					string message ="Erreur :" + er.StackTrace;
					MessageBox.Show(message, "Stop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
			}
			catch (Exception er)
			{
				new Client_Exception(pere, er.StackTrace);
			}
		}
		//GET emplacemant_magasin
		public void Local_Emplacement_Magasin(string ref_magasin_pere)
		{
			// Fills the caller's location grid with the valid magasin_location rows of the store.
			// Each row's entree, sortie and stock flags are turned into a summary text.
			try
			{
				DataSet ds = new DataSet();
				magasin_form.dataGridView2.Rows.Clear();
    			string requete = " SELECT id, code_prop, nom_prop, emplacement_des, description, entree, sortie, stock, code_interne " + 
						" FROM magasin_location "+
						" WHERE  " +
						"  code_prop = '" + pere.traite_chaine(ref_magasin_pere) + "' "  +
						"  AND valide='1'";
    			
				ds = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, requete);
				try
				{
					int i= 0;
					int j = ds.Tables[0].Rows.Count;
					while(i<j)
					{
						ligne = new DataGridViewRow();
						string code_op = ds.Tables[0].Rows[i][8].ToString();
						string nom_op = ds.Tables[0].Rows[i][3].ToString();
						string desc_op = ds.Tables[0].Rows[i][4].ToString();
						string entre = ds.Tables[0].Rows[i][5].ToString();
						string sortie = ds.Tables[0].Rows[i][6].ToString();
						string stock = ds.Tables[0].Rows[i][7].ToString();
						string type_emplacement = "";
						// Each flag contributes its word when "1" and "-" otherwise. For example,
						// entree 1, sortie 0 and stock 1 give "Entree,-,Stock ".
						if (entre == "1")
						{
							type_emplacement += "Entree,";
						}
						else
						{
							type_emplacement += "-,";
						}
						if (sortie == "1")
						{
							type_emplacement += "Sortie,";
						}
						else
						{
							type_emplacement += "-,";
						}
						if (stock == "1")
						{
							type_emplacement += "Stock ";
						}
						else
						{
							type_emplacement += "-";
						}
						
						
						// Designer column names map to roles: ...TextBoxColumn2 takes the location
						// name, ...TextBoxColumn1 the code_interne from column 8.
						int indexcolauj = magasin_form.dataGridView2.Columns["dataGridViewButtonColumn1"].Index;
						int indexcolsup = magasin_form.dataGridView2.Columns["dataGridViewButtonColumn2"].Index;
						int indexcol_code = magasin_form.dataGridView2.Columns["dataGridViewTextBoxColumn2"].Index;
						int indexcoldesc = magasin_form.dataGridView2.Columns["Description"].Index;
						int indextype = magasin_form.dataGridView2.Columns["type_emplacement"].Index;
						int indexcolcodeintern = magasin_form.dataGridView2.Columns["dataGridViewTextBoxColumn1"].Index;
			
						magasin_form.dataGridView2.Rows.AddRange(new DataGridViewRow[1]{ligne});
						magasin_form.dataGridView2.Rows[i].Cells[indexcolauj].ToolTipText = "Ajouter";
						
						magasin_form.dataGridView2.Rows[i].Cells[indexcolsup].ToolTipText = "Supprimer";
						
						magasin_form.dataGridView2.Rows[i].Cells[indexcol_code].Value = nom_op;
						magasin_form.dataGridView2.Rows[i].Cells[indextype].Value = type_emplacement;
						magasin_form.dataGridView2.Rows[i].Cells[indexcolcodeintern].Value = code_op;
						magasin_form.dataGridView2.Rows[i].Cells[indexcoldesc].Value = desc_op;
						
						
						i ++;
					}
				}
				catch(Exception er)
				{
					string message ="Erreur :" + er.Message + "\n" + er.StackTrace;
					MessageBox.Show(message, "Stop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
			}
			catch (Exception er)
			{
				new Client_Exception(pere, er.StackTrace);
			}
		}
		
		/// <summary>
		/// Load does nothing; the grid stays empty until the first search.
		/// </summary>
		void Recherche_MagasinLoad(object sender, System.EventArgs e)
		{
			
		}
		
		
   

       		
		
		#region" Win Form Designer"
		/// <summary>
		/// Dispose of the resources (other than memory) used by the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Standard designer disposal of the components container before the base form cleans
			// up.
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Recherche_Magasin));
			this.titre = new System.Windows.Forms.Label();
			this.tabPrincipal = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.struct_com_v = new System.Windows.Forms.TextBox();
			this.label32 = new System.Windows.Forms.Label();
			this.pays_v = new System.Windows.Forms.TextBox();
			this.nom_v = new System.Windows.Forms.TextBox();
			this.designation = new System.Windows.Forms.Label();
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
			this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.titre.Location = new System.Drawing.Point(100, 31);
			this.titre.Name = "titre";
			this.titre.Size = new System.Drawing.Size(716, 23);
			this.titre.TabIndex = 34;
			this.titre.Text = "Recherche magasin";
			this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabPrincipal
			// 
			this.tabPrincipal.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.tabPrincipal.Controls.Add(this.tabPage1);
			this.tabPrincipal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tabPrincipal.Location = new System.Drawing.Point(96, 71);
			this.tabPrincipal.Name = "tabPrincipal";
			this.tabPrincipal.SelectedIndex = 0;
			this.tabPrincipal.Size = new System.Drawing.Size(720, 424);
			this.tabPrincipal.TabIndex = 33;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.White;
			this.tabPage1.Controls.Add(this.struct_com_v);
			this.tabPage1.Controls.Add(this.label32);
			this.tabPage1.Controls.Add(this.pays_v);
			this.tabPage1.Controls.Add(this.nom_v);
			this.tabPage1.Controls.Add(this.designation);
			this.tabPage1.Controls.Add(this.Nom);
			this.tabPage1.Controls.Add(this.dataGridView1);
			this.tabPage1.Controls.Add(this.button2);
			this.tabPage1.Controls.Add(this.button1);
			this.tabPage1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(712, 395);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Recherche Magasin";
			// 
			// struct_com_v
			// 
			this.struct_com_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.struct_com_v.BackColor = System.Drawing.Color.White;
			this.struct_com_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.struct_com_v.Location = new System.Drawing.Point(470, 36);
			this.struct_com_v.Name = "struct_com_v";
			this.struct_com_v.Size = new System.Drawing.Size(200, 23);
			this.struct_com_v.TabIndex = 20;
			// 
			// label32
			// 
			this.label32.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label32.AutoSize = true;
			this.label32.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label32.Location = new System.Drawing.Point(358, 39);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(106, 16);
			this.label32.TabIndex = 81;
			this.label32.Text = "Structure Com.";
			// 
			// pays_v
			// 
			this.pays_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pays_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.pays_v.Location = new System.Drawing.Point(140, 90);
			this.pays_v.Name = "pays_v";
			this.pays_v.Size = new System.Drawing.Size(200, 23);
			this.pays_v.TabIndex = 30;
			// 
			// nom_v
			// 
			this.nom_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.nom_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.nom_v.Location = new System.Drawing.Point(140, 36);
			this.nom_v.Name = "nom_v";
			this.nom_v.Size = new System.Drawing.Size(200, 23);
			this.nom_v.TabIndex = 10;
			// 
			// designation
			// 
			this.designation.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.designation.AutoSize = true;
			this.designation.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.designation.Location = new System.Drawing.Point(70, 97);
			this.designation.Name = "designation";
			this.designation.Size = new System.Drawing.Size(39, 16);
			this.designation.TabIndex = 77;
			this.designation.Text = "Pays";
			// 
			// Nom
			// 
			this.Nom.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Nom.AutoSize = true;
			this.Nom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Nom.Location = new System.Drawing.Point(70, 43);
			this.Nom.Name = "Nom";
			this.Nom.Size = new System.Drawing.Size(39, 16);
			this.Nom.TabIndex = 76;
			this.Nom.Text = "Nom ";
			// 
			// dataGridView1
			// 
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
			this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Location = new System.Drawing.Point(72, 160);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.Size = new System.Drawing.Size(600, 173);
			this.dataGridView1.TabIndex = 38;
			this.dataGridView1.DoubleClick += (s, e) => BeginInvoke(new System.EventHandler(this.Affiche_OM), s, e);
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.Color.Lavender;
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.button2.Location = new System.Drawing.Point(536, 354);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(136, 24);
			this.button2.TabIndex = 30;
			this.button2.Text = "Selectionner";
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Click += new System.EventHandler(this.Button2Click);
			// 
			// button1
			// 
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.button1.Location = new System.Drawing.Point(72, 354);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(136, 24);
			this.button1.TabIndex = 29;
			this.button1.Text = "Rechercher";
			this.button1.Click += new System.EventHandler(this.Button1Click);
			// 
			// Recherche_Magasin
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(912, 526);
			this.Controls.Add(this.titre);
			this.Controls.Add(this.tabPrincipal);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Recherche_Magasin";
			this.Text = "Recherche Magasin";
			this.AcceptButton = this.button1;
			this.Load += new System.EventHandler(this.Recherche_MagasinLoad);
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
