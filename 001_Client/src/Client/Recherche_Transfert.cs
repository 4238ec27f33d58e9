/*
 * Searches stock transfer documents and, once one is picked, copies its header and article lines
 * into the form that opened this dialog. Each of the three caller constructors stores one of a
 * transfer form, a goods-entry form or a goods-exit form, and every later step branches on which
 * reference is set. Button1Click builds a filtered SQL query and binds the result to the grid. A
 * double-click or the select button runs Affiche_OM, which fetches the full transfer, fills the
 * caller's fields, calls Local_Get_Article_Transfert to add the lines, then closes the dialog.
 * Closing re-enables the caller's search button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace Client
{
	/// <summary>
	/// Description of Recherche_Transfert.
	/// </summary>
	public class Recherche_Transfert:Form
	{
		
		/// <summary>
		/// Holds the last search result; Button1Click replaces it on every search.
		/// </summary>
		public DataSet ds;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Label designation;
		private System.Windows.Forms.TextBox ref_intern_v;
		private System.Windows.Forms.DataGridView dataGridView1;
		public System.Windows.Forms.DateTimePicker du_v;
		public System.Windows.Forms.Label label5;
		public System.Windows.Forms.DateTimePicker au_v;
		public System.Windows.Forms.Label label4;
		private System.Windows.Forms.LinkLabel linkLabel1;
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.TextBox mag_orig_v;
		public System.Windows.Forms.Button rech_mag_orig;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.TextBox location_orig_v;
		public System.Windows.Forms.Button cherch_loc_orig;
		private System.Windows.Forms.GroupBox groupBox1;
		public System.Windows.Forms.Label label6;
		public System.Windows.Forms.TextBox mag_dest_v;
		public System.Windows.Forms.Button cherch_mag_des;
		public System.Windows.Forms.Label label3;
		public System.Windows.Forms.TextBox loc_des_v;
		public System.Windows.Forms.Button cherch_loc_des;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabControl tabPrincipal;
		private System.Windows.Forms.Label titre;
		/// <summary>
		/// Main form taken from the caller; it supplies the services, the string cleaning, the date
		/// routines and the output pane. Only the three caller constructors set it, and the
		/// handlers dereference it without a check.
		/// </summary>
		public MainForm pere=null;
		public Transfert_Article transfert_form = null;
		public Entree_Marchandise entre_mdise_form = null;
		public Sortie_Marchandise sortie_mdise_form = null;
		/// <summary>
		/// Destination store and location of the selected transfer, set by Affiche_OM for entry and
		/// exit callers. Local_Get_Article_Transfert writes them into the entry form's store and
		/// location cells. Button1Click declares locals with the same names, which hide these
		/// fields there.
		/// </summary>
		public string    magasin_dest="";
		public string location_dest="";
		/// <summary>
		/// Sticky filter flags. Once a caller's tranfert flag has triggered the next_type_doc
		/// restriction, the caller's flag is cleared, and these keep the restriction for every
		/// later search in this dialog.
		/// </summary>
		private bool filtre_sortie_mdise = false;
		private bool filtre_entre_mdise = false;
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Builds the controls only; no caller or main form is set.
		/// </summary>
		public Recherche_Transfert()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Links the dialog to a transfer form and takes that form's main form and background
		/// colour.
		/// </summary>
		public Recherche_Transfert(Transfert_Article transfert_form):this()
		{
			this.transfert_form = transfert_form;
			pere                     = transfert_form.pere;

			this.BackColor = pere.BackColor;
			
			this.BackColor = pere.BackColor;
		}
		
		/// <summary>
		/// Same as the transfer constructor, for a goods-entry caller.
		/// </summary>
		public Recherche_Transfert(Entree_Marchandise entre_mdise_form):this()
		{
			this.entre_mdise_form = entre_mdise_form;
			pere                     = entre_mdise_form.pere;

			this.BackColor = pere.BackColor;
			
			this.BackColor = pere.BackColor;
		}
		/// <summary>
		/// Same as the transfer constructor, for a goods-exit caller.
		/// </summary>
		public Recherche_Transfert(Sortie_Marchandise sortie_mdise_form):this()
		{
			this.sortie_mdise_form = sortie_mdise_form;
			pere                   = sortie_mdise_form.pere;

			this.BackColor = pere.BackColor;
			
			this.BackColor = pere.BackColor;
		}
		
		/// <summary>
		/// Builds the search query from the filter boxes and the date range, runs it through the
		/// admin service and shows the rows in the grid.
		/// </summary>
		void Button1Click(object sender, System.EventArgs e)
		{
			try
			{
				// Each box is passed through traite_chaine. A box whose cleaned value is empty
				// adds no condition to the query.
				string ref_intern = pere.traite_chaine(ref_intern_v.Text);
				string location_dest = pere.traite_chaine(loc_des_v.Text);
				string location_orig = pere.traite_chaine(location_orig_v.Text);
				string magasin_dest  = pere.traite_chaine(mag_dest_v.Text);
				string magasin_orig  = pere.traite_chaine(mag_orig_v.Text);
				
				// Both dates are first formatted day/month/year with the invariant culture, then
				// converted by Make_Date into the text placed between quotes in the BETWEEN
				// clause.
				string date_doc_debut = pere.my_routine.Make_Date(du_v.Value.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture));
				string date_doc_fin   = pere.my_routine.Make_Date(au_v.Value.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture));
				
				
				
				// The date range is always present. Every further filter is appended with AND, and
				// its value is placed in the SQL text between single quotes.
				string req = " SELECT code_interne, date, comment FROM transfert_magasin WHERE   date BETWEEN  '"+date_doc_debut+ "' AND '" + date_doc_fin + "' ";
				if (ref_intern !="") req = req + " AND code_interne = '" + ref_intern + "'  ";
				if (location_dest !="") req = req + " AND location_dest = '" + location_dest + "'  ";
				if (location_orig !="") req = req + " AND location_orig = '" + location_orig + "'  ";
				if (magasin_dest !="") req = req + " AND magasin_dest = '" + magasin_dest + "'  ";
				if (magasin_orig !="") req = req + " AND magasin_orig = '" + magasin_orig + "'  ";
			
				// When the exit caller asked for transfer mode, only documents whose next type is
				// SORTIE_MDISE are listed.
				if (sortie_mdise_form != null && (sortie_mdise_form.tranfert == true || filtre_sortie_mdise))
				{
					req +=" AND next_type_doc = 'SORTIE_MDISE'  ";
					sortie_mdise_form.tranfert = false;
					filtre_sortie_mdise = true;
				}
				
				// Same restriction for the entry caller, with ENTRE_MDISE.
				if (entre_mdise_form != null && (entre_mdise_form.tranfert == true || filtre_entre_mdise))
				{
					req +=" AND next_type_doc = 'ENTRE_MDISE'  ";
					entre_mdise_form.tranfert = false;
					filtre_entre_mdise = true;
				}

				
				// Users with a commercial structure only see transfers of that structure. A blank
				// structure adds no condition.
				if (pere.Client_Param_Gle._Actual_User._struct_com.Trim() != "")
					{
						req = req + "  AND transfert_magasin.struct_commerciale = '" + pere.Client_Param_Gle._Actual_User._struct_com.Trim() + "' ";
					}
				
				// Only documents flagged valid are listed.
				req +=" AND valide='1' ";
				
				ds = new DataSet();
				
				// The DataSet created just above is replaced by the service result, and the grid
				// is bound to its first table.
				ds = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle,req);
				
				dataGridView1.DataSource = ds.Tables[0];
				dataGridView1.Show();
				

				// An empty result still leaves the grid bound to the empty table and only adds a
				// message box.
				if (ds.Tables[0].Rows.Count <= 0)
				{
					System.Windows.Forms.MessageBox.Show("Aucun resultat trouvé ! ",
					                                     "Stop",
					                                      MessageBoxButtons.OK,
					                                      MessageBoxIcon.Hand);
				
				}
				else
				{
					dataGridView1.Show();
				} 
				
			}
			catch (Exception err)
			{
				// Any failure, including a service error or a missing table, goes to
				// Client_Exception with its message and stack trace.
				new Client_Exception(pere,err.Message + "\n" + err.StackTrace);
			}
		}
		/// <summary>
		/// Loads the transfer under the grid's current row, pushes its data into the caller, loads
		/// its lines and closes the dialog.
		/// </summary>
		void Affiche_OM(object sender, System.EventArgs e)
		{
			try
			{
				My_Object.Obj_Return retour =  new My_Object.Obj_Return();
				
				
				DataRow current_row = pere.my_routine.getCurrentRow(dataGridView1);
			
				
				// With no current row the method returns quietly, and the dialog stays open.
				if (current_row == null) return;
				
				// Column 0 is code_interne, the first column of the search query.
				string Ref = current_row.ItemArray[0].ToString();

				
				// -1 is passed as the first argument and the reference as the second. A result
				// code of -1 means failure, and the text explains why.
				retour = pere.Service_Achat.Get_Transfert(-1,Ref,pere.Client_Param_Gle);
				

				if (retour._int_retval == -1)
				{
					System.Windows.Forms.MessageBox.Show(retour._string_retval,
						"Erreur ",
						MessageBoxButtons.OK,
						MessageBoxIcon.Hand);
					
					// The error is also appended in red to the main form's output pane, and the
					// dialog stays open.
					pere.sortie.Text = pere.sortie.Text + retour._string_retval+"\n";
					pere.sortie.ForeColor = System.Drawing.Color.Red;
					pere.sortie.Show();
					return;
				}
				
				
				
				
				// On success the result object is cast to a Transfert. Any other type throws and
				// reaches the catch.
				My_Object.Transfert trans = (My_Object.Transfert) retour._obj_retval;
				
				if (transfert_form != null)
				{
					transfert_form.transfert_v.Text = trans._code_interne;
				
					transfert_form.loc_des_v.Text = trans._location_dest;
					transfert_form.mag_dest_v.Text = trans._magasin_dest;
					
					
					transfert_form.code_interne = trans._code_interne;

				
				
					// A launch value of 1 shows a lime "Lancé" badge. Any other value shows a red
					// "Lancement".
					if (trans._lance == 1)
					{
						transfert_form.lance.BackColor = Color.Lime;
						transfert_form.lance.Text = "Lancé";
						transfert_form.lance.ForeColor = System.Drawing.SystemColors.WindowText;
					}
					else
					{
						transfert_form.lance.BackColor = Color.Red;
						transfert_form.lance.Text = "Lancement";
						transfert_form.lance.ForeColor = Color.Black;
					}
				
				
				
                    // devise à affiché  dans Combo_devise
					int i=0;
					// Searches for the combo item whose text equals the transfer currency. If none
					// matches, i ends equal to the item count and the current selection is kept.
					for ( ; i < transfert_form.combo_devise_v.Items.Count; i++)
					{
						if (transfert_form.combo_devise_v.Items[i].ToString()	== trans._devise.ToString()) break;
						
					}
					if (i < transfert_form.combo_devise_v.Items.Count)
						transfert_form.combo_devise_v.SelectedIndex = i;
					
					
					transfert_form.recherche_transfert.Enabled = true;
					
							// on affiche le type d'ajustement par défaut
							if (trans._type.Trim() =="TRFT")
							{
								// Type TRFT selects item 1 and any other type selects item 0. The
								// combo is locked either way.
								transfert_form.Combo_ajust_trans.SelectedIndex=1;
								transfert_form.Combo_ajust_trans.Enabled=false;

							}
							else
							{
								transfert_form.Combo_ajust_trans.SelectedIndex=0;
								transfert_form.Combo_ajust_trans.Enabled=false;

							}
					transfert_form.location_orig_v.Text = trans._location_orig;
					transfert_form.mag_orig_v.Text = trans._magasin_orig;
					transfert_form.comment_v.Text = trans._comment;
				
				
				
				}
				
				// The destination is kept in this form's fields because
				// Local_Get_Article_Transfert, called below, reads them for the entry rows. The
				// entry form is marked as a TRFT command tied to this transfer.
				if (entre_mdise_form != null)
				{
					magasin_dest  = trans._magasin_dest;
					location_dest = trans._location_dest;
					
					entre_mdise_form.ref_transfert = trans._code_interne;
					entre_mdise_form.type_cmd = "TRFT";
					
					entre_mdise_form.transfert_v.Text = trans._code_interne;
				
					entre_mdise_form.loc_des_v.Text = trans._location_dest;
					entre_mdise_form.location_orig_v.Text = trans._location_orig;
					entre_mdise_form.mag_dest_v.Text = trans._magasin_dest;
					entre_mdise_form.mag_orig_v.Text = trans._magasin_orig;
				
				}
				
				// Same header copy for the exit caller. Its lines take store and location from the
				// caller's origin boxes, which are filled here.
				if (sortie_mdise_form != null)
				{
					magasin_dest  = trans._magasin_dest;
					location_dest = trans._location_dest;
					
					sortie_mdise_form.ref_transfert = trans._code_interne;
					sortie_mdise_form.type_cmd = "TRFT";

					sortie_mdise_form.transfert_v.Text = trans._code_interne;
				
					sortie_mdise_form.loc_des_v.Text      = trans._location_dest;
					sortie_mdise_form.location_orig_v.Text= trans._location_orig;
					sortie_mdise_form.mag_dest_v.Text     = trans._magasin_dest;
					sortie_mdise_form.mag_orig_v.Text     = trans._magasin_orig;
				
				}
				
				// Must run before Close and after the fields above are set, since the line loader
				// reads them. Close then fires OnClosing.
				Local_Get_Article_Transfert(trans._code_interne);
							
			

				Close();
			}
			catch(Exception err)
			{
				new Client_Exception(pere,err.Message + "\n" + err.StackTrace);
			}
		}
		
		/// <summary>
		/// Loads the article lines of a transfer and appends one grid row per line to the caller's
		/// grid.
		/// </summary>
		public void Local_Get_Article_Transfert(string ref_transfert)
		{
			try
			{
				DataSet ds_art = new DataSet();
				string req_art = "";
				
				if (sortie_mdise_form != null)
				{
					 // The fourth column differs by caller: the exit back order here, the receipt
					 // back order for entry, and the plain back order for a transfer form. The
					 // SELECT order fixes the indexes 0 to 7 read below.
					 req_art = " SELECT article_ref, quantite, prix_unit, back_order_sortie, article.unite_mesure, article.class_valeur,  article.magasin, article_transfert_magasin.position FROM article_transfert_magasin, article WHERE transfert_code_interne = '" + ref_transfert + "'   AND article_transfert_magasin.article_ref = article.designation";

				}
				else if (entre_mdise_form != null)
				{
					 req_art = " SELECT article_ref, quantite, prix_unit, back_order_receipt, article.unite_mesure, article.class_valeur,  article.magasin, article_transfert_magasin.position FROM article_transfert_magasin, article WHERE transfert_code_interne = '" + ref_transfert + "'   AND article_transfert_magasin.article_ref = article.designation";

				
				}
					else
					{
						 req_art = " SELECT article_ref, quantite, prix_unit, back_order, article.unite_mesure, article.class_valeur,  article.magasin, article_transfert_magasin.position FROM article_transfert_magasin, article WHERE transfert_code_interne = '" + ref_transfert + "'   AND article_transfert_magasin.article_ref = article.designation";

					}
				ds_art = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle,req_art);
				
				
				
				try
				{
					// Only the transfer grid is cleared. The cell writes below use Rows[i], so
					// they assume the row just added is at index i.
					if (transfert_form != null)
					{
						transfert_form.dataGridView1.Rows.Clear();
					}
					
					for(int i = 0;       i < ds_art.Tables[0].Rows.Count ;     i++)
					{
						DataGridViewRow rowset_orig_designation = new DataGridViewRow();
						
						// Both the article cell and the full-name cell receive column 0.
						string orig_designation = ds_art.Tables[0].Rows[i][0].ToString();
						
						string designation = ds_art.Tables[0].Rows[i][0].ToString();
						
						
						string quantite    = ds_art.Tables[0].Rows[i][1].ToString();
						
						string prix_unit   = ds_art.Tables[0].Rows[i][2].ToString();
						string back_order  = ds_art.Tables[0].Rows[i][3].ToString();
						string unite_mesu  = ds_art.Tables[0].Rows[i][4].ToString();
						string class_valeu = ds_art.Tables[0].Rows[i][5].ToString();
						string magasin     = ds_art.Tables[0].Rows[i][6].ToString();
						string position    = ds_art.Tables[0].Rows[i][7].ToString();
						
						 if (transfert_form != null)
					    { 
						// Column indexes are looked up by name for every row. A name the grid
						// lacks gives a null column, and .Index then throws into the inner catch.
						int ajouter_column_index    = transfert_form.dataGridView1.Columns["ajouter"].Index;
					    int supprimer_column_index  = transfert_form.dataGridView1.Columns["supprimer"].Index;
						int article_column_index    = transfert_form.dataGridView1.Columns["article"].Index;
						int nom_Complet_column_index = transfert_form.dataGridView1.Columns["nom_Complet"].Index;
						int quantite_column_index   = transfert_form.dataGridView1.Columns["quantite"].Index;
						int prix_unitaire_column_index = transfert_form.dataGridView1.Columns["prix_unitaire"].Index;
						int classe_de_valeur_column_index = transfert_form.dataGridView1.Columns["classe_de_valeur"].Index;
						int unite_de_mesure_column_index = transfert_form.dataGridView1.Columns["unite_de_mesure"].Index;
						int position_column_index = transfert_form.dataGridView1.Columns["position"].Index;
						
						// Adds one empty row, then fills its cells through Rows[i].
						transfert_form.dataGridView1.Rows.AddRange(rowset_orig_designation);
						
						transfert_form.dataGridView1.Rows[i].Cells[ajouter_column_index].ToolTipText = "Ajouter";
						transfert_form.dataGridView1.Rows[i].Cells[supprimer_column_index].ToolTipText = "Supprimer";
						
						transfert_form.dataGridView1.Rows[i].Cells[article_column_index].Value = orig_designation;
						transfert_form.dataGridView1.Rows[i].Cells[nom_Complet_column_index].Value = designation;
						transfert_form.dataGridView1.Rows[i].Cells[quantite_column_index].Value = quantite;
					
						
						transfert_form.dataGridView1.Rows[i].Cells[prix_unitaire_column_index].Value = prix_unit;
					
						transfert_form.dataGridView1.Rows[i].Cells[classe_de_valeur_column_index].Value = class_valeu;
						transfert_form.dataGridView1.Rows[i].Cells[unite_de_mesure_column_index].Value = unite_mesu;
						transfert_form.dataGridView1.Rows[i].Cells[position_column_index].Value = position;
						
					    }
					    else if (entre_mdise_form != null)
					    { 
					int ajouter_column_index    = entre_mdise_form.dataGridView1.Columns["ajouter"].Index;
					int contrat_ref_interne_column_index    = entre_mdise_form.dataGridView1.Columns["contrat_ref_interne"].Index;
					int contrat_ref_fournisseur_column_index= entre_mdise_form.dataGridView1.Columns["contrat_ref_fournisseur"].Index;
					int contrat_bouton_column_index         = entre_mdise_form.dataGridView1.Columns["contrat_bouton"].Index;
						int supprimer_column_index  = entre_mdise_form.dataGridView1.Columns["supprimer"].Index;
					int detail_column_index = entre_mdise_form.dataGridView1.Columns["Detail"].Index;
						int article_column_index    = entre_mdise_form.dataGridView1.Columns["Article"].Index;
						int nom_Complet_column_index = entre_mdise_form.dataGridView1.Columns["Nom_Complet"].Index;
						int quantite_column_index   = entre_mdise_form.dataGridView1.Columns["Quantite"].Index;
						int prix_unitaire_column_index = entre_mdise_form.dataGridView1.Columns["Prix_Unitaire"].Index;
						int classe_de_valeur_column_index = entre_mdise_form.dataGridView1.Columns["Classe_de_Valeur"].Index;
						int unite_de_mesure_column_index = entre_mdise_form.dataGridView1.Columns["Unite_de_Mesure"].Index;
					int datagridview_contrat_bouton = entre_mdise_form.dataGridView1.Columns["contrat_bouton"].Index;
						int backorder_column_index = entre_mdise_form.dataGridView1.Columns["Datagridview_backorder"].Index;
						int datagridview_magasin = entre_mdise_form.dataGridView1.Columns["Datagridview_Magasin"].Index;
						int position_column_index = entre_mdise_form.dataGridView1.Columns["position"].Index;
					int location_column_index = entre_mdise_form.dataGridView1.Columns["location"].Index;				
						entre_mdise_form.dataGridView1.Rows.AddRange(rowset_orig_designation);
						
						entre_mdise_form.dataGridView1.Rows[i].Cells[ajouter_column_index].ToolTipText = "Ajouter";
						entre_mdise_form.dataGridView1.Rows[i].Cells[supprimer_column_index].ToolTipText = "Supprimer";
					
						
						entre_mdise_form.dataGridView1.Rows[i].Cells[detail_column_index].ToolTipText = "Detail";
						entre_mdise_form.dataGridView1.Rows[i].Cells[detail_column_index].Value = "Detail";
		
						entre_mdise_form.dataGridView1.Rows[i].Cells[article_column_index].Value = orig_designation;
						entre_mdise_form.dataGridView1.Rows[i].Cells[nom_Complet_column_index].Value = designation;
						entre_mdise_form.dataGridView1.Rows[i].Cells[quantite_column_index].Value = quantite;
						
						
					
						
						entre_mdise_form.dataGridView1.Rows[i].Cells[prix_unitaire_column_index].Value = prix_unit;
						
					    entre_mdise_form.dataGridView1.Rows[i].Cells[classe_de_valeur_column_index].Value = class_valeu;
						entre_mdise_form.dataGridView1.Rows[i].Cells[unite_de_mesure_column_index].Value = unite_mesu;
					
						entre_mdise_form.dataGridView1.Rows[i].Cells[backorder_column_index].Value = back_order;
						
						
						entre_mdise_form.dataGridView1.Rows[i].Cells[position_column_index].Value = position;
						
						// The entry store and location cells take the destination kept by
						// Affiche_OM, and the store cell is made read-only.
						entre_mdise_form.dataGridView1.Rows[i].Cells[datagridview_magasin].Value = magasin_dest;
						
						entre_mdise_form.dataGridView1.Rows[i].Cells[location_column_index].Value = location_dest;
						entre_mdise_form.dataGridView1.Rows[i].Cells[datagridview_magasin].ReadOnly = true;
						
						entre_mdise_form.dataGridView1.Rows[i].Cells[datagridview_magasin].ReadOnly = true;
						
						// Every row's contrat_bouton cell receives "0". The parse still runs, so a
						// quantity or back order that is not integer text, such as "2.5" or an
						// empty value, throws and ends the loop in the catch below.
						int back_ = int.Parse(quantite) - int.Parse(back_order);
						back_ = 0;
						
						entre_mdise_form.dataGridView1.Rows[i].Cells[datagridview_contrat_bouton].Value = back_.ToString();
				    }
					    else if (sortie_mdise_form != null)
					    { 
					int ajouter_column_index    = sortie_mdise_form.dataGridView1.Columns["ajouter"].Index;
					int contrat_ref_interne_column_index    = sortie_mdise_form.dataGridView1.Columns["contrat_ref_interne"].Index;
					int contrat_ref_fournisseur_column_index= sortie_mdise_form.dataGridView1.Columns["contrat_ref_fournisseur"].Index;
					int contrat_bouton_column_index         = sortie_mdise_form.dataGridView1.Columns["contrat_bouton"].Index;
						int supprimer_column_index  = sortie_mdise_form.dataGridView1.Columns["supprimer"].Index;
					int detail_column_index = sortie_mdise_form.dataGridView1.Columns["Detail"].Index;
						int article_column_index    = sortie_mdise_form.dataGridView1.Columns["Article"].Index;
						int nom_Complet_column_index = sortie_mdise_form.dataGridView1.Columns["Nom_Complet"].Index;
						int quantite_column_index   = sortie_mdise_form.dataGridView1.Columns["Quantite"].Index;
						int prix_unitaire_column_index = sortie_mdise_form.dataGridView1.Columns["Prix_Unitaire"].Index;
						int classe_de_valeur_column_index = sortie_mdise_form.dataGridView1.Columns["Classe_de_Valeur"].Index;
						int unite_de_mesure_column_index = sortie_mdise_form.dataGridView1.Columns["Unite_de_Mesure"].Index;
					    int datagridview_contrat_bouton = sortie_mdise_form.dataGridView1.Columns["contrat_bouton"].Index;
						int backorder_column_index = sortie_mdise_form.dataGridView1.Columns["Datagridview_backorder"].Index;
						int datagridview_magasin = sortie_mdise_form.dataGridView1.Columns["Datagridview_Magasin"].Index;
						int position_column_index = sortie_mdise_form.dataGridView1.Columns["position"].Index;
					int location_column_index = sortie_mdise_form.dataGridView1.Columns["location"].Index;				
						sortie_mdise_form.dataGridView1.Rows.AddRange(rowset_orig_designation);
						
						sortie_mdise_form.dataGridView1.Rows[i].Cells[ajouter_column_index].ToolTipText = "Ajouter";
						sortie_mdise_form.dataGridView1.Rows[i].Cells[supprimer_column_index].ToolTipText = "Supprimer";
					
						
						sortie_mdise_form.dataGridView1.Rows[i].Cells[detail_column_index].ToolTipText = "Detail";
						sortie_mdise_form.dataGridView1.Rows[i].Cells[detail_column_index].Value = "Detail";
		
						sortie_mdise_form.dataGridView1.Rows[i].Cells[article_column_index].Value = orig_designation;
						sortie_mdise_form.dataGridView1.Rows[i].Cells[nom_Complet_column_index].Value = designation;
						sortie_mdise_form.dataGridView1.Rows[i].Cells[quantite_column_index].Value = quantite;
						
						
					
						
						sortie_mdise_form.dataGridView1.Rows[i].Cells[prix_unitaire_column_index].Value = prix_unit;
					    
						
						sortie_mdise_form.dataGridView1.Rows[i].Cells[classe_de_valeur_column_index].Value = class_valeu;
						sortie_mdise_form.dataGridView1.Rows[i].Cells[unite_de_mesure_column_index].Value = unite_mesu;
						
						sortie_mdise_form.dataGridView1.Rows[i].Cells[backorder_column_index].Value = back_order;
												
						sortie_mdise_form.dataGridView1.Rows[i].Cells[position_column_index].Value = position;
						
						// Exit rows take store and location from the caller's origin boxes rather
						// than from the kept destination.
						sortie_mdise_form.dataGridView1.Rows[i].Cells[datagridview_magasin].Value = sortie_mdise_form.mag_orig_v.Text;
						
						sortie_mdise_form.dataGridView1.Rows[i].Cells[location_column_index].Value = sortie_mdise_form.location_orig_v.Text;
						
						sortie_mdise_form.dataGridView1.Rows[i].Cells[datagridview_magasin].ReadOnly = true;
						
						sortie_mdise_form.dataGridView1.Rows[i].Cells[datagridview_magasin].ReadOnly = true;
						
						// As for entry rows, the cell gets "0", but a non-integer quantity or back
						// order throws here.
						int back_ = int.Parse(quantite) - int.Parse(back_order);
						back_ = 0;
						
						sortie_mdise_form.dataGridView1.Rows[i].Cells[datagridview_contrat_bouton].Value = back_.ToString();
					}
					}
					
				}
				catch(Exception err)
				{
					// Shows only the stack trace and stops. Rows already added stay in the
					// caller's grid.
					string mess = "Erreur :" + err.StackTrace;
					MessageBox.Show(mess,
					                "Stop",
					                MessageBoxButtons.OK,
					                MessageBoxIcon.Hand);
					return;
				}
			}
			catch (Exception err)
			{
				// Reached when the query or the service call fails before any row is added.
				new Client_Exception(pere,err.StackTrace);
			}
		}
		
		
		/// <summary>
		/// Runs the same selection path as a double-click on the grid.
		/// </summary>
		void Button2Click(object sender, System.EventArgs e)
		{
			Affiche_OM(sender,e);
		}
		/// <summary>
		/// Sets the start date from Date_Depart. The end date keeps the picker's default value, the
		/// current date and time.
		/// </summary>
		void Recherche_TransfertLoad(object sender, System.EventArgs e)
		{
			
			DateTime date_depart = DateTime.Now;
			
			date_depart = pere.my_routine.Date_Depart();
			
			
			du_v.Value     = date_depart;
		}
		/// <summary>
		/// Runs whenever the dialog closes, by selection or by the user, and re-enables the
		/// caller's transfer search button.
		/// </summary>
		void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (transfert_form != null)
			{
				transfert_form.recherche_transfert.Enabled = true;
			}
			
			if (entre_mdise_form != null)
			{
				entre_mdise_form.recherche_transfert.Enabled = true;
			}
			
			if (sortie_mdise_form != null)
			{
				sortie_mdise_form.recherche_transfert.Enabled = true;
			}
		}	
		/// <summary>
		/// Checks the quantities in this form's grid against stock. Returns 1 when all pass, and -1
		/// on an unreadable quantity, a shortage or any exception.
		/// </summary>
		public int Control_Items()
		{
			My_Object.Obj_Return retour =  new My_Object.Obj_Return();
			try
			{
				// Reads columns by name from this form's grid. A missing name throws and lands in
				// the catch, which returns -1.
				int detail_column_index = dataGridView1.Columns["detail"].Index;
				int article_column_index = dataGridView1.Columns["article"].Index;
				int vide_column_index = dataGridView1.Columns["nom_Complet"].Index;
				int quantite_column_index = dataGridView1.Columns["quantite"].Index;
				
				
				int item = 0;
				
				string chaine = "";
				// The outer loop makes two full passes and calls the service for every row each
				// time. The message is reset at the start of each pass, so only the second pass's
				// text is kept.
				for (item = 0; item < 2; item++)
				{
					chaine = "";
					// Starts at Count-2, so the grid's last row is never checked.
					for(int i=dataGridView1.Rows.Count-2; i >= 0; i--)
					{
						string designation           	= pere.traite_chaine(dataGridView1.Rows[i].Cells[article_column_index].Value.ToString());
						string quantite               = dataGridView1.Rows[i].Cells[quantite_column_index].Value.ToString();
						
						
						double quantite_item = 0;
						// An empty quantity counts as 0. Text that fails to parse as a double
						// stops the check with -1.
						if (quantite.Trim() != "")
						{
							if (double.TryParse(quantite, out quantite_item)==false)
							{
							new Client_Exception(pere,"Impossible recupérer la quantité vendue ","i");
							return -1;				    	
							}
						}
						// Only articles whose lookup returns 1 are compared. Any other result
						// skips the row.
						retour =  pere.Service_Vente.Quantity_Item("",designation,pere.Client_Param_Gle);
						
						if (retour._int_retval == 1)
						{
							My_Object.Article art = (My_Object.Article) retour._obj_retval;
							
							// The remaining quantity is negative when short. For example, stock 3
							// and quantity 5 give -2, and the message reads "insuffisant de -2".
							double qtte_restant = art._qtte_en_stock - quantite_item;
							
							
							if (quantite_item > art._qtte_en_stock)
							{
								chaine = chaine + " Le stock de l'article "+designation+" est insuffisant de " + qtte_restant + " pièce \n";
								
							}
							
								
								
						}
					}
				}
				// Any collected shortage is appended in red to the output pane and gives -1.
				if (chaine.Trim() != "")
				{
					pere.sortie.Text = pere.sortie.Text + chaine + "\n";
					pere.sortie.ForeColor = System.Drawing.Color.Red;
					pere.sortie.Show();
				
					return -1;
				}
			
			}
			catch (Exception err)
			{
				pere.sortie.Text = pere.sortie.Text + err.Message + "\n" + err.StackTrace + "\n";
				pere.sortie.ForeColor = System.Drawing.Color.Red;
				pere.sortie.Show();
				return -1;
			}
			
			return 1;
		}
		
		/// <summary>
		/// Releases the designer container's components, then the form's own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Lays out and wires the controls. The grid's double-click posts Affiche_OM through
		/// BeginInvoke, so it runs after the click event has finished. Enter triggers the search
		/// button, and the Load and Closing handlers are attached here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Recherche_Transfert));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.titre = new System.Windows.Forms.Label();
			this.tabPrincipal = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.cherch_loc_des = new System.Windows.Forms.Button();
			this.loc_des_v = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.cherch_mag_des = new System.Windows.Forms.Button();
			this.mag_dest_v = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cherch_loc_orig = new System.Windows.Forms.Button();
			this.location_orig_v = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.rech_mag_orig = new System.Windows.Forms.Button();
			this.mag_orig_v = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.label4 = new System.Windows.Forms.Label();
			this.au_v = new System.Windows.Forms.DateTimePicker();
			this.label5 = new System.Windows.Forms.Label();
			this.du_v = new System.Windows.Forms.DateTimePicker();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.ref_intern_v = new System.Windows.Forms.TextBox();
			this.designation = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.tabPrincipal.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// titre
			// 
			this.titre.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.titre.BackColor = System.Drawing.Color.Silver;
			this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titre.Location = new System.Drawing.Point(64, 45);
			this.titre.Name = "titre";
			this.titre.Size = new System.Drawing.Size(955, 23);
			this.titre.TabIndex = 36;
			this.titre.Text = "Recherche transfert";
			this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabPrincipal
			// 
			this.tabPrincipal.Controls.Add(this.tabPage1);
			this.tabPrincipal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabPrincipal.Location = new System.Drawing.Point(64, 102);
			this.tabPrincipal.Name = "tabPrincipal";
			this.tabPrincipal.SelectedIndex = 0;
			this.tabPrincipal.Size = new System.Drawing.Size(959, 522);
			this.tabPrincipal.TabIndex = 35;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.White;
			this.tabPage1.Controls.Add(this.groupBox2);
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Controls.Add(this.linkLabel1);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.au_v);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.du_v);
			this.tabPage1.Controls.Add(this.dataGridView1);
			this.tabPage1.Controls.Add(this.ref_intern_v);
			this.tabPage1.Controls.Add(this.designation);
			this.tabPage1.Controls.Add(this.button2);
			this.tabPage1.Controls.Add(this.button1);
			this.tabPage1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(951, 493);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Recherche transfert";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.cherch_loc_des);
			this.groupBox2.Controls.Add(this.loc_des_v);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.cherch_mag_des);
			this.groupBox2.Controls.Add(this.mag_dest_v);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Location = new System.Drawing.Point(497, 79);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(369, 115);
			this.groupBox2.TabIndex = 83;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Destination";
			// 
			// cherch_loc_des
			// 
			this.cherch_loc_des.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cherch_loc_des.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cherch_loc_des.BackgroundImage")));
			this.cherch_loc_des.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cherch_loc_des.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cherch_loc_des.Location = new System.Drawing.Point(305, 78);
			this.cherch_loc_des.Name = "cherch_loc_des";
			this.cherch_loc_des.Size = new System.Drawing.Size(37, 23);
			this.cherch_loc_des.TabIndex = 55;
			this.cherch_loc_des.Text = "?";
			this.cherch_loc_des.UseVisualStyleBackColor = true;
			// 
			// loc_des_v
			// 
			this.loc_des_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.loc_des_v.BackColor = System.Drawing.Color.White;
			this.loc_des_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.loc_des_v.Location = new System.Drawing.Point(99, 78);
			this.loc_des_v.Name = "loc_des_v";
			this.loc_des_v.Size = new System.Drawing.Size(200, 23);
			this.loc_des_v.TabIndex = 50;
			// 
			// label3
			// 
			this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label3.Location = new System.Drawing.Point(18, 81);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(63, 16);
			this.label3.TabIndex = 79;
			this.label3.Text = "Location";
			// 
			// cherch_mag_des
			// 
			this.cherch_mag_des.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cherch_mag_des.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cherch_mag_des.BackgroundImage")));
			this.cherch_mag_des.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cherch_mag_des.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cherch_mag_des.Location = new System.Drawing.Point(306, 16);
			this.cherch_mag_des.Name = "cherch_mag_des";
			this.cherch_mag_des.Size = new System.Drawing.Size(37, 23);
			this.cherch_mag_des.TabIndex = 45;
			this.cherch_mag_des.Text = "?";
			this.cherch_mag_des.UseVisualStyleBackColor = true;
			// 
			// mag_dest_v
			// 
			this.mag_dest_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.mag_dest_v.BackColor = System.Drawing.Color.White;
			this.mag_dest_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mag_dest_v.Location = new System.Drawing.Point(100, 16);
			this.mag_dest_v.Name = "mag_dest_v";
			this.mag_dest_v.ReadOnly = true;
			this.mag_dest_v.Size = new System.Drawing.Size(200, 23);
			this.mag_dest_v.TabIndex = 40;
			// 
			// label6
			// 
			this.label6.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label6.Location = new System.Drawing.Point(19, 19);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(61, 16);
			this.label6.TabIndex = 77;
			this.label6.Text = "Magasin";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cherch_loc_orig);
			this.groupBox1.Controls.Add(this.location_orig_v);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.rech_mag_orig);
			this.groupBox1.Controls.Add(this.mag_orig_v);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new System.Drawing.Point(109, 79);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(369, 115);
			this.groupBox1.TabIndex = 82;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Origine";
			// 
			// cherch_loc_orig
			// 
			this.cherch_loc_orig.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cherch_loc_orig.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cherch_loc_orig.BackgroundImage")));
			this.cherch_loc_orig.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cherch_loc_orig.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cherch_loc_orig.Location = new System.Drawing.Point(309, 78);
			this.cherch_loc_orig.Name = "cherch_loc_orig";
			this.cherch_loc_orig.Size = new System.Drawing.Size(37, 23);
			this.cherch_loc_orig.TabIndex = 35;
			this.cherch_loc_orig.Text = "?";
			this.cherch_loc_orig.UseVisualStyleBackColor = true;
			// 
			// location_orig_v
			// 
			this.location_orig_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.location_orig_v.BackColor = System.Drawing.Color.White;
			this.location_orig_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.location_orig_v.Location = new System.Drawing.Point(103, 78);
			this.location_orig_v.Name = "location_orig_v";
			this.location_orig_v.Size = new System.Drawing.Size(200, 23);
			this.location_orig_v.TabIndex = 30;
			// 
			// label2
			// 
			this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label2.Location = new System.Drawing.Point(22, 81);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(63, 16);
			this.label2.TabIndex = 73;
			this.label2.Text = "Location";
			// 
			// rech_mag_orig
			// 
			this.rech_mag_orig.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.rech_mag_orig.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rech_mag_orig.BackgroundImage")));
			this.rech_mag_orig.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.rech_mag_orig.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rech_mag_orig.Location = new System.Drawing.Point(310, 16);
			this.rech_mag_orig.Name = "rech_mag_orig";
			this.rech_mag_orig.Size = new System.Drawing.Size(37, 23);
			this.rech_mag_orig.TabIndex = 25;
			this.rech_mag_orig.Text = "?";
			this.rech_mag_orig.UseVisualStyleBackColor = true;
			// 
			// mag_orig_v
			// 
			this.mag_orig_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.mag_orig_v.BackColor = System.Drawing.Color.White;
			this.mag_orig_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mag_orig_v.Location = new System.Drawing.Point(104, 16);
			this.mag_orig_v.Name = "mag_orig_v";
			this.mag_orig_v.ReadOnly = true;
			this.mag_orig_v.Size = new System.Drawing.Size(200, 23);
			this.mag_orig_v.TabIndex = 20;
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label1.Location = new System.Drawing.Point(23, 19);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(61, 16);
			this.label1.TabIndex = 71;
			this.label1.Text = "Magasin";
			// 
			// linkLabel1
			// 
			this.linkLabel1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel1.Location = new System.Drawing.Point(748, 22);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(118, 13);
			this.linkLabel1.TabIndex = 81;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Recherche avancée";
			// 
			// label4
			// 
			this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(515, 226);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(24, 16);
			this.label4.TabIndex = 62;
			this.label4.Text = "au";
			// 
			// au_v
			// 
			this.au_v.CalendarMonthBackground = System.Drawing.Color.Cornsilk;
			this.au_v.CalendarTitleForeColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.au_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.au_v.Location = new System.Drawing.Point(640, 215);
			this.au_v.Name = "au_v";
			this.au_v.Size = new System.Drawing.Size(200, 23);
			this.au_v.TabIndex = 70;
			// 
			// label5
			// 
			this.label5.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(109, 222);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(71, 16);
			this.label5.TabIndex = 61;
			this.label5.Text = "Valide du ";
			// 
			// du_v
			// 
			this.du_v.CalendarMonthBackground = System.Drawing.Color.Cornsilk;
			this.du_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.du_v.Location = new System.Drawing.Point(213, 219);
			this.du_v.Name = "du_v";
			this.du_v.Size = new System.Drawing.Size(200, 23);
			this.du_v.TabIndex = 60;
			// 
			// dataGridView1
			// 
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
			this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Location = new System.Drawing.Point(109, 260);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.Size = new System.Drawing.Size(757, 185);
			this.dataGridView1.TabIndex = 60;
			this.dataGridView1.DoubleClick += (s, e) => BeginInvoke(new System.EventHandler(this.Affiche_OM), s, e);
			// 
			// ref_intern_v
			// 
			this.ref_intern_v.BackColor = System.Drawing.Color.White;
			this.ref_intern_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ref_intern_v.Location = new System.Drawing.Point(212, 33);
			this.ref_intern_v.Name = "ref_intern_v";
			this.ref_intern_v.Size = new System.Drawing.Size(200, 23);
			this.ref_intern_v.TabIndex = 10;
			// 
			// designation
			// 
			this.designation.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.designation.AutoSize = true;
			this.designation.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.designation.Location = new System.Drawing.Point(109, 33);
			this.designation.Name = "designation";
			this.designation.Size = new System.Drawing.Size(98, 16);
			this.designation.TabIndex = 34;
			this.designation.Text = "Ref. transfert";
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.Color.Lavender;
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button2.Location = new System.Drawing.Point(730, 466);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(136, 24);
			this.button2.TabIndex = 90;
			this.button2.Text = "Selectionner";
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Click += new System.EventHandler(this.Button2Click);
			// 
			// button1
			// 
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button1.Location = new System.Drawing.Point(109, 466);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(136, 24);
			this.button1.TabIndex = 80;
			this.button1.Text = "Rechercher";
			this.button1.Click += new System.EventHandler(this.Button1Click);
			// 
			// Recherche_Transfert
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(1068, 649);
			this.Controls.Add(this.titre);
			this.Controls.Add(this.tabPrincipal);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Recherche_Transfert";
			this.Text = "Recherche Transfert";
			this.AcceptButton = this.button1;
			this.Load += new System.EventHandler(this.Recherche_TransfertLoad);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
			this.tabPrincipal.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
		}
		
	}
}
