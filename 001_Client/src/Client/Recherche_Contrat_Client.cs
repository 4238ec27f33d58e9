/*
 * Lets the user search customer contracts and pick one. The chosen contract is either loaded into
 * a contract form or attached to one line of a customer order form. Each constructor except the
 * parameterless one records which caller opened the window and takes the main form (pere) from it.
 * That main form supplies the sales and admin services, the current user's company and commercial
 * structure, and the sortie output panel used for messages. Recherche_Object builds a filter from
 * the text boxes and dates, sends it to the sales service in one of three modes, and binds the
 * returned table to the grid. Choosing a row runs Local_Affiche_OM, which loads the full contract,
 * writes it into the caller and closes the window; OnClosing then turns the caller's search button
 * or order grid back on.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace Client
{
	/// <summary>
	/// A constructor with a caller sets exactly one of contrat_client_form and cmd_client_form, and
	/// that field decides where a selected contract is written; the parameterless constructor sets
	/// neither.
	/// </summary>
	public class Recherche_Contrat_Client : Form
	{
		/// <summary>
		/// Holds the result of the last successful search. Its first table is bound to
		/// dataGridView1, so the rows that Local_Affiche_OM reads come from here.
		/// </summary>
		public DataSet ds;

		/// <summary>
		/// When checked, the search leaves out the validity-date filters and the two date pickers
		/// are disabled.
		/// </summary>
		private CheckBox date_desact;
		private Label label61;
		private TextBox client_v;
		private TextBox ref_client_v;
		private Label titre;
		private Button button1;
		private Button button2;
		private Label label2;
		private Label designation;
		private TextBox ref_intern_v;
		private Label label1;
		private DataGridView dataGridView1;
		public DateTimePicker du_v;
		public ComboBox combo_index = new ComboBox();
		public DateTimePicker au_v;
		private TabPage tabPage1;
		private TabControl tabPrincipal;
		public Label label5;
		public Label label4;
		private LinkLabel linkLabel1;
		/// <summary>
		/// Copied from the caller by every constructor except the parameterless one. Services, the
		/// current user's company and commercial structure, traite_chaine, my_routine and the
		/// sortie panel are all reached through it.
		/// </summary>
		public MainForm pere = null;

		public Contrat_Client contrat_client_form = null;
		public Commande_Client cmd_client_form = null;
		/// <summary>
		/// Row of the order form's grid that receives the chosen contract. -1 means no row was
		/// given; any other value adds an extra lance = 1 filter in article mode.
		/// </summary>
		public int index = -1;
		/// <summary>
		/// Article of the order line. When it is not blank, the search only finds contracts that
		/// list this article (service mode 2), and Local_Affiche_OM copies that article's contract
		/// price to the order row.
		/// </summary>
		public string cmd_article = "";
		/// <summary>
		/// Extra condition appended after AND in service mode 3. When it is not blank, it replaces
		/// the filter built from the text boxes and dates.
		/// </summary>
		public string condition = "";
		public string next_doc = "";
		/// <summary>
		/// When not blank, a client name filter becomes "name matches OR contract has this price
		/// group", so contracts of the group are found under other client names too.
		/// </summary>
		public string sales_price_groupe = "";
		private System.ComponentModel.IContainer components = null;

		public Recherche_Contrat_Client()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}


		/// <summary>
		/// Opened from a contract form: takes the main form and its background colour, then waits
		/// for the user to search.
		/// </summary>
		public Recherche_Contrat_Client(Contrat_Client contrat_client_form)
		{
			InitializeComponent();
			this.contrat_client_form = contrat_client_form;
			pere = this.contrat_client_form.pere;
			this.BackColor = pere.BackColor;
		}


		/// <summary>
		/// Opened from a contract form with a preset condition: the mode 3 search runs at once and
		/// Local_Affiche_OM follows immediately. If the grid then has a current row, that contract
		/// is loaded into the caller and Close is called while still inside the constructor. This
		/// runs before Load, so the pickers still hold their initial values, but mode 3 ignores
		/// dates anyway.
		/// </summary>
		public Recherche_Contrat_Client(Contrat_Client contrat_client_form, string condition)
		{
			InitializeComponent();
			this.contrat_client_form = contrat_client_form;
			pere = this.contrat_client_form.pere;
			this.BackColor = pere.BackColor;

			this.condition = condition;

			Recherche_Object();
			Local_Affiche_OM();

		}

		/// <summary>
		/// Opened from a customer order line: index is the grid row to fill and cmd_article is its
		/// article, which puts the search into article mode.
		/// </summary>
		public Recherche_Contrat_Client(Commande_Client cmd_client_form, int index, string cmd_article)
		{
			InitializeComponent();
			this.cmd_client_form = cmd_client_form;
			pere = this.cmd_client_form.pere;
			this.BackColor = pere.BackColor;
			this.index = index;
			this.cmd_article = cmd_article;
		}


		/// <summary>
		/// Same as the previous constructor, plus a sales price group that widens the client name
		/// filter.
		/// </summary>
		public Recherche_Contrat_Client(Commande_Client cmd_client_form, int index, string cmd_article, string sale_price_grp)
		{
			InitializeComponent();
			this.cmd_client_form = cmd_client_form;
			pere = this.cmd_client_form.pere;
			this.BackColor = pere.BackColor;
			this.index = index;
			this.cmd_article = cmd_article;
			this.sales_price_groupe = sale_price_grp;
		}
///////////////////////////////////////////////////// Evénements //////////////////////////////////////////////////////////////////////////////



		void Recherche_Contrat_ClientLoad(object sender, EventArgs e)
		{
		
			char[] delimiterChars = { '-' };

			DateTime aDate;

			aDate = DateTime.Now;
			// The default period comes from pere.my_routine. When the window was opened from an
			// order, it is replaced below by the order form's own period.
			aDate = pere.my_routine.Date_Depart();
			this.du_v.Value = aDate;
			DateTime Date = DateTime.Now;
			Date = pere.my_routine.Date_Fin();
			this.au_v.Value = Date;

			// From an order, the client is fixed to the order's client and cannot be edited.
			if( cmd_client_form != null)
			{
				this.client_v.Text = cmd_client_form.client_v.Text;
				this.client_v.ReadOnly = true;
			}

			if( cmd_client_form != null)
			{
				// The order's period is copied and the pickers are disabled. Toggling date_desact
				// enables them again, because its handler sets Enabled directly.
				this.du_v.Value = cmd_client_form.du_v.Value;
				this.au_v.Value = cmd_client_form.au_v.Value;
				this.du_v.Enabled = false;
				this.au_v.Enabled = false;
			}


		}

		/// <summary>
		/// Runs on every close, including the Close calls in Local_Affiche_OM. It enables the
		/// caller's recherche_contrat button or its order grid, depending on which caller is set.
		/// </summary>
		void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
		{

			if (contrat_client_form != null)
				contrat_client_form.recherche_contrat.Enabled = true;

			if (cmd_client_form != null)
				cmd_client_form.dataGridView1.Enabled = true;
		}

		/// <summary>
		/// Errors that escape Recherche_Object go to Client_Exception with pere and the exception
		/// message.
		/// </summary>
		void Button1Click(object sender, EventArgs e)
		{
			try
			{
				Recherche_Object();
			}
			catch(Exception ex)
			{
				new Client_Exception(pere, ex.Message);
			}

		}

		/// <summary>
		/// Builds the filter in sql_query and calls pere.Service_Vente.Recherche_Contrat_Client
		/// with a mode number: 1 for the box filters, 2 for article mode (cmd_article set), 3 for a
		/// preset condition. If both cmd_article and condition are set, both calls are made and the
		/// mode 3 result is the one shown. A blank text box adds no filter for that field.
		/// </summary>
		private void Recherche_Object()
		{
			My_Object.Obj_Return ret = new My_Object.Obj_Return();
			try
			{
				string sql_query = "";

				// Each box's text goes through pere.traite_chaine before being placed inside the
				// quoted LIKE patterns below.
				string ref_intern = pere.traite_chaine (ref_intern_v.Text);

				string ref_client = pere.traite_chaine (ref_client_v.Text);

				string client = pere.traite_chaine (client_v.Text);

			
				char[] delimiterChars = { ' ', '/', ':' };
				// The invariant dd/MM/yyyy text is split on '/' and rejoined as yyyy-MM-dd, the
				// form compared with valide_du and valide_au. For example, 05/03/YYYY splits into
				// [05, 03, YYYY] and becomes YYYY-03-05. Space and ':' are also delimiters, but
				// this format contains neither.
				string Dat_v = this.du_v.Value.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
				string[] StrArray = Dat_v.Split(delimiterChars);
				Dat_v = StrArray[2] + "-" + StrArray[1] + "-" + StrArray[0];

				string Dat_a = this.au_v.Value.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
				StrArray = Dat_a.Split( delimiterChars );
				Dat_a = StrArray[2] +"-"+ StrArray[1] +"-"+ StrArray[0];

				string query = "SELECT DISTINCT contrat_client.id AS id,  ref_client AS \"Ref. Client\", ref_intern AS \"Ref. Interne\", contrat_client.designation " +
					" AS Designation, valide_du AS \"Valide du \", valide_au AS \"Valide au\",  fournisseur.nom AS Client, ";
				query+=	" contrat_client.type_contrat,  contrat_client.devise, contrat_client.comment " +
					" FROM contrat_client, fournisseur ";
				query+=	" WHERE contrat_client.valide='1' AND contrat_client.societe = '"+ pere.Client_Param_Gle._Actual_User._societe +"' " +
					" AND fournisseur.valide='1' " +
					" AND fournisseur.code_interne = contrat_client.client ";

				
				// A contract matches only if it is already valid on the "du" date and still valid
				// on the "au" date, so the whole chosen period must lie inside its validity. A
				// contract starting after the chosen "du" date is excluded.
				if (!this.date_desact.Checked )
				{
					sql_query+= " AND contrat_client.valide_du <= '"+ Dat_v + "' AND contrat_client.valide_au >= '"+ Dat_a +"' ";
					query+= " AND contrat_client.valide_du <= '"+ Dat_v + "' ";
					query+= " AND contrat_client.valide_au >= '"+ Dat_a +"' ";
				}
				
				// Users tied to a commercial structure see only contracts of that structure; a
				// blank structure adds no restriction.
				if (pere.Client_Param_Gle._Actual_User._struct_com.Trim () != "")
				{
					sql_query+= " AND contrat_client.struct_commerciale = '"+ pere.Client_Param_Gle._Actual_User._struct_com.Trim () +"' ";

					query	+= "  AND contrat_client.struct_commerciale = '"+ pere.Client_Param_Gle._Actual_User._struct_com.Trim () +"' ";
				}

				if (ref_intern != "")
				{
					sql_query+= " AND contrat_client.ref_intern LIKE '%"+ ref_intern +"%' ";
					query+= " AND contrat_client.ref_intern LIKE '%"+ ref_intern +"%' ";
				}

				if (ref_client != "")
				{
					sql_query+= " AND contrat_client.ref_client LIKE '%"+ ref_client +"%' ";
					query+= " AND contrat_client.ref_client LIKE '%"+ ref_client +"%' ";
				}

				// At most one of these two client blocks applies. Without a price group the client
				// name must match; with a price group, either the name match or the price group
				// match is enough.
				if (client != "" && sales_price_groupe.Trim () == "")
				{
					sql_query+= " AND fournisseur.nom LIKE '%"+ client +"%' ";
					query+= " AND fournisseur.nom LIKE '%"+ client +"%' ";
				}
				if (client != "" && sales_price_groupe.Trim () != "")
				{
					sql_query +=" AND ( fournisseur.nom LIKE '%"+ client +"%' OR contrat_client.sales_price_groupe = '"+ pere.traite_chaine (sales_price_groupe) +"' )";
				}

				query +=" ORDER BY  contrat_client.ref_intern, ref_client, contrat_client.client " ;

				// Article mode restarts sql_query from empty. The contract must contain an active
				// line for cmd_article, be launched (lance '1') and belong to the user's company.
				// The date, structure, reference and client filters are then added again.
				if (cmd_article.ToString().Trim() != "")
				{
					sql_query = "";
					query =	"SELECT  DISTINCT contrat_client.id AS Id, contrat_client.designation AS Designaion, contrat_client.ref_intern " +
						" AS \"Ref. Interne\", fournisseur.nom AS Client, contrat_client.ref_client AS \"Ref. Client\", valide_du AS \" Valide du \", " +
						" valide_au AS \"Valide au\"  FROM contrat_client, article_contrat_client, fournisseur  WHERE article_contrat_client.valide='1' " +
						" AND fournisseur.valide='1' AND contrat_client.valide='1'  AND contrat_client.ref_intern = article_contrat_client.contrat_ref " +
						" AND contrat_client.client = fournisseur.code_interne ";
					sql_query+=" AND article_contrat_client.article_ref = '"+ pere.traite_chaine (cmd_article.ToString()) +"'  AND contrat_client.lance = '1' " +
						"AND contrat_client.societe = '"+ pere.Client_Param_Gle._Actual_User._societe +"' ";
					if (! this.date_desact.Checked)
					{
						sql_query+= " AND contrat_client.valide_du <= '"+ Dat_v + "' " +
							"AND contrat_client.valide_au >= '"+ Dat_a +"' ";
					}

					query+= sql_query;

						if (ref_intern != "")
					{
						sql_query+= " AND contrat_client.ref_intern LIKE '%"+ ref_intern +"%' ";
						query+= " AND contrat_client.ref_intern LIKE '%"+ ref_intern +"%' ";
					}

					if (pere.Client_Param_Gle._Actual_User._struct_com.Trim () != "")
					{
						sql_query+= " AND contrat_client.struct_commerciale = '"+ pere.Client_Param_Gle._Actual_User._struct_com.Trim () +"' ";
						query+= "  AND contrat_client.struct_commerciale = '"+ pere.Client_Param_Gle._Actual_User._struct_com.Trim () +"' ";

					}

					if (ref_client != "")
					{
						sql_query+= " AND contrat_client.ref_client LIKE '%"+ ref_client +"%' ";
						query+= " AND contrat_client.ref_client LIKE '%"+ ref_client +"%' ";
					}
					if (client != "" && sales_price_groupe.Trim () == "")
					{
						sql_query+= " AND fournisseur.nom LIKE '%"+ client +"%' ";
						query+= " AND fournisseur.nom LIKE '%"+ client +"%' ";
					}
					if (client != "" && sales_price_groupe.Trim () != "")
					{
						sql_query +=" AND ( fournisseur.nom LIKE '%"+ client +"%' OR contrat_client.sales_price_groupe = '"+ pere.traite_chaine (sales_price_groupe) +"' )";
					}

					// index differs from -1 whenever an order constructor received a row; this
					// repeats the launched condition as a number.
					if ( index != -1)
					{
						sql_query += " AND contrat_client.lance = 1 ";
						query += " AND contrat_client.lance = 1 ";
					}

					query +=" ORDER BY  contrat_client.ref_intern, ref_client, fournisseur.nom " ;


					ret = pere.Service_Vente.Recherche_Contrat_Client (pere.Client_Param_Gle, sql_query, 2);

				} // if cmd_article   


				// Condition mode discards everything built so far, including the dates. It keeps
				// only the company, the client join, the condition itself and the commercial
				// structure.
				if (condition.Trim() != "")
				{
					sql_query ="";
					query = "SELECT DISTINCT contrat_client.id AS id,  ref_client AS \"Ref. Client\", ref_intern AS \"Ref. Interne\", contrat_client.designation " +
						" AS Designation, valide_du AS \"Valide du \", valide_au AS \"Valide au\",  fournisseur.nom AS Client,  contrat_client.type_contrat,  " +
						" contrat_client.devise, contrat_client.comment " +
						" FROM contrat_client, fournisseur " +
						" WHERE contrat_client.valide='1' AND fournisseur.valide='1' ";
					
					sql_query+=" AND contrat_client.societe = '"+ pere.Client_Param_Gle._Actual_User._societe +"' " 
						+ " AND fournisseur.code_interne = contrat_client.client AND  " + condition;
					query+=sql_query;

					if (pere.Client_Param_Gle._Actual_User._struct_com.Trim () != "")
					{
						sql_query+= "  AND contrat_client.struct_commerciale = '"+ pere.Client_Param_Gle._Actual_User._struct_com.Trim () +"' ";
						query+= "  AND contrat_client.struct_commerciale = '"+ pere.Client_Param_Gle._Actual_User._struct_com.Trim () +"' ";

					}

					ret = pere.Service_Vente.Recherche_Contrat_Client (pere.Client_Param_Gle, sql_query, 3);

				} // end if condition.Trim () != ""
				

				// Mode 1 runs only when neither article mode nor condition mode applied; otherwise
				// ret already holds their result.
				if (condition.Trim() == "" && cmd_article.ToString().Trim() == "")
				{
					ret = pere.Service_Vente.Recherche_Contrat_Client (pere.Client_Param_Gle, sql_query, 1);
				} 


				// The service signals failure with _int_retval == -1 and a message in
				// _string_retval. The message is shown and appended in red to pere.sortie, and the
				// grid keeps its previous content.
				if ( ret._int_retval == -1 )
				{
					new Client_Exception (pere ,ret._string_retval, "mi");
					pere.sortie.Text +=  ret._string_retval +'\n';
					pere.sortie.ForeColor = Color.Red;
					pere.sortie.Show();
				}
				else
				{ 
					

					//Prepare the Dataset
					ds = new DataSet ();

					// The result object is the DataSet itself, and its first table is bound
					// directly to the grid.
					ds = (DataSet)ret._obj_retval;


					try
					{

						dataGridView1.DataSource = ds.Tables [0];

						dataGridView1.Show();

						// An empty result still binds the empty table, so an earlier list
						// disappears from the grid before the message appears.
						if (ds.Tables [0].Rows.Count <= 0)
						{
							MessageBox.Show("Aucun resultat trouvé ! ", "Stop",
								MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
						else
						{
							dataGridView1.Show();
							
							// Column 0 is the contract id. It is hidden from the user, but
							// Local_Affiche_OM reads it to load the contract.
							dataGridView1.Columns[0].Visible = false;
							dataGridView1.Columns[0].Resizable = DataGridViewTriState.False;

						}

					}
					catch(Exception ex)
					{	string s2 ="Erreur :"+ ex.StackTrace;
						// Binding errors show the stack trace and add it to pere.sortie in the
						// normal text colour.
						MessageBox.Show(s2, "Stop",
							MessageBoxButtons.OK, MessageBoxIcon.Hand);
						pere.sortie.Text +=  s2;
						pere.sortie.ForeColor = System.Drawing.SystemColors.WindowText;
						pere.sortie.Show();
					}

				}// end result of else condition
			}
			catch (Exception ex )
			{
				// Any other failure in the search is reported with only the exception's Source.
				new Client_Exception (pere,ex.Source);
			}
		}


		/// <summary>
		/// Loads the contract of the grid's current row, hands it to whichever caller opened this
		/// window, then closes. An order caller gets the contract references and the contract price
		/// for cmd_article on row index. A contract form gets the header fields, launch status,
		/// dates and article lines. Nothing happens when there is no current row or its first cell
		/// is empty.
		/// </summary>
		private void Local_Affiche_OM()
		{ 

			try
			{
				My_Object.Contrat_Client contrat_client = null;
				My_Object.Obj_Return ret = new My_Object.Obj_Return(); 

				DataRow drow= pere.my_routine.getCurrentRow(dataGridView1);

				if (drow == null || drow.ItemArray[0].ToString() == "")
					return ;

				// The id must be an integer; any other text throws and is handled by the outer
				// catch.
				int id_contrat_client = int.Parse(drow.ItemArray[0].ToString());

				// user_security and user_group_security are held as strings and parsed here. The
				// service receives them together with pere.code_interne and the id.
				ret = pere.Service_Vente.Get_Contrat_Client (id_contrat_client, pere.code_interne, int.Parse (pere.user_security), int.Parse(pere.user_group_security), pere.Client_Param_Gle);
				if ( ret._int_retval == -1 )
				{
					MessageBox.Show(ret._string_retval, "Erreur ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					pere.sortie.Text +=  ret._string_retval +'\n';
					pere.sortie.ForeColor = System.Drawing.Color.Red;
					pere.sortie.Show();
					return;
				}

				contrat_client = (My_Object.Contrat_Client) ret._obj_retval;

				if (cmd_client_form != null)
				{

					// The order grid's columns are found by name, so these four column names must
					// exist on the order form.
					int ligne = cmd_client_form.dataGridView1.Columns ["contrat_ref_interne"].Index ;
					int ligne_ref_cot = cmd_client_form.dataGridView1.Columns ["contrat_ref_fournisseur"].Index;
					int PU = cmd_client_form.dataGridView1.Columns ["Prix_Unitaire"].Index;
					int QTTY = cmd_client_form.dataGridView1.Columns ["Quantite"].Index;

					// Both the internal and the client contract reference are written to row index
					// of the order grid.
					cmd_client_form.dataGridView1.Rows [index].Cells [ligne].Value = contrat_client._ref_intern;
					cmd_client_form.dataGridView1.Rows [index].Cells [ligne_ref_cot].Value = contrat_client._ref_client;



					// On recher les nouveaux prix

					try
					{
						DataSet ds = new DataSet();

						// Fetches every active line of the chosen contract with its price; the
						// loop below keeps only the line whose designation equals cmd_article.
						string sql_check_query =	" SELECT  article.designation, article.nom, article_contrat_client.prix_unit ";
						sql_check_query +=	" FROM article_contrat_client, article WHERE article_contrat_client.valide='1' AND article.valide='1' ";
						sql_check_query += " AND article_contrat_client.contrat_ref='"+ contrat_client._ref_intern +"' AND article.designation=article_contrat_client.article_ref";

						ds = pere.Service_Admin.check_datagrid (pere.Client_Param_Gle, sql_check_query);


						try
						{
							for (int i=0; i<ds.Tables[0].Rows.Count; i++)
							{
								DataGridViewRow drow1 = new DataGridViewRow();
								string designation = ds.Tables[0].Rows[i][0].ToString();
								string nom = ds.Tables[0].Rows[i][1].ToString();

								string Prix_Unitaire = ds.Tables[0].Rows[i][2].ToString();
								string _quantite = "0";

								// For the matching article, the contract price replaces the row's
								// unit price, the quantity is reset to "0", and both cells become
								// editable. If the contract lists the article more than once, the
								// last line read wins.
								if (designation == cmd_article)
								{
									cmd_client_form.dataGridView1.Rows [index].Cells [PU].Value = Prix_Unitaire;
									cmd_client_form.dataGridView1.Rows [index].Cells [PU].ReadOnly = false;
									cmd_client_form.dataGridView1.Rows [index].Cells [QTTY].Value = _quantite;
									cmd_client_form.dataGridView1.Rows [index].Cells [QTTY].ReadOnly = false;
								}
							}
						}
						catch(Exception ex)
						{	string s2 ="Erreur :"+ ex.Message+"\n"+ex.StackTrace;
							MessageBox.Show(s2, "Stop",
								MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}

					}
					catch(Exception ex)
					{
						new Client_Exception (pere, ex.StackTrace);
						return;
					}
					// The window closes only after the price lookup finished. On an error the
					// method returned earlier and the window stays open.
					cmd_client_form.dataGridView1.Enabled = true;

					Close();
					return;

				} // cmd_client != null


				// Contract-form path: the loaded contract's fields are copied into the caller's
				// controls and public fields.
				if (contrat_client_form != null)
				{

					contrat_client_form.id_contrat_client = id_contrat_client;
					contrat_client_form.contrat_v.Text = contrat_client._ref_intern; 
					// The client name comes from the seventh column of the selected grid row, not
					// from the loaded contract.
					contrat_client_form.client_v.Text = drow.ItemArray[6].ToString();
					contrat_client_form.client_nom = contrat_client._fournisseur;
					// client_nom and client_code_interne both receive _fournisseur.
					contrat_client_form.client_code_interne = contrat_client._fournisseur;
					contrat_client_form.ref_client_v.Text =contrat_client._ref_client;

					contrat_client_form.ref_contrat = contrat_client._ref_intern;
					contrat_client_form.lance_value = int.Parse (contrat_client._lance.ToString());

					contrat_client_form.comment_v.Text = contrat_client._comment  ;
					contrat_client_form.devise_v.Text = contrat_client._devise.ToString ();
					contrat_client_form.sales_price_groupe_v.Text = contrat_client._sales_price_groupe.ToString();
					contrat_client_form.line_of_business_v.Text = contrat_client._line_of_business.ToString();
					contrat_client_form.ticket = int.Parse(contrat_client._ticket.ToString ());

					// On regarde type commande

					My_Object.Obj_Return ret2 = pere.Service_Admin.Get_Type_Order (contrat_client._type_contrat, pere.Client_Param_Gle);
					// If the order type cannot be loaded, the method stops here. The header fields
					// are already filled, but the status, dates, location flag and article lines
					// are not, and the window stays open.
					if ( ret2._int_retval == -1 )
					{
						new Client_Exception (pere, ret2._string_retval, "mi");
						pere.sortie.ForeColor = System.Drawing.Color.Red;
						pere.sortie.Show();
						return;
					}

					My_Object.Type_Order type_order = (My_Object.Type_Order) ret2._obj_retval;
					// Location ? 20/04/10
					if (type_order._Location.Trim () == "1")
					{
						// is_Location_Contract is true only when the order type's trimmed
						// _Location equals "1".
						contrat_client_form.is_Location_Contract = true;
					}
					else
					{
						contrat_client_form.is_Location_Contract = false;
					}

					contrat_client_form.type_order_v.Text = contrat_client._type_contrat.ToString ();

					// On affiche le status du contvrat
					if( contrat_client._lance == 1)
					{
						// A launched contract (lance 1) is shown in green and locked through the
						// contract form's own Desactive_Formulaire, with its search button
						// disabled. Any other value shows the red launch prompt instead.
						contrat_client_form.lance.BackColor = Color.Lime;
						contrat_client_form.lance.Text = "Lancé";
						contrat_client_form.lance.ForeColor = SystemColors.ControlText;

						contrat_client_form.Desactive_Formulaire ();

						contrat_client_form.lance_value = 1;

						contrat_client_form.recherche.Enabled = false;
					}
					else
					{
						contrat_client_form.lance.BackColor = Color.Red;
						contrat_client_form.lance.Text = "Lancement ";
						contrat_client_form.lance.ForeColor = Color.Black;
					}

					char[] delimiterChars = {'-'};
					string[] format;

					// Validity dates are expected as text in year-month-day order separated by
					// '-'; "YYYY-03-05" gives year YYYY, month 3, day 5. Another layout makes
					// int.Parse or the DateTime constructor throw into the outer catch, leaving
					// the header already filled.
					string du = contrat_client._valide_du.ToString ();
					format = du.Split (delimiterChars);
					int day = int.Parse(format[2]);
					int month = int.Parse(format[1]);
					int year = int.Parse(format[0]);
					DateTime date_du = new DateTime (year, month, day);
					contrat_client_form.du_v.Value = date_du;

					string au = contrat_client._valide_au.ToString();
					format = au.Split (delimiterChars);
					day =int.Parse(format[2]);
					month = int.Parse(format[1]);
					year = int.Parse(format[0]);
					DateTime date_au = new DateTime (year, month, day);
					contrat_client_form.au_v.Value = date_au;

					if (contrat_client._lance == 0)
					{
						contrat_client_form.lance.ForeColor = Color.Black;
					}

					// Article lines are loaded last; Local_get_Article_contrat clears and refills
					// the caller's grid.
					Local_get_Article_contrat(contrat_client._ref_intern);

					// The button is enabled here directly, and OnClosing enables it again when
					// Close runs.
					if (contrat_client_form != null)
						contrat_client_form.recherche_contrat.Enabled = true;

					if ( ret._int_retval == -1 )
					{
						pere.sortie.Text +=  ret._string_retval +'\n';
						pere.sortie.ForeColor = System.Drawing.Color.Red;
						pere.sortie.Show();
					}

					Close();
				}
			}
			catch(Exception e)
			{
				new Client_Exception (pere,e.StackTrace+" \n   "+e.Message);
			}
		}


		/// <summary>
		/// Shared by the Selectionner button and the grid's double click. The double click posts
		/// this call through BeginInvoke, so it runs after the grid has finished handling the
		/// click, and Local_Affiche_OM may then close the window.
		/// </summary>
		void Affiche_OM(object sender, EventArgs e)
		{
			try
			{
				Local_Affiche_OM();
			}
			catch(Exception ex)
			{
				new Client_Exception (pere,ex.StackTrace+" \n   "+ex.Message);
			}
		}

		/// <summary>
		/// Replaces every row of the contract form's grid with the active article lines of
		/// ref_contrat, ordered by position. contrat_client_form must be set before this is called.
		/// </summary>
		public   void Local_get_Article_contrat(string ref_contrat)
		{
			try
			{
				DataSet ds = new DataSet();

				// Clearing first means row i of the grid is the row appended on pass i, so the
				// loop counter can address it directly.
				contrat_client_form.dataGridView1.Rows.Clear();


				string query = " SELECT article_contrat_client.id, article.designation, article.nom, article_contrat_client.quantite, article_contrat_client.prix_unit, " +
					" article.unite_mesure, article.class_valeur, article_contrat_client.quantite_utilise, article_contrat_client.position, article_contrat_client.pourcent, " +
					" article_contrat_client.date_debut, article_contrat_client.date_fin, article_contrat_client.nature, article_contrat_client.art_multiple, " +
					" article_contrat_client.article_pere_position " +
					" FROM article_contrat_client, article " +
					" WHERE article_contrat_client.valide='1' AND article.valide='1'  " +
					" AND article_contrat_client.contrat_ref='"+ ref_contrat +"' AND article.designation=article_contrat_client.article_ref " +
					" ORDER BY article_contrat_client.position ";
		


				ds = pere.Service_Admin.check_datagrid (pere.Client_Param_Gle, query);



				try
				{

					// The fifteen result columns are read by position, so the SELECT list above
					// and these indexes must stay in the same order.
					for (int i=0, taille = ds.Tables[0].Rows.Count ; i< taille ; i++)
					{

						DataGridViewRow row_drow = new DataGridViewRow();
				
						string id = ds.Tables[0].Rows[i][0].ToString();
						string designation = ds.Tables[0].Rows[i][1].ToString();
						string nom = ds.Tables[0].Rows[i][2].ToString();
						string quantite = ds.Tables[0].Rows[i][3].ToString();
						string prix_unit = ds.Tables[0].Rows[i][4].ToString();
						string unit_mesure = ds.Tables[0].Rows[i][5].ToString();
						string class_v = ds.Tables[0].Rows[i][6].ToString();
						string qtity_util = ds.Tables[0].Rows[i][7].ToString();
						string position = ds.Tables[0].Rows[i][8].ToString();
						string pourcent = ds.Tables[0].Rows[i][9].ToString();
						string date_debut = ds.Tables[0].Rows[i][10].ToString();
						string date_fin = ds.Tables[0].Rows[i][11].ToString();
						string nature = ds.Tables[0].Rows[i][12].ToString();
						string art_multiple = ds.Tables[0].Rows[i][13].ToString();
						string article_pere_position = ds.Tables[0].Rows[i][14].ToString();

						// Column indexes are looked up by name on every pass. A missing name
						// throws into the inner catch, which stops the fill and keeps the rows
						// added so far.
						int ajout = contrat_client_form.dataGridView1.Columns ["ajout"].Index;
						int supprime = contrat_client_form.dataGridView1.Columns ["supprime"].Index;
						int detail = contrat_client_form.dataGridView1.Columns ["detail2"].Index;
						int ligne2 = contrat_client_form.dataGridView1.Columns ["article2"].Index;
						int ligne3 = contrat_client_form.dataGridView1.Columns ["nom2"].Index;
						int ligne4 = contrat_client_form.dataGridView1.Columns ["quantite2"].Index;
						int ligne5 = contrat_client_form.dataGridView1.Columns ["prix2"].Index;
						int ligne6 = contrat_client_form.dataGridView1.Columns ["class_val"].Index;
						int ligne7 = contrat_client_form.dataGridView1.Columns ["unite_mesure2"].Index;
						int ligne8 = contrat_client_form.dataGridView1.Columns ["quantite_utilise"].Index;
						int ligne9 = contrat_client_form.dataGridView1.Columns ["position"].Index; 
						int ligne10 = contrat_client_form.dataGridView1.Columns["pourcent"].Index;
						int ligne11 = contrat_client_form.dataGridView1.Columns["date_debut"].Index;
						int ligne12 = contrat_client_form.dataGridView1.Columns["date_fin"].Index;
						int ligne13 = contrat_client_form.dataGridView1.Columns["nature"].Index;
						int ligne14 = contrat_client_form.dataGridView1.Columns["article_pere"].Index;
						int ligne15 = contrat_client_form.dataGridView1.Columns["compos_qtty"].Index;
			
						contrat_client_form.dataGridView1.Rows.AddRange(row_drow);// Add Row 


						// Each data cell is first set to an empty string and filled further down.
						// The action cells get their tooltips and the "Detail" text in between.
						contrat_client_form.dataGridView1.Rows [i].Cells [ligne2].Value = "";
						contrat_client_form.dataGridView1.Rows [i].Cells [ligne3].Value = "";
						contrat_client_form.dataGridView1.Rows [i].Cells [ligne4].Value = "";
						contrat_client_form.dataGridView1.Rows [i].Cells [ligne5].Value = "";
						contrat_client_form.dataGridView1.Rows [i].Cells [ligne6].Value = "";
						contrat_client_form.dataGridView1.Rows [i].Cells [ligne7].Value = "";
						contrat_client_form.dataGridView1.Rows [i].Cells [ligne8].Value = "";
						contrat_client_form.dataGridView1.Rows [i].Cells [ligne9].Value = "";
						contrat_client_form.dataGridView1.Rows [i].Cells [ligne10].Value = "";
						contrat_client_form.dataGridView1.Rows [i].Cells [ligne11].Value = "";
						contrat_client_form.dataGridView1.Rows [i].Cells [ligne12].Value = "";
						contrat_client_form.dataGridView1.Rows [i].Cells [ligne13].Value = "";
						contrat_client_form.dataGridView1.Rows [i].Cells [ligne14].Value = "";
						contrat_client_form.dataGridView1.Rows [i].Cells [ligne15].Value = "";

						contrat_client_form.dataGridView1.Rows [i].Cells [ajout].ToolTipText ="Ajouter";
						contrat_client_form.dataGridView1.Rows [i].Cells [supprime].ToolTipText ="Supprimer";
						contrat_client_form.dataGridView1.Rows [i].Cells [detail].ToolTipText ="Detail";

						contrat_client_form.dataGridView1.Rows [i].Cells [detail].Value ="Detail";

						contrat_client_form.dataGridView1.Rows [i].Cells [ligne2].Value = designation;
						contrat_client_form.dataGridView1.Rows [i].Cells [ligne3].Value = nom;

						contrat_client_form.dataGridView1.Rows [i].Cells [ligne4].Value = quantite;

						contrat_client_form.dataGridView1.Rows [i].Cells [ligne5].Value = prix_unit;
						contrat_client_form.dataGridView1.Rows [i].Cells [ligne6].Value = class_v;
						contrat_client_form.dataGridView1.Rows [i].Cells [ligne7].Value = unit_mesure;
						contrat_client_form.dataGridView1.Rows [i].Cells [ligne8].Value = qtity_util;


						contrat_client_form.dataGridView1.Rows [i].Cells [ligne9].Value = position;
						contrat_client_form.dataGridView1.Rows [i].Cells [ligne10].Value = pourcent;
						contrat_client_form.dataGridView1.Rows [i].Cells [ligne11].Value = date_debut;
						contrat_client_form.dataGridView1.Rows [i].Cells [ligne12].Value = date_fin;

						contrat_client_form.dataGridView1.Rows [i].Cells [ligne13].Value = nature;
						contrat_client_form.dataGridView1.Rows [i].Cells [ligne14].Value = article_pere_position;
					
						// The compos_qtty column receives art_multiple.
						contrat_client_form.dataGridView1.Rows [i].Cells [ligne15].Value = art_multiple;


						// Il s'agit d'un articles de composition
						if (article_pere_position.Trim () != "N/A")
						{

							// Any trimmed article_pere_position other than "N/A" locks the whole
							// row against editing.
							contrat_client_form.dataGridView1.Rows[i].ReadOnly = true;
						}


					} // end for rows collection

				}
				catch(Exception ex)
				{	string s2 ="Erreur :"+ ex.Message+"\n"+ex.StackTrace;
					MessageBox.Show(s2, "Stop",
						MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}

			}

			catch(Exception ex)
			{
				new Client_Exception (pere, ex.StackTrace);
			}
		}

		/// <summary>
		/// Locks the contract form's editable fields, its grid, and its save and search buttons. It
		/// does nothing when the window was opened from an order.
		/// </summary>
		public void Desactive_Formulaire()
		{ 
			try
			{
				if (contrat_client_form != null)
				{
					contrat_client_form.client_v.ReadOnly = true;
					contrat_client_form.contrat_v.ReadOnly = true;
					contrat_client_form.comment_v.ReadOnly = true;
					contrat_client_form.dataGridView1.ReadOnly = true; 
					contrat_client_form.du_v.Enabled = false;
					contrat_client_form.au_v.Enabled= false;
					contrat_client_form.enreg.Enabled = false;
					contrat_client_form.type_order_v.ReadOnly = true;
					contrat_client_form.devise_v.ReadOnly = true;
					contrat_client_form.recherche.Enabled = false;
				}
			}
			catch(Exception E)
			{
				new Client_Exception (pere, E.StackTrace+ "\n" + E.Message);
			}
		}

		void Button2Click(object sender, EventArgs e)
		{
			Affiche_OM(sender, e);
		}

		/// <summary>
		/// The pickers follow the checkbox: disabled while dates are ignored and enabled again when
		/// it is unchecked, even if Load disabled them for an order caller.
		/// </summary>
		void Date_desactCheckedChanged(object sender, EventArgs e)
		{
			if (date_desact.Checked)
			{
				du_v.Enabled = false;
				au_v.Enabled = false;
			}
			else
			{
				du_v.Enabled = true;
				au_v.Enabled = true;
			}

		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here; the form's child controls are released
			// by base.Dispose.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Recherche_Contrat_Client));
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.tabPrincipal = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.au_v = new System.Windows.Forms.DateTimePicker();
			this.du_v = new System.Windows.Forms.DateTimePicker();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.ref_client_v = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.ref_intern_v = new System.Windows.Forms.TextBox();
			this.client_v = new System.Windows.Forms.TextBox();
			this.designation = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.titre = new System.Windows.Forms.Label();
			this.label61 = new System.Windows.Forms.Label();
			this.date_desact = new System.Windows.Forms.CheckBox();
			this.tabPrincipal.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// linkLabel1
			// 
			this.linkLabel1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.linkLabel1.Location = new System.Drawing.Point(594, 25);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(118, 13);
			this.linkLabel1.TabIndex = 67;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Recherche avancée";
			// 
			// label4
			// 
			this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.label4.Location = new System.Drawing.Point(442, 191);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(24, 16);
			this.label4.TabIndex = 66;
			this.label4.Text = "au";
			// 
			// label5
			// 
			this.label5.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.label5.Location = new System.Drawing.Point(111, 191);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(71, 16);
			this.label5.TabIndex = 65;
			this.label5.Text = "Valide du ";
			// 
			// tabPrincipal
			// 
			this.tabPrincipal.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.tabPrincipal.Controls.Add(this.tabPage1);
			this.tabPrincipal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.tabPrincipal.Location = new System.Drawing.Point(84, 93);
			this.tabPrincipal.Name = "tabPrincipal";
			this.tabPrincipal.SelectedIndex = 0;
			this.tabPrincipal.Size = new System.Drawing.Size(800, 498);
			this.tabPrincipal.TabIndex = 33;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.White;
			this.tabPage1.Controls.Add(this.label61);
			this.tabPage1.Controls.Add(this.date_desact);
			this.tabPage1.Controls.Add(this.linkLabel1);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.au_v);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.du_v);
			this.tabPage1.Controls.Add(this.dataGridView1);
			this.tabPage1.Controls.Add(this.ref_client_v);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.ref_intern_v);
			this.tabPage1.Controls.Add(this.client_v);
			this.tabPage1.Controls.Add(this.designation);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.button2);
			this.tabPage1.Controls.Add(this.button1);
			this.tabPage1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(792, 469);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Recherche contrat client";
			// 
			// au_v
			// 
			this.au_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.au_v.CalendarMonthBackground = System.Drawing.Color.Cornsilk;
			this.au_v.CalendarTitleForeColor = System.Drawing.SystemColors.GradientActiveCaption;
			this.au_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.au_v.Location = new System.Drawing.Point(512, 188);
			this.au_v.Name = "au_v";
			this.au_v.Size = new System.Drawing.Size(200, 23);
			this.au_v.TabIndex = 50;
			// 
			// du_v
			// 
			this.du_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.du_v.CalendarMonthBackground = System.Drawing.Color.Cornsilk;
			this.du_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.du_v.Location = new System.Drawing.Point(214, 188);
			this.du_v.Name = "du_v";
			this.du_v.Size = new System.Drawing.Size(200, 23);
			this.du_v.TabIndex = 40;
			// 
			// dataGridView1
			// 
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
			this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Location = new System.Drawing.Point(112, 234);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.Size = new System.Drawing.Size(600, 185);
			this.dataGridView1.TabIndex = 50;
			this.dataGridView1.DoubleClick += (s, e) => BeginInvoke(new System.EventHandler(this.Affiche_OM), s, e);
			// 
			// ref_client_v
			// 
			this.ref_client_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ref_client_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.ref_client_v.Location = new System.Drawing.Point(336, 67);
			this.ref_client_v.Name = "ref_client_v";
			this.ref_client_v.Size = new System.Drawing.Size(200, 23);
			this.ref_client_v.TabIndex = 20;
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(112, 74);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(114, 16);
			this.label1.TabIndex = 38;
			this.label1.Text = "Reference client";
			// 
			// ref_intern_v
			// 
			this.ref_intern_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ref_intern_v.BackColor = System.Drawing.Color.White;
			this.ref_intern_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.ref_intern_v.Location = new System.Drawing.Point(336, 23);
			this.ref_intern_v.Name = "ref_intern_v";
			this.ref_intern_v.Size = new System.Drawing.Size(200, 23);
			this.ref_intern_v.TabIndex = 10;
			// 
			// client_v
			// 
			this.client_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.client_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.client_v.Location = new System.Drawing.Point(336, 109);
			this.client_v.Name = "client_v";
			this.client_v.Size = new System.Drawing.Size(200, 23);
			this.client_v.TabIndex = 30;
			// 
			// designation
			// 
			this.designation.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.designation.AutoSize = true;
			this.designation.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.designation.Location = new System.Drawing.Point(112, 30);
			this.designation.Name = "designation";
			this.designation.Size = new System.Drawing.Size(126, 16);
			this.designation.TabIndex = 34;
			this.designation.Text = "Reference interne";
			// 
			// label2
			// 
			this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.label2.Location = new System.Drawing.Point(112, 116);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(44, 16);
			this.label2.TabIndex = 33;
			this.label2.Text = "Client";
			// 
			// button2
			// 
			this.button2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.button2.BackColor = System.Drawing.Color.Lavender;
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.button2.Location = new System.Drawing.Point(576, 425);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(136, 24);
			this.button2.TabIndex = 70;
			this.button2.Text = "Selectionner";
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Click += new System.EventHandler(this.Button2Click);
			// 
			// button1
			// 
			this.button1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.button1.Location = new System.Drawing.Point(111, 425);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(136, 24);
			this.button1.TabIndex = 60;
			this.button1.Text = "Rechercher";
			this.button1.Click += new System.EventHandler(this.Button1Click);
			// 
			// titre
			// 
			this.titre.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.titre.BackColor = System.Drawing.Color.Silver;
			this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
			this.titre.Location = new System.Drawing.Point(84, 28);
			this.titre.Name = "titre";
			this.titre.Size = new System.Drawing.Size(780, 23);
			this.titre.TabIndex = 34;
			this.titre.Text = "Recherche contrat client";
			this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label61
			// 
			this.label61.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label61.AutoSize = true;
			this.label61.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.label61.Location = new System.Drawing.Point(112, 157);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(131, 16);
			this.label61.TabIndex = 85;
			this.label61.Text = "Date desactivation";
			// 
			// date_desact
			// 
			this.date_desact.AutoSize = true;
			this.date_desact.Location = new System.Drawing.Point(330, 159);
			this.date_desact.Name = "date_desact";
			this.date_desact.Size = new System.Drawing.Size(15, 14);
			this.date_desact.TabIndex = 84;
			this.date_desact.UseVisualStyleBackColor = true;
			this.date_desact.CheckedChanged += new System.EventHandler(this.Date_desactCheckedChanged);
			// 
			// Recherche_Contrat_Client
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(969, 618);
			this.Controls.Add(this.tabPrincipal);
			this.Controls.Add(this.titre);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Recherche_Contrat_Client";
			this.AcceptButton = this.button1;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Recherche Contrat Client";
			this.Load += new System.EventHandler(this.Recherche_Contrat_ClientLoad);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
			this.tabPrincipal.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
