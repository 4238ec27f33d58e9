/*
 * Declares a goods receipt: internal code, receiving office, order reference and origin, delivery
 * date, target store, workflow and security markers.
 */
namespace My_Object
{
    public interface IEntre_Marchandise
    {
        string _code_interne { get; set; }
        string _receipt_office { get; set; }
        string _workflow_order { get; set; }
        string _struct_commerciale { get; set; }
        string _ref_commande { get; set; }
        /// <summary>
        /// _ticket is an int here, while the invoice and order contracts hold their ticket as a
        /// string.
        /// </summary>
        int _ticket { get; set; }
        string _designation { get; set; }
        string _comment { get; set; }
        string _origine_order { get; set; }
        string _date_livraison { get; set; }
        string _user_security { get; set; }
        string _user_group_security { get; set; }
        int _id { get; set; }
        int _valide { get; set; }
        string _ref_magasin { get; set; }
        
    }
}
