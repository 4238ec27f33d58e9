/*
 * Declares combined financial terms for a business partner. It holds both a sales office and a
 * purchase office, plus payment, credit, incoterm and line-of-business fields. It has no access
 * modifier, so it is internal and can be used only within this assembly.
 */
namespace My_Object
{
    interface IBp_financial_data
    {
        int _Id { get; set; }
        string _Bp_code_interne { get; set; }
        string _Sales_office { get; set; }
        string _Purchase_office { get; set; }
        string _Currency { get; set; }
        string _Credit_limit { get; set; }
        string _Controler_code_intern { get; set; }
        string _Payment_method { get; set; }
        string _Term_of_payement { get; set; }
        string _Utilisateur_actuel { get; set; }
        string _Time_to_lock { get; set; }
        string _Structure_com { get; set; }
        string _Role { get; set; }
        string _Valide { get; set; }
        string _Line_Of_Business { get; set; }
        string _Incoterme { get; set; }
        
    }
}
