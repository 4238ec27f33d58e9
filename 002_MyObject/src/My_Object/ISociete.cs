using System;

namespace My_Object
{
    /// <summary>
    /// Declares read-write properties for a company record: integer _Id and _Valide, a label, a
    /// description and a String _Back_color.
    /// </summary>
    public interface ISociete
    {

        //------------------------------------------
        // STOCKAGE INFORMATIONS EN TEMPS REEL
        //------------------------------------------
        int _Id { get; set; }
        String _Libelle { get; set; } // Libellé standard 

        String _Back_color { get; set; }
        String _Description { get; set; }
        int _Valide { get; set; }

    }
}
