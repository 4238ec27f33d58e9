/*
 * Declares a storage location tied to an owner code and name, with entry, exit and stock counts as
 * integers. It has no access modifier, so it is internal to this assembly.
 */
namespace My_Object
{
    interface IEmplacement
    {
        int _id { get; set; }
        int _entree { get; set; }
        string _date_modif { get; set; }
        /// <summary>
        /// _bloque is text, while the counters around it and _valide are integers.
        /// </summary>
        string _bloque { get; set; }
        int _sortie { get; set; }
        int _stock { get; set; }
        int _valide { get; set; }
        string _comment { get; set; }
        string _utilisateur_actuel { get; set; }
        string _code_prop { get; set; }
        string _nom_prop { get; set; }
        string _nom_complet { get; set; }
        string _code_interne { get; set; }
        string _designation { get; set; }
        string _description { get; set; }
        string _type_stock { get; set; }
        
    }
}
