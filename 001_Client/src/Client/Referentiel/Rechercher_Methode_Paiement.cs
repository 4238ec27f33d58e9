namespace Client
{
	/// <summary>
	/// Recherche d'une methode de paiement, pour la fiche Methode_Paiement et pour les formulaires qui en remplissent une
	/// </summary>
	public class Rechercher_Methode_Paiement : Recherche_Referentiel
	{
		public Rechercher_Methode_Paiement(Methode_Paiement methode_paiement_form) : base(methode_paiement_form, "paiment_method")
		{
		}
		
		public Rechercher_Methode_Paiement(Add_Fournisseur fsseur_form)
			: base(fsseur_form.pere, "paiment_method", "Recherche methode de paiement", fsseur_form.payment_method_v, fsseur_form.recherche_payment_method)
		{
		}
		
		public Rechercher_Methode_Paiement(Commande_Client cmd_client_form)
			: base(cmd_client_form.pere, "paiment_method", "Recherche methode de paiement", cmd_client_form.meth_payment_v, cmd_client_form.recherche_payment_method)
		{
		}
	}
}
