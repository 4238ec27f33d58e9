/*
 * Declares read-write properties for a document type: String name, table and comment fields, and
 * integer _Id and _Valide.
 */
using System;

namespace My_Object
{
    public interface IType_Document
    {

        //------------------------------------------
        // STOCKAGE INFORMATIONS EN TEMPS REEL
        //------------------------------------------
        String _Designation { get; set; }
        String _Nom_complet { get; set; }
        int _Id { get; set; }
        String _Description { get; set; }
        int _Valide { get; set; }
        String _Doc_table { get; set; }
        String _Comment { get; set; }
        /// <summary>
        /// _Rang is a String; _By_cpny and _Secure are ints alongside a String _Societe.
        /// </summary>
        String _Rang { get; set; }
        int _By_cpny { get; set; }
        int _Secure { get; set; }
        String _Societe { get; set; }

    }
}
