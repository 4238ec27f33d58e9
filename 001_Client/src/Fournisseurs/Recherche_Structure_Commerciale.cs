using System;
using System.Data;
using System.Windows.Forms;
using My_Object;

namespace Client
{
	/// <summary>
	/// Search of the commercial structures: the structure of a supplier or of a shop, or one to show again
	/// </summary>
	public class Recherche_Structure_Commerciale : Recherche_Referentiel
	{
		public Add_Fournisseur fsseur_form = null;
		public Magasin magasin_form = null;
		public Structure_Commerciale struct_form = null;

		public Recherche_Structure_Commerciale(Add_Fournisseur fsseur_form)
		{
			this.fsseur_form = fsseur_form;
			Init(fsseur_form.pere, "Recherche structure commerciale");
		}

		public Recherche_Structure_Commerciale(Magasin magasin_form)
		{
			this.magasin_form = magasin_form;
			Init(magasin_form.pere, "Recherche structure commerciale");
		}

		public Recherche_Structure_Commerciale(Structure_Commerciale struct_form)
		{
			this.struct_form = struct_form;
			Init(struct_form.pere, "Recherche structure commerciale");
		}

		protected override DataSet Cherche(string nom, string designation)
		{
			return Cherche_Table("structure_commerciale", nom, designation);
		}

		// The supplier shows the designation and keeps the code; the shop keeps the code in its field
		protected override void Choisir(DataRow row)
		{
			string code = row["code_interne"].ToString();
			if (fsseur_form != null)
			{
				fsseur_form.struct_com_v.Text = row["designation"].ToString();
				fsseur_form.struct_com_code_interne = code;
			}
			else if (magasin_form != null)
			{
				magasin_form.struct_com_v.Text = code;
				magasin_form.struct_com_code_interne = code;
			}
			else
				struct_form.Affiche(int.Parse(row[0].ToString()));
			Close();
		}

		protected override void Fermeture()
		{
			if (fsseur_form != null) fsseur_form.recherche_struct_com.Enabled = true;
			if (magasin_form != null) magasin_form.recherche_struct_com.Enabled = true;
			if (struct_form != null) struct_form.recherche.Enabled = true;
		}
	}
}
