/*
 * Lists the customer-order lines that still have a quantity to invoice, invoices the lines of one
 * order and displays invoices. RechercheClick fills the postes table. FacturerClick reads the
 * order from the sales service, pushes one colon-separated entry per line of that order onto a
 * stack, sends it to Add_Facture and then shows the new invoice. Displaying an invoice, whether
 * just created or picked from the invoice search, puts its lines in the grid and sets postes to
 * null, so a new search is needed before invoicing again.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using My_Object;

namespace Client
{
	/// <summary>
	/// Facture client : facture les postes prêts pour la facturation d'une commande client, et affiche une facture
	/// </summary>
	public partial class Facture_Client : Form
	{
		public MainForm pere = null;
		/// <summary>
		/// Lines from the last search. It is null after an invoice is shown or the form is cleared,
		/// and FacturerClick refuses to run while it is null.
		/// </summary>
		DataTable postes = null;

		public Facture_Client()
		{
			InitializeComponent();
		}

		public Facture_Client(MainForm pere)
		{
			InitializeComponent();
			this.pere = pere;
			this.BackColor = pere.BackColor;
		}

		// les postes prets pour la facturation
		void RechercheClick(object sender, EventArgs e)
		{
			try
			{
				// Joins the order, its lines and the client, which is looked up in the fournisseur
				// table by the order's client code. It keeps valid rows of the user's company
				// whose qtty_to_invoice is not zero. Aliases such as "Commande", "A facturer" and
				// "Poste" are the column names that FacturerClick reads back from postes.
				string sql = "SELECT article_commande_client.id, commande_client.ref_intern AS \"Commande\", fournisseur.nom AS \"Client\", "
					+ " article_commande_client.position AS \"Poste\", article_commande_client.article_ref AS \"Article\", "
					+ " article_commande_client.qtty_to_invoice AS \"A facturer\", article_commande_client.prix_unit AS \"Prix unitaire\", commande_client.devise AS \"Devise\" "
					+ " FROM commande_client, article_commande_client, fournisseur "
					+ " WHERE commande_client.valide = 1 AND article_commande_client.valide = 1 AND fournisseur.valide = 1 "
					+ " AND article_commande_client.commande_ref_intern = commande_client.ref_intern AND fournisseur.code_interne = commande_client.client "
					+ " AND article_commande_client.qtty_to_invoice <> 0 AND commande_client.societe = '" + pere.Client_Param_Gle._Actual_User._societe.Replace("'", "''") + "' ";
				// The client and order filters are optional substring matches, with quotes
				// doubled.
				if (client_v.Text.Trim() != "")
					sql += " AND fournisseur.nom LIKE '%" + client_v.Text.Trim().Replace("'", "''") + "%' ";
				if (commande_v.Text.Trim() != "")
					sql += " AND commande_client.ref_intern LIKE '%" + commande_v.Text.Trim().Replace("'", "''") + "%' ";
				sql += " ORDER BY commande_client.ref_intern, article_commande_client.position ";

				DataSet ds = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, sql);
				// Clears the previous invoice fields before the new lines are bound.
				Vide_Facture();
				postes = ds.Tables[0];
				dataGridView1.DataSource = postes;
				// Column 0 is the line id; it stays in the table but is hidden.
				dataGridView1.Columns[0].Visible = false;
				if (ds.Tables[0].Rows.Count <= 0)
				{
					new Client_Exception(pere, " Aucun poste à facturer ", "i");
					return;
				}
				// une seule commande : c'est celle à facturer
				if (ds.Tables[0].Select("Commande <> '" + ds.Tables[0].Rows[0]["Commande"].ToString().Replace("'", "''") + "'").Length == 0)
					commande_v.Text = ds.Tables[0].Rows[0]["Commande"].ToString();
			}
			catch (Exception ex)
			{
				new Client_Exception(pere, ex.Message + "\n" + ex.StackTrace);
			}
		}

		void FacturerClick(object sender, EventArgs e)
		{
			// The reference in the field must equal a Commande value exactly for lines to be
			// picked below; a partial text typed for the search matches none.
			string ref_cmd = commande_v.Text.Trim();
			if (ref_cmd == "" || postes == null)
			{
				new Client_Exception(pere, "", "co");
				return;
			}
			try
			{
				// user_security and user_group_security are held as strings and parsed here; a
				// non-numeric value throws and ends in the catch.
				Obj_Return ret = pere.Service_Vente.Get_Commande_Client(ref_cmd, pere.code_interne, int.Parse(pere.user_security), int.Parse(pere.user_group_security), pere.Client_Param_Gle);
				if (ret._int_retval == -1)
				{
					new Client_Exception(pere, ret._string_retval, "mi");
					return;
				}
				My_Object.Commande_Client cmd = (My_Object.Commande_Client)ret._obj_retval;

				Facture fact = new Facture();
				fact._Designation = " Facture ";
				fact._Comment = pere.traite_chaine(comment_v.Text.Trim());
				fact._Origine_order = "CMD_CLIENT";
				fact._Type_facture = "INV_CLIENT";
				fact._Commande_ref_interne = ref_cmd;
				fact._devise = cmd._devise;
				fact._payment_method = cmd._mode_paiement;
				fact._adress_facturation = cmd._adresse_paiement;
				fact._compte_facturation = cmd._compte_paiement;
				fact._sales_office = cmd._sales_office;
				fact._client_reduction1 = cmd._discount1;
				fact._client_reduction2 = cmd._discount2;
				fact._soc_finance = cmd._soc_finance;
				fact._workflow_order = cmd._type_order;

				// les postes de la commande, poste en 9eme champ comme les empile Commande_Client
				Stack pile = new Stack();
				// Only lines of this order from the last search are used, not a fresh read from
				// the server.
				foreach (DataRow row in postes.Select("Commande = '" + ref_cmd.Replace("'", "''") + "'"))
				{
					fact._client_designation = row["Client"].ToString();
					// Each entry is nine colon-terminated fields: article, quantity to invoice,
					// unit price, two blank fields, unit price again, order reference, " 0" and
					// position. For example, article A1 with 5 to invoice at 12.5 on position 10
					// of order C7 gives "A1:5:12.5: : :12.5:C7: 0:10:". The client designation is
					// rewritten for each line, and all lines of one order share it.
					pile.Push(row["Article"] + ":" + row["A facturer"] + ":" + row["Prix unitaire"] + ": : :" + row["Prix unitaire"] + ":" + ref_cmd + ": 0:" + row["Poste"] + ":");
				}
				// When the field matches no order in the search result, nothing is pushed and
				// nothing is sent.
				if (pile.Count == 0)
				{
					new Client_Exception(pere, " Aucun poste à facturer pour cette commande ", "i");
					return;
				}

				// The confirmation comes after the stack is built and before any server call, so
				// answering no changes nothing.
				if (MessageBox.Show("Confirmez la facturation de la commande " + ref_cmd, "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
					return;

				Obj_Return result = pere.Service_Vente.Add_Facture(fact, pile, ref_cmd, "commande_client", pere.Client_Param_Gle);
				if (result._int_retval == -1)
				{
					new Client_Exception(pere, result._string_retval, "mi");
					// On failure pere.sortie is shown in red; on success only its colour changes
					// to green.
					pere.sortie.ForeColor = Color.Red;
					pere.sortie.Show();
					return;
				}
				new Client_Exception(pere, result._string_retval, "i");
				pere.sortie.ForeColor = Color.Green;
				// The new invoice is loaded with the reference that Add_Facture returned.
				Affiche_Facture(result._ref_doc_retval);
			}
			catch (Exception ex)
			{
				new Client_Exception(pere, ex.Message + "\n" + ex.StackTrace);
			}
		}

		// les factures trouvées
		void Recherche_factureClick(object sender, EventArgs e)
		{
			try
			{
				// Each filled field adds an AND clause with quotes doubled. When all three fields
				// are empty, the condition is empty.
				string condition = "";
				if (facture_v.Text.Trim() != "")
					condition += " AND ref_intern LIKE '%" + facture_v.Text.Trim().Replace("'", "''") + "%' ";
				if (client_v.Text.Trim() != "")
					condition += " AND client_designation LIKE '%" + client_v.Text.Trim().Replace("'", "''") + "%' ";
				if (commande_v.Text.Trim() != "")
					condition += " AND commande_ref_interne LIKE '%" + commande_v.Text.Trim().Replace("'", "''") + "%' ";

				Obj_Return ret = pere.Service_Vente.Recherche_Facture_Client(pere.Client_Param_Gle, condition);
				if (ret._int_retval == -1)
				{
					new Client_Exception(pere, ret._string_retval, "mi");
					return;
				}
				DataSet ds = (DataSet)ret._obj_retval;
				dataGridView2.DataSource = ds.Tables[0];
				dataGridView2.Columns[0].Visible = false;
				if (ds.Tables[0].Rows.Count <= 0)
					new Client_Exception(pere, " Aucun resultat trouvé ! ", "i");
			}
			catch (Exception ex)
			{
				new Client_Exception(pere, ex.Message + "\n" + ex.StackTrace);
			}
		}

		void Affiche_OM(object sender, EventArgs e)
		{
			// Column 1 of the invoice grid holds the invoice reference; column 0 is hidden.
			DataRow row = pere.my_routine.getCurrentRow(dataGridView2);
			if (row != null)
				Affiche_Facture(row[1].ToString());
		}

		public void Affiche_Facture(string ref_facture)
		{
			try
			{
				Obj_Return ret = pere.Service_Vente.Get_Facture_Client(ref_facture, pere.Client_Param_Gle);
				if (ret._int_retval == -1)
				{
					new Client_Exception(pere, ret._string_retval, "mi");
					return;
				}
				Facture fact = (Facture)ret._obj_retval;
				// postes is dropped so FacturerClick cannot invoice from a grid that now shows
				// invoice lines.
				postes = null;
				facture_v.Text = fact._Ref_intern;
				date_facture_v.Text = fact._Date_facture;
				commande_v.Text = fact._Commande_ref_interne;
				client_v.Text = fact._client_designation;
				devise_v.Text = fact._devise;
				montant_ht_v.Text = fact._montant_ht;
				montant_ttc_v.Text = fact._montant_ttc;
				comment_v.Text = fact._Comment;

				// The lines of the shown invoice, ordered by position; the id at column 0 is
				// hidden below.
				string sql = "SELECT id, position AS \"Poste\", article_ref AS \"Article\", quantite AS \"Quantite\", prix_unit AS \"Prix unitaire\", montant AS \"Montant\" "
					+ " FROM article_facture_client WHERE valide = 1 AND facture_ref_intern = '" + fact._Ref_intern.Replace("'", "''") + "' ORDER BY position ";
				DataSet ds = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, sql);
				dataGridView1.DataSource = ds.Tables[0];
				dataGridView1.Columns[0].Visible = false;
			}
			catch (Exception ex)
			{
				new Client_Exception(pere, ex.Message + "\n" + ex.StackTrace);
			}
		}

		/// <summary>
		/// Leaves the client, order and comment fields in place, because the search and invoicing
		/// still read them.
		/// </summary>
		void Vide_Facture()
		{
			postes = null;
			facture_v.Text = "";
			date_facture_v.Text = "";
			devise_v.Text = "";
			montant_ht_v.Text = "";
			montant_ttc_v.Text = "";
		}

		void AnnuleClick(object sender, EventArgs e)
		{
			Vide_Facture();
			client_v.Text = "";
			commande_v.Text = "";
			comment_v.Text = "";
			dataGridView1.DataSource = null;
			dataGridView2.DataSource = null;
		}
	}
}
