/*
 * Declares read-write properties only: integer _id and _valide plus string name, designation,
 * internal code and description. The member set matches IIncoterm, ILine_of_business and
 * ITerm_Of_Paiement.
 */
using System;

namespace My_Object
{
    public interface IPaiment_Method
    {
        //------------------------------------------
        // STOCKAGE INFORMATIONS EN TEMPS REEL
        //------------------------------------------
        int _valide { get; set; }
        String _designation { get; set; } // Libellé standard 

        String _code_interne { get; set; }
        String _nom { get; set; }
        String _description { get; set; }
        int _id { get; set; }

    }
}
