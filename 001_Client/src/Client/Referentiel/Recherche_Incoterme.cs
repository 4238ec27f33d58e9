namespace Client
{
	/// <summary>
	/// Recherche d'un incoterme, pour la fiche Incoterme et pour les formulaires qui en remplissent un
	/// </summary>
	public class Recherche_Incoterme : Recherche_Referentiel
	{
		public Recherche_Incoterme(Incoterme incoterme_form) : base(incoterme_form, "incoterme")
		{
		}
		
		public Recherche_Incoterme(Add_Fournisseur fsseur_form)
			: base(fsseur_form.pere, "incoterme", "Recherche incoterme", fsseur_form.incoterme_v, fsseur_form.recherche)
		{
		}
		
		public Recherche_Incoterme(Commande_Client cmd_client_form)
			: base(cmd_client_form.pere, "incoterme", "Recherche incoterme", cmd_client_form.incoterme_v, cmd_client_form.recherche)
		{
		}
	}
}
