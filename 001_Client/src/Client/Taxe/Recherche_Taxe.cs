/*
 * Searches taxes and price schema elements, which live in two tables, in one UNION query with an
 * origine column. The query is filtered by designation and, optionally, by type. When a row is
 * returned, Rend reads the full record from the table named by origine. Opened from the menu, it
 * shows the record in a new Taxe form. Opened from a Commande_Detail_Poste or Contrat_Detail_Poste
 * line, it writes the designation and value into that form's grid at the given row instead.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Client
{
	/// <summary>
	/// Recherche d'une taxe ou d'un element de schema de prix : l'affiche (menu) ou la rend a la ligne
	/// du detail de poste (commande, contrat) qui l'a demandee.
	/// </summary>
	public class Recherche_Taxe : Recherche_Critere
	{
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.ComboBox combo_type_v;
		/// <summary>
		/// At most one of the two detail forms is set, by the constructor used. Both stay null when
		/// the search comes from the menu.
		/// </summary>
		public Commande_Detail_Poste cmd_detail_form = null;
		public Contrat_Detail_Poste ctrat_detail_form = null;
		// Grille du detail de poste et ligne a remplir
		public DataGridView grille = null;
		public int ligne = -1;

		public Recherche_Taxe(MainForm pere) : base(pere, "Recherche taxe", "Taxe / Schema de prix")
		{
			// Index 0 is "Tous", so the search starts with no type filter. This line needs
			// combo_type_v to exist already, so Critere must have run during base construction.
			combo_type_v.SelectedIndex = 0;
		}

		protected override void Critere()
		{
			this.combo_type_v = new System.Windows.Forms.ComboBox();
			this.combo_type_v.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combo_type_v.Items.AddRange(new object[] {
									"Tous",
									"Taxe",
									"Reduction",
									"Majoration"});
			Place_Critere(this.label1 = new System.Windows.Forms.Label(), "label1", "Type", 36, this.combo_type_v, "combo_type_v");
			this.combo_type_v.Size = new System.Drawing.Size(180, 24);
		}

		/// <summary>
		/// Runs the menu constructor first, then records the grid and row to fill.
		/// </summary>
		public Recherche_Taxe(Commande_Detail_Poste cmd_detail_form, int ligne) : this(cmd_detail_form.pere)
		{
			this.cmd_detail_form = cmd_detail_form;
			this.grille = cmd_detail_form.dataGridView1;
			this.ligne = ligne;
		}

		public Recherche_Taxe(Contrat_Detail_Poste ctrat_detail_form, int ligne) : this(ctrat_detail_form.pere)
		{
			this.ctrat_detail_form = ctrat_detail_form;
			this.grille = ctrat_detail_form.dataGridView1;
			this.ligne = ligne;
		}

		protected override string Requete()
		{
			// UNION ALL keeps the rows of both tables. An id can appear once per table, and
			// origine tells them apart.
			string req = "SELECT id, designation, nom, valeur, type, origine FROM ("
				+ " SELECT id, designation, nom, valeur, type, 'taxe' AS origine FROM taxe WHERE valide = 1 UNION ALL"
				+ " SELECT id, designation, nom, valeur, type, 'schema_prix' FROM schema_prix WHERE valide = 1) t WHERE 1 = 1 "
				+ Recherche_Grille.Filtre("designation", designation_v.Text);
			// Only a real type (index above 0) adds a filter, compared by its displayed text.
			if (combo_type_v.SelectedIndex > 0)
				req += " AND type = '" + combo_type_v.Text.Replace("'", "''") + "' ";
			return req + " ORDER BY designation";
		}

		protected override bool Rend(DataRow row)
		{
			// Column positions follow the SELECT: 0 is id and 5 is origine.
			int id = int.Parse(row.ItemArray[0].ToString());
			My_Object.Taxe taxe;
			if (row.ItemArray[5].ToString() == "taxe")
				taxe = pere.Service_Admin.Get_Taxe(pere.Client_Param_Gle, id);
			else
				taxe = pere.Service_Admin.Get_Schema_prix(pere.Client_Param_Gle, id);
			// The record may have been removed since the search ran. Returning false reports the
			// failure to the base.
			if (taxe == null)
			{
				new Client_Exception(pere, "Cette taxe n'existe plus ", "mi");
				return false;
			}
			if (grille != null)
			{
				// Adds rows until the target exists and is not the grid's new row. For example,
				// for row 2 in a grid with two rows plus the new row, one Add inserts a row above
				// the new row, and the loop ends.
				while (ligne >= grille.Rows.Count || grille.Rows[ligne].IsNewRow)
					grille.Rows.Add();
				// The grid must have columns named "taxe" and "pourcent".
				grille.Rows[ligne].Cells["taxe"].Value = taxe._designation;
				grille.Rows[ligne].Cells["pourcent"].Value = taxe._valeur;
			}
			else
			{
				// The menu path opens the record in edit mode and keeps the form in
				// pere.taxe_form.
				pere.taxe_form = new Taxe(pere, taxe);
				pere.taxe_form.Show();
			}
			return true;
		}
	}
}
