/*
 * Enters up to four numbering series in one form: a document name, a reference size, a beginning
 * slice and a counter on each of four lines. A search button on a line opens Recherche_Doc with
 * that button's Tag as the line number. chaine_combo_val gives Recherche_Doc an SQL list of the
 * names already entered. Saving turns each named line into a My_Object.Series_Parameters, pushes
 * it on a Stack and sends the whole stack in one Add_Series_Parameters call. Every outcome,
 * including an exception, is reported through Client_Exception.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using My_Object;

namespace Client
{
	/// <summary>
	/// The numbering series of four documents: size of the reference, beginning (slice) and counter
	/// </summary>
	public partial class Series_Parameters : Form
	{
		public MainForm pere = null;

		public Series_Parameters(MainForm pere)
		{
			InitializeComponent();
			this.pere = pere;
			this.BackColor = pere.BackColor;
		}

		// The documents already on a line, that Recherche_Doc leaves out: ('A','B')
		public string chaine_combo_val
		{
			get
			{
				// Starting with '' keeps the list non-empty. With no names it is ('') and with A
				// and B it is ('','A','B').
				string liste = "''";
				foreach (TextBox nom in new TextBox[] { nom_doc1, nom_doc2, nom_doc3, nom_doc4 })
					if (nom.Text.Trim() != "") liste += ",'" + nom.Text.Trim().Replace("'", "''") + "'";
				return "(" + liste + ")";
			}
		}

		void RechercheClick(object sender, EventArgs e)
		{
			// The button's Tag must hold a boxed int, or the cast throws.
			Recherche_Doc rech = new Recherche_Doc(this, (int)((Button)sender).Tag);
			rech.StartPosition = FormStartPosition.CenterScreen;
			rech.Show();
		}

		void Button1Click(object sender, EventArgs e)
		{
			try
			{
				TextBox[] noms = { nom_doc1, nom_doc2, nom_doc3, nom_doc4 };
				TextBox[] tailles = { taille1_v, taille2_v, taille3_v, taille4_v };
				TextBox[] tranches = { tranche1_v, tranche2_v, tranche3_v, tranche4_v };
				TextBox[] compteurs = { compteur1_v, compteur2_v, compteur3_v, compteur4_v };
				Stack pile_serie = new Stack();
				for (int i = 0; i < 4; i++)
				{
					// A line with no document name is ignored, whatever else it holds.
					if (noms[i].Text.Trim() == "") continue;
					// A named line without a size or slice aborts the whole save, and nothing is
					// sent.
					if (tailles[i].Text.Trim() == "" || tranches[i].Text.Trim() == "")
					{
						new Client_Exception(pere, "", "co");
						return;
					}
					My_Object.Series_Parameters serie = new My_Object.Series_Parameters();
					serie._Nom_doc = noms[i].Text.Trim();
					// A non-numeric size throws FormatException, which the catch below reports.
					serie._Taille = int.Parse(tailles[i].Text.Trim());
					serie._Debut_serie = tranches[i].Text.Trim();
					// A blank counter is sent as "0".
					serie._Compteur = compteurs[i].Text.Trim() == "" ? "0" : compteurs[i].Text.Trim();
					// Enumerating a Stack yields the last pushed line first, so the lines reach
					// the service in reverse order.
					pile_serie.Push(serie);
				}
				// No named line at all gives the same "co" message as an incomplete line.
				if (pile_serie.Count == 0)
				{
					new Client_Exception(pere, "", "co");
					return;
				}
				Obj_Return ret = pere.Service_Admin.Add_Series_Parameters(pere.Client_Param_Gle, pile_serie);
				// A return of -1 is shown with "mi" and anything else with "i", always with the
				// service's text.
				new Client_Exception(pere, ret._string_retval, ret._int_retval == -1 ? "mi" : "i");
			}
			catch (Exception ex)
			{
				new Client_Exception(pere, ex.Message + "\n" + ex.StackTrace);
			}
		}
	}
}
