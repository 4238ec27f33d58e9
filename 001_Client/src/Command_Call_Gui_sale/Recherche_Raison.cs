/*
 * Reason search used either by a customer order form, where the chosen designation fills its
 * return-reason field, or by a Raison form, which then displays the chosen record. Each
 * constructor sets one of the two form fields and leaves the other null, and every override
 * branches on which one is set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using My_Object;

namespace Client
{
	/// <summary>
	/// Search of the reasons: the return reason of a client order, or a reason to show again
	/// </summary>
	public class Recherche_Raison : Recherche_Referentiel
	{
		public Commande_Client cmd_client_form = null;
		public Raison raison_form = null;

		public Recherche_Raison(Commande_Client cmd_client_form)
		{
			this.cmd_client_form = cmd_client_form;
			Init(cmd_client_form.pere, "Recherche raison");
			Nom.Text = "Libelle";
		}

		public Recherche_Raison(Raison raison_form)
		{
			this.raison_form = raison_form;
			Init(raison_form.pere, "Recherche raison");
			Nom.Text = "Libelle";
		}

		protected override DataSet Cherche(string nom, string designation)
		{
			// The condition ends with a trailing "AND " that is handed to the service as it is.
			// For a customer order, only reasons whose code_doc_prop is 'commande_client' are
			// kept.
			string condition = " societe = '" + pere.Client_Param_Gle._Actual_User._societe.Replace("'", "''") + "' AND libelle LIKE '%" + nom + "%' AND designation LIKE '%" + designation + "%' AND ";
			if (cmd_client_form != null) condition += " code_doc_prop = 'commande_client' AND ";
			Obj_Return ret = pere.Service_Admin.Recherche_Raison(pere.Client_Param_Gle, condition);
			// On failure the message is shown and null is returned.
			if (ret._int_retval != -1) return (DataSet)ret._obj_retval;
			new Client_Exception(pere, ret._string_retval, "mi");
			return null;
		}

		protected override void Choisir(DataRow row)
		{
			if (cmd_client_form != null)
				cmd_client_form.ret_raison_v.Text = row["designation"].ToString();
			else
				raison_form.Affiche(int.Parse(row[0].ToString()));
			Close();
		}

		protected override void Fermeture()
		{
			// Enables again the search button of whichever form opened this window.
			if (cmd_client_form != null) cmd_client_form.recherche_raison.Enabled = true;
			if (raison_form != null) raison_form.recherche.Enabled = true;
		}
	}
}
