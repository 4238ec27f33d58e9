using System;

namespace My_Object
{
    /// <summary>
    /// Declares six void methods for building XML output; implementers decide their required call
    /// order.
    /// </summary>
    public interface IMy_XML
    {
        void Add_Entete();
        void Add_Element(String element);
        void Add_Element(String element, String valeur, int nb_dec);
        void End_Element();
        void Close_XML();
        void Add_XSL_File(String fichier);
    }
}
