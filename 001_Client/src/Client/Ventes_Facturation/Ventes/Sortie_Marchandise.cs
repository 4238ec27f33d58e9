/*
 * Issues goods for a launched customer order or a stock transfer. The search windows opened from
 * here fill the fields and public state such as type_cmd, ref_transfert, ticket and
 * workflow_order. EnregClick then turns every grid row into a colon-separated entry on a stack and
 * sends it, with the document reference, to Add_Sortie_Marchandise. The two search buttons are
 * disabled when clicked, and a successful save or Annule clears all state and enables them again.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using My_Object;

namespace Client
{
	/// <summary>
	/// Sortie marchandise : livre les articles d'une commande client lancée ou d'un transfert
	/// </summary>
	public partial class Sortie_Marchandise : Form
	{
		public MainForm pere = null;
		/// <summary>
		/// Sent as the ticket of the issue; it is -1 until set and is reset by Nettoyage_champs.
		/// </summary>
		public int ticket = -1;
		public int lance_value = -1;
		public string id_cmd_client = "";
		public string client_code_intern = "";
		public string client_nom = "";
		public string ref_transfert = "";
		/// <summary>
		/// Set to true when the transfer search is opened.
		/// </summary>
		public bool tranfert = false;
		/// <summary>
		/// "TRFT" makes EnregClick use the transfer reference and the transfert_magasin table; any
		/// other non-empty value uses the order field and commande_client. An empty value blocks
		/// saving.
		/// </summary>
		public string type_cmd = "";
		public string workflow_order = "";

		public Sortie_Marchandise()
		{
			InitializeComponent();
		}

		public Sortie_Marchandise(MainForm pere)
		{
			InitializeComponent();
			this.pere = pere;
		}

		void Recherche_commandeClick(object sender, EventArgs e)
		{
			recherche_commande.Enabled = false;
			Recherche_Cmd_Client rech = new Recherche_Cmd_Client(this);
			rech.StartPosition = FormStartPosition.CenterScreen;
			rech.Show();
		}

		void Recherche_transfertClick(object sender, EventArgs e)
		{
			recherche_transfert.Enabled = false;
			tranfert = true;
			Recherche_Transfert rech = new Recherche_Transfert(this);
			rech.StartPosition = FormStartPosition.CenterScreen;
			rech.Show();
		}

		void Recherch_sortie_mdiseClick(object sender, EventArgs e)
		{
			Recherche_Sortie_Marchandise rech = new Recherche_Sortie_Marchandise(this);
			rech.StartPosition = FormStartPosition.CenterScreen;
			rech.Show();
		}

		// une sortie enregistrée ne se modifie pas
		void Entre_mdise_vTextChanged(object sender, EventArgs e)
		{
			// Saving is enabled only while no issue reference is shown.
			enreg.Enabled = entre_mdise_v.Text.Trim() == "";
		}

		private void EmpileArticle(Stack pile)
		{
			// Columns are found by name, so the fields are stacked in this fixed order whatever
			// the display order of the grid: Article, Quantite, contrat_bouton,
			// Datagridview_backorder, Prix_Unitaire, contrat_ref_interne, Datagridview_Magasin,
			// location, position.
			int article = dataGridView1.Columns["Article"].Index;
			int quantite = dataGridView1.Columns["Quantite"].Index;
			int a_sortir = dataGridView1.Columns["contrat_bouton"].Index;
			int deja_sorti = dataGridView1.Columns["Datagridview_backorder"].Index;
			int prix = dataGridView1.Columns["Prix_Unitaire"].Index;
			int contrat = dataGridView1.Columns["contrat_ref_interne"].Index;
			int magasin = dataGridView1.Columns["Datagridview_Magasin"].Index;
			int location = dataGridView1.Columns["location"].Index;
			int position = dataGridView1.Columns["position"].Index;
			int[] colonnes = { article, quantite, a_sortir, deja_sorti, prix, contrat, magasin, location, position };

			// Rows are walked from last to first, so the first grid row ends up on top of the
			// stack.
			for (int i = dataGridView1.Rows.Count - 1; i >= 0; i--)
			{
				// The grid's blank new-entry row is skipped.
				if (dataGridView1.Rows[i].IsNewRow) continue;
				string mask = "";
				foreach (int col in colonnes)
				{
					object val = dataGridView1.Rows[i].Cells[col].Value;
					// Colons inside a cell become spaces so they cannot shift the fields. Every
					// field, the last included, is followed by a colon, and a null cell gives an
					// empty field, so "A1", 3 and then a null give "A1:3::".
					mask += (val == null ? "" : val.ToString().Replace(":", " ")) + ":";
				}
				pile.Push(mask);
			}
		}

		void EnregClick(object sender, EventArgs e)
		{
			// A type is required, together with either an order or a transfer reference.
			if (type_cmd == "" || (commande_v.Text.Trim() == "" && transfert_v.Text.Trim() == ""))
			{
				new Client_Exception(pere, "", "co");
				return;
			}
			try
			{
				My_Object.Sortie_Marchandise sortie_mdise = new My_Object.Sortie_Marchandise();
				sortie_mdise._ticket = ticket;
				sortie_mdise._designation = "";
				sortie_mdise._comment = "";
				sortie_mdise._date_sortie = pere.my_routine.Make_Date(date_sortie_v.Value.ToString());
				sortie_mdise._user_security = pere.user_security;
				sortie_mdise._user_group_security = pere.user_group_security;

				Stack pile = new Stack();
				EmpileArticle(pile);

				string ref_doc = type_cmd == "TRFT" ? ref_transfert : commande_v.Text.Trim();
				string table = type_cmd == "TRFT" ? "transfert_magasin" : "commande_client";

				// If the user declines, nothing is sent.
				if (MessageBox.Show("Confirmez la sortie marchandise ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
					return;

				Obj_Return retval = pere.Service_Vente.Add_Sortie_Marchandise(workflow_order, sortie_mdise, pile, ref_doc, table, pere.Client_Param_Gle);
				if (retval._int_retval == -1)
				{
					new Client_Exception(pere, retval._string_retval, "mi");
					pere.sortie.ForeColor = Color.Red;
					pere.sortie.Show();
					return;
				}
				new Client_Exception(pere, retval._string_retval, "i");
				pere.sortie.ForeColor = Color.Green;
				Nettoyage_champs();
			}
			catch (Exception ex)
			{
				new Client_Exception(pere, ex.Message + "\n" + ex.StackTrace);
			}
		}

		public void Nettoyage_champs()
		{
			entre_mdise_v.Text = "";
			commande_v.Text = "";
			client_v.Text = "";
			ref_client_v.Text = "";
			type_order_v.Text = "";
			devise_v.Text = "";
			transfert_v.Text = "";
			mag_orig_v.Text = "";
			location_orig_v.Text = "";
			mag_dest_v.Text = "";
			loc_des_v.Text = "";
			date_sortie_v.Enabled = true;
			date_sortie_v.Value = DateTime.Now;
			contrat_bouton.ReadOnly = false;
			pere.my_routine.Clear_Datagrid(dataGridView1);
			ticket = -1;
			lance_value = -1;
			id_cmd_client = "";
			client_code_intern = "";
			client_nom = "";
			ref_transfert = "";
			type_cmd = "";
			workflow_order = "";
			recherche_commande.Enabled = true;
			recherche_transfert.Enabled = true;
		}

		void AnnuleClick(object sender, EventArgs e)
		{
			Nettoyage_champs();
		}

		void Control_Line(object sender, DataGridViewCellEventArgs e)
		{
			// Only edits in the contrat_bouton column are checked, through
			// DataGridCell_Controle_Saisie_Double.
			if (e.ColumnIndex == dataGridView1.Columns["contrat_bouton"].Index)
				pere.my_routine.DataGridCell_Controle_Saisie_Double(dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex]);
		}
	}
}
