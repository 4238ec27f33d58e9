/*
 * Declares the purchase terms for one business partner, keyed by _Bp_code_interne. It matches
 * IBP_Sales_Data except that it has _Purchase_office in place of _Sales_office.
 */
namespace My_Object
{
    public interface IBP_Purchase_Data
    {
        int _Id { get; set; }
        string _Bp_code_interne { get; set; }
        string _Purchase_office { get; set; }
        string _Discount1 { get; set; }
        string _Discount2 { get; set; }
        string _Price_group { get; set; }
        string _Currency { get; set; }
        string _Credit_limit { get; set; }
        string _Utilisateur_actuel { get; set; }
        string _Time_to_lock { get; set; }
        string _Structure_com { get; set; }
        string _Role { get; set; }
        /// <summary>
        /// _Valide is a string here, while the article and invoice contracts use an int.
        /// </summary>
        string _Valide { get; set; }
        string _Date_creation { get; set; }
        string _Date_modif { get; set; }
        
    }
}
