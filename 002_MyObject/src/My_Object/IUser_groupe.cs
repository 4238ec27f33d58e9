using System;

namespace My_Object
{
    /// <summary>
    /// Declares read-write properties for a user group: integer _id, _valide, _niveau and _is_menu
    /// with String designation, internal code, name, description and _rang.
    /// </summary>
    public interface IUser_groupe
    {

        //------------------------------------------
        // STOCKAGE INFORMATIONS EN TEMPS REEL
        //------------------------------------------
        int _valide { get; set; }
        int _niveau { get; set; }
        String _designation { get; set; } // Libellé standard 

        String _code_interne { get; set; }
        String _nom { get; set; }
        String _description { get; set; }
        int _id { get; set; }
        int _is_menu { get; set; }
        String _rang { get; set; }

    }
}
