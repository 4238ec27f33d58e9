namespace Client
{
	/// <summary>
	/// Recherche d'une condition de paiement, pour la fiche Condition_Payment et pour les formulaires qui en remplissent une
	/// </summary>
	public class Recherche_Condition_Payment : Recherche_Referentiel
	{
		public Recherche_Condition_Payment(Condition_Payment condition_payment_form) : base(condition_payment_form, "term_of_paiement")
		{
		}
		
		public Recherche_Condition_Payment(Add_Fournisseur fsseur_form)
			: base(fsseur_form.pere, "term_of_paiement", "Recherche condition de paiement", fsseur_form.payement_term_v, fsseur_form.recherche_payement_term)
		{
		}
		
		public Recherche_Condition_Payment(Commande_Client cmd_client_form)
			: base(cmd_client_form.pere, "term_of_paiement", "Recherche condition de paiement", cmd_client_form.cond_payment_v, cmd_client_form.recherche_cond_payment)
		{
		}
	}
}
