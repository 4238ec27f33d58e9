/*
 * Declares bank account details for an owner given by _id_prop, _code_prop and _nom_prop. Account
 * number, IBAN, SWIFT and currency are text; _id, _id_prop and _valide are integers.
 */
namespace My_Object
{
    public interface IBanque
    {
        string _code_prop { get; set; }
        string _devise { get; set; }
        string _nom_prop { get; set; }
        string _nom_banque { get; set; }
        string _num_compte { get; set; }
        string _pays { get; set; }
        string _iban { get; set; }
        string _swift { get; set; }
        int _valide { get; set; }
        int _id_prop { get; set; }
        int _id { get; set; }
        
    }
}
