/*
 * Declares every property an article must expose: identity, barcode, store and location, stock
 * levels, prices, classification and composition fields. Only getters and setters are required, so
 * implementations decide how values are stored.
 */
namespace My_Object
{
    public interface IArticle
    {
        int _id { get; set; }
        string _date_ceation { get; set; }
        string _ticket { get; set; }
        string _date_modif { get; set; }
        int _controle_dispo { get; set; }
        /// <summary>
        /// The three stock counts (_qtte_en_stock, _qtte_reservee, _qtte_vendue) are doubles, while
        /// _quantite, _stock_mini and both prices are strings. Arithmetic that mixes the two groups
        /// needs a conversion.
        /// </summary>
        double _qtte_en_stock { get; set; }
        string _utilisateur_actuel { get; set; }
        int _status { get; set; }
        string _locker { get; set; }
        string _code_barre { get; set; }
        string _magasin { get; set; }
        string _emplacement { get; set; }
        int _valide { get; set; }
        /// <summary>
        /// _id_compo and _compo_valide are separate from _id and _valide.
        /// </summary>
        int _id_compo { get; set; }
        int _stocker { get; set; }
        int _compo_valide { get; set; }
        string _designation { get; set; }
        string _stock_mini { get; set; }
        string _quantite { get; set; }
        string _nom { get; set; }
        string _unit_mesure { get; set; }
        string _code_interne_pere { get; set; }
        string _class_valeur { get; set; }
        string _description { get; set; }
        string _comment { get; set; }
        string _code_interne { get; set; }
        string _type_article { get; set; }
        string _prix_achat { get; set; }
        string _prix_vente { get; set; }
        string _nature { get; set; }
        double _qtte_reservee { get; set; }
        double _qtte_vendue { get; set; }
        
    }
}
