/*
 * Edits financial companies through pere.Service_Finance rather than Service_Admin. Search opens
 * no form. It builds a condition from the current user's societe and the typed name and
 * designation, and lists the matches in dataGridView1 on this form. Affiche reads one company by
 * id into the fields. Enregistre stamps the current user's societe and code on the object and
 * saves it through Sauve.
 */
using System;
using System.Data;
using System.Windows.Forms;
using My_Object;

namespace Client
{
	/// <summary>
	/// The financial companies, through the finance service: searched by the name and designation typed
	/// </summary>
	public class Societe_Financiere : Fiche_Referentiel
	{
		public Societe_Financiere(MainForm pere)
		{
			Init(pere, "Societe financiere");
			// Made visible because search results are listed here instead of in a separate form.
			dataGridView1.Visible = true;
		}

		protected override Form Recherche()
		{
			// Quotes are doubled in every value. An empty name or designation gives LIKE '%%',
			// which matches any non-null value. The condition is left ending in AND for
			// Recherche_Societe_Financiere.
			string condition = " societe = '" + pere.Client_Param_Gle._Actual_User._societe.Replace("'", "''") + "' AND nom LIKE '%" + nom_complet_v.Text.Trim().Replace("'", "''") + "%' AND designation LIKE '%" + Designation_v.Text.Trim().Replace("'", "''") + "%' AND ";
			Obj_Return ret = pere.Service_Finance.Recherche_Societe_Financiere(pere.Client_Param_Gle, condition);
			// The grid is filled only when Lit returns a non-null value for the service's reply.
			if (Lit(ret) != null) Recherche_Referentiel.Affiche_Liste(dataGridView1, (DataSet)ret._obj_retval);
			// Null tells the caller that there is no search form to show.
			return null;
		}

		public override void Affiche(int id)
		{
			My_Object.Societe_Financiere soc = (My_Object.Societe_Financiere)Lit(pere.Service_Finance.Get_Societe_Financiere(id, pere.Client_Param_Gle));
			if (soc == null) return;
			this.id = id;
			nom_complet_v.Text = soc._Nom;
			Designation_v.Text = soc._Designation;
			description_v.Text = soc._Description;
		}

		protected override void Enregistre()
		{
			My_Object.Societe_Financiere soc = new My_Object.Societe_Financiere();
			soc._Id = id;
			soc._Nom = nom_complet_v.Text.Trim();
			soc._Designation = Designation_v.Text.Trim();
			soc._Description = description_v.Text.Trim();
			// The societe and user are taken from the session, not from the form.
			soc._Societe = pere.Client_Param_Gle._Actual_User._societe;
			soc._Utilisateur_actuel = pere.Client_Param_Gle._Actual_User._code_interne;
			id = Sauve(id, () => pere.Service_Finance.Add_Societe_Financiere(soc, pere.Client_Param_Gle), () => pere.Service_Finance.Update_Societe_Financiere(soc, pere.Client_Param_Gle));
		}
	}
}
