/*
 * Receives goods from a launched supplier order or from a transfer into a store and location. A
 * supplier order is loaded by reference, with the quantity still to receive on each line. The user
 * sets the received quantity, store and location per line, and EnregClick stacks one colon-joined
 * entry per row and sends the stack to Add_Entree_Marchandise. Once a receipt reference is shown,
 * saving and the line searches stay off until the form is cleared.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using My_Object;

namespace Client
{
	// Reception des articles d'une commande fournisseur lancée ou d'un transfert dans un magasin et un emplacement
	public partial class Entree_Marchandise : Form
	{
		public MainForm pere = null;
		public string type_cmd = "";	// CMD_FN : commande fournisseur, TRFT : transfert
		public string id_cmd_fsseur = "";
		public string fsseur_code_intern = "";
		public string fsseur_nom = "";
		public string workflow_order = "";
		public string ref_transfert = "";
		public bool tranfert = false;	// la recherche de transfert ne montre que ceux à recevoir
		/// <summary>
		/// Taken from the order's _lance value; set back to -1 when the form is cleared.
		/// </summary>
		public int lance_value = -1;
		/// <summary>
		/// Sent as the ticket of the receipt; it is -1 until set.
		/// </summary>
		public int ticket = -1;
		
		public Entree_Marchandise()
		{
			InitializeComponent();
		}
		
		public Entree_Marchandise(MainForm pere)
		{
			InitializeComponent();
			this.pere = pere;
		}
		
		void Recherch_entre_mdiseClick(object sender, EventArgs e)
		{
			recherch_entre_mdise.Enabled = false;
			// The form is cleared before the search, so the receipt that is found does not mix
			// with earlier lines.
			Nettoie_Champs();
			Recherche_Entree_Marchandise rech = new Recherche_Entree_Marchandise(this);
			rech.StartPosition = FormStartPosition.CenterScreen;
			rech.Show();
		}
		
		void Recherche_transfertClick(object sender, EventArgs e)
		{
			recherche_transfert.Enabled = false;
			Nettoie_Champs();
			// Set after Nettoie_Champs, because that method resets it to false.
			tranfert = true;
			Recherche_Transfert rech = new Recherche_Transfert(this);
			rech.StartPosition = FormStartPosition.CenterScreen;
			rech.Show();
		}
		
		// Charge la commande fournisseur de la référence saisie et ce qu'il reste à en recevoir
		void Charge_cmdClick(object sender, EventArgs e)
		{
			string ref_cmd = commande_v.Text.Trim();
			if (ref_cmd == "")
			{
				new Client_Exception(pere, "", "co");
				return;
			}
			Obj_Return retour = pere.Service_Achat.Get_Commande_Fournisseur(ref_cmd, pere.Client_Param_Gle);
			// Only a return value of exactly 1 counts as success here.
			if (retour._int_retval != 1)
			{
				new Client_Exception(pere, retour._string_retval, "mi");
				return;
			}
			My_Object.Commande_Fournisseur cmd = (My_Object.Commande_Fournisseur)retour._obj_retval;
			// Clearing happens only after a successful read, so a bad reference leaves the current
			// lines in place; the reference field is then rewritten from the order.
			Nettoie_Champs();
			type_cmd = "CMD_FN";
			id_cmd_fsseur = cmd._id.ToString();
			commande_v.Text = cmd._ref_intern;
			fsseur_code_intern = cmd._fournisseur;
			fsseur_nom = cmd._fournisseur;
			ref_fournisseur_v.Text = cmd._ref_client;
			type_order_v.Text = cmd._type_order;
			workflow_order = cmd._type_order;
			devise_v.Text = cmd._devise;
			lance_value = cmd._lance;
			string ref_sql = cmd._ref_intern.Replace("'", "''");
			DataSet ds = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, "SELECT nom FROM fournisseur WHERE code_interne = '" + cmd._fournisseur.Replace("'", "''") + "' ");
			// Shows the supplier name found by code, or the code itself when no row comes back.
			fournisseur_v.Text = (ds != null && ds.Tables[0].Rows.Count > 0) ? ds.Tables[0].Rows[0][0].ToString() : cmd._fournisseur;
			
			// For each order line, reste is the ordered quantity minus all quantite_recu already
			// received against the same order and position, or minus 0 when there is no receipt.
			// For example, 10 ordered with receipts of 4 and 3 gives 3. Article data comes through
			// a left join on the designation, so a line without a valid article still appears,
			// with an empty unit and class.
			string sql = "SELECT a.position, a.article_ref, a.quantite, CAST(a.quantite AS double precision) - COALESCE((SELECT SUM(r.quantite_recu) FROM article_entree_marchandise r, entree_marchandise e "
				+ " WHERE r.entree_marchandise_ref_intern = e.ref_intern AND e.commande = a.commande_ref_intern AND r.position = a.position), 0) AS reste, "
				+ " a.prix_unit, article.unite_mesure, article.class_valeur, a.contrat_ref_interne "
				+ " FROM article_commande_fsseur a LEFT JOIN article ON article.designation = a.article_ref AND article.valide = '1' "
				+ " WHERE a.commande_ref_intern = '" + ref_sql + "' AND a.valide = '1' ORDER BY a.position ";
			ds = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, sql);
			foreach (DataRow row in ds.Tables[0].Rows)
			{
				DataGridViewRow ligne = dataGridView1.Rows[dataGridView1.Rows.Add()];
				ligne.Cells["position"].Value = row[0].ToString();
				ligne.Cells["Article"].Value = row[1].ToString();
				ligne.Cells["Nom_Complet"].Value = row[1].ToString();
				ligne.Cells["Quantite"].Value = row[2].ToString();
				ligne.Cells["Datagridview_backorder"].Value = row[3].ToString();
				// The remaining quantity also fills contrat_bouton, which EnregClick parses as the
				// quantity received, so by default the whole remainder is received.
				ligne.Cells["contrat_bouton"].Value = row[3].ToString();
				ligne.Cells["Prix_Unitaire"].Value = row[4].ToString();
				ligne.Cells["Unite_de_Mesure"].Value = row[5].ToString();
				ligne.Cells["Classe_de_Valeur"].Value = row[6].ToString();
				ligne.Cells["contrat_ref_interne"].Value = row[7].ToString();
			}
		}
		
		static string Valeur(DataGridViewRow ligne, string colonne)
		{
			object val = ligne.Cells[colonne].Value;
			// Returns the trimmed cell text, or an empty string for a null cell.
			return val == null ? "" : val.ToString().Trim();
		}
		
		void EnregClick(object sender, EventArgs e)
		{
			try
			{
				string ref_cmd = type_cmd == "TRFT" ? ref_transfert : commande_v.Text.Trim();
				if (type_cmd == "" || dataGridView1.Rows.Count == 0)
				{
					new Client_Exception(pere, "", "co");
					return;
				}
				Stack pile = new Stack();
				foreach (DataGridViewRow ligne in dataGridView1.Rows)
				{
					double recu;
					// A blank or non-numeric quantity parses as 0, so such a row needs no store or
					// location.
					double.TryParse(Valeur(ligne, "contrat_bouton"), out recu);
					// Any row with a non-zero quantity must have both a store and a location; one
					// missing value stops the whole save before anything is sent.
					if (recu != 0 && (Valeur(ligne, "Datagridview_Magasin") == "" || Valeur(ligne, "location") == ""))
					{
						new Client_Exception(pere, "", "co");
						return;
					}
					// Nine fields in this order: Article, Quantite, contrat_bouton,
					// Datagridview_backorder, Prix_Unitaire, contrat_ref_interne,
					// Datagridview_Magasin, location, position. They are joined with no trailing
					// colon, and rows are pushed first to last, so the last row is on top.
					pile.Push(string.Join(":", new string[] { Valeur(ligne, "Article"), Valeur(ligne, "Quantite"), Valeur(ligne, "contrat_bouton"),
						Valeur(ligne, "Datagridview_backorder"), Valeur(ligne, "Prix_Unitaire"), Valeur(ligne, "contrat_ref_interne"),
						Valeur(ligne, "Datagridview_Magasin"), Valeur(ligne, "location"), Valeur(ligne, "position") }));
				}
				Entre_Marchandise entree = new Entre_Marchandise();
				entree._designation = ref_cmd;
				entree._origine_order = type_cmd;
				entree._ref_commande = ref_cmd;
				entree._receipt_office = pere.traite_chaine(receipt_off_v.Text);
				entree._workflow_order = workflow_order;
				entree._ticket = ticket;
				// The table is transfert_magasin for a transfer and commande_fournisseur
				// otherwise; the order type sent is the text shown in type_order_v.
				Obj_Return retour = pere.Service_Achat.Add_Entree_Marchandise(type_order_v.Text, entree, pile, ref_cmd,
					type_cmd == "TRFT" ? "transfert_magasin" : "commande_fournisseur", pere.Client_Param_Gle);
				if (retour._int_retval == -1)
				{
					new Client_Exception(pere, retour._string_retval, "mi");
					return;
				}
				// Writing the new receipt reference here disables saving through
				// Entre_mdise_vTextChanged.
				entre_mdise_v.Text = (string)retour._obj_retval;
				new Client_Exception(pere, retour._string_retval, "i");
			}
			catch (Exception ex)
			{
				new Client_Exception(pere, ex.Message + "\n" + ex.StackTrace);
			}
		}
		
		// Magasin ou emplacement de reception d'une ligne de commande
		void DataGridView1CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// The line searches work only for a loaded supplier order that has not been received
			// yet; clicks on the header row (-1) are ignored.
			if (e.RowIndex < 0 || type_cmd != "CMD_FN" || entre_mdise_v.Text != "")
				return;
			if (e.ColumnIndex == Datagridview_Magasin_cherche.Index)
			{
				Recherche_Magasin rech = new Recherche_Magasin(this, e.RowIndex);
				rech.StartPosition = FormStartPosition.CenterScreen;
				rech.Show();
			}
			else if (e.ColumnIndex == location_cherche.Index)
			{
				// The grid is disabled while the location search is open, and that search starts
				// from the store already chosen on the line.
				dataGridView1.Enabled = false;
				Recherche_Location rech = new Recherche_Location(this, e.RowIndex);
				rech.magasin_v.Text = Valeur(dataGridView1.Rows[e.RowIndex], "Datagridview_Magasin");
				rech.StartPosition = FormStartPosition.CenterScreen;
				rech.Show();
			}
		}
		
		// Une entrée enregistrée ou affichée ne s'enregistre plus
		void Entre_mdise_vTextChanged(object sender, EventArgs e)
		{
			enreg.Enabled = entre_mdise_v.Text == "";
		}
		
		void NouveauClick(object sender, EventArgs e)
		{
			Nettoie_Champs();
		}
		
		void Nettoie_Champs()
		{
			// Empties every header field and the grid, and resets the order state; tranfert goes
			// back to false.
			foreach (Control champ in new Control[] { entre_mdise_v, commande_v, fournisseur_v, ref_fournisseur_v, type_order_v, devise_v, receipt_off_v,
			         	transfert_v, mag_orig_v, location_orig_v, mag_dest_v, loc_des_v })
				champ.Text = "";
			dataGridView1.Rows.Clear();
			type_cmd = "";
			id_cmd_fsseur = "";
			fsseur_code_intern = "";
			fsseur_nom = "";
			workflow_order = "";
			ref_transfert = "";
			tranfert = false;
			lance_value = -1;
		}
	}
}
