/*
 * Declares a settings holder as read-write properties: a user_systeme record, an integer level,
 * server and database name strings, a Societe, and Npgsql connection, command and transaction
 * objects. Three separate NpgsqlConnection slots are declared, and the interface itself links none
 * of them to the server strings.
 */
using System;
using Npgsql;

namespace My_Object
{
    public interface IGeneral_Param
    {

        //------------------------------------------
        // STOCKAGE INFORMATIONS EN TEMPS REEL
        //------------------------------------------
        user_systeme _Actual_User { get; set; }
        int _Securite_grp_niveau { get; set; }
        String _SERVER_PURCHASE{ get; set; }
        String _SERVER_SALES{ get; set; }
        String _Current_BDD { get; set; }
        NpgsqlTransaction _Transaction { get; set; }
        NpgsqlCommand _Command { get; set; }
        NpgsqlConnection _Connexion { get; set; }
        Societe _Societe { get; set; }
        NpgsqlConnection _Connexion_SALES { get; set; }
        NpgsqlConnection _Connexion_PURCHASE { get; set; }

    }
}
