/*
 * Edits a commercial structure and the structure above it. Charge_Structures is static and is also
 * used by Service. It loads valid structures into a combo by designation and returns their codes
 * in the same order, both starting with a blank entry. This form uses only the combo text. Affiche
 * selects the parent by matching its designation among the combo items, and Enregistre saves the
 * chosen designation. Clearing the fields reloads the combo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using My_Object;

namespace Client
{
	/// <summary>
	/// A commercial structure and the structure above it
	/// </summary>
	public partial class Structure_Commerciale : Fiche_Referentiel
	{
		public Structure_Commerciale(MainForm pere)
		{
			InitializeComponent();
			Init(pere, "Structure commerciale");
		}

		// The commercial structures by designation in a combo (first: none); gives their codes in the same order
		public static List<string> Charge_Structures(MainForm pere, ComboBox combo)
		{
			// Both lists start with a blank entry, so combo item i always pairs with codes[i].
			List<string> codes = new List<string> { "" };
			combo.Items.Clear();
			combo.Items.Add("");
			// Only rows with valide = 1 are loaded, sorted by designation.
			foreach (DataRow row in pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, "SELECT code_interne, designation FROM structure_commerciale WHERE valide = 1 ORDER BY designation").Tables[0].Rows)
			{
				codes.Add(row[0].ToString());
				combo.Items.Add(row[1].ToString());
			}
			// Leaves the blank entry (no structure) selected.
			combo.SelectedIndex = 0;
			return codes;
		}

		void Structure_CommercialeLoad(object sender, EventArgs e)
		{
			// The returned codes are not kept, because the parent is handled by its designation.
			Charge_Structures(pere, str_mere_v);
		}

		protected override Form Recherche()
		{
			return new Recherche_Structure_Commerciale(this);
		}

		public override void Affiche(int id)
		{
			Structure_Commercial struct_com = (Structure_Commercial)Lit(pere.Service_Admin.Get_Structure_Commerciale(pere.Client_Param_Gle, id));
			if (struct_com == null) return;
			this.id = id;
			code_interne = struct_com._str_com_code_interne;
			nom_complet_v.Text = struct_com._nom;
			Designation_v.Text = struct_com._designation;
			description_v.Text = struct_com._description;
			comment_v.Text = struct_com._comment;
			// If two structures share a designation, IndexOf picks the first. A designation not
			// found falls back to 0, the blank entry.
			str_mere_v.SelectedIndex = Math.Max(0, str_mere_v.Items.IndexOf(struct_com._str_com_mere_designation));
		}

		protected override void Enregistre()
		{
			if (id == -1) code_interne = pere.my_routine.Make_Code_Interne(Designation_v.Text.Trim());
			Structure_Commercial struct_com = new Structure_Commercial();
			struct_com._id = id;
			struct_com._str_com_code_interne = code_interne;
			struct_com._nom = nom_complet_v.Text.Trim();
			struct_com._designation = Designation_v.Text.Trim();
			struct_com._description = description_v.Text.Trim();
			struct_com._comment = comment_v.Text.Trim();
			// With the blank entry selected, Text is "", meaning no parent.
			struct_com._str_com_mere_designation = str_mere_v.Text;
			id = Sauve(id, () => pere.Service_Admin.Add_Structure_Commerciale(pere.Client_Param_Gle, struct_com), () => pere.Service_Admin.Update_Structure_Commerciale(pere.Client_Param_Gle, struct_com));
		}

		public override void Nettoyage_champs()
		{
			base.Nettoyage_champs();
			comment_v.Text = "";
			// Reloads the list so that a structure just saved shows up as a possible parent, and
			// the selection returns to blank.
			Charge_Structures(pere, str_mere_v);
		}
	}
}
