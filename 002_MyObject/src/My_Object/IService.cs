/*
 * Declares three read-write String properties, each an internal code: one for the service, one for
 * a contact and one for a commercial structure.
 */
using System;

namespace My_Object
{
    public interface IService
    {

        //------------------------------------------
        // STOCKAGE INFORMATIONS EN TEMPS REEL
        //------------------------------------------
        String _contact_code_intern { get; set; }
        String _struct_com_code_intern { get; set; }

        String _code_intern { get; set; }

    }
}
