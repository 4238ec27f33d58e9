/*
 * Declares a transaction line that links an order reference and order type to an article, a store
 * and a location, each given by its internal code.
 */
namespace My_Object
{
    public interface IArticle_Transaction
    {
        int _Id { get; set; }
        int _Valide { get; set; }
        string _Order_ref { get; set; }
        string _Article_code_interne { get; set; }
        string _Order_type { get; set; }
        string _Magasin_code_interne { get; set; }
        string _Location_code_interne { get; set; }
        
    }
}
