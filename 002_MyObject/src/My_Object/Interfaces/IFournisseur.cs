/*
 * Declares a supplier: legal name, internal code, address and contact details with two phone
 * numbers, language, commercial structure, current user, and integer valide, role and status
 * values.
 */
namespace My_Object
{
    public interface IFournisseur
    {
        int _valide { get; set; }
        int _role { get; set; }
        int _status { get; set; }
        string _ville { get; set; }
        string _langue { get; set; }
        string _utilisateur_actuel { get; set; }
        string _structure_com { get; set; }
        string _nom { get; set; }
        string _site { get; set; }
        string _adresse { get; set; }
        string _codePostal { get; set; }
        string _pays { get; set; }
        string _email { get; set; }
        string _fax { get; set; }
        string _tel1 { get; set; }
        string _tel2 { get; set; }
        string _ident_national { get; set; }
        string _comment { get; set; }
        string _raison_sociale { get; set; }
        string _code_interne { get; set; }
        
    }
}
