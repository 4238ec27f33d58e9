/*
 * Declares read-write properties for a transfer document. It pairs origin and destination store
 * and location strings, and integer _id, _valide and _lance sit alongside String type, priority,
 * date, currency, ticket, workflow order, security fields and next document type.
 */
using System;

namespace My_Object
{
    public interface ITransfert
    {
        //------------------------------------------
        // STOCKAGE INFORMATIONS EN TEMPS REEL
        //------------------------------------------
        String _code_interne { get; set; }
        String _workflow_order { get; set; }
        String _type { get; set; }
        String _utilisateur { get; set; }
        String _priorite { get; set; }
        String _date { get; set; }
        String _user_security { get; set; }
        String _user_group_security { get; set; }
        int _lance { get; set; }
        String _devise { get; set; }
        int _valide { get; set; }
        int _id { get; set; }
        String _comment { get; set; }
        /// <summary>
        /// _ticket is a String here while ISortie_Marchandise declares it as int.
        /// </summary>
        String _ticket { get; set; }
        String _magasin_dest { get; set; }
        String _magasin_orig { get; set; }
        String _designation { get; set; }
        String _location_dest { get; set; }
        String _location_orig { get; set; }
        String _next_type_doc { get; set; }
    }
}
