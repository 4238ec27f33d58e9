/*
 * Contract implemented by Article_Purchase_Data. It matches IArticle_Sales_Data member for member,
 * except that the two trade fields are named Purchase_ instead of Sales_.
 */
namespace My_Object
{
    public interface IArticle_Purchase_Data
    {
        int _Id { get; set; }
        int _Valide { get; set; }
        string _Comment { get; set; }
        string _Date_creation { get; set; }
        string _Date_modif { get; set; }
        string _Utilisateur_actuel { get; set; }
        string _Article_ticket { get; set; }
        string _Purchase_multiple { get; set; }
        string _Purchase_price { get; set; }
        
    }
}
