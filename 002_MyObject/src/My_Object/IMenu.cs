/*
 * Declares read-write properties for a menu entry, including a parent reference and a parent
 * module's internal code, and an unrelated two-value enum.
 */
using System;

namespace My_Object
{
    public interface IMenu
    {
        //------------------------------------------
        // STOCKAGE INFORMATIONS EN TEMPS REEL
        //------------------------------------------
        int _Id { get; set; }

        String _Designation { get; set; } /// Code
        String _Description { get; set; } /// Intitulé
        String _Comment { get; set; }
        String _Pere { get; set; }

        int _Valide { get; set; }
        String _Code_interne { get; set; }

        String _Module_pere_code_interne { get; set; }
    }

    /// <summary>
    /// Album and Photo get the default underlying values 0 and 1; IMenu does not use this enum.
    /// </summary>
    public enum ItemType
    {
        Album,
        Photo
    }
}
