/*
 * Declares read-write String properties for a commercial structure plus an integer _id.
 */
using System;

namespace My_Object
{
    public interface IStructure_Commercial
    {

        //------------------------------------------
        // STOCKAGE INFORMATIONS EN TEMPS REEL
        //------------------------------------------
        String _designation { get; set; }
        String _comment { get; set; }
        /// <summary>
        /// The parent structure is held by its designation as a String, not by an id or object.
        /// </summary>
        String _str_com_mere_designation { get; set; }
        String _str_com_code_interne { get; set; }

        String _nom { get; set; }
        String _description { get; set; }
        int _id { get; set; }

    }
}
