using System;

namespace My_Object
{
    public interface IType_Order
    {

        //------------------------------------------
        // STOCKAGE INFORMATIONS EN TEMPS REEL
        //------------------------------------------
        String _Designation { get; set; } // Code du type de commande
        String _Location { get; set; } // Location de la commande INTERN / EXTERN / HYBRID
        String _Nom { get; set; }
        int _Id { get; set; }
        String _Description { get; set; }
        int _Valide { get; set; }
        String _Module_metier { get; set; }
        /// <summary>
        /// Several pairs packed into one String; readers must parse it, and no separator is defined
        /// here.
        /// </summary>
        String _List_transaction { get; set; } // Liste avec (locationOrderType) = (transaction)
    }
}
