/*
 * Declares read-write properties for a tax: integer _id and String members, including a value
 * class code.
 */
using System;

namespace My_Object
{
    public interface ITaxe
    {
        //------------------------------------------
        // STOCKAGE INFORMATIONS EN TEMPS REEL
        //------------------------------------------
        String _designation { get; set; }
        String _comment { get; set; }
        String _class_val_code_interne { get; set; }

        String _nom { get; set; }
        String _description { get; set; }
        /// <summary>
        /// _valeur is a String, so any numeric use of it requires parsing by the consumer.
        /// </summary>
        String _valeur { get; set; }
        String _type { get; set; }
        int _id { get; set; }

    }
}
