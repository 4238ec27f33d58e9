/*
 * Service lookup window built on the shared referential search. Each constructor stores one opener
 * (a supplier order, a client order or a service form) and takes its parent and title from it.
 * Queries go to the "service" table. A chosen row either fills the opener's office field or is
 * shown again in the service form. The window then closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using My_Object;

namespace Client
{
	/// <summary>
	/// Search of the services: the purchase or sales office of an order, or a service to show again
	/// </summary>
	public class Recherche_Service : Recherche_Referentiel
	{
		public Commande_Fournisseur cmd_fsseur_form = null;
		public Commande_Client cmd_client_form = null;
		public Service service_form = null;

		public Recherche_Service(Commande_Fournisseur cmd_fsseur_form)
		{
			this.cmd_fsseur_form = cmd_fsseur_form;
			Init(cmd_fsseur_form.pere, "Recherche service");
		}

		public Recherche_Service(Commande_Client cmd_client_form)
		{
			this.cmd_client_form = cmd_client_form;
			Init(cmd_client_form.pere, "Recherche service");
		}

		public Recherche_Service(Service service_form)
		{
			this.service_form = service_form;
			Init(service_form.pere, "Recherche service");
		}

		protected override DataSet Cherche(string nom, string designation)
		{
			return Cherche_Table("service", nom, designation);
		}

		protected override void Choisir(DataRow row)
		{
			// The first non-null opener wins. For orders, the row's code_interne is copied.
			// Otherwise column 0 is parsed as an integer id for Affiche.
			if (cmd_fsseur_form != null)
				cmd_fsseur_form.purchase_off_v.Text = row["code_interne"].ToString();
			else if (cmd_client_form != null)
				cmd_client_form.sales_off_v.Text = row["code_interne"].ToString();
			else
				service_form.Affiche(int.Parse(row[0].ToString()));
			Close();
		}

		protected override void Fermeture()
		{
			// When the window closes, the search control of the form that opened it is enabled
			// again.
			if (cmd_fsseur_form != null) cmd_fsseur_form.recherche_service.Enabled = true;
			if (cmd_client_form != null) cmd_client_form.recherche_service.Enabled = true;
			if (service_form != null) service_form.recherche.Enabled = true;
		}
	}
}
