/*
 * Declares the read/write members of an address: street, postal code, town, country, an owner code
 * and owner internal code, a type, a state, and integer id and valide values.
 */
namespace My_Object
{
    public interface IAdresse
    {
        int _valide { get; set; }
        int _id { get; set; }
        string _comment { get; set; }
        string _ville { get; set; }
        string _code_prop { get; set; }
        string _code_interne_prop { get; set; }
        string _type { get; set; }
        string _designation { get; set; }
        string _etat { get; set; }
        string _adresse { get; set; }
        string _codePostal { get; set; }
        string _pays { get; set; }
        
    }
}
