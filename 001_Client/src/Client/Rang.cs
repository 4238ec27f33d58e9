/*
 * Reads an integer rank typed into rang_v and saves it for the store through
 * pere.Service_Admin.Enreg_Sous_Magasin. On success, it writes the rank into column indexcolrang
 * of the recherche_form.index row of recherche_form.magasin_form's grid, then closes.
 */
using System;
using System.Windows.Forms;
using My_Object;

namespace Client
{
	// Rang d'un sous magasin choisi par Recherche_Magasin dans la liste des sous magasins du magasin
	public partial class Rang : Form
	{
		public MainForm pere = null;
		public Recherche_Magasin recherche_form = null;
		public int indexcolrang = -1;
		public string mag_code_intern = "";
		public My_Object.Magasin magasin = null;
		
		public Rang(Recherche_Magasin recherche_form, int indexcolrang, MainForm pere, string mag_code_intern, My_Object.Magasin magasin)
		{
			InitializeComponent();
			this.recherche_form = recherche_form;
			this.indexcolrang = indexcolrang;
			this.pere = pere;
			this.mag_code_intern = mag_code_intern;
			this.magasin = magasin;
			this.BackColor = pere.BackColor;
			titre.Text = "Rang du sous magasin " + magasin._nom;
		}
		
		void EnregClick(object sender, EventArgs e)
		{
			int rang;
			// Surrounding spaces are trimmed; empty or non-numeric text stops here before any
			// service call.
			if (!int.TryParse(rang_v.Text.Trim(), out rang))
			{
				new Client_Exception(pere, "", "co");
				return;
			}
			Obj_Return retour = pere.Service_Admin.Enreg_Sous_Magasin(mag_code_intern, magasin, rang, pere.Client_Param_Gle);
			// A _int_retval of -1 leaves the grid unchanged and keeps the form open.
			if (retour._int_retval == -1)
			{
				new Client_Exception(pere, retour._string_retval, "mi");
				return;
			}
			// Reached only after a successful save, so the grid shows the stored rank.
			recherche_form.magasin_form.dataGridView1.Rows[recherche_form.index].Cells[indexcolrang].Value = rang.ToString();
			new Client_Exception(pere, retour._string_retval, "i");
			Close();
		}
	}
}
