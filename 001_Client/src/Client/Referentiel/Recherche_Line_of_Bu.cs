namespace Client
{
	/// <summary>
	/// Recherche d'une line of business, pour la fiche Line_of_Business et pour les formulaires qui en remplissent une
	/// </summary>
	public class Recherche_Line_of_Bu : Recherche_Referentiel
	{
		public Recherche_Line_of_Bu(Line_of_Business line_of_business_form) : base(line_of_business_form, "line_of_business")
		{
		}
		
		public Recherche_Line_of_Bu(Contrat_Client contrat_client_form)
			: base(contrat_client_form.pere, "line_of_business", "Recherche line of business", contrat_client_form.line_of_business_v, contrat_client_form.recherche_line_of_business)
		{
		}
		
		public Recherche_Line_of_Bu(Add_Fournisseur fsseur_form)
			: base(fsseur_form.pere, "line_of_business", "Recherche line of business", fsseur_form.line_of_business_v, fsseur_form.recherche_line_of_business)
		{
		}
	}
}
