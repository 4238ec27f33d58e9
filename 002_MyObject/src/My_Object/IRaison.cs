/*
 * Declares read-write properties for a named record with integer _Id and _Valide. All other
 * members are Strings, including creation and modification dates, lock time, current user and
 * security fields.
 */
using System;

namespace My_Object
{
    public interface IRaison
    {

        //------------------------------------------
        // STOCKAGE INFORMATIONS EN TEMPS REEL
        //------------------------------------------
        int _Id { get; set; }
        int _Valide { get; set; }
        String _Libelle { get; set; }
        String _Designation { get; set; }
        String _Description { get; set; }
        String _Struct_commerciale { get; set; }
        String _Time_to_lock { get; set; }
        String _Utilisateur_actuel { get; set; }
        String _User_security { get; set; }
        String _Group_security { get; set; }
        /// <summary>
        /// _Societe is a String here, whereas IGeneral_Param._Societe holds a Societe object.
        /// </summary>
        String _Societe { get; set; }

        String _Date_modif { get; set; }
        String _Date_creation { get; set; }

        String _Code_doc_prop { get; set; }

    }
}
