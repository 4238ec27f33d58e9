/*
 * Declares read-write properties for a business module: integer _Id and _Valide, string
 * descriptive fields, and two String security fields for user and user group.
 */
using System;

namespace My_Object
{
    public interface IModules_Metier
    {

        //------------------------------------------
        // STOCKAGE INFORMATIONS EN TEMPS REEL
        //------------------------------------------
        int _Id { get; set; }

        String _Designation { get; set; } // Libellé standard 

        String _Nom { get; set; }
        String _Description { get; set; }
        String _Code_interne { get; set; }
        String _Comment { get; set; }
        String _User_security { get; set; }
        String _User_group_security { get; set; }

        int _Valide { get; set; }
    }
}
