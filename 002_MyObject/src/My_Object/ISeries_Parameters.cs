/*
 * Declares read-write properties for document numbering series. The interface has no access
 * modifier, so it is internal to its assembly.
 */
using System;

namespace My_Object
{
    interface ISeries_Parameters
    {

        //------------------------------------------
        // STOCKAGE INFORMATIONS EN TEMPS REEL
        //------------------------------------------
        int _Id { get; set; }
        int _Valide { get; set; }
        String _Type_doc { get; set; }
        int _Taille { get; set; }
        /// <summary>
        /// _Compteur is a String, while _Taille is an int.
        /// </summary>
        String _Compteur { get; set; }
        String _Debut_serie { get; set; }
        String _Nom_doc { get; set; }

    }
}
