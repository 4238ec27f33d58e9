/*
 * Declares every member Facture exposes, so the two lists must change together. The interface has
 * no access modifier and is therefore internal: it can be used only inside this assembly, even
 * though Facture itself is public.
 */
namespace My_Object
{
    interface IFacture
    {
        int _Id { get; set; }
        string _Designation { get; set; }
        string _user_security { get; set; }
        string _user_group_security { get; set; }
        string _soc_finance { get; set; }
        string _client_designation { get; set; }
        string _client_nom_complet { get; set; }
        string _workflow_order { get; set; }
        string _Ref_intern { get; set; }
        string _Date_facture { get; set; }
        string _Commande_ref_interne { get; set; }
        string _Origine_order { get; set; }
        string _Type_facture { get; set; }
        string _Comment { get; set; }
        string _Ticket { get; set; }
        string _Utilisateur { get; set; }
        /// <summary>
        /// Valide has no leading underscore; Facture implements it under exactly this name.
        /// </summary>
        int Valide { get; set; }
        string _Utilisateur_actuel { get; set; }
        string _Time_to_lock { get; set; }
        /// <summary>
        /// _User_security and _user_security differ only in case. C# treats them as two separate
        /// members, and Facture backs both with one field.
        /// </summary>
        string _User_security { get; set; }
        string _Group_security { get; set; }
        string _Societe { get; set; }
        string _Date_modif { get; set; }
        string _Date_creation { get; set; }
        string _Struct_commerciale { get; set; }
        string _next_type_doc { get; set; }
        string _reduction_ht { get; set; }
        string _devise { get; set; }
        string _montant_ht { get; set; }
        string _montant_ttc { get; set; }
        string _payment_condition { get; set; }
        string _payment_method { get; set; }
        string _client_reduction1 { get; set; }
        string _client_reduction2 { get; set; }
        string _sales_price_grp { get; set; }
        string _adress_facturation { get; set; }
        string _compte_facturation { get; set; }
        string _sales_office { get; set; }
    }
}
