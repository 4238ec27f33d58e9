/*
 * Declares read-write properties for a store record: integer _id and _valide, with every other
 * member a String, including address, contact, language, lock and modification fields. Nothing
 * else is declared.
 */
using System;

namespace My_Object
{
    public interface IMagasin
    {

        //------------------------------------------
        // STOCKAGE INFORMATIONS EN TEMPS REEL
        //------------------------------------------
        int _valide { get; set; }
        int _id { get; set; }
        String _ville { get; set; }
        String _date_modif { get; set; }
        /// <summary>
        /// _bloque is a String here, while IUser_Systeme declares its _bloque as int, so a value
        /// moved between them needs conversion.
        /// </summary>
        String _bloque { get; set; }
        String _langue { get; set; }
        String _utilisateur_actuel { get; set; }
        String _structure_com { get; set; }
        String _nom { get; set; }
        String _site { get; set; } 
        String _adresse { get; set; }
        String _codePostal { get; set; }
        String _pays { get; set; }
        String _email { get; set; }
        String _fax { get; set; }
        String _tel1 { get; set; }
        String _tel2 { get; set; }
        String _comment { get; set; }

        String _raison_sociale { get; set; }
        String _code_interne { get; set; }

    }
}
