/*
 * Implements a search dialog over goods-receipt rows (the entree_marchandise table) and hands the
 * chosen one to a calling Entree_Marchandise form. Recherche_Object builds a SQL query from the
 * date pickers, an optional reference filter or a caller-supplied condition, and the user's
 * commercial structure. It sends the query through pere.Service_Admin.check_datagrid and binds the
 * first result table to the grid. Selecting a row runs Local_Affiche_OM, which loads the receipt
 * through pere.Service_Achat, writes its code into the caller, refills the caller's article grid,
 * and fills header fields by origin code ("CMD_FN" or "TRFT") before closing. The constructor
 * taking a condition runs the search and the selection at once, and closing re-enables the
 * caller's search control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using My_Object;

namespace Client
{
	public class Recherche_Entree_Marchandise : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the latest search result; the grid is bound to its first table.
		/// </summary>
		public System.Data.DataSet ds;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Label designation;
		private System.Windows.Forms.TextBox ref_intern_v;
		private System.Windows.Forms.DataGridView dataGridView1;
		/// <summary>
		/// Set only by the constructors that take an Entree_Marchandise;
		/// Local_Get_Article_Entree_Mdise checks it for null before touching the caller's grid.
		/// </summary>
		public Entree_Marchandise entre_mdise_form = null;
		/// <summary>
		/// Main form that supplies the services, the connection parameters (Client_Param_Gle),
		/// helper routines and the sortie output label used throughout.
		/// </summary>
		public MainForm pere = null;
		/// <summary>
		/// When not blank, this SQL predicate replaces both the date range and the reference filter
		/// in Recherche_Object.
		/// </summary>
		public string condition = "";
		public System.Windows.Forms.DateTimePicker du_v;
        public System.Windows.Forms.Label label5;
		public System.Windows.Forms.DateTimePicker au_v;
		public System.Windows.Forms.Label label4;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabControl tabPrincipal;
		private System.Windows.Forms.Label titre;
		private System.ComponentModel.IContainer components = null;
		public Recherche_Entree_Marchandise()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Leaves entre_mdise_form null, so the caller-grid updates in
		/// Local_Get_Article_Entree_Mdise are skipped.
		/// </summary>
		public Recherche_Entree_Marchandise(MainForm pere)
		{
			InitializeComponent();
			this.pere= pere;
		}
		/// <summary>
		/// Takes the main form from the caller, so entre_mdise_form.pere must already be set before
		/// this dialog is built.
		/// </summary>
		public Recherche_Entree_Marchandise(Entree_Marchandise entre_mdise_form)
		{
			InitializeComponent();
			this.entre_mdise_form= entre_mdise_form;
			pere = entre_mdise_form.pere;
			this.BackColor = pere.BackColor;
		}
		/// <summary>
		/// Searches and selects during construction, before Load has set the date pickers; the
		/// condition path does not read those pickers.
		/// </summary>
		public Recherche_Entree_Marchandise(Entree_Marchandise entre_mdise_form,string condition)
		{
			InitializeComponent();
			this.entre_mdise_form= entre_mdise_form;
			pere = entre_mdise_form.pere;
			this.BackColor = pere.BackColor;
			this.condition = condition;
			Recherche_Object();
			Local_Affiche_OM();
		}
		/// <summary>
		/// Seeds the range pickers with the default start and end dates from pere.my_routine; the
		/// DateTime.Now values are overwritten at once.
		/// </summary>
		private void Recherche_Entree_MarchandiseLoad(object sender, System.EventArgs e)
		{
			System.DateTime dt, dt2;
			dt = DateTime.Now;
			dt = pere.my_routine.Date_Depart();
			du_v.Value = dt;
			dt2 = DateTime.Now;
			dt2 = pere.my_routine.Date_Fin();
			au_v.Value = dt2;
		}
		/// <summary>
		/// Builds and runs the search query, then shows the rows or an "Aucun resultat" message;
		/// errors are reported, never rethrown.
		/// </summary>
		private void Recherche_Object()
		{
			try
			{

				// The reference text goes through pere.traite_chaine before it is placed inside
				// the LIKE pattern.
				string ref_intern = pere.traite_chaine(ref_intern_v.Text);
				char[] charArray = new Char[] { ' ', '/', ':' };
				// Converts the picker value to the yyyy-MM-dd form used in SQL: day 7 of month 9
				// formats as "07/09/yyyy", splits on '/' into three parts, and is rejoined as
				// "yyyy-09-07".
				string du = du_v.Value.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
				string[] date_d = du.Split(charArray);
				du = date_d[2] + "-" + date_d[1] + "-" + date_d[0];
				string au = au_v.Value.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
				string[] date_f = au.Split(charArray);
				au = date_f[2] + "-" + date_f[1] + "-" + date_f[0];
				DateTime today = DateTime.Today;

				string mysql_Command;
				// BETWEEN keeps both ends, so receipts dated on the start day and the end day are
				// both included.
				mysql_Command= " SELECT  id, designation AS \"Designation\", ref_intern AS \"Ref. Interne\", date_entree AS \" Date entrée\"  FROM entree_marchandise  WHERE valide='1'  AND date_entree BETWEEN '" + 
					du+ "' AND '"+ au+ "' ";
				if(ref_intern != "")
				{
					// Substring match: any receipt whose ref_intern contains the typed text
					// matches.
					mysql_Command += " AND ref_intern LIKE '%"+ ref_intern+ "%' ";
				}
				if(condition.Trim() != "")
				{
					// Rebuilds the query from scratch, dropping the date range and the reference
					// filter added above.
					mysql_Command= " SELECT  id, designation AS \"Designation\", ref_intern AS \"Ref. Interne\", date_entree AS \" Date entrée\"  FROM entree_marchandise  WHERE valide='1'  AND "+ condition;
				}
				// The structure restriction is appended after either branch, with single quotes
				// doubled, so it applies to the condition path too.
				if(pere.Client_Param_Gle._Actual_User._struct_com.Trim() != "")
				{
					mysql_Command += "  AND entree_marchandise.struct_commerciale = '"+ pere.Client_Param_Gle._Actual_User._struct_com.Trim().Replace("'", "''")+ "' ";
				}
				mysql_Command += " ORDER BY ref_intern ";
				ds=new DataSet();
				ds =pere.Service_Admin.check_datagrid(pere.Client_Param_Gle,mysql_Command);
				try
				{
					dataGridView1.DataSource = ds.Tables[0];
					dataGridView1.Show();
					if(!(ds.Tables[0].Rows.Count > 0))
					{
						MessageBox.Show("Aucun resultat trouvé ! ", "Stop",MessageBoxButtons.OK ,MessageBoxIcon.Stop);
					}
					else
					{
						dataGridView1.Show();
						// Hides the id column; it stays in the bound DataRow, where
						// Local_Affiche_OM reads it as ItemArray[0].
						dataGridView1.Columns[0].Visible = false;
						dataGridView1.Columns[0].Resizable = DataGridViewTriState.False;
					}
				}
				catch(System.Exception f)
				{
					// Binding or display failures show the stack trace and append it to the main
					// form's sortie label.
					string message;
					message = "Erreur :"+f.StackTrace;
					System.Windows.Forms.MessageBox.Show(message,"Stop",System.Windows.Forms.MessageBoxButtons.OK ,System.Windows.Forms.MessageBoxIcon.Stop);
					pere.sortie.Text+= message;
					pere.sortie.ForeColor = System.Drawing.SystemColors.WindowText;
					pere.sortie.Show();
					return ;
				}
			}
			catch(System.Exception ex)
			{
				// Failures while building or running the query are passed to Client_Exception with
				// only the exception's Source.
				Client_Exception my_excp1=new Client_Exception(pere,ex.Source);
			}
		}
		/// <summary>
		/// Handler for the "Rechercher" button, which is also the form's AcceptButton, so Enter
		/// runs the search.
		/// </summary>
		private void Button1Click(object sender, System.EventArgs e)
		{
			try
			{
				Recherche_Object();
			}
			catch(System.Exception ex)
			{
				Client_Exception my_excp1=new Client_Exception(pere,ex.Source);
			}
		}
		/// <summary>
		/// The advanced-search link runs no search; it only raises a fixed message through
		/// Client_Exception.
		/// </summary>
		private void LinkLabel1LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Client_Exception my_excp1=new Client_Exception(pere,"Encours de contruction !");
		}
		/// <summary>
		/// Handler for the "Selectionner" button; it goes through the same path as a grid
		/// double-click.
		/// </summary>
		private void Button2Click(object sender, System.EventArgs e)
		{
			Affiche_OM(sender,e);
		}
		/// <summary>
		/// Loads the receipt of the current grid row and pushes it into the caller form, closing
		/// the dialog when the header fill succeeds.
		/// </summary>
		private void Local_Affiche_OM()
		{
			try
			{
				Obj_Return objret = new Obj_Return();
				System.Data.DataRow myRow = pere.my_routine.getCurrentRow(dataGridView1);
				// No current row means nothing is selected, so the method leaves the dialog
				// unchanged.
				if (myRow == null) return;
				int id_request;
				// The hidden first column carries the numeric id; a non-numeric value throws and
				// is reported by the catch below.
				id_request = int.Parse(myRow.ItemArray[0].ToString());
				objret = pere.Service_Achat.Get_Entree_Marchandise(id_request,pere.Client_Param_Gle);
				// A _int_retval of -1 marks a failed load, with the message in _string_retval; it
				// is shown, written in red to sortie, and the dialog stays open.
				if(objret._int_retval == -1)
				{
					MessageBox.Show(objret._string_retval, "Erreur ",MessageBoxButtons.OK ,MessageBoxIcon.Stop);
					pere.sortie.Text+=objret._string_retval +"\n";
					pere.sortie.ForeColor = Color.Red;
					pere.sortie.Show();
					return ;
				}
				Entre_Marchandise entre_mdise = (Entre_Marchandise)objret._obj_retval;
				entre_mdise_form.entre_mdise_v.Text = entre_mdise._code_interne;
				// Locks the receipt code field in the caller once a receipt has been loaded.
				entre_mdise_form.entre_mdise_v.ReadOnly = true;
				// The article lines are loaded before the header, so they are shown even when the
				// header fill below returns -1.
				Local_Get_Article_Entree_Mdise(entre_mdise._code_interne,entre_mdise._origine_order);
				int retval;
				switch(entre_mdise._origine_order)
				{
					case "CMD_FN":
					{
						retval = Make_Form_From_CMD(entre_mdise);
						// The caller's search control is re-enabled before the result is checked;
						// on -1 the dialog stays open for another choice.
						entre_mdise_form.recherch_entre_mdise.Enabled = true;
						if(retval == -1) return;
						this.Close();
						return;
					}
					case "TRFT":
					{
						retval = Make_Form_From_TRANSFERT(entre_mdise);
						entre_mdise_form.recherch_entre_mdise.Enabled = true;
						if(retval == -1) return;
						this.Close();
						return;
					}
				}
				// Any origin code other than the two cases above ends here: a message box, then
				// the dialog closes.
				MessageBox.Show("Impossible de determiner l'origine de la commande");
				this.Close();
			}
			catch(System.Exception ex)
			{
				Client_Exception my_excp1=new Client_Exception(pere,ex.Message+"\n"+ex.StackTrace);
			}
		}
		/// <summary>
		/// Event-handler wrapper around Local_Affiche_OM, used by the button and by the grid
		/// double-click; the double-click queues it with BeginInvoke so it runs after the click
		/// event has finished.
		/// </summary>
		private void Affiche_OM(object sender, System.EventArgs e)
		{
			try
			{
				Local_Affiche_OM();
			}
			catch(System.Exception ex)
			{
				Client_Exception my_excp1=new Client_Exception(pere,ex.Message+"\n"+ex.StackTrace);
			}
		}
		/// <summary>
		/// Fills the caller's header from the purchase order named by _ref_commande; returns 1 on
		/// success and -1 when the order cannot be loaded or any step throws.
		/// </summary>
		private int Make_Form_From_CMD(Entre_Marchandise entre_mdise)
		{
			try
			{
				Obj_Return objret = new Obj_Return();
				objret = pere.Service_Achat.Get_Commande_Fournisseur(entre_mdise._ref_commande ,pere.Client_Param_Gle);
				if(objret._int_retval == -1)
				{
					return -1;
				}
				My_Object.Commande_Fournisseur cmd_fsseur = (My_Object.Commande_Fournisseur)objret._obj_retval;
				// A null supplier code becomes an empty string, and single quotes are doubled
				// before it is embedded in the query.
				string mysql = "SELECT nom FROM fournisseur WHERE valide=1 AND code_interne = '"+ (cmd_fsseur._fournisseur == null ? "" : cmd_fsseur._fournisseur.Replace("'", "''")) + "' ";
				DataSet ds = new DataSet();
				ds = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle,mysql);
				int retval = ds.Tables[0].Rows.Count;
				entre_mdise_form.commande_v.Text = entre_mdise._ref_commande;
				entre_mdise_form.id_cmd_fsseur = cmd_fsseur._id.ToString();
				entre_mdise_form.type_cmd = "CMD_FN";
				// The order's own ref_intern replaces the _ref_commande value written into
				// commande_v just above.
				entre_mdise_form.commande_v.Text = cmd_fsseur._ref_intern;
				// Takes the name from the first matching supplier row; when no row matches, the
				// index throws and the catch returns -1.
				entre_mdise_form.fournisseur_v.Text = ds.Tables[0].Rows[0][0].ToString();
				entre_mdise_form.fsseur_nom = cmd_fsseur._fournisseur;
				// Both caller fields receive the supplier code from the order, not the name looked
				// up above.
				entre_mdise_form.fsseur_code_intern = cmd_fsseur._fournisseur;
				entre_mdise_form.ref_fournisseur_v.Text = cmd_fsseur._ref_client;
				entre_mdise_form.lance_value = int.Parse(cmd_fsseur._lance.ToString());
				entre_mdise_form.ticket = int.Parse(cmd_fsseur._ticket.ToString());
				entre_mdise_form.type_order_v.Text = cmd_fsseur._type_order.ToString();
				entre_mdise_form.devise_v.Text = cmd_fsseur._devise.ToString();
				entre_mdise_form.workflow_order = cmd_fsseur._type_order;
				entre_mdise_form.receipt_off_v.Text = entre_mdise._receipt_office;
				// _valide_du and _valide_au are read as year-month-day text split on '-':
				// "Y-04-15" gives parts [Y, "04", "15"], so day 15 and month 4.
				char[] charArray = new Char[] { '-' };
				string du = cmd_fsseur._valide_du.ToString();
				string[] date_d = du.Split(charArray);

				int jours = int.Parse(date_d[2]);
				int mois = int.Parse(date_d[1]);
				int annee = int.Parse(date_d[0]);
				DateTime db = new DateTime(annee,mois,jours);
				entre_mdise_form.du_v.Value = db;
				string au = cmd_fsseur._valide_au.ToString();
				string[] date_f = au.Split(charArray);
				
				jours = int.Parse(date_f[2]);
				mois = int.Parse(date_f[1]);
				annee = int.Parse(date_f[0]);
				db = new DateTime(annee,mois,jours);
				entre_mdise_form.au_v.Value = db;
			}
			catch(System.Exception ex)
			{
				Client_Exception my_excp1=new Client_Exception(pere,ex.Message);
				return -1;
			}
			return 1;
		}
		/// <summary>
		/// For transfers only the order reference and type_cmd are set; a failed
		/// Get_Commande_Fournisseur lookup still returns -1.
		/// </summary>
		private int Make_Form_From_TRANSFERT(Entre_Marchandise entre_mdise)
		{
			try
			{
				Obj_Return objret = new Obj_Return();

				objret = pere.Service_Achat.Get_Commande_Fournisseur(entre_mdise._ref_commande ,pere.Client_Param_Gle);
				if(objret._int_retval == -1)
				{
					return -1;
				}
				My_Object.Commande_Fournisseur cmd_fsseur = (My_Object.Commande_Fournisseur)objret._obj_retval;
				entre_mdise_form.commande_v.Text = entre_mdise._ref_commande;
				entre_mdise_form.type_cmd = "TRFT";
			}
			catch(System.Exception ex)
			{
				Client_Exception my_excp1=new Client_Exception(pere,ex.Message);
				return -1;
			}
			return 1;
		}
		/// <summary>
		/// Fills the caller's article grid with the lines of one receipt; the two queries differ
		/// only in the joined source table, commande_fournisseur on ref_intern for "CMD_FN" and
		/// transfert_magasin on code_interne for "TRFT".
		/// </summary>
		public void Local_Get_Article_Entree_Mdise(string ref_entree_mdise,string origine)
		{
			try
			{
				DataSet ds = new DataSet();
				string mysql_command = "";
				// A null reference becomes an empty string and single quotes are doubled before it
				// is placed in the SQL text.
				string ref_entree_sql = ref_entree_mdise == null ? "" : ref_entree_mdise.Replace("'", "''");
				if(origine == "CMD_FN")
				{
					mysql_command = "SELECT  article_entree_marchandise.id, article_entree_marchandise.article_ref, article_entree_marchandise.quantite_cmd,  article_entree_marchandise.quantite_recu, article_entree_marchandise.backorder, article_entree_marchandise.prix_unit, article_entree_marchandise.contrat_ref_interne,  article_entree_marchandise.ref_magasin, article.unite_mesure, article.class_valeur, article_entree_marchandise.position, article_entree_marchandise.emplacement FROM article_entree_marchandise, entree_marchandise, commande_fournisseur, article  WHERE article_entree_marchandise.entree_marchandise_ref_intern = entree_marchandise.ref_intern  AND entree_marchandise.commande = commande_fournisseur.ref_intern  AND article_entree_marchandise.entree_marchandise_ref_intern = '"+ref_entree_sql+ "'  AND article.designation = article_entree_marchandise.article_ref AND article.valide='1'";
				}
				else if(origine == "TRFT")
				{
					mysql_command = "SELECT  article_entree_marchandise.id, article_entree_marchandise.article_ref, article_entree_marchandise.quantite_cmd,  article_entree_marchandise.quantite_recu, article_entree_marchandise.backorder, article_entree_marchandise.prix_unit, article_entree_marchandise.contrat_ref_interne,  article_entree_marchandise.ref_magasin, article.unite_mesure, article.class_valeur, article_entree_marchandise.position, article_entree_marchandise.emplacement  FROM article_entree_marchandise, entree_marchandise, transfert_magasin, article  WHERE article_entree_marchandise.entree_marchandise_ref_intern = entree_marchandise.ref_intern  AND entree_marchandise.commande = transfert_magasin.code_interne  AND article_entree_marchandise.entree_marchandise_ref_intern = '" +ref_entree_sql +"'  AND article.designation = article_entree_marchandise.article_ref AND article.valide='1'";
				}
				ds =pere.Service_Admin.check_datagrid(pere.Client_Param_Gle,mysql_command);

				try
				{
					if(entre_mdise_form!=null)
					{
						// Clearing first makes each newly added row land at index i, which the
						// cell writes below rely on.
						entre_mdise_form.dataGridView1.Rows.Clear();
					}

					// Columns are read by position, so the order here must match the SELECT list:
					// id, article_ref, quantities, backorder, price, contract, store, unit, value
					// class, position, location.
					for(int i =0 ;i< ds.Tables[0].Rows.Count ; i++)
					{

						DataGridViewRow dataGridViewRow1=new DataGridViewRow();
						string id = ds.Tables[0].Rows[i][0].ToString();
						string article_ref = ds.Tables[0].Rows[i][1].ToString();
						string quantite_cmd = ds.Tables[0].Rows[i][2].ToString();
						string quantite_recu = ds.Tables[0].Rows[i][3].ToString();
						string backorder = ds.Tables[0].Rows[i][4].ToString();
						string prix_unit = ds.Tables[0].Rows[i][5].ToString();
						string contrat_ref_interne = ds.Tables[0].Rows[i][6].ToString();
						string ref_magasin = ds.Tables[0].Rows[i][7].ToString();
						string unite_mesure = ds.Tables[0].Rows[i][8].ToString();
						string class_valeur = ds.Tables[0].Rows[i][9].ToString();

						string position_per= ds.Tables[0].Rows[i][10].ToString();
						string emplacement_per = ds.Tables[0].Rows[i][11].ToString();

						if(entre_mdise_form != null)
						{
						
							// Column indexes are looked up by name on every row; a missing column
							// name yields null and throws, which the inner catch reports.
							int ajouter = entre_mdise_form.dataGridView1.Columns["ajouter"].Index;
							int contrat_ref_interne_col = entre_mdise_form.dataGridView1.Columns["contrat_ref_interne"].Index;
							int contrat_ref_fournisseur = entre_mdise_form.dataGridView1.Columns["contrat_ref_fournisseur"].Index;
							int contrat_bouton = entre_mdise_form.dataGridView1.Columns["contrat_bouton"].Index;
							int supprimer = entre_mdise_form.dataGridView1.Columns["supprimer"].Index;
							int Detail = entre_mdise_form.dataGridView1.Columns["Detail"].Index;
							int Article = entre_mdise_form.dataGridView1.Columns["Article"].Index;
							int Nom_Complet = entre_mdise_form.dataGridView1.Columns["Nom_Complet"].Index;
							int Quantite = entre_mdise_form.dataGridView1.Columns["Quantite"].Index;
							int Prix_Unitaire = entre_mdise_form.dataGridView1.Columns["Prix_Unitaire"].Index;
							int Classe_de_Valeur = entre_mdise_form.dataGridView1.Columns["Classe_de_Valeur"].Index;
							int Unite_de_Mesure = entre_mdise_form.dataGridView1.Columns["Unite_de_Mesure"].Index;
							int contrat_bouton_int = entre_mdise_form.dataGridView1.Columns["contrat_bouton"].Index;

							int backorder_int = entre_mdise_form.dataGridView1.Columns["Datagridview_backorder"].Index;
							int magasin_int = entre_mdise_form.dataGridView1.Columns["Datagridview_Magasin"].Index;

							int position_int = entre_mdise_form.dataGridView1.Columns["position"].Index;
							int emplacement_int  = entre_mdise_form.dataGridView1.Columns["location"].Index;

							// Adds one empty row, then fills its cells through Rows[i], relying on
							// the clear above.
							entre_mdise_form.dataGridView1.Rows.AddRange(new  DataGridViewRow[]{dataGridViewRow1});

							entre_mdise_form.dataGridView1.Rows[i].Cells[ajouter].ToolTipText ="Ajouter";
							entre_mdise_form.dataGridView1.Rows[i].Cells[supprimer].ToolTipText ="Supprimer";
							entre_mdise_form.dataGridView1.Rows[i].Cells[Detail].ToolTipText ="Detail";
							entre_mdise_form.dataGridView1.Rows[i].Cells[Detail].Value = "Detail";
							entre_mdise_form.dataGridView1.Rows[i].Cells[Article].Value = article_ref;
							// The full-name cell also receives article_ref, and the Quantite cell
							// gets the ordered quantity.
							entre_mdise_form.dataGridView1.Rows[i].Cells[Nom_Complet].Value = article_ref;
							entre_mdise_form.dataGridView1.Rows[i].Cells[Quantite].Value = quantite_cmd;
							entre_mdise_form.dataGridView1.Rows[i].Cells[Prix_Unitaire].Value = prix_unit;
							entre_mdise_form.dataGridView1.Rows[i].Cells[contrat_ref_interne_col].Value = contrat_ref_interne;
							entre_mdise_form.dataGridView1.Rows[i].Cells[backorder_int].Value = backorder;
							entre_mdise_form.dataGridView1.Rows[i].Cells[magasin_int].Value = ref_magasin;
							entre_mdise_form.dataGridView1.Rows[i].Cells[contrat_bouton_int].Value = quantite_recu;

							entre_mdise_form.dataGridView1.Rows[i].Cells[Classe_de_Valeur].Value = class_valeur;
							entre_mdise_form.dataGridView1.Rows[i].Cells[Unite_de_Mesure].Value = unite_mesure;

							entre_mdise_form.dataGridView1.Rows[i].Cells[position_int].Value = position_per;
							entre_mdise_form.dataGridView1.Rows[i].Cells[emplacement_int].Value = emplacement_per;
						}
					}
				}
				catch(System.Exception ex2)
				{
					// Errors while filling the caller's grid only show the stack trace; unlike
					// other handlers, nothing is written to sortie.
					string message;
					message = "Erreur :"+ex2.StackTrace;
					System.Windows.Forms.MessageBox.Show(message,"Stop",System.Windows.Forms.MessageBoxButtons.OK ,System.Windows.Forms.MessageBoxIcon.Stop
						);
					return;
				}
			}
			catch(System.Exception ex)
			{
				// Failures outside the grid fill, such as in the query call, go to
				// Client_Exception with the stack trace.
				Client_Exception my_excp1=new Client_Exception(pere,ex.StackTrace);

			}
		}
		/// <summary>
		/// Wired to Closing, so the caller's search control is re-enabled however the dialog
		/// closes, whenever a caller form is present.
		/// </summary>
		private void OnClosing(object sender,System.ComponentModel.CancelEventArgs  e)
		{
			if(entre_mdise_form!=null)entre_mdise_form.recherch_entre_mdise.Enabled=true;
		}
		/// <summary>
		/// Standard designer disposal of the components container before the base Form cleanup.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Designer layout; it also wires Load, Closing, both buttons, the link, and the grid
		/// double-click that queues Affiche_OM.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Client.Recherche_Entree_Marchandise));
			this.titre = new System.Windows.Forms.Label();
			this.tabPrincipal = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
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
			((System.ComponentModel.ISupportInitialize) (this.dataGridView1)).BeginInit();
			this.SuspendLayout();

			this.titre.BackColor = System.Drawing.Color.Silver;
			this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.titre.Location = new System.Drawing.Point(56, 32);
			this.titre.Name = "titre";
			this.titre.Size = new System.Drawing.Size(780, 23);
			this.titre.TabIndex = 36;
			this.titre.Text = "Recherche entrée marchandise";
			this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			this.tabPrincipal.Controls.Add(this.tabPage1);
			this.tabPrincipal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.tabPrincipal.Location = new System.Drawing.Point(56, 90);
			this.tabPrincipal.Name = "tabPrincipal";
			this.tabPrincipal.SelectedIndex = 0;
			this.tabPrincipal.Size = new System.Drawing.Size(788, 483);
			this.tabPrincipal.TabIndex = 35;

			this.tabPage1.BackColor = System.Drawing.Color.White;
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
			this.tabPage1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(780, 454);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Recherche entrée marchandise";

			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.linkLabel1.Location = new System.Drawing.Point(594, 16);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(118, 13);
			this.linkLabel1.TabIndex = 81;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Recherche avancée";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel1LinkClicked);

			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.label4.Location = new System.Drawing.Point(442, 153);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(24, 16);
			this.label4.TabIndex = 62;
			this.label4.Text = "au";

			this.au_v.CalendarMonthBackground = System.Drawing.Color.Cornsilk;
			this.au_v.CalendarTitleForeColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.au_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.au_v.Location = new System.Drawing.Point(512, 150);
			this.au_v.Name = "au_v";
			this.au_v.Size = new System.Drawing.Size(200, 23);
			this.au_v.TabIndex = 50;

			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.label5.Location = new System.Drawing.Point(112, 150);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(29, 16);
			this.label5.TabIndex = 61;
			this.label5.Text = "Du ";

			this.du_v.CalendarMonthBackground = System.Drawing.Color.Cornsilk;
			this.du_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.du_v.Location = new System.Drawing.Point(214, 150);
			this.du_v.Name = "du_v";
			this.du_v.Size = new System.Drawing.Size(200, 23);
			this.du_v.TabIndex = 40;

			dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
			this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Location = new System.Drawing.Point(112, 199);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.Size = new System.Drawing.Size(600, 185);
			this.dataGridView1.TabIndex = 60;
			this.dataGridView1.DoubleClick += (s, e) => BeginInvoke(new System.EventHandler(this.Affiche_OM), s, e);

			this.ref_intern_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ref_intern_v.BackColor = System.Drawing.Color.White;
			this.ref_intern_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.ref_intern_v.Location = new System.Drawing.Point(330, 16);
			this.ref_intern_v.Name = "ref_intern_v";
			this.ref_intern_v.Size = new System.Drawing.Size(200, 23);
			this.ref_intern_v.TabIndex = 10;

			this.designation.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.designation.AutoSize = true;
			this.designation.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.designation.Location = new System.Drawing.Point(112, 23);
			this.designation.Name = "designation";
			this.designation.Size = new System.Drawing.Size(126, 16);
			this.designation.TabIndex = 34;
			this.designation.Text = "Reference interne";

			this.button2.BackColor = System.Drawing.Color.Lavender;
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.button2.Location = new System.Drawing.Point(576, 404);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(136, 24);
			this.button2.TabIndex = 80;
			this.button2.Text = "Selectionner";
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Click += new System.EventHandler(this.Button2Click);

			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			this.button1.Location = new System.Drawing.Point(112, 404);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(136, 24);
			this.button1.TabIndex = 70;
			this.button1.Text = "Rechercher";
			this.button1.Click += new System.EventHandler(this.Button1Click);

			this.AcceptButton = this.button1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(901, 597);
			this.Controls.Add(this.titre);
			this.Controls.Add(this.tabPrincipal);
			this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
			this.Name = "Recherche_Entree_Marchandise";
			this.Text = "Recherche Entree Marchans";
			this.Load += new System.EventHandler(this.Recherche_Entree_MarchandiseLoad);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
			this.tabPrincipal.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

	}
}
