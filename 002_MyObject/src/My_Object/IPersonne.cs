/*
 * Declares read-write contact properties for a person. Every member is a String except the integer
 * _id. Unlike most interfaces here it has no _valide, and it holds an owner name and code through
 * _nom_prop and _code_prop.
 */
using System;

namespace My_Object
{
    public interface IPersonne
    {
        String _nom { get; set; }
        int _id { get; set; }
        String _prenom { get; set; }
        String _nom_prop { get; set; }
        String _code_prop { get; set; }
        String _adresse { get; set; }
        String _codePostal { get; set; }
        String _pays { get; set; }
        String _email { get; set; }
        String _fax { get; set; }
        String _tel_bureau { get; set; }
        String _tel_port { get; set; }
        String _civilite { get; set; }
        String _ville { get; set; }
        String _service { get; set; }
        String _fonction { get; set; }
    }
}
