using System;

namespace My_Object
{
    /// <summary>
    /// Declares four read-write result slots, an int, a String, an Object and a document-reference
    /// String, for a method to fill and its caller to read.
    /// </summary>
    public interface IObj_Return
    {

        //------------------------------------------
        // STOCKAGE INFORMATIONS EN TEMPS REEL
        //------------------------------------------
        int _int_retval { get; set; }
        String _string_retval { get; set; }
        Object _obj_retval { get; set; }
        String _ref_doc_retval { get; set; }

    }
}
