using System;

namespace My_Object
{
    /// <summary>
    /// Declares read-write properties for a system user record. The ints are _id, _valide and
    /// _bloque; every other member is a String, covering identity, login and password, contact
    /// details, company and financial company, group, priority, language, commercial structure,
    /// _TODO_Table and the _valable_du and _valable_au pair.
    /// </summary>
    public interface IUser_Systeme
    {

        //------------------------------------------
        // STOCKAGE INFORMATIONS EN TEMPS REEL
        //------------------------------------------
        int _valide { get; set; }
        int _id { get; set; }
        String _groupe { get; set; }
        String _soc_finance { get; set; }
        String _societe { get; set; }
        String _priorite { get; set; }
        String _ville { get; set; }
        String _nom { get; set; }
        String _prenom_usuel { get; set; }
        String _prenom { get; set; }
        String _TODO_Table { get; set; }
        String _service { get; set; }
        String _fonction { get; set; }
        int _bloque { get; set; }
        String _login { get; set; }
        String _password { get; set; }
        String _adresse { get; set; }
        String _codePostal { get; set; }
        String _pays { get; set; }
        String _email { get; set; }
        String _fax { get; set; }
        String _tel_bureau { get; set; }
        String _tel_port { get; set; }
        String _civilite { get; set; }
        String _code_interne { get; set; }
        /// <summary>
        /// _valable_du and _valable_au are Strings, so callers ordering or comparing them must
        /// convert first.
        /// </summary>
        String _valable_du { get; set; }
        String _valable_au { get; set; }
        String _langue { get; set; }

        String _struct_com { get; set; }

    }
}
