namespace Client
{
	/// <summary>
	/// Recherche d'une devise, pour la fiche Devise et pour les formulaires qui en remplissent une
	/// </summary>
	public class Recherche_Devise : Recherche_Referentiel
	{
		public Recherche_Devise(Devise devise_form) : base(devise_form, "devise")
		{
		}
		
		public Recherche_Devise(Contrat_Client contrat_client_form)
			: base(contrat_client_form.pere, "devise", "Recherche devise", contrat_client_form.devise_v, contrat_client_form.recherche_devise)
		{
		}
		
		public Recherche_Devise(Ready_To_Invoice ready_to_invoice_form)
			: base(ready_to_invoice_form.pere, "devise", "Recherche devise", ready_to_invoice_form.devise_v, ready_to_invoice_form.cherche_devise)
		{
		}
		
		public Recherche_Devise(Commande_Fournisseur cmd_fsseur)
			: base(cmd_fsseur.pere, "devise", "Recherche devise", cmd_fsseur.devise_v, cmd_fsseur.recherche_devise)
		{
		}
		
		public Recherche_Devise(Commande_Client cmd_client_form)
			: base(cmd_client_form.pere, "devise", "Recherche devise", cmd_client_form.devise_v, cmd_client_form.recherche_devise)
		{
		}
		
		// la devise des données financières du fournisseur
		public Recherche_Devise(Add_Fournisseur fsseur_form)
			: base(fsseur_form.pere, "devise", "Recherche devise", fsseur_form.currency_v, fsseur_form.rech_devise)
		{
		}
		
		// option 1 : devise du compte bancaire, 2 : devise des ventes, 3 : devise des achats
		public Recherche_Devise(Add_Fournisseur fsseur_form, int option)
			: base(fsseur_form.pere, "devise", "Recherche devise",
			       option == 1 ? fsseur_form.comp_devise_v : option == 2 ? fsseur_form.sales_currency_v : fsseur_form.purch_currency_v,
			       option == 1 ? fsseur_form.rech_compt_devise : option == 2 ? fsseur_form.v_recherch_devise : fsseur_form.purc_cherche_devise)
		{
		}
	}
}
