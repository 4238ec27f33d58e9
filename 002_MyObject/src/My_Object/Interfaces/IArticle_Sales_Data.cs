/*
 * Contract implemented by Article_Sales_Data. It has the same members as IArticle_Purchase_Data,
 * with Sales_ in place of Purchase_.
 */
namespace My_Object
{
    public interface IArticle_Sales_Data
    {
        int _Id { get; set; }
        int _Valide { get; set; }
        string _Date_creation { get; set; }
        string _Date_modif { get; set; }
        string _Utilisateur_actuel { get; set; }
        string _Comment { get; set; }
        string _Article_ticket { get; set; }
        string _Sales_multiple { get; set; }
        string _Sales_price { get; set; }
        
    }
}
