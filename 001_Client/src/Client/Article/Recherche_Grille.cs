using System;
using System.Data;
using System.Windows.Forms;

namespace Client
{
	/// <summary>
	/// Ce que partagent les recherches des articles : le filtre d'un critere et le remplissage de la grille.
	/// </summary>
	public static class Recherche_Grille
	{
		// Clause " AND colonne LIKE '%valeur%' " d'un critere saisi, ou rien
		public static string Filtre(string colonne, string valeur)
		{
			if (valeur == null || valeur.Trim() == "")
				return "";
			return " AND " + colonne + " LIKE '%" + valeur.Trim().Replace("'", "''") + "%' ";
		}

		// Remplit la grille du resultat de la requete; l'identifiant (1ere colonne) est masque
		public static DataSet Charge(MainForm pere, DataGridView grille, string req)
		{
			DataSet ds = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, req);
			grille.DataSource = ds.Tables[0];
			grille.Show();
			if (ds.Tables[0].Rows.Count <= 0)
				MessageBox.Show("Aucun resultat trouvé ! ", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			else
				grille.Columns[0].Visible = false;
			return ds;
		}
	}
}
