namespace Client
{
	/// <summary>
	/// Recherche d'un groupe de prix de vente, pour la fiche Sales_Price_Grp et pour les formulaires qui en remplissent un
	/// </summary>
	public class Recherche_Sales_Price_Grp : Recherche_Referentiel
	{
		public Recherche_Sales_Price_Grp(Sales_Price_Grp sales_price_grp_form) : base(sales_price_grp_form, "sales_price_grp")
		{
		}
		
		public Recherche_Sales_Price_Grp(Contrat_Client contrat_client_form)
			: base(contrat_client_form.pere, "sales_price_grp", "Recherche groupe de prix", contrat_client_form.sales_price_groupe_v, contrat_client_form.recherche_sales_price_grp)
		{
		}
		
		public Recherche_Sales_Price_Grp(Add_Fournisseur fsseur_form)
			: base(fsseur_form.pere, "sales_price_grp", "Recherche groupe de prix", fsseur_form.sales_price_grp_v, fsseur_form.recherche_sales_price_grp)
		{
		}
		
		public Recherche_Sales_Price_Grp(Commande_Client cmd_client_form)
			: base(cmd_client_form.pere, "sales_price_grp", "Recherche groupe de prix", cmd_client_form.sales_price_grp_v, cmd_client_form.recherche_sales_price_grp)
		{
		}
	}
}
