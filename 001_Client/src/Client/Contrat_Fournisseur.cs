/*
 * Edits a supplier contract: header fields, a grid of lines (article, quantity, price, position,
 * percentage) and a launch state held in lance_value. Grid clicks add a line through an article
 * search, delete a line on the purchase service or open its detail, and each add or delete calls
 * Relance to mark the contract as needing a new launch. EnregClick serialises the lines with
 * EmpileArticle, either adds or updates the contract, then clears the form. LanceClick launches
 * the contract and locks its fields.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Client
{
	// Le contrat fournisseur : le pendant côté achat de Contrat_Client
	public partial class Contrat_Fournisseur : System.Windows.Forms.Form
	{
		public Contrat_Fournisseur(MainForm pere)
		{
			InitializeComponent();
			this.pere = pere;
			// A ticket is requested when the form opens; it is sent as the contract's ticket on
			// save and begins the key of a line deletion.
			this.ticket = this.pere.Service_Admin.Get_Ticket(this.pere.Client_Param_Gle);
		}

		void Enter_Local(object sender, EventArgs e)
		{
			// Each time the form gets focus, the main form's context menu and its specifique menu
			// are pointed at this form's menu.
			pere.contextMenuStrip1 = contextMenuStrip1;
			((ToolStripMenuItem)pere.menuStrip1.Items["specifiqueToolStripMenuItem"]).DropDown = contextMenuStrip1;
		}

		void Contrat_FournisseurLoad(object sender, EventArgs e)
		{
			this.dataGridView1.Rows[0].Cells[1].ReadOnly = true;
			pere.Retrecir_Menu();
		}

		// dans la datagridview : ajout, suppression et détail d'un poste
		void DataGridView1CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			int value = dataGridView1.CurrentRow.Index;
			if (value < 0) return;
			int ajout = dataGridView1.Columns["ajout"].Index;
			int idsupprime = dataGridView1.Columns["supprime"].Index;
			int iddetail = dataGridView1.Columns["detail2"].Index;
			int idarticle = dataGridView1.Columns["article2"].Index;
			int idposition = dataGridView1.Columns["position"].Index;
			int i = dataGridView1.CurrentCell.ColumnIndex;
			object article = dataGridView1.Rows[value].Cells[idarticle].Value;

			if (i == idsupprime)
			{
				// Lines of a launched contract (lance_value 1) and lines without an article cannot
				// be deleted.
				if (lance_value == 1 || article == null) return;
				// The last grid row is never deleted through the service.
				if (value + 1 < dataGridView1.Rows.Count)
				{
					string position = dataGridView1.Rows[value].Cells[idposition].Value.ToString().Trim();
					// Key of the line on the server: ticket, article and position joined by
					// underscores; for example, ticket 42, article A1 and position 10 give
					// 42_A1_10.
					string mask = ticket.ToString() + "_" + article.ToString() + "_" + position;
					// On -1 the row stays in the grid and the output panel turns red.
					if (this.pere.Service_Achat.Delete_Ctrat_Fsseur_Poste(mask, this.pere.Client_Param_Gle, position) == -1)
					{
						new Client_Exception(this.pere, "Impossible de supprimer ce poste", "i");
						this.pere.sortie.ForeColor = Color.Red;
						return;
					}
					dataGridView1.Rows.RemoveAt(value);
					Relance();
				}
			}
			else if (i == iddetail)
			{
				if (article == null) return;
				Contrat_Detail_Poste detail_poste = new Contrat_Detail_Poste(this, article.ToString(), dataGridView1.Rows[value].Cells[idposition].Value.ToString());
				detail_poste.Show();
			}
			else if (i == ajout)
			{
				if (lance_value == 1) return;
				// The article search is given this form and the current row index, and opens at
				// the main form's saved position.
				Recherche_Article rech_art = new Recherche_Article(this, value);
				rech_art.Location = new System.Drawing.Point(pere.pos_x, pere.pos_y);
				rech_art.Show();
				// Relance runs as soon as the search opens, before any article is chosen.
				Relance();
			}
		}

		// le contrat modifié doit être lancé à nouveau
		void Relance()
		{
			// -1 marks a contract that is not yet launched; EnregClick sends this value as _lance.
			lance_value = -1;
			lance.BackColor = System.Drawing.Color.Red;
			lance.Text = "Lancement ";
			lance.ForeColor = Color.Black;
		}

		#region bouton annule ,enregistrer
		void EnregClick(object sender, EventArgs e)
		{
			// Supplier, currency and order type are required, and a ticket of -1, as
			// Nettoyage_champs leaves it, also blocks the save.
			if (fournisseur_v.Text.Trim() == "" || devise_v.Text.Trim() == "" || type_order_v.Text.Trim() == "" || ticket == -1)
			{
				new Client_Exception(pere, "", "co");
				return;
			}

			My_Object.Contrat_Fournisseur fo = new My_Object.Contrat_Fournisseur();
			try
			{
				fo._ticket = ticket.ToString();
				// The supplier goes out as the internal code kept in fsseur_code_intern, not as
				// the displayed name.
				fo._fournisseur = this.fsseur_code_intern;
				fo._ref_client = this.ref_fournisseur_v.Text;
				fo._lance = this.lance_value;
				fo._priorite = this.pere.login_priorite;
				fo._utilisateur = this.pere.login;
				fo._user_security = this.pere.user_security;
				fo._user_group_security = this.pere.user_group_security;
				// The internal reference is sent only when a contract was loaded, that is, when
				// ref_contrat is not empty.
				if (ref_contrat != "") fo._ref_intern = this.contrat_v.Text;
				fo._type_contrat = type_order_v.Text;
				fo._devise = devise_v.Text.Trim();
				fo._valide_du = this.pere.my_routine.Make_Date(this.du_v.Value.ToString());
				fo._valide_au = this.pere.my_routine.Make_Date(this.au_v.Value.ToString());
				fo._comment = comment_v.Text;

				Stack pile = new Stack();
				this.EmpileArticle(pile);

				// A contract with no id and no reference is new and is added; otherwise the loaded
				// contract is updated under its id.
				if (this.id_contrat_fsseur <= 0 && this.ref_contrat == "")
				{
					if (MessageBox.Show("Confirmez l'ajout du contrat fournisseur ! ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						// A null reference means the add failed, and the form keeps its content.
						string ref_intern = this.pere.Service_Achat.Add_Contrat_Fournisseur(fo, pile, pere.Client_Param_Gle);
						if (ref_intern == null)
						{
							new Client_Exception(this.pere, "Impossible d'ajouter le contrat fournisseur", "mi");
							pere.sortie.ForeColor = Color.Red;
							return;
						}
						new Client_Exception(this.pere, "Le contrat fournisseur a été correctement ajouté : " + ref_intern, "i");
						Nettoyage_champs();
					}
				}
				else
				{
					if (MessageBox.Show("Confirmez la mise à jour du contrat fournisseur  ! ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						fo._id = this.id_contrat_fsseur;
						// The update also passes the user's internal code; its message is shown
						// whatever the outcome, and -1 keeps the form filled.
						My_Object.Obj_Return retval = this.pere.Service_Achat.Update_Contrat_Fournisseur(fo, pile, this.pere.code_interne, this.pere.Client_Param_Gle);
						new Client_Exception(this.pere, retval._string_retval, "i");
						if (retval._int_retval == -1)
						{
							pere.sortie.ForeColor = Color.Red;
							return;
						}
						Nettoyage_champs();
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Impossible d'ajouter  le contrat fournisseur : " + ex.Message, "Erreur ", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.pere.sortie.Text += "Impossible d'ajouter le contrat fournisseur \n";
				this.pere.sortie.ForeColor = Color.Red;
				this.pere.sortie.Show();
			}
		}

		void AnnuleClick(object sender, EventArgs e)
		{
			Nettoyage_champs();
			Active_Formulaire();
		}
		#endregion

		// Les postes, du dernier au premier : article:quantite:prix:position:pourcent:
		private void EmpileArticle(Stack pile)
		{
			int idarticle = dataGridView1.Columns["article2"].Index;
			int idqtte = dataGridView1.Columns["quantite2"].Index;
			int idprix = dataGridView1.Columns["prix2"].Index;
			int idposition = dataGridView1.Columns["position"].Index;
			int idpourcent = dataGridView1.Columns["pourcent"].Index;
			int[] colonnes = { idarticle, idqtte, idprix, idposition, idpourcent };
			// Starts at Count - 2, so the last grid row is left out; pushing from the bottom up
			// leaves the first row on top, so popping gives the lines in grid order.
			for (int i = this.dataGridView1.Rows.Count - 2; i >= 0; i = i - 1)
			{
				string mask = "";
				foreach (int col in colonnes)
				{
					object val = dataGridView1.Rows[i].Cells[col].Value;
					// Empty or null cells become a single space so every field keeps its place;
					// for example, article A1, quantity 5, no price, position 10 and percent 3
					// give A1:5: :10:3:.
					mask += (val == null || val.ToString() == "" ? " " : val.ToString()) + ":";
				}
				pile.Push(mask);
			}
		}

		void RechercheClick(object sender, EventArgs e)
		{
			recherche.Enabled = false;
			Recherche_Fournisseur recfo = new Recherche_Fournisseur(this);
			recfo.StartPosition = FormStartPosition.CenterScreen;
			recfo.Show();
		}

		void Recherche_contratClick(object sender, EventArgs e)
		{
			recherche_contrat.Enabled = false;
			Recherche_Contrat_Fsseur rechcontrat = new Recherche_Contrat_Fsseur(this);
			rechcontrat.StartPosition = FormStartPosition.CenterScreen;
			rechcontrat.Show();
		}

		void Recherche_type_orderClick(object sender, EventArgs e)
		{
			recherche_type_order.Enabled = false;
			Recherche_Type_Order rechcl = new Recherche_Type_Order(this);
			rechcl.StartPosition = FormStartPosition.CenterScreen;
			rechcl.Show();
		}

		/// <summary>
		/// Resets the header fields, the line grid, the loaded-contract markers (id -1, empty
		/// reference), the launch state and the ticket.
		/// </summary>
		public void Nettoyage_champs()
		{
			fournisseur_v.Text = "";
			fsseur_code_intern = "";
			ref_fournisseur_v.Text = "";
			comment_v.Text = "";
			devise_v.Text = "";
			type_order_v.Text = "";
			contrat_v.Text = "";
			ref_contrat = "";
			id_contrat_fsseur = -1;
			dataGridView1.Rows.Clear();
			Relance();
			ticket = -1;
		}

		void LanceClick(object sender, EventArgs e)
		{
			if (fournisseur_v.Text.Trim() == "")
			{
				new Client_Exception(pere, "", "co");
				return;
			}
			// Only a return of 1 marks the contract launched and locks the form; any other return
			// leaves everything unchanged and shows nothing.
			if (this.pere.Service_Achat.Contrat_Fsseur_Lancement(this.id_contrat_fsseur, pere.Client_Param_Gle) == 1)
			{
				lance.BackColor = System.Drawing.Color.Lime;
				lance.Text = "Lancé";
				lance.ForeColor = System.Drawing.SystemColors.WindowText;
				lance_value = 1;
				Desactive_Formulaire();
			}
		}

		// Le contrat lancé ne se modifie plus ; un contrat en cours d'édition si
		public void Desactive_Formulaire()
		{
			Formulaire_Actif(false);
		}

		public void Active_Formulaire()
		{
			Formulaire_Actif(true);
		}

		/// <summary>
		/// The contract search button is not among the controls toggled, so another contract can
		/// still be looked up while the form is locked.
		/// </summary>
		void Formulaire_Actif(bool actif)
		{
			ref_fournisseur_v.ReadOnly = !actif;
			comment_v.ReadOnly = !actif;
			devise_v.ReadOnly = !actif;
			dataGridView1.ReadOnly = !actif;
			du_v.Enabled = actif;
			au_v.Enabled = actif;
			enreg.Enabled = actif;
			recherche.Enabled = actif;
			recherche_type_order.Enabled = actif;
		}

		// contrôle de la saisie d'une ligne : un prix ou un pourcentage, pas les deux
		void Control_Line(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				int value = dataGridView1.CurrentRow.Index;
				int quantite2 = dataGridView1.Columns["quantite2"].Index;
				int prix2 = dataGridView1.Columns["prix2"].Index;
				int pourcent = dataGridView1.Columns["pourcent"].Index;
				int col_index = dataGridView1.CurrentCell.ColumnIndex;
				DataGridViewCellCollection cells = dataGridView1.Rows[value].Cells;

				if (col_index == quantite2)
				{
					// The shared routine checks quantity as an integer, and price and percentage
					// as decimals.
					pere.my_routine.DataGridCell_Controle_Saisie_Integer(cells[quantite2]);
				}
				else if (col_index == prix2 || col_index == pourcent)
				{
					pere.my_routine.DataGridCell_Controle_Saisie_Double(cells[col_index]);
					// A line carries either a price or a percentage: filling one sets the other to
					// 0, so entering 12.5 as the price sets the percentage cell to 0.
					if (cells[col_index].Value != null && cells[col_index].Value.ToString().Trim() != "")
						cells[col_index == prix2 ? pourcent : prix2].Value = "0";
				}
			}
			catch (Exception err)
			{
				new Client_Exception(this.pere, err.Message + "\n" + err.StackTrace);
			}
		}
	}
}
