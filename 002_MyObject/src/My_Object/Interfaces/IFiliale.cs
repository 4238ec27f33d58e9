namespace My_Object
{
    /// <summary>
    /// There is no id member. _valide is the only int, and the members follow the order listed in
    /// the comment below.
    /// </summary>
    public interface IFiliale
    {
        //nom_prop, code_prop, nom, site, adresse, codePostal, pays, valide, ville, email, fax, tel, ident_national, type
        int _valide { get; set; }
        string _ville { get; set; }
        string _nom { get; set; }
        string _site { get; set; }
        string _adresse { get; set; }
        string _codePostal { get; set; }
        string _pays { get; set; }
        string _email { get; set; }
        string _fax { get; set; }
        string _tel { get; set; }
        string _ident_national { get; set; }
        string _nom_prop { get; set; }
        string _code_prop { get; set; }
        string _type { get; set; }
        
    }
}
