/*
 * Declares four routines: internal reference building, row locking, row saving and database
 * switching.
 */
using System;

namespace My_Object
{
    public interface IRoutine
    {
        String make_ref_intern(String debut, String fin, String milieu, int taille_max);
        /// <summary>
        /// Only Try_Lock takes an explicit connection; Try_Lock and Try_Save take the concrete
        /// General_Param class rather than IGeneral_Param.
        /// </summary>
        String Try_Lock(Npgsql.NpgsqlConnection Server_Connexion, String table, int id_row, String user_actuel, General_Param param_gle, String lock_time);
        String Try_Save(String table, int id_row, String user_actuel, General_Param param_gle, String lock_time);
        Obj_Return Change_BDD(String new_bdd, General_Param Client_Param_Gle);

    }
}
