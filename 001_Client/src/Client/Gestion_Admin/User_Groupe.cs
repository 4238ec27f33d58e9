/*
 * Creates or edits a user group, its sub-groups and the transactions it may use. The first save
 * creates the group, reads back its internal code and sets display_user_group, so later saves
 * update it instead; each save then sends the sub-group grid under that code. Charge_Modules and
 * Transactions_Module are static and also used by Add_User. The rights tab lists the chosen
 * module's transactions, checked where the group already holds them, and Enreg_droitsClick sends
 * the checked ones.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using My_Object;

namespace Client
{
	/// <summary>
	/// Creation et affichage d'un groupe d'utilisateurs, de ses sous groupes et de ses droits
	/// </summary>
	public partial class User_Groupe : Form
	{
		public MainForm pere = null;
		public int id = -1;
		public string code_intern = "";
		public bool display_user_group = false;

		public User_Groupe(MainForm pere)
		{
			InitializeComponent();
			this.pere = pere;
			this.BackColor = pere.BackColor;
			combo_niveau_v.SelectedIndex = 0;
			Charge_Modules(pere, combo_module_v);
		}

		// Les modules metier (catalogue des transactions et modules du menu), apres "Choisissez"
		public static void Charge_Modules(MainForm pere, ComboBox combo)
		{
			Stack pile = pere.Service_Admin.charge_Pile_req(pere.Client_Param_Gle, new Stack(),
				"SELECT module FROM transaction_module WHERE valide = 1 UNION SELECT designation FROM menu WHERE pere = '' AND valide = 1 ORDER BY 1 DESC");
			combo.Items.Clear();
			// Callers treat index 0 as no module chosen.
			combo.Items.Add("Choisissez");
			while (pile.Count > 0)
				combo.Items.Add(pile.Pop().ToString());
			combo.SelectedIndex = 0;
		}

		// Les transactions d'un module, et dans actives celles que le groupe (ou le groupe de l'utilisateur) peut utiliser
		public static ArrayList Transactions_Module(MainForm pere, string module, string code_groupe, string code_user, out Stack actives)
		{
			// Makes two service calls: one for the module's transaction list, then one for the
			// active transactions of either the group code or the user code, with the other passed
			// empty.
			Obj_Return retour = pere.Service_Admin.Get_Modules_Transactions(module, code_groupe, pere.Client_Param_Gle);
			ArrayList liste = (ArrayList)retour._obj_retval;
			retour = pere.Service_Admin.Get_Active_Transactions(new Stack(), code_groupe, pere.Client_Param_Gle, code_user);
			actives = (Stack)retour._obj_retval;
			return liste;
		}

		void RechercheClick(object sender, EventArgs e)
		{
			recherche.Enabled = false;
			Recherche_User_Grpe rech_grp = new Recherche_User_Grpe(this);
			rech_grp.MdiParent = pere;
			rech_grp.Show();
		}

		void NouveauClick(object sender, EventArgs e)
		{
			nom_complet_v.Text = "";
			Designation_v.Text = "";
			description_v.Text = "";
			combo_niveau_v.SelectedIndex = 0;
			display_menu.Checked = false;
			dataGridView1.Rows.Clear();
			combo_module_v.SelectedIndex = 0;
			transactions_v.Items.Clear();
			id = -1;
			code_intern = "";
			display_user_group = false;
		}

		// Bouton "+" : choix d'un sous groupe pour la ligne, bouton "-" : retrait de la ligne
		void DataGridView1CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// Header clicks have a negative row index.
			if (e.RowIndex < 0)
				return;
			if (e.ColumnIndex == ajouter.Index)
			{
				// The grid stays disabled while the sub-group search for this row is open.
				dataGridView1.Enabled = false;
				Recherche_User_Grpe rech_grp = new Recherche_User_Grpe(this, e.RowIndex);
				rech_grp.MdiParent = pere;
				rech_grp.Show();
			}
			else if (e.ColumnIndex == supprimer.Index && !dataGridView1.Rows[e.RowIndex].IsNewRow)
			{
				dataGridView1.Rows.RemoveAt(e.RowIndex);
			}
		}

		void Button1Click(object sender, EventArgs e)
		{
			try
			{
				if (nom_complet_v.Text.Trim() == "" || Designation_v.Text.Trim() == "")
				{
					new Client_Exception(pere, "", "co");
					return;
				}
				// N/A means level 0; any other entry is parsed, so 3 gives 3.
				int niveau = int.Parse(combo_niveau_v.Text == "N/A" ? "0" : combo_niveau_v.Text);
				int is_menu = display_menu.Checked ? 1 : 0;
				if (!display_user_group)
				{
					User_groupe grp = new User_groupe();
					grp._nom = nom_complet_v.Text.Trim();
					grp._designation = Designation_v.Text.Trim();
					grp._description = description_v.Text;
					grp._niveau = niveau;
					grp._is_menu = is_menu;
					int nouveau_id = pere.Service_Admin.add_user_groupe(pere.Client_Param_Gle, grp);
					if (nouveau_id == -1)
					{
						new Client_Exception(pere, "Impossible de creer le groupe " + grp._designation, "mi");
						return;
					}
					id = nouveau_id;
					// The sub-group and rights saves key on this internal code, so it is read back
					// right after creation.
					code_intern = pere.Service_Admin.Get_user_grpe(pere.Client_Param_Gle, id)._code_interne;
					// Set before the sub-groups are saved, so a retry after a failed sub-group
					// save updates the group rather than creating a second one.
					display_user_group = true;
				}
				else
				{
					// Droits du groupe affiche : son niveau et la barre de menu
					Obj_Return maj = pere.Service_Admin.charge_query("UPDATE groupe_user SET nom_complet = '" + nom_complet_v.Text.Trim().Replace("'", "''") + "', description = '" + description_v.Text.Replace("'", "''") + "', niveau = " + niveau + ", is_menu = " + is_menu + " WHERE id = " + id, pere.Client_Param_Gle);
					if (maj._int_retval == -1)
					{
						new Client_Exception(pere, maj._string_retval, "mi");
						return;
					}
				}

				Stack pile = new Stack();
				foreach (DataGridViewRow ligne in dataGridView1.Rows)
				{
					// Skips the new row and any row with no sub-group code.
					if (ligne.IsNewRow || ligne.Cells[datagridview_id.Index].Value == null || ligne.Cells[datagridview_id.Index].Value.ToString() == "")
						continue;
					User_groupe fils = new User_groupe();
					fils._code_interne = ligne.Cells[datagridview_id.Index].Value.ToString();
					// A missing rank is sent as an empty string.
					fils._rang = ligne.Cells[rang.Index].Value == null ? "" : ligne.Cells[rang.Index].Value.ToString();
					pile.Push(fils);
				}
				// The sub-group list goes out on every save, empty when no grid row is filled.
				Obj_Return retour = pere.Service_Admin.Enreg_Sous_Groupe_User(pere.Client_Param_Gle, code_intern, pile);
				if (retour._int_retval == -1)
				{
					new Client_Exception(pere, retour._string_retval, "mi");
					return;
				}
				new Client_Exception(pere, "Groupe " + Designation_v.Text.Trim() + " enregistre", "i");
			}
			catch (Exception ex)
			{
				new Client_Exception(pere, ex.Message + "\n" + ex.StackTrace);
			}
		}

		void TabPrincipalSelectedIndexChanged(object sender, EventArgs e)
		{
			Affiche_Transactions();
		}

		void Combo_module_vSelectedIndexChanged(object sender, EventArgs e)
		{
			Affiche_Transactions();
		}

		// Les transactions du module choisi, cochees si le groupe affiche peut les utiliser
		void Affiche_Transactions()
		{
			transactions_v.Items.Clear();
			// Nothing is listed until a module is chosen and the group has been saved or loaded.
			if (combo_module_v.SelectedIndex <= 0 || code_intern == "")
				return;
			try
			{
				Stack actives;
				foreach (string transaction in Transactions_Module(pere, combo_module_v.Text, code_intern, "", out actives))
					transactions_v.Items.Add(transaction, actives.Contains(transaction));
			}
			catch (Exception ex)
			{
				new Client_Exception(pere, ex.Message + "\n" + ex.StackTrace);
			}
		}

		void Enreg_droitsClick(object sender, EventArgs e)
		{
			// Requires a chosen module and a group that has an internal code.
			if (combo_module_v.SelectedIndex <= 0 || code_intern == "")
			{
				new Client_Exception(pere, "", "co");
				return;
			}
			Stack pile = new Stack();
			foreach (object transaction in transactions_v.CheckedItems)
				pile.Push(transaction.ToString());
			// Sends only the checked transactions, together with the module name, the group code
			// and an empty user code.
			Obj_Return retour = pere.Service_Admin.Update_User_Autorisation(pile, combo_module_v.Text, code_intern, pere.Client_Param_Gle, "");
			if (retour._int_retval == -1)
			{
				new Client_Exception(pere, retour._string_retval, "mi");
				return;
			}
			new Client_Exception(pere, retour._string_retval, "i");
		}
	}
}
