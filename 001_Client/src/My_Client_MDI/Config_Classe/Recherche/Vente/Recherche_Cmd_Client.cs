/*
 * Lets the user search customer orders, pick one from a result grid and copy it into whichever
 * form opened the search: the customer-order form, the goods-exit form or the ready-to-invoice
 * form. The constructor that is used records the calling form and a document code in
 * doc_appellant. For the customer-order form it can also store a mode string in condition, which
 * selects the plain search, a caller-supplied SQL filter, or one of the two return modes "RET" and
 * "RET_CMD_CLIENT". Recherche_Object builds the WHERE text from the filter boxes and fills
 * dataGridView1. Local_Affiche_OM then reads the chosen row, fetches the full order, checks the
 * workflow, writes the order into the caller, copies the order lines through
 * Local_get_Article_commande and closes. Every service call, routine and the sortie console is
 * reached through pere.
 */
using System;
using System.Drawing;
using My_Object;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

namespace Client
{
	/// <summary>
	/// A search dialog that is tied to at most one caller at a time. Exactly one of
	/// cmd_client_form, sortie_mdise_form and ready_to_invoice_form is set by each constructor
	/// except the parameterless one, and every later step branches on which of them is non-null.
	/// </summary>
	public class Recherche_Cmd_Client : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the DataSet returned by the last search and bound to dataGridView1. It is replaced
		/// on every successful search.
		/// </summary>
		public System.Data.DataSet ds;
		public System.Windows.Forms.ComboBox combo_index = new System.Windows.Forms.ComboBox() ;
		public System.Windows.Forms.Label label61;
		public System.Windows.Forms.CheckBox date_desact;
		public System.Windows.Forms.TabControl tabPrincipal;
		public System.Windows.Forms.Button button1;
		public System.Windows.Forms.Button button2;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.TextBox client_v;
		public System.Windows.Forms.TextBox ref_intern_v;
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.DataGridView dataGridView1;
		public System.Windows.Forms.TabPage tabPage1;
		public System.Windows.Forms.Label label3;
		public System.Windows.Forms.Label designation;
		public System.Windows.Forms.TextBox ref_client_v;
		public System.Windows.Forms.Label titre;
		public System.Windows.Forms.DateTimePicker du_v;
		public System.Windows.Forms.Label label5;
		public System.Windows.Forms.DateTimePicker au_v;
		public System.Windows.Forms.Label label4;
		/// <summary>
		/// Supplies the services, my_routine, the user parameters and the sortie console. Every
		/// constructor except the parameterless one copies it from the calling form. The
		/// parameterless one leaves it null, and the Load handler and both search paths dereference
		/// it.
		/// </summary>
		public MainForm pere = null ;
		public Commande_Client cmd_client_form = null ;
		public int index = -1 ;
		public string cmd_article = "";
		public Sortie_Marchandise sortie_mdise_form = null ;
		/// <summary>
		/// Mode string passed by the customer-order form. An empty string means a normal search.
		/// "RET" searches non-return orders to start a return. "RET_CMD_CLIENT" searches existing
		/// return orders. Any other text is used as a raw SQL filter fragment.
		/// </summary>
		public string condition = "" ;
		public Ready_To_Invoice ready_to_invoice_form = null ;
		public string option = "";
		private System.ComponentModel.IContainer components = null;
		public System.Windows.Forms.LinkLabel linkLabel1;
		/// <summary>
		/// Filled from the selected order's type just before the workflow check. It is passed to
		/// Is_Workflow together with doc_appellant and next_doc.
		/// </summary>
		public string type_order_doc_appelant = "";
		public string doc_appellant = "";
		/// <summary>
		/// Nothing in this class assigns next_doc, so it stays an empty string unless the opening
		/// code sets the public field before a row is selected.
		/// </summary>
		public string next_doc = "";
		/// <summary>
		/// When true, the search returns only records with a non-empty profile_name. Otherwise it
		/// returns only records whose profile_name is empty.
		/// </summary>
		public bool rec_cmd_profil = false ;

		/// <summary>
		/// Builds the controls only. pere and all caller references stay null.
		/// </summary>
		public Recherche_Cmd_Client()
		{
			InitializeComponent();
		}
	
		/// <summary>
		/// Opens the search for the customer-order form without a mode. doc_appellant "N/A" makes
		/// Local_Affiche_OM skip the workflow check.
		/// </summary>
		public Recherche_Cmd_Client(Commande_Client cmd_client_form)
		{
			InitializeComponent();
			this.cmd_client_form = cmd_client_form;
			this.pere = this.cmd_client_form.pere ;
			this.BackColor = this.pere.BackColor ;

			this.doc_appellant = "N/A";
		}
	
		/// <summary>
		/// Same as the previous constructor, but val == 1 switches the search to profile records.
		/// Any other value keeps the normal records. No search runs until the user clicks
		/// Rechercher.
		/// </summary>
		public Recherche_Cmd_Client(Commande_Client cmd_client_form, int val)
		{
			InitializeComponent();
			this.cmd_client_form = cmd_client_form;
			this.pere = this.cmd_client_form.pere ;
			this.BackColor = this.pere.BackColor ;
			this.doc_appellant = "N/A";

			if (val == 1)
			{
				this.rec_cmd_profil = true ;
			}	
		}
		
		/// <summary>
		/// Uses doc_appellant "CMD_CLIENT", so a selected order must pass the workflow check. For
		/// any mode other than the two return modes, it searches and then tries to load a row while
		/// still inside the constructor, so no Load handler values are involved. For the return
		/// modes it only reveals the two return quantity columns on the order form and waits for
		/// the user.
		/// </summary>
		public Recherche_Cmd_Client(Commande_Client cmd_client_form, string condition)
		{
			InitializeComponent();
			this.cmd_client_form = cmd_client_form;
			this.pere = this.cmd_client_form.pere ;
			this.BackColor = this.pere.BackColor ;
			this.condition = condition ;
			this.doc_appellant  ="CMD_CLIENT";
			
			if (condition.Trim() != "RET" && condition.Trim() != "RET_CMD_CLIENT")
			{
				// Runs through the custom-filter branch of Recherche_Object. That branch ignores
				// the date pickers, which have not been set by the Load handler yet at this point.
				Recherche_Object();
				// Loads whatever row getCurrentRow reports after the search. If it reports none,
				// the method returns and the dialog stays as a normal search.
				Local_Affiche_OM(); 
			}
			else
			{
				this.cmd_client_form.qtty_return.Visible = true ;
				this.cmd_client_form.qtty_deja_retournee.Visible = true ;
			}
		}
		
		/// <summary>
		/// Caller is the goods-exit form. Its search is limited to launched orders, and a selected
		/// order must pass the workflow check under the code "SORTIE_MDISE".
		/// </summary>
		public Recherche_Cmd_Client(Sortie_Marchandise sortie_mdise_form)
		{
			InitializeComponent();
			this.sortie_mdise_form = sortie_mdise_form;
			this.doc_appellant  ="SORTIE_MDISE";
			this.pere = this.sortie_mdise_form.pere ;
			this.BackColor = this.pere.BackColor ;
		}
		
		/// <summary>
		/// Caller is the ready-to-invoice form. Its search is limited to launched orders, and a
		/// selected order must pass the workflow check under the code "INV". Only the order
		/// reference is sent back.
		/// </summary>
		public Recherche_Cmd_Client(Ready_To_Invoice ready_to_invoice_form)
		{
			InitializeComponent();
			this.ready_to_invoice_form = ready_to_invoice_form;
			this.doc_appellant = "INV";
			this.pere = this.ready_to_invoice_form.pere ;
			this.BackColor = this.pere.BackColor ;
		}

		/// <summary>
		/// Builds a WHERE fragment from the filter boxes, lets Service_Vente run it and binds the
		/// first result table to dataGridView1. Each clause is appended with a trailing "AND ", and
		/// the service receives the text in that form. The third argument is 2 when the caller's
		/// own condition is used and 1 otherwise.
		/// </summary>
		private void Recherche_Object()
		{
			string condition = "";
			Obj_Return my_db_receipt = new Obj_Return();
			
			try
			{
				char[] delimiterChars = {' ', '/',':'};
				// Each text filter goes through pere.traite_chaine before being placed between
				// LIKE '%...%' quotes. An empty result means that filter is left out.
				string ref_intern_ = pere.traite_chaine(ref_intern_v.Text);
				string ref_client_ = pere.traite_chaine(ref_client_v.Text);
				string client_ = pere.traite_chaine(client_v.Text);

				// The pickers are formatted as dd/MM/yyyy with the invariant culture, split on
				// space, slash or colon into [dd, MM, yyyy], and reassembled as yyyy-MM-dd. That
				// is the form compared against valide_du and valide_au.
				string valide_du_ = this.du_v.Value.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) ;
				string[] temp_du = valide_du_.Split(delimiterChars);
				valide_du_ = temp_du[2] + '-' + temp_du[1] + '-'+ temp_du[0];
				string valide_au_ = this.au_v.Value.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) ;
				string[] temp_au = valide_au_.Split(delimiterChars);
				valide_au_ = temp_au[2] + '-' + temp_au[1] + '-'+ temp_au[0];

				string type_order_tmp = ""; 

				// The goods-exit and invoice callers only see orders whose lance column is '1'.
				if (this.sortie_mdise_form != null || this.ready_to_invoice_form != null)
				{
					condition += "  commande_client.lance ='1'  AND ";
				}

				// An order matches only if its validity covers the whole picked span: it starts on
				// or before "du" and ends on or after "au". Ticking date_desact drops this clause.
				if (date_desact.Checked == false)
				{
					condition += " commande_client.valide_du <= '" + valide_du_ + "' AND commande_client.valide_au >= '" + valide_au_ + "' AND ";
				}
			
				if (ref_intern_.CompareTo("") != 0)
				{
					condition += " commande_client.ref_intern LIKE '%" + ref_intern_ + "%' AND ";
				}

				if (ref_client_.CompareTo("") != 0)
				{
					condition += " commande_client.ref_client LIKE '%" + ref_client_ + "%' AND  ";
				}

				if (client_.CompareTo("") != 0)
				{
					condition += "  fournisseur.nom LIKE '%" + client_ + "%' AND ";
				}

				if (this.sortie_mdise_form != null)
				{
					condition += " commande_client.lance = 1 AND "; 
				}

				// The company filter applies only when the current user has a non-empty societe.
				// Single quotes are doubled so the value stays inside the SQL literal.
				if (pere.Client_Param_Gle._Actual_User._societe.Trim() != "")
				{
					condition += " commande_client.societe = '" + pere.Client_Param_Gle._Actual_User._societe.Replace("'", "''") + "' AND ";
				}

				// In "RET" mode, only orders with an empty commande_initiale are listed, meaning
				// orders that are not themselves returns.
				if (this.condition.Trim() == "RET")
				{
					condition += " commande_client.commande_initiale = '' AND ";
				}


				if (this.rec_cmd_profil == true)
				{
					condition += " commande_client.profile_name != '' AND " ;
				}
				else
				{
					condition += " commande_client.profile_name = '' AND " ;
				}


				// With any mode other than empty or "RET", the clauses built above are discarded.
				// The condition is rebuilt from only the company filter, the profile filter, the
				// order-to-fournisseur join and condition_1. The text boxes, dates and lance
				// filters have no effect on this branch.
				if (this.condition.Trim() != "" && this.condition.Trim() != "RET")
				{
					string condition_1 = this.condition; 

					condition = "" ;
					if (pere.Client_Param_Gle._Actual_User._societe.Trim() != "")
					{
						condition += " commande_client.societe = '" + pere.Client_Param_Gle._Actual_User._societe.Replace("'", "''") + "' AND ";
					}

					if (this.condition.Trim() == "RET_CMD_CLIENT")
					{
						// "RET_CMD_CLIENT" replaces the caller's text with a filter that keeps
						// only orders that do have an initial order, meaning return orders.
						condition_1 = " commande_client.commande_initiale != '' "; 
					}
		
	
					if (this.rec_cmd_profil == true)
					{
						condition += " commande_client.profile_name != '' AND " ;
					}
					else
					{
						condition += " commande_client.profile_name = '' AND " ;
					}
	

					// type_order_tmp is always empty here, so the join is followed directly by
					// condition_1. Every other non-empty mode string is inserted verbatim as
					// condition_1.
					condition += " commande_client.client = fournisseur.code_interne "  + type_order_tmp + " AND " + condition_1 + " AND ";
	
					my_db_receipt = pere.Service_Vente.Recherche_Commande_Client(pere.Client_Param_Gle,condition, 2 );
				}	
				else
				{
					my_db_receipt = pere.Service_Vente.Recherche_Commande_Client(pere.Client_Param_Gle,condition,1);
				}

				// A return value of -1 means the service failed. Its message is reported through
				// Client_Exception and appended in red to the sortie console, and the grid keeps
				// its previous contents.
				if (my_db_receipt._int_retval == -1)
				{
					new Client_Exception(pere, my_db_receipt._string_retval, "mi");

					pere.sortie.Text += my_db_receipt._string_retval + "\n";
					pere.sortie.ForeColor = System.Drawing.Color.Red;
					pere.sortie.Show();
					return;
				} 
				ds = new DataSet();
				// The new DataSet created on the line above is immediately replaced by the one the
				// service returned.
				ds = (DataSet)my_db_receipt._obj_retval;

				
				try
				{
					dataGridView1.DataSource = ds.Tables[0];
					dataGridView1.Show();	

					// Zero rows only shows a notice. The grid is still bound, so it ends up empty.
					if (ds.Tables[0].Rows.Count <= 0 )
					{
						MessageBox.Show("Aucun resultat trouvé ! ", "Stop",
							MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
					else
					{
						dataGridView1.Show();
						// The first result column is hidden and locked. Local_Affiche_OM reads the
						// order reference from the second column, ItemArray[1].
						dataGridView1.Columns[0].Visible = false;
						dataGridView1.Columns[0].Resizable = DataGridViewTriState.False;

					}
				}
				catch(Exception ex)
				{
					string msg = "Erreur :" + ex.StackTrace;
					MessageBox.Show(msg , "Stop",
						MessageBoxButtons.OK, MessageBoxIcon.Hand);
					pere.sortie.Text += msg ;
					pere.sortie.ForeColor = System.Drawing.SystemColors.WindowText;
					pere.sortie.Show();
					return;
				} 
			}
			catch(Exception ex)
			{
				// Failures outside the grid binding, such as a null pere, are reported with only
				// the exception's Source.
				new Client_Exception(pere,ex.Source);
			}			
		}
		/// <summary>
		/// Runs however the dialog closes, whether after a selection or when the user cancels. It
		/// re-enables the caller's order search button. On the customer-order form it also
		/// re-enables the return-specific button that matches the mode.
		/// </summary>
		private void OnClosing(object sender, CancelEventArgs e)
		{
			if (cmd_client_form != null)
			{
				cmd_client_form.recherche_commande.Enabled = true;
				if (condition.Trim() == "RET") cmd_client_form.recherche_ret_cmd_init.Enabled = true;
				if (condition.Trim() == "RET_CMD_CLIENT") cmd_client_form.recherche_ret_order.Enabled = true;
			}
			if (sortie_mdise_form != null) sortie_mdise_form.recherche_commande.Enabled = true;
			if (ready_to_invoice_form != null) ready_to_invoice_form.recherche_commande.Enabled = true;

		}
		/// <summary>
		/// Rechercher button, which is also the form's AcceptButton, so Enter in a filter box
		/// triggers it. It reruns the search with the current filters.
		/// </summary>
		private void Button1Click(object sender, EventArgs e)
		{
			try
			{
				Recherche_Object();
			}
			catch(Exception ex)
			{
				new Client_Exception(pere,ex.Source);
			}			
		}

		
		/// <summary>
		/// Turns the grid's current row into a full order and writes it into the caller. The steps
		/// are: read the reference from column 1, fetch the order, look up the customer name, check
		/// the workflow, then fill the caller and close. Any parse or lookup error is caught at the
		/// end and reported through Client_Exception, and the dialog stays open.
		/// </summary>
		private void Local_Affiche_OM()
		{
			try
			{
				My_Object.Commande_Client my_commande_client = null ;
				Obj_Return my_db_receipt = new Obj_Return();

				DataRow selected_row;
				// A null row means nothing is selected. The method returns silently, so neither
				// button nor double-click does anything on an empty grid.
				selected_row = pere.my_routine.getCurrentRow(dataGridView1);
				if(selected_row==null) return;
 
				string ref_intern = selected_row.ItemArray[1].ToString();
				// The user's security and group values are parsed with int.Parse. A non-numeric
				// value throws here and lands in the outer catch.
				my_db_receipt = pere.Service_Vente.Get_Commande_Client(ref_intern, pere.code_interne,int.Parse(pere.user_security),
					int.Parse(pere.user_group_security),pere.Client_Param_Gle);

				if (my_db_receipt._int_retval == -1)
				{					
					MessageBox.Show(my_db_receipt._string_retval, "Erreur ",
						MessageBoxButtons.OK, MessageBoxIcon.Hand);
					pere.sortie.Text += my_db_receipt._string_retval + "\n";
					pere.sortie.ForeColor = System.Drawing.Color.Red;
					pere.sortie.Show();
					return;
				} 			

				my_commande_client = (My_Object.Commande_Client)my_db_receipt._obj_retval;

				// Looks up the display name of the order's fournisseur among valid records. A null
				// code is treated as an empty string, and quotes are doubled. When no row comes
				// back, the name fields are set to an empty string further down.
				string query = "SELECT nom FROM fournisseur WHERE valide=1 AND code_interne = '" + (my_commande_client._fournisseur ?? "").Replace("'", "''") + "' " ;	
				
				DataSet dsTemp = new DataSet();
				dsTemp = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, query);
				int row_fournisseur_compte = dsTemp.Tables[0].Rows.Count;

				// Callers opened with doc_appellant "N/A" skip this check. For the others,
				// Is_Workflow must return exactly 1, or the method returns without filling
				// anything and the dialog stays open.
				if (this.doc_appellant.Trim() != "N/A")
				{
					this.type_order_doc_appelant = my_commande_client._type_order ;
					int okToInvoice = pere.my_routine.Is_Workflow(type_order_doc_appelant, this.doc_appellant,this.next_doc);					
					if (okToInvoice != 1) return ;
				}
				
				// The goods-exit form receives the header fields, read-only order type and
				// currency, the workflow order type, the validity dates and the order lines. Its
				// order search button is then re-enabled and the dialog closes.
				if (sortie_mdise_form != null)
				{
					sortie_mdise_form.client_v.Text  = row_fournisseur_compte > 0 ? dsTemp.Tables[0].Rows[0][0].ToString() : "" ;
					sortie_mdise_form.commande_v.Text  = my_commande_client._ref_intern;
					sortie_mdise_form.ref_client_v.Text = my_commande_client._ref_client;
					sortie_mdise_form.type_cmd = "CMD_CLIENT";
					sortie_mdise_form.type_order_v.Text = my_commande_client._type_order ;
					sortie_mdise_form.type_order_v.ReadOnly = true;
					sortie_mdise_form.devise_v.Text = my_commande_client._devise;
					sortie_mdise_form.devise_v.ReadOnly = true;

					sortie_mdise_form.workflow_order = my_commande_client._type_order.ToString() ;

					// _valide_du and _valide_au must look like yyyy-MM-dd: the split gives [yyyy,
					// MM, dd], and index 2 is the day. Any other shape makes int.Parse or the
					// DateTime constructor throw, which goes to the outer catch.
					char[] delimiterChars = { '-'};
					string tmp = my_commande_client._valide_du .ToString() ;

					string[] tmp2 = tmp.Split(delimiterChars);
					int day=int.Parse(tmp2[2]);
					int month=int.Parse(tmp2[1]);
					int year=int.Parse(tmp2[0]);
					DateTime date_tmp=new DateTime(year,month,day); 
					sortie_mdise_form.du_v.Value = date_tmp ;

					tmp = my_commande_client._valide_au.ToString() ;
					tmp2 = tmp.Split(delimiterChars);
					day=int.Parse(tmp2[2]);
					month=int.Parse(tmp2[1]);
					year=int.Parse(tmp2[0]);
					date_tmp = new DateTime(year,month,day); 
					sortie_mdise_form.au_v.Value = date_tmp ;

					// Copies the lines of the same order reference into the goods-exit grid before
					// the dialog closes.
					Local_get_Article_commande(my_commande_client._ref_intern);
					sortie_mdise_form.recherche_commande.Enabled = true;				
					this.Close();				
				}
				
				else if (ready_to_invoice_form != null)
				{
					// The invoice caller only needs the order reference. The invoice form itself
					// takes over from there.
					ready_to_invoice_form.commande_v.Text  = my_commande_client._ref_intern;
					ready_to_invoice_form.recherche_commande.Enabled = true;				
					this.Close();				
				}
				// For the customer-order form, the fields are unlocked first with
				// Active_Formulaire. They are then filled, and an invoiced order re-locks them
				// through the order form's own Desactive_Formulaire further down, so the invoiced
				// state takes precedence.
				if (cmd_client_form != null)
				{
					if (my_db_receipt._int_retval == -1)
					{
						pere.sortie.Text += my_db_receipt._string_retval + "\n";
						pere.sortie.ForeColor = System.Drawing.Color.Red;
						pere.sortie.Show();
						Desactive_Formulaire();
					}
					else
					{
						Active_Formulaire();
					}	

					// The customer's display name goes to client_v, while client_nom and
					// client_code_interne both receive the raw fournisseur code from the order.
					cmd_client_form.type_order_v.Text = my_commande_client._type_order ;
					cmd_client_form.client_v.Text  = row_fournisseur_compte > 0 ? dsTemp.Tables[0].Rows[0][0].ToString() : "" ;
					cmd_client_form.client_nom = my_commande_client._fournisseur;
					cmd_client_form.client_code_interne = my_commande_client._fournisseur;
					cmd_client_form.ref_client_v.Text = my_commande_client._ref_client ;
					cmd_client_form.ref_contrat = my_commande_client._ref_intern;
					// This value is overwritten just below. For example, an order with _lance 0
					// ends with lance_value -1, and one with _lance 1 ends with 1.
					cmd_client_form.lance_value = int.Parse(my_commande_client._lance.ToString());
					cmd_client_form.compte_bancaire_v.Text = my_commande_client._compte_paiement;
					cmd_client_form.paiement_adr_v.Text = my_commande_client._adresse_paiement;
					cmd_client_form.comment_v.Text = my_commande_client._comment;
					cmd_client_form.soc_finance = my_commande_client._soc_finance ;

					cmd_client_form.livraison_adr_v.Text = my_commande_client._adresse_livraison ;

					// Ticket, id and order number are copied only for records with an empty
					// profile_name. For profile records, these fields on the order form keep
					// whatever they held before.
					if (my_commande_client._profile_name.Trim() == "")
					{
						cmd_client_form.ticket = int.Parse(my_commande_client._ticket.ToString());
						cmd_client_form.id_cmd_client =my_commande_client._id;
						cmd_client_form.commande_v.Text = my_commande_client._ref_intern;
					}
				
					// ref_commande receives the same column-1 reference that was used to fetch the
					// order.
					cmd_client_form.ref_commande = selected_row.ItemArray[1].ToString();
					if (my_commande_client._lance == 1 )
					{
						cmd_client_form.lance.BackColor = System.Drawing.Color.Lime;
						cmd_client_form.lance.Text = "Lancé";
						cmd_client_form.lance.ForeColor = SystemColors.ControlText;
						cmd_client_form.lance_value = 1;
					}
					else 
					{
						cmd_client_form.lance.BackColor = System.Drawing.Color.Red;
						cmd_client_form.lance.Text = "Lancement " ;
						cmd_client_form.Enabled = true;
						cmd_client_form.lance_value = -1;
					}
					// An invoiced order ("1") ticks the invoiced box and locks the header and the
					// line details through the order form's own methods. Any other value only
					// unticks the box.
					if (my_commande_client._invoiced == "1")
					{
						cmd_client_form.invoiced.Checked = true;
						cmd_client_form.Desactive_Formulaire();
						cmd_client_form.Desactivation_Detail_Poste();
					}
					else
					{
						cmd_client_form.invoiced.Checked = false;
					}

					cmd_client_form.devise_v.Text = my_commande_client._devise;
					cmd_client_form.meth_payment_v.Text = my_commande_client._mode_paiement;
					cmd_client_form.incoterme_v.Text = my_commande_client._incoterme;
					cmd_client_form.discount1_v.Text = my_commande_client._discount1;
					cmd_client_form.discount2_v.Text = my_commande_client._discount2;


					
					cmd_client_form.sales_off_v.Text = my_commande_client._sales_office ;
				
					// Parses the dates the same way as the goods-exit branch: yyyy-MM-dd split on
					// '-', so a different format throws and is reported by the outer catch.
					char[] delimiterChars = { '-'};
					string tmp = my_commande_client._valide_du .ToString() ;

					string[] tmp2 = tmp.Split(delimiterChars);
					int day=int.Parse(tmp2[2]);
					int month=int.Parse(tmp2[1]);
					int year=int.Parse(tmp2[0]);
					DateTime date_tmp=new DateTime(year,month,day); 
					cmd_client_form.du_v.Value = date_tmp ;

					tmp = my_commande_client._valide_au.ToString() ;
					tmp2 = tmp.Split(delimiterChars);
					day=int.Parse(tmp2[2]);
					month=int.Parse(tmp2[1]);
					year=int.Parse(tmp2[0]);
					date_tmp = new DateTime(year,month,day); 
					cmd_client_form.au_v.Value = date_tmp ;
		
					// Only _lance exactly 0 gets black text. Other non-1 values keep the red
					// background with whatever ForeColor was already set.
					if (my_commande_client._lance == 0) 
					{
						cmd_client_form.lance.ForeColor = Color.Black;
					}

					// Starting a return: the selected order itself becomes the initial order of
					// the new return, and its customer name, return reason and return comment are
					// copied to the return tab.
					if (this.condition.Trim() == "RET")
					{
						cmd_client_form.ret_client_v.Text = cmd_client_form.client_v.Text ;
						cmd_client_form.ret_cmd_init_v.Text = my_commande_client._ref_intern;
						cmd_client_form.ret_raison_v.Text = my_commande_client._return_raison;
						cmd_client_form.ret_comment_return_v.Text   = my_commande_client._return_comment ;
					}
					else if (this.condition.Trim() == "RET_CMD_CLIENT")
					{
						// Reopening a return order: the initial order reference comes from the
						// order's commande_initiale. The return's own type and reference are
						// filled only when that link is non-empty.
						cmd_client_form.ret_client_v.Text = cmd_client_form.client_v.Text ;
						cmd_client_form.ret_cmd_init_v.Text = my_commande_client._commande_initiale;
						cmd_client_form.ret_raison_v.Text = my_commande_client._return_raison;
						cmd_client_form.ret_comment_return_v.Text   = my_commande_client._return_comment ;
						if (my_commande_client._commande_initiale.Trim() != "")
						{
							cmd_client_form.ret_type_order_v.Text = my_commande_client._type_order;
							cmd_client_form.ret_cmd_ret_v.Text = my_commande_client._ref_intern;
						}
					}
					else
					{
						// Outside the return modes, the two return quantity columns are hidden
						// again, since the "RET" constructors made them visible.
						cmd_client_form.qtty_return.Visible = false ;
						cmd_client_form.qtty_deja_retournee.Visible = false ;
					}

					// Lines are loaded only after the header, and before Active_Ret_champs, which
					// walks the rows they create.
					Local_get_Article_commande(my_commande_client._ref_intern);
					// For an invoiced order in "RET" mode, this reopens only the return quantity
					// cells and the save and cancel buttons on an otherwise locked form.
					if (my_commande_client._invoiced == "1") this.Active_Ret_champs();
					
					cmd_client_form.recherche_commande.Enabled = true;				
					// The return tab is shown only when a return order reference was filled, which
					// happens only in "RET_CMD_CLIENT" mode with a non-empty commande_initiale.
					if (cmd_client_form.ret_cmd_ret_v.Text.Trim() != "")  cmd_client_form.tab_return.Show();
					this.Close();
				}
			}
			catch(Exception ex)
			{
				new Client_Exception(pere, ex.StackTrace + " \n " + ex.Message);	
			}			
		}
		/// <summary>
		/// Reached from the Selectionner button, and from a double-click on the result grid posted
		/// through BeginInvoke. In the double-click case the load, and the Close it may trigger,
		/// run after the grid has finished handling the click.
		/// </summary>
		private void Affiche_OM(object sender, EventArgs e)
		{
			try
			{
				Local_Affiche_OM(); 
			}
			catch(Exception ex)
			{
				new Client_Exception(pere, ex.StackTrace + " \n " + ex.Message);	
			}			
		}
		/// <summary>
		/// Reads every valid line of the given order, ordered by position, and rebuilds the
		/// caller's line grid from it. Both the goods-exit grid and the customer-order grid are
		/// handled. The ready-to-invoice caller gets no lines.
		/// </summary>
		public void Local_get_Article_commande(string ref_contrat)
		{
			try 
			{				
				DataSet ds_article_contrat = new DataSet();
				// The 20 selected columns are read back purely by position, indices 0 to 19.
				// Adding, removing or reordering a column here requires shifting every Rows[i][n]
				// read below.
				string query = " SELECT article_commande_client.id, article.designation, article.nom, "
					+ "article_commande_client.quantite, article_commande_client.prix_unit, " 
					+ " article.unite_mesure, article.class_valeur, article_commande_client.contrat_ref_interne, " 
					+ " article_commande_client.contrat_ref_client, "
					+ " article_commande_client.back_order_sortie, article_commande_client.position, "
					+ " article_commande_client.emplacement, article_commande_client.magasin, "
					+ " article_commande_client.nature, article_commande_client.article_pere_position, "
					+ " article_commande_client.qtty_invoiced, "
					+ " article_commande_client.qtty_to_invoice, article_commande_client.qtty_return, article_commande_client.art_multiple, article_commande_client.art_ticket " 
					+ " FROM article_commande_client, article "	
					+ " WHERE article_commande_client.valide='1' AND article.valide='1' " 
					+ " AND article_commande_client.commande_ref_intern ='"+(ref_contrat ?? "").Replace("'", "''")+"' " 
					+ " AND article.designation=article_commande_client.article_ref " 
					+ " ORDER BY article_commande_client.position " ;

				// check_datagrid runs the text as given. The order reference is protected only by
				// doubling its quotes, and null becomes an empty string.
				ds_article_contrat = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, query);
				
				int i = 0;
				try
				{
					//on est sur le formulaire cmd client
					if (cmd_client_form != null)
					{
						// The target grid is cleared first. Each new row is appended in loop
						// order, so row i of the query result lands at Rows[i] of the grid.
						pere.my_routine.Clear_Datagrid(cmd_client_form.dataGridView1);
					}

					//on est sur le formulaire sortie_marchandise
					if (sortie_mdise_form != null)
					{
						pere.my_routine.Clear_Datagrid(sortie_mdise_form.dataGridView1);
					}

					for  ( i = 0 ; i < ds_article_contrat.Tables[0].Rows.Count ; i = i +1 )
					{
						DataGridViewRow row_v = new DataGridViewRow ();

						string aucArticle = ds_article_contrat.Tables[0].Rows[i][0].ToString();
						string aucDesignation = ds_article_contrat.Tables[0].Rows[i][1].ToString();
						string aucNom = ds_article_contrat.Tables[0].Rows[i][2].ToString();
						string aucQuantite = ds_article_contrat.Tables[0].Rows[i][3].ToString() ;	
						string aucPrixUnitaire = ds_article_contrat.Tables[0].Rows[i][4].ToString() ;
						string aucUniteMesure = ds_article_contrat.Tables[0].Rows[i][5].ToString() ;
						string aucClasseValeur = ds_article_contrat.Tables[0].Rows[i][6].ToString() ;
						string aucRefInterne = ds_article_contrat.Tables[0].Rows[i][7].ToString() ;
						string aucRefFournisseur = ds_article_contrat.Tables[0].Rows[i][8].ToString() ;
						string aucBackOrderSortie = ds_article_contrat.Tables[0].Rows[i][9].ToString() ;
						string aucPosition = ds_article_contrat.Tables[0].Rows[i][10].ToString() ;
						string aucEmplacement = ds_article_contrat.Tables[0].Rows[i][11].ToString() ;
						string aucMagasin = ds_article_contrat.Tables[0].Rows[i][12].ToString() ;
						string nature = ds_article_contrat.Tables[0].Rows[i][13].ToString() ;
						string article_pere = ds_article_contrat.Tables[0].Rows[i][14].ToString() ;
						string qtty_invoiced = ds_article_contrat.Tables[0].Rows[i][15].ToString() ;
						string qtty_to_invoice = ds_article_contrat.Tables[0].Rows[i][16].ToString() ;
						string qtty_return = ds_article_contrat.Tables[0].Rows[i][17].ToString() ;
						string art_multiple = ds_article_contrat.Tables[0].Rows[i][18].ToString() ;
						string art_ticket = ds_article_contrat.Tables[0].Rows[i][19].ToString() ;

						// Grid columns are found by name on each pass. A missing column name on
						// the goods-exit grid throws and stops the fill through the inner catch.
						if (sortie_mdise_form != null)
						{
							int img_add = sortie_mdise_form.dataGridView1.Columns["ajouter"].Index;
							int aucRefInterneColumn = sortie_mdise_form.dataGridView1.Columns["contrat_ref_interne"].Index;
							int aucRefFournisseurColumn = sortie_mdise_form.dataGridView1.Columns["contrat_ref_fournisseur"].Index;
							int aucContrat_Bouton = sortie_mdise_form.dataGridView1.Columns["contrat_bouton"].Index;
							int img_delete = sortie_mdise_form.dataGridView1.Columns["supprimer"].Index;
							int button_detail = sortie_mdise_form.dataGridView1.Columns["Detail"].Index;
							int aArticle=sortie_mdise_form.dataGridView1.Columns["Article"].Index;
							int aNom=sortie_mdise_form.dataGridView1.Columns["Nom_Complet"].Index;
							int aQuantite = sortie_mdise_form.dataGridView1.Columns["Quantite"].Index;
							int aPrix_Unitaire=sortie_mdise_form.dataGridView1.Columns["Prix_Unitaire"].Index;
							int aClasse_Valeur=sortie_mdise_form.dataGridView1.Columns["Classe_de_Valeur"].Index;
							int aUnite_Mesure=sortie_mdise_form.dataGridView1.Columns["Unite_de_Mesure"].Index;
							int aucContrat_BoutonColumn = sortie_mdise_form.dataGridView1.Columns["contrat_bouton"].Index;
							int aucBackOrder_Sortie = sortie_mdise_form.dataGridView1.Columns["Datagridview_backorder"].Index;
							int aucPosition1=sortie_mdise_form.dataGridView1.Columns["position"].Index;
							int aucMagasin_Sortie = sortie_mdise_form.dataGridView1.Columns["Datagridview_Magasin"].Index;
							int aucEmplacement_Sortie = sortie_mdise_form.dataGridView1.Columns["location"].Index;

							sortie_mdise_form.dataGridView1.Rows.AddRange(new DataGridViewRow[]{row_v});

							sortie_mdise_form.dataGridView1.Rows[i].Cells[img_add].ToolTipText = "Ajouter" ;
							sortie_mdise_form.dataGridView1.Rows[i].Cells[img_delete].ToolTipText = "Supprimer" ;
							sortie_mdise_form.dataGridView1.Rows[i].Cells[button_detail].ToolTipText = "Detail" ;
							sortie_mdise_form.dataGridView1.Rows[i].Cells[button_detail].Value ="Detail";

							sortie_mdise_form.dataGridView1.Rows[i].Cells[aArticle].Value = aucDesignation ;
							sortie_mdise_form.dataGridView1.Rows[i].Cells[aNom].Value = aucNom ;
							sortie_mdise_form.dataGridView1.Rows[i].Cells[aQuantite].Value = aucQuantite ;
							sortie_mdise_form.dataGridView1.Rows[i].Cells[aPrix_Unitaire].Value = aucPrixUnitaire ;
							sortie_mdise_form.dataGridView1.Rows[i].Cells[aClasse_Valeur].Value = aucClasseValeur ;
							sortie_mdise_form.dataGridView1.Rows[i].Cells[aUnite_Mesure].Value = aucUniteMesure ;
							sortie_mdise_form.dataGridView1.Rows[i].Cells[aucRefInterneColumn].Value = aucRefInterne ;
							sortie_mdise_form.dataGridView1.Rows[i].Cells[aucRefFournisseurColumn].Value = aucRefFournisseur ;							
							sortie_mdise_form.dataGridView1.Rows[i].Cells[aucBackOrder_Sortie].Value = aucBackOrderSortie ;
							sortie_mdise_form.dataGridView1.Rows[i].Cells[aucMagasin_Sortie].Value = aucMagasin ;
							sortie_mdise_form.dataGridView1.Rows[i].Cells[aucEmplacement_Sortie].Value = aucEmplacement ;
							sortie_mdise_form.dataGridView1.Rows[i].Cells[aucPosition1].Value = aucPosition ;

							// The contrat_bouton cell ends up holding "0". The two int.Parse calls
							// still run first, so a quantity or back-order value that is not an
							// integer throws and stops the fill with a message.
							int tmp = (int.Parse(aucQuantite)) - (int.Parse(aucBackOrderSortie));
							tmp=0;
							sortie_mdise_form.dataGridView1.Rows[i].Cells[aucContrat_BoutonColumn].Value = tmp.ToString() ;
						}

						// The customer-order grid first gets neutral defaults for every cell and
						// then the query values. old_qtty keeps a copy of the loaded quantity next
						// to the editable one.
						if (cmd_client_form != null)
						{
							int img_add = cmd_client_form.dataGridView1.Columns["ajouter"].Index;
							int aucRefInterneColumn = cmd_client_form.dataGridView1.Columns["contrat_ref_interne"].Index;
							int aucRefFournisseurColumn = cmd_client_form.dataGridView1.Columns["contrat_ref_fournisseur"].Index;
							int aucContrat_Bouton = cmd_client_form.dataGridView1.Columns["contrat_bouton"].Index;
							int img_delete = cmd_client_form.dataGridView1.Columns["supprimer"].Index;
							int button_detail = cmd_client_form.dataGridView1.Columns["Detail"].Index;
							int aArticle=cmd_client_form.dataGridView1.Columns["Article"].Index;
							int aNom=cmd_client_form.dataGridView1.Columns["Nom_Complet"].Index;
							int aQuantite = cmd_client_form.dataGridView1.Columns["Quantite"].Index;
							int old_qtty = cmd_client_form.dataGridView1.Columns["old_qtty"].Index;
							int aPrix_Unitaire=cmd_client_form.dataGridView1.Columns["Prix_Unitaire"].Index;
							int aClasse_Valeur=cmd_client_form.dataGridView1.Columns["Classe_de_Valeur"].Index;
							int aUnite_Mesure=cmd_client_form.dataGridView1.Columns["Unite_de_Mesure"].Index;
							int aucPositionColumn=cmd_client_form.dataGridView1.Columns["position"].Index;
							int aucMagasin_Sortie = cmd_client_form.dataGridView1.Columns["magasin"].Index;
							int aucEmplacement_Sortie = cmd_client_form.dataGridView1.Columns["location"].Index;
							int aucNature = cmd_client_form.dataGridView1.Columns["nature"].Index;
							int aucQtty_To_Invoice = cmd_client_form.dataGridView1.Columns["qtty_to_invoice"].Index;
							int aucQtty_Invoice = cmd_client_form.dataGridView1.Columns["qtty_facture"].Index;
							int aucQtty_Return = cmd_client_form.dataGridView1.Columns["qtty_return"].Index;
							int desc_qtty_already_return = cmd_client_form.dataGridView1.Columns["qtty_deja_retournee"].Index;
							int aucArticlePere = cmd_client_form.dataGridView1.Columns["article_pere"].Index;
							int aucArtMultParent = cmd_client_form.dataGridView1.Columns["art_multiple"].Index;
							int aucMultParent = cmd_client_form.dataGridView1.Columns["art_ticket"].Index;
							int tt1 = -1 ;
							int tt = -1 ;

							// Adds one empty row. The cells of that row are then addressed by
							// index i, which relies on the earlier clear.
							cmd_client_form.dataGridView1.Rows.AddRange(new DataGridViewRow[]{row_v});

							cmd_client_form.dataGridView1.Rows[i].Cells[img_add].ToolTipText = "Ajouter" ;
							cmd_client_form.dataGridView1.Rows[i].Cells[img_delete].ToolTipText = "Supprimer" ;
							cmd_client_form.dataGridView1.Rows[i].Cells[button_detail].ToolTipText = "Detail" ;
							cmd_client_form.dataGridView1.Rows[i].Cells[button_detail].Value ="Detail";

							// remplir les champs apres le refresh
							cmd_client_form.dataGridView1.Rows[i].Cells[aArticle].Value = "";
							cmd_client_form.dataGridView1.Rows[i].Cells[aNom].Value = "";
							cmd_client_form.dataGridView1.Rows[i].Cells[aQuantite].Value = "";					
							cmd_client_form.dataGridView1.Rows[i].Cells[old_qtty].Value = "" ;
							cmd_client_form.dataGridView1.Rows[i].Cells[aPrix_Unitaire].Value = "" ;
							cmd_client_form.dataGridView1.Rows[i].Cells[aClasse_Valeur].Value = "";
							cmd_client_form.dataGridView1.Rows[i].Cells[aUnite_Mesure].Value = "";
							cmd_client_form.dataGridView1.Rows[i].Cells[aucRefInterneColumn].Value = "";
							cmd_client_form.dataGridView1.Rows[i].Cells[aucRefFournisseurColumn].Value = "";
							cmd_client_form.dataGridView1.Rows[i].Cells[aucPositionColumn].Value = "";
							cmd_client_form.dataGridView1.Rows[i].Cells[desc_qtty_already_return].Value = "";
							cmd_client_form.dataGridView1.Rows[i].Cells[aucMagasin_Sortie].Value = "";
							cmd_client_form.dataGridView1.Rows[i].Cells[aucEmplacement_Sortie].Value = "";
							cmd_client_form.dataGridView1.Rows[i].Cells[aucNature].Value = "" ;
							cmd_client_form.dataGridView1.Rows[i].Cells[aucQtty_To_Invoice].Value = "0";
							cmd_client_form.dataGridView1.Rows[i].Cells[aucQtty_Invoice].Value = "0" ;
							cmd_client_form.dataGridView1.Rows[i].Cells[aucQtty_Return].Value = "0";
							cmd_client_form.dataGridView1.Rows[i].Cells[aucArtMultParent].Value = "1";
							cmd_client_form.dataGridView1.Rows[i].Cells[aucMultParent].Value = "-1" ;
							cmd_client_form.dataGridView1.Rows[i].Cells[aucArticlePere].Value = "N/A" ;



							// remplir les champs du row
							cmd_client_form.dataGridView1.Rows[i].Cells[aArticle].Value = aucDesignation ;
							cmd_client_form.dataGridView1.Rows[i].Cells[aNom].Value = aucNom ;
							cmd_client_form.dataGridView1.Rows[i].Cells[aQuantite].Value = aucQuantite ;					
							cmd_client_form.dataGridView1.Rows[i].Cells[old_qtty].Value = aucQuantite ;
							cmd_client_form.dataGridView1.Rows[i].Cells[aPrix_Unitaire].Value = aucPrixUnitaire ;
							cmd_client_form.dataGridView1.Rows[i].Cells[aClasse_Valeur].Value = aucClasseValeur;
							cmd_client_form.dataGridView1.Rows[i].Cells[aUnite_Mesure].Value = aucUniteMesure;
							cmd_client_form.dataGridView1.Rows[i].Cells[aucRefInterneColumn].Value = aucRefInterne;
							cmd_client_form.dataGridView1.Rows[i].Cells[aucRefFournisseurColumn].Value = aucRefFournisseur;
							cmd_client_form.dataGridView1.Rows[i].Cells[aucPositionColumn].Value = aucPosition;
							cmd_client_form.dataGridView1.Rows[i].Cells[aucMagasin_Sortie].Value = aucMagasin ;
							cmd_client_form.dataGridView1.Rows[i].Cells[aucEmplacement_Sortie].Value = aucEmplacement;
							cmd_client_form.dataGridView1.Rows[i].Cells[aucNature].Value = nature ;
							cmd_client_form.dataGridView1.Rows[i].Cells[aucQtty_To_Invoice].Value = qtty_to_invoice ;
							cmd_client_form.dataGridView1.Rows[i].Cells[aucQtty_Invoice].Value = qtty_invoiced ;
							cmd_client_form.dataGridView1.Rows[i].Cells[aucArticlePere].Value = article_pere ;
							// The quantity to return always starts at "0" for the user to enter.
							// The quantity already returned, loaded from the database, goes to
							// qtty_deja_retournee.
							cmd_client_form.dataGridView1.Rows[i].Cells[aucQtty_Return].Value = "0" ;
							cmd_client_form.dataGridView1.Rows[i].Cells[desc_qtty_already_return].Value = qtty_return ;
							cmd_client_form.dataGridView1.Rows[i].Cells[aucArtMultParent].Value = art_multiple ;
							cmd_client_form.dataGridView1.Rows[i].Cells[aucMultParent].Value = art_ticket ;

							// Lines whose article_pere is anything other than "N/A", meaning lines
							// attached to a parent position, are made read-only as whole rows.
							if (article_pere.Trim() != "N/A") 
							{
								cmd_client_form.dataGridView1.Rows[i].ReadOnly = true ;
							}					
						}
					}
				} 
				catch (Exception ex)
				{
					// A failure while filling shows the stack trace and stops. Rows added before
					// the failing line stay in the grid.
					string msg = "Erreur " + ex.StackTrace ;
					MessageBox.Show(msg , "Stop",
						MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return; 
				}   
			}  
			catch(Exception ex)
			{
				new Client_Exception (pere,ex.Message + "\n" + ex.StackTrace);
			} 
		}
		/// <summary>
		/// Selectionner button, which does the same as double-clicking a result row.
		/// </summary>
		private void Button2Click(object sender, EventArgs e)
		{
			Affiche_OM(sender,e);
		}
		/// <summary>
		/// Sets the search window to my_routine's start and end dates. The DateTime.Now values
		/// assigned first are always overwritten.
		/// </summary>
		private void Recherche_Cmd_ClientLoad(object sender, EventArgs e)
		{
			char[] delimiterChars = { '-'};			
			DateTime today= System.DateTime.Now;

			today =  this.pere.my_routine.Date_Depart();

			du_v.Value = today ;
            
			DateTime always= System.DateTime.Now;
			always = this.pere.my_routine.Date_Fin() ;
			au_v.Value = always ;	
		}
		/// <summary>
		/// Locks the order form's header, grid, dates and lookup buttons, and disables saving.
		/// recherche_commande stays enabled so another order can still be searched. Does nothing if
		/// the dialog was not opened from the customer-order form.
		/// </summary>
		public void Desactive_Formulaire()
		{
			try
			{
				if (cmd_client_form != null)
				{
					cmd_client_form.client_v.ReadOnly = true;
					cmd_client_form.reche_paiement_adr.Enabled = true;
					cmd_client_form.commande_v.ReadOnly = true;
					cmd_client_form.comment_v.ReadOnly = true;
					cmd_client_form.compte_bancaire_v.ReadOnly = true;
					cmd_client_form.paiement_adr_v.ReadOnly = true;
					cmd_client_form.livraison_adr_v.ReadOnly = true;
					cmd_client_form.dataGridView1.ReadOnly = true;
					cmd_client_form.du_v.Enabled= false;
					cmd_client_form.au_v.Enabled= false;
					cmd_client_form.enreg.Enabled= false;
					cmd_client_form.meth_payment_v.ReadOnly = true;
					cmd_client_form.cond_payment_v.ReadOnly = true;
					cmd_client_form.sales_off_v.ReadOnly = true;
					cmd_client_form.devise_v.ReadOnly = true;
					cmd_client_form.recherche.Enabled = false;
					cmd_client_form.rech_compte.Enabled = false;
					cmd_client_form.reche_paiement_adr.Enabled = false;
					cmd_client_form.incoterme_v.ReadOnly = true;
					cmd_client_form.reche_livraison_adr.Enabled = false;
					cmd_client_form.recherche_commande.Enabled = true;
				}
			}
			catch (Exception ex)
			{
				new Client_Exception (pere,ex.StackTrace + "\n"+ex.Message);
			}
		}
		/// <summary>
		/// Reverse of Desactive_Formulaire. It unlocks the same fields, re-enables the grid and
		/// saving, and keeps recherche_commande enabled.
		/// </summary>
		public void Active_Formulaire()
		{
			try
			{
				if (cmd_client_form != null)
				{
					cmd_client_form.client_v.ReadOnly = false;
					cmd_client_form.dataGridView1.ReadOnly = false;
					cmd_client_form.reche_paiement_adr.Enabled = false;
					cmd_client_form.commande_v.ReadOnly = false;
					cmd_client_form.comment_v.ReadOnly = false;
					cmd_client_form.compte_bancaire_v.ReadOnly = false;
					cmd_client_form.paiement_adr_v.ReadOnly = false;
					cmd_client_form.livraison_adr_v.ReadOnly = false;
					cmd_client_form.du_v.Enabled= true;
					cmd_client_form.au_v.Enabled= true;
					cmd_client_form.enreg.Enabled= true;
					cmd_client_form.meth_payment_v.ReadOnly = false;
					cmd_client_form.cond_payment_v.ReadOnly = false;
					cmd_client_form.sales_off_v.ReadOnly = false;
					cmd_client_form.devise_v.ReadOnly = false;
					cmd_client_form.recherche.Enabled = true;
					cmd_client_form.rech_compte.Enabled = true;
					cmd_client_form.reche_paiement_adr.Enabled = true;
					cmd_client_form.dataGridView1.Enabled = true;
					cmd_client_form.reche_livraison_adr.Enabled = true;
					cmd_client_form.recherche_commande.Enabled = true;
				}
			}
			catch (Exception ex)
			{
				new Client_Exception (pere,ex.StackTrace + "\n"+ex.Message);
			}
		}
		
		/// <summary>
		/// Greys out both pickers while date_desact is ticked, matching Recherche_Object, which
		/// then leaves out the validity-date clause.
		/// </summary>
		private void CheckBox1CheckedChanged(object sender, EventArgs e)
		{
			if (this.date_desact.Checked == true)
			{
				this.du_v.Enabled = false ;
				this.au_v.Enabled = false;
			}
			else
			{
				this.du_v.Enabled = true ;
				this.au_v.Enabled = true ;
			}
		}
		
		/// <summary>
		/// Only in "RET" mode, it reopens the qtty_return column cell by cell across every loaded
		/// line and enables save and cancel. It must run after Local_get_Article_commande, since it
		/// walks the rows that method created.
		/// </summary>
		private void Active_Ret_champs()
		{
			if (condition.Trim() == "RET") 
			{
				int position1 = cmd_client_form.dataGridView1.Columns["qtty_return"].Index;		
				cmd_client_form.qtty_return.ReadOnly = false ;
				
				for (int r = 0; r < cmd_client_form.dataGridView1.Rows.Count; r++)
					cmd_client_form.dataGridView1.Rows[r].Cells[position1].ReadOnly = false;
				cmd_client_form.enreg.Enabled = true;
				cmd_client_form.annule.Enabled = true;
			}	
		}


	#region Windows Form Designer generated code
		/// <summary>
		/// Disposes the designer component container when called from Dispose, then lets the base
		/// Form release the controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
		/// Creates and lays out the controls. It wires the Rechercher and Selectionner buttons, the
		/// date checkbox, the deferred grid double-click, Load and Closing to the handlers above,
		/// and makes Rechercher the AcceptButton.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Recherche_Cmd_Client));
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.au_v = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.du_v = new System.Windows.Forms.DateTimePicker();
            this.titre = new System.Windows.Forms.Label();
            this.ref_client_v = new System.Windows.Forms.TextBox();
            this.designation = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label61 = new System.Windows.Forms.Label();
            this.date_desact = new System.Windows.Forms.CheckBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.ref_intern_v = new System.Windows.Forms.TextBox();
            this.client_v = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.tabPrincipal = new System.Windows.Forms.TabControl();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.Location = new System.Drawing.Point(594, 16);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(118, 13);
            this.linkLabel1.TabIndex = 81;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Recherche avancée";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(442, 185);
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
            this.au_v.Location = new System.Drawing.Point(512, 182);
            this.au_v.Name = "au_v";
            this.au_v.Size = new System.Drawing.Size(200, 23);
            this.au_v.TabIndex = 50;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(112, 189);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 16);
            this.label5.TabIndex = 61;
            this.label5.Text = "Valide du ";
            // 
            // du_v
            // 
            this.du_v.CalendarMonthBackground = System.Drawing.Color.Cornsilk;
            this.du_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.du_v.Location = new System.Drawing.Point(214, 182);
            this.du_v.Name = "du_v";
            this.du_v.Size = new System.Drawing.Size(200, 23);
            this.du_v.TabIndex = 40;
            // 
            // titre
            // 
            this.titre.BackColor = System.Drawing.Color.Silver;
            this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre.Location = new System.Drawing.Point(56, 28);
            this.titre.Name = "titre";
            this.titre.Size = new System.Drawing.Size(780, 23);
            this.titre.TabIndex = 36;
            this.titre.Text = "Recherche commande client\r\n";
            this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ref_client_v
            // 
            this.ref_client_v.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ref_client_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ref_client_v.Location = new System.Drawing.Point(330, 60);
            this.ref_client_v.MaxLength = 100;
            this.ref_client_v.Name = "ref_client_v";
            this.ref_client_v.Size = new System.Drawing.Size(200, 23);
            this.ref_client_v.TabIndex = 20;
            // 
            // designation
            // 
            this.designation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.designation.AutoSize = true;
            this.designation.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.designation.Location = new System.Drawing.Point(112, 23);
            this.designation.Name = "designation";
            this.designation.Size = new System.Drawing.Size(126, 16);
            this.designation.TabIndex = 34;
            this.designation.Text = "Reference interne";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(112, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 16);
            this.label3.TabIndex = 33;
            this.label3.Text = "Client";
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
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(780, 454);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Recherche commande client";
            // 
            // label61
            // 
            this.label61.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(112, 145);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(131, 16);
            this.label61.TabIndex = 83;
            this.label61.Text = "Date desactivation";
            // 
            // date_desact
            // 
            this.date_desact.AutoSize = true;
            this.date_desact.Location = new System.Drawing.Point(330, 147);
            this.date_desact.Name = "date_desact";
            this.date_desact.Size = new System.Drawing.Size(15, 14);
            this.date_desact.TabIndex = 82;
            this.date_desact.UseVisualStyleBackColor = true;
            this.date_desact.CheckedChanged += new System.EventHandler(this.CheckBox1CheckedChanged);
            // 
            // dataGridView1
            // 
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.LightGray;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(112, 227);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(600, 185);
            this.dataGridView1.TabIndex = 60;
            this.dataGridView1.DoubleClick += (s, e) => BeginInvoke(new System.EventHandler(this.Affiche_OM), s, e);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(112, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 16);
            this.label1.TabIndex = 38;
            this.label1.Text = "Reference client";
            // 
            // ref_intern_v
            // 
            this.ref_intern_v.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ref_intern_v.BackColor = System.Drawing.Color.White;
            this.ref_intern_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ref_intern_v.Location = new System.Drawing.Point(330, 16);
            this.ref_intern_v.MaxLength = 100;
            this.ref_intern_v.Name = "ref_intern_v";
            this.ref_intern_v.Size = new System.Drawing.Size(200, 23);
            this.ref_intern_v.TabIndex = 10;
            // 
            // client_v
            // 
            this.client_v.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.client_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.client_v.Location = new System.Drawing.Point(330, 102);
            this.client_v.MaxLength = 100;
            this.client_v.Name = "client_v";
            this.client_v.Size = new System.Drawing.Size(200, 23);
            this.client_v.TabIndex = 30;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(112, 106);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 16);
            this.label2.TabIndex = 33;
            this.label2.Text = "Client";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Lavender;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(576, 418);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(136, 24);
            this.button2.TabIndex = 80;
            this.button2.Text = "Selectionner";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.Button2Click);
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(112, 418);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(136, 24);
            this.button1.TabIndex = 70;
            this.button1.Text = "Rechercher";
            this.button1.Click += new System.EventHandler(this.Button1Click);
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Controls.Add(this.tabPage1);
            this.tabPrincipal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPrincipal.Location = new System.Drawing.Point(56, 86);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedIndex = 0;
            this.tabPrincipal.Size = new System.Drawing.Size(788, 483);
            this.tabPrincipal.TabIndex = 35;
            // 
            // Recherche_Cmd_Client
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(901, 597);
            this.Controls.Add(this.titre);
            this.Controls.Add(this.tabPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Recherche_Cmd_Client";
            this.Text = "Recherche Commande Client";
            this.AcceptButton = this.button1;
            this.Load += new System.EventHandler(this.Recherche_Cmd_ClientLoad);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
