/*
 * Carries one invoice as a set of text and integer fields: amounts, currency, client, payment and
 * billing data, workflow and security markers, and audit dates. Each property stores and returns
 * its value as given. There is no constructor, so a new Facture has every string null and both id
 * and valide at 0, unlike the classes here that preset -1 and 1. Two differently cased properties,
 * _user_security and _User_security, read and write the same field. Being serializable, the
 * private field list is what gets written out.
 */
using System;

namespace My_Object
{
    [Serializable]
    public class Facture : IFacture
    {
        /// <summary>
        /// id and valide are the only non-text fields. valide is exposed as Valide, without the
        /// leading underscore, to match IFacture.
        /// </summary>
        private int id, valide;
        /// <summary>
        /// Money and discount values (montant_ht, montant_ttc, reduction_ht, client_reduction1,
        /// client_reduction2) are kept as strings. Nothing in this class parses, totals or checks
        /// them, so any arithmetic has to convert them first. user_group_security and
        /// group_security are separate fields.
        /// </summary>
        private string designation, ref_intern, date_facture, commande_ref_interne, origine_order, type_facture, comment, ticket, utilisateur,
    utilisateur_actuel, time_to_lock, user_security, group_security, societe, date_modif, date_creation, struct_commerciale, next_type_doc,
    workflow_order, devise, montant_ht, montant_ttc, reduction_ht, payment_condition, payment_method, client_reduction1, client_reduction2,
    sales_price_grp, adress_facturation, compte_facturation, sales_office, client_designation, client_nom_complet, soc_finance, user_group_security;
        public string _client_designation
        {
            get { return client_designation; }
            set { client_designation = value; }
        }
        public string _client_nom_complet
        {
            get { return client_nom_complet; }
            set { client_nom_complet = value; }
        }
        /// <summary>
        /// Shares its backing field with _User_security, so a write through either name is seen
        /// through both.
        /// </summary>
        public string _user_security{ get { return user_security; } set { user_security = value; } }
        /// <summary>
        /// Backed by user_group_security, which is independent of the group_security field behind
        /// _Group_security.
        /// </summary>
        public string _user_group_security { get { return user_group_security; } set { user_group_security = value; } }
        public string _soc_finance { get { return soc_finance; } set { soc_finance = value; } }
        public string _payment_condition { get { return payment_condition; } set { payment_condition = value; } }
        public string _payment_method { get { return payment_method; } set { payment_method = value; } }
        public string _client_reduction1 { get { return client_reduction1; } set { client_reduction1 = value; } }      
        public string _client_reduction2 { get { return client_reduction2; } set { client_reduction2 = value; } }
        public string _sales_price_grp { get { return sales_price_grp; } set { sales_price_grp = value; } }
        public string _adress_facturation { get { return adress_facturation; } set { adress_facturation = value; } }
        public string _compte_facturation { get { return compte_facturation ; } set { compte_facturation = value; } }
        public string _sales_office { get { return sales_office; } set { sales_office = value; } }

        /// <summary>
        /// Reads 0 on a new object, since nothing presets id.
        /// </summary>
        public int _Id
        {
            get { return id; }
            set { id = value; }
        }
        public string _Designation//refMarchandise
        {
            get { return designation; }
            set { designation = value; }
        }
        public string _reduction_ht//reductionHT
        {
            get { return reduction_ht; }
            set { reduction_ht = value; }
        }
        public string _devise//devise
        {
            get { return devise; }
            set { devise = value; }
        }
        public string _montant_ht//montantHT
        {
            get { return montant_ht; }
            set { montant_ht = value; }
        }
        public string _montant_ttc//montantTTC
        {
            get { return montant_ttc; }
            set { montant_ttc = value; }
        }
        public string _workflow_order//workflowOrder
        {
            get { return workflow_order; }
            set { workflow_order = value; }
        }
        public string _Ref_intern//Internal_Reference
        {
            get { return ref_intern; }
            set { ref_intern = value; }
        }
        public string _Date_facture //reception_date
        {
            get { return date_facture; }
            set { date_facture = value; }
        }
        public string _Commande_ref_interne //Order_from
        {
            get { return commande_ref_interne; }
            set { commande_ref_interne = value; }
        }
        public string _Origine_order //origin
        {
            get { return origine_order; }
            set { origine_order = value; }
        }
        public string _Type_facture //receipt_type
        {
            get { return type_facture; }
            set { type_facture = value; }
        }
        public string _Comment//receipt_comment
        {
            get { return comment; }
            set { comment = value; }
        }
        public string _Ticket //receipt_ticket
        {
            get { return ticket; }
            set { ticket = value; }
        }
        public string _Utilisateur //user
        {
            get { return utilisateur; }
            set { utilisateur = value; }
        }
        /// <summary>
        /// This is the one property without a leading underscore; IFacture declares it the same
        /// way, so renaming it here breaks the interface implementation.
        /// </summary>
        public int Valide //receipt_status
        {
            get { return valide; }
            set { valide = value; }
        }
        public string _Utilisateur_actuel //current_user
        {
            get { return utilisateur_actuel; }
            set { utilisateur_actuel = value; }
        }
        public string _Time_to_lock //lock_time
        {
            get { return time_to_lock; }
            set { time_to_lock = value; }
        }
        /// <summary>
        /// Writes the same user_security field as _user_security. Both names exist because IFacture
        /// declares both.
        /// </summary>
        public string _User_security //user_security
        {
            get { return user_security; }
            set { user_security = value; }
        }
        /// <summary>
        /// Backed by group_security, so changing it leaves _user_group_security untouched.
        /// </summary>
        public string _Group_security //group_security
        {
            get { return group_security; }
            set { group_security = value; }
        }
        public string _Societe //company
        {
            get { return societe; }
            set { societe = value; }
        }
        public string _Date_modif //date_user_update
        {
            get { return date_modif; }
            set { date_modif = value; }
        }
        public string _Date_creation //date_user_creation
        {
            get { return date_creation; }
            set { date_creation = value; }
        }
        public string _Struct_commerciale //business_structure
        {
            get { return struct_commerciale; }
            set { struct_commerciale = value; }
        }
        public string _next_type_doc //custom property
        {
            get { return next_type_doc; }
            set { next_type_doc = value; }
        }
    }
}
