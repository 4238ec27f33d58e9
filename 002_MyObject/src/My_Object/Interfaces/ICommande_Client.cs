/*
 * Declares a customer order: references, validity window, priority, currency, payment and delivery
 * data, return reason and comment, workflow and security markers, and the next document type.
 */
namespace My_Object
{
    public interface ICommande_Client
    {    
        string _ref_client { get; set; }
        string _soc_finance { get; set; }
        string _profile_name { get; set; }
        string _sales_office { get; set; }
        string _commande_initiale { get; set; }
        string _return_raison { get; set; }
        string _return_comment { get; set; }
        string _struct_commerciale { get; set; }
        string _workflow_order { get; set; }
        /// <summary>
        /// _invoiced, along with _profile_name, _sales_office and the two discounts, is what this
        /// contract has beyond ICommande_Fournisseur.
        /// </summary>
        string _invoiced { get; set; }
        string _date_modif { get; set; }
        string _date_creation { get; set; }
        string _ref_intern { get; set; }
        string _utilisateur { get; set; }
        string _priorite { get; set; }
        string _valide_du { get; set; }
        string _user_security { get; set; }
        string _user_group_security { get; set; }
        string _valide_au { get; set; }
        /// <summary>
        /// _lance, _valide and _id are the only integer members. Every other value, dates included,
        /// is text.
        /// </summary>
        int _lance { get; set; }
        string _fournisseur { get; set; }
        string _type_contrat { get; set; }
        string _devise { get; set; }
        string _designation { get; set; }
        int _valide { get; set; }
        int _id { get; set; }
        string _comment { get; set; }
        string _ticket { get; set; }
        string _compte_paiement { get; set; }
        string _adresse_paiement { get; set; }
        string _mode_paiement { get; set; }
        string _adresse_livraison { get; set; }
        string _incoterme { get; set; }
        string _type_order { get; set; }
        string _discount1 { get; set; }
        string _discount2 { get; set; }
        string _next_type_doc { get; set; }
    }
}
