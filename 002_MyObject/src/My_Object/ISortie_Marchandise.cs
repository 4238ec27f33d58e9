/*
 * Declares read-write properties for a goods-exit document: integer _id, _valide and _ticket, with
 * the rest Strings, covering order references, origin, workflow order, store reference, exit date,
 * security fields and the next document type.
 */
using System;

namespace My_Object
{
    public interface ISortie_Marchandise
    {

        //------------------------------------------
        // STOCKAGE INFORMATIONS EN TEMPS REEL
        //------------------------------------------
        String _code_interne { get; set; }
        String _struct_commerciale { get; set; }
        String _workflow_order { get; set; }
        String _ref_commande { get; set; }
        /// <summary>
        /// _ticket is an int here but a String in ITransfert.
        /// </summary>
        int _ticket { get; set; }
        String _designation { get; set; }
        String _comment { get; set; }
        String _origine_order { get; set; }
        String _date_sortie { get; set; }
        String _user_security { get; set; }
        String _user_group_security { get; set; }
        int _id { get; set; }
        int _valide { get; set; }
        String _ref_magasin { get; set; }
        String _next_type_doc { get; set; }
    }
}
