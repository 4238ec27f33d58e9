/*
 * Wraps PostgreSQL access through Npgsql: it builds zero-padded internal references, takes an
 * application-level row lock by writing the current user and a timestamp into a table's
 * utilisateur_actuel and time_to_lock columns, draws ticket numbers from a sequence, runs raw
 * statements, switches database and rebuilds the user's connection. The database methods work on
 * the connection held in General_Param._Connexion, mostly closing and reopening it before each
 * step and closing a connection in finally blocks. The command and transaction fields are shared
 * and reassigned by each method. Errors are caught and turned into return values (error strings,
 * -1 or null), mostly after being written to the log.
 */
using System;
using Npgsql;
using System.Windows.Forms;

namespace My_Object
{
     [System.SerializableAttribute()]
    public class Routine : IRoutine
    {
        /// <summary>
        /// Shared by Try_Lock, Try_Save and charge_query; each reassigns it with CreateCommand
        /// before use, and Try_Save's UPDATE reuses the one it created for its BEGIN step.
        /// </summary>
        private NpgsqlCommand command = new NpgsqlCommand();
        /// <summary>
        /// Holds the latest transaction begun by any method; only Try_Save rolls it back, on a
        /// failed UPDATE.
        /// </summary>
        private NpgsqlTransaction transaction = null;
        private Fichier_Log fichier_log = null;      // Permet d'ecrire dans un fichier lors des tests

        /// <summary>
        /// Builds the Fichier_Log from log_file_name; all logging below goes through this one
        /// instance.
        /// </summary>
        public Routine(string log_file_name) // Constructeur
        {
            fichier_log = new Fichier_Log(log_file_name); // Charge le fichier de log
        }

        /// <summary>
        /// Builds debut, then enough '0' characters, then fin to reach taille_max characters: debut
        /// "ART", fin "42" and taille_max 8 give 5 characters, so 3 zeros and "ART00042". When
        /// debut and fin together already exceed taille_max, no zero is added and the result is
        /// simply longer than taille_max; a null debut or fin throws out of the method.
        /// </summary>
        public string make_ref_intern(string debut, string fin, string milieu, int taille_max)
        {
            string req = "";
            int taille_fin = fin.ToString().Length;
            int taille_deb = debut.ToString().Length;
           
            if (taille_deb + taille_fin == taille_max)
            { 
                req = debut.ToString() + fin.ToString(); 
            }
            else
            {
                int taille_tmp = taille_fin + taille_deb;
                // Negative when debut and fin are too long, which leaves the padding loop below
                // idle.
                int nb_zero = taille_max - taille_tmp;
                req = debut.ToString();

                while (nb_zero > 0) // Rempli de 0 la chaine de caractere jusqua la taille max
                {
                    req = req + "0";
                    nb_zero--;
                }
                req = req + fin.ToString(); // Rajout du num de sequence a la fin pour avoir une reference interne unique 
            }
            return req;
        }


        // Essai de verrouillage en BDD pour les ecriture sur les tables partager
        public string Try_Lock(NpgsqlConnection Server_Connexion, string table, int id_row, string user_actuel, General_Param param_gle, string lock_time)
        {
            // Returns an empty string when the lock is granted or id_row is negative, "nom prenom"
            // of the holder when another user keeps a live lock (empty if that holder has no valid
            // systeme_user row), "verrou occupe" when the UPDATE changes no row, and "Erreur : "
            // plus the exception message on any failure. A lock counts as free when time_to_lock
            // is older than lock_time, when utilisateur_actuel already equals user_actuel, or when
            // it is empty, so table must have id, valide, utilisateur_actuel and time_to_lock
            // columns.
            string lock_user_actuel = param_gle._Actual_User._code_interne;
            string req = "";
            string verrou_pose;

            try // Verif si un verrou n'est pas deja active sur une autre transaction 
            {
                // Model constructors set id to -1, so a negative id_row skips all queries and
                // returns the empty req.
                if(id_row >= 0)
                {
                    // demarre 
                    verrou_pose = "BEGIN transaction";

                    try // Essai la requete 
                    {

                        // Closing first lets Open succeed whether or not an earlier step left the
                        // connection open; the same pair precedes each later query.
                        param_gle._Connexion.Close();
                        param_gle._Connexion.Open();
                        command = param_gle._Connexion.CreateCommand();
                        transaction = param_gle._Connexion.BeginTransaction();
                        command.Connection = param_gle._Connexion;
                        command.Transaction = transaction;
                        command.CommandText = verrou_pose;
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (Exception erreur) // si erreur l'ecrit dans le fichier log
                    {
                        fichier_log.write_server_log("Error :BEGIN transaction  " + erreur.Message + "\n" + erreur.StackTrace);
                        return "Erreur : " + erreur.Message;
                    }
                    finally
                    {
                        Server_Connexion.Close();
                    }

                    // Verif si le verrou est occupé par lock_time secondes
                    string actual_user = "SELECT  utilisateur_actuel FROM " + table + " WHERE id='" + id_row + "' AND valide='1' AND ((((SELECT CURRENT_TIMESTAMP)-time_to_lock) > CAST(@lock_time AS interval))  OR utilisateur_actuel = @user_actuel OR utilisateur_actuel = '') FOR UPDATE  NOWAIT ";

                    // The query above returns the row only when it is valid and its lock is free
                    // by one of the three rules; lock_time is cast to a PostgreSQL interval, so a
                    // value such as '00:05:00' lets a lock untouched for more than five minutes be
                    // taken over. FOR UPDATE NOWAIT makes PostgreSQL fail at once instead of
                    // waiting when another transaction holds the row lock, and that failure lands
                    // in the catch below as an "Erreur : " result.
                    NpgsqlDataReader nr_act_user = null;
                    fichier_log.write_server_log(" \n\n REQQ " + actual_user + "\n\n");

                    string user = "";
                    int nb = 0;
                    try // Essai la requete 
                    {
                        // Creation connexion 
                        param_gle._Connexion.Close();
                        param_gle._Connexion.Open();

                        NpgsqlCommand sql_actual_user = new NpgsqlCommand(actual_user, param_gle._Connexion);
                        // lock_time and user_actuel go in as parameters, with null turned into an
                        // empty string, which cannot be cast to an interval and so makes the query
                        // fail into the catch; table and id_row are written into the SQL text
                        // itself.
                        sql_actual_user.Parameters.AddWithValue("@lock_time", lock_time ?? "");
                        sql_actual_user.Parameters.AddWithValue("@user_actuel", user_actuel ?? "");
                        nr_act_user = sql_actual_user.ExecuteReader();

                        Object[] result_act_user = null;
                        // Any returned row means the lock may be taken: nb becomes 1 and the
                        // current occupant, possibly empty or the same user, is logged before
                        // being overwritten.
                        if (nr_act_user.Read())
                        {
                            fichier_log.write_server_log(" \n\n 222222 \n");
                            if (result_act_user == null) result_act_user = new Object[nr_act_user.FieldCount];
                            nr_act_user.GetValues(result_act_user);
                            nb = 1;
                            if (nb > 0)
                            {
                                user = result_act_user[nr_act_user.GetOrdinal("utilisateur_actuel")].ToString();
                                fichier_log.write_server_log(" OCCUPANT à ecraser = '" + user + "', nb = " + nb + "\n\n");
                            }
                            else
                            {
                                fichier_log.write_server_log(" WARRR : le verrou est posé sur ce champs par ");
                            }
                        }
                    }
                    catch (Exception erreur) // si erreur l'ecrit dans le fichier log
                    {
                        fichier_log.write_server_log("Error  :recherche actual user " + erreur.StackTrace + "\n" + erreur.Message);
                        return "Erreur : " + erreur.Message;
                    }
                    finally
                    {
                        if (!(nr_act_user == null) && !(nr_act_user.IsClosed)) nr_act_user.Close();
                        Server_Connexion.Close();
                    }

                    // nb stays 0 when no row came back, meaning another user holds a lock younger
                    // than lock_time, or the row is invalid or missing.
                    if (nb > 0)
                    {
                        // le verrou est libre 
                        fichier_log.write_server_log(" WARRR : le verrou est libre ");
                        // The UPDATE repeats the free-lock conditions, so a lock taken by someone
                        // else between the SELECT and this statement is not overwritten; the
                        // statement then matches no row.
                        string mise_actual_user = "UPDATE " + table + " SET  utilisateur_actuel = @user_actuel,  time_to_lock = (SELECT CURRENT_TIMESTAMP)  WHERE id = '" + id_row + "' AND ((((SELECT CURRENT_TIMESTAMP)-time_to_lock) > CAST(@lock_time AS interval))  OR utilisateur_actuel = @user_actuel OR utilisateur_actuel = '') ";
                        fichier_log.write_server_log(mise_actual_user);

                        try // Essai la requete 
                        {
                            //Debut transaction 
                            param_gle._Connexion.Close();
                            param_gle._Connexion.Open();

                            command = param_gle._Connexion.CreateCommand();
                            transaction = param_gle._Connexion.BeginTransaction();
                            command.Connection = param_gle._Connexion;
                            command.Transaction = transaction;
                            command.CommandText = mise_actual_user;
                            command.Parameters.AddWithValue("@user_actuel", user_actuel ?? "");
                            command.Parameters.AddWithValue("@lock_time", lock_time ?? "");
                            int nb_maj = command.ExecuteNonQuery();
                            transaction.Commit();
                            // Zero updated rows means the conditions no longer held, so the caller
                            // gets "verrou occupe"; otherwise execution falls through to the final
                            // return of the empty req.
                            if (nb_maj == 0) return "verrou occupe";
                        }
                        catch (Exception erreur) // si erreur l'ecrit dans le fichier log
                        {
                            fichier_log.write_server_log("Impossible de mettre a jour l'actual user dans le  article : " + erreur.StackTrace + erreur.Message);
                            return "Erreur : " + erreur.Message;
                        }
                        finally
                        {
                            Server_Connexion.Close();
                        }

                    }
                    else
                    {

                        // le verrou est occupé  --> ATTENTION verifier si lock_user_actual = actual_user
               
                        string lock_user = "SELECT  systeme_user.nom, prenom FROM " + table + ", systeme_user WHERE " + table + ".id = '" + id_row + "' AND " + table +
                        ".valide = '1' AND  systeme_user.code_interne = " + table + ".utilisateur_actuel AND systeme_user.valide = 1";

                        // The join fetches nom and prenom of the systeme_user whose code_interne
                        // is stored in utilisateur_actuel, restricted to valid rows on both sides.
                        fichier_log.write_server_log(" RQYAA = " + lock_user);
                        NpgsqlDataReader nr_lck_user = null;
                        try // Essai la requete 
                        {
                            // Creation connexion 
                            param_gle._Connexion.Close();
                            param_gle._Connexion.Open();

                            NpgsqlCommand sql_lock_user = new NpgsqlCommand(lock_user, param_gle._Connexion);
                            nr_lck_user = sql_lock_user.ExecuteReader();

                            Object[] result_lck_user = null;
                            if (nr_lck_user.Read())
                            {
                                if (result_lck_user == null) result_lck_user = new Object[nr_lck_user.FieldCount];
                                nr_lck_user.GetValues(result_lck_user);

                                // When the first column is non-empty the result becomes "nom
                                // prenom"; otherwise req stays empty.
                                if (result_lck_user[0].ToString() != "")
                                {
                                    req = result_lck_user[nr_lck_user.GetOrdinal("nom")].ToString() + " " + result_lck_user[nr_lck_user.GetOrdinal("prenom")].ToString(); //fiche.nom    fiche.nom
                                    fichier_log.write_server_log(" RQYAA NOMMMMMM = " + req);

                                }

                            }
                        }
                        catch (Exception erreur) // si erreur l'ecrit dans le fichier log
                        {
                            fichier_log.write_server_log("Error  :recherche actual user1 " + erreur.StackTrace + "\n" + erreur.Message);
                            return "Erreur : " + erreur.Message;
                        }
                        finally
                        {
                            if (!(nr_lck_user == null) && !(nr_lck_user.IsClosed)) nr_lck_user.Close();
                            Server_Connexion.Close();
                        }

                        fichier_log.write_server_log(" WARRR : le verrou est occupe par " + req);
                        return req;
                    }
                }
                else 
                {
                    fichier_log.write_server_log(" ID = " + id_row);
                    return req;
                }
            }
            catch (Exception erreur) // si erreur l'ecrit dans le fichier log
            {
                fichier_log.write_server_log("Error : Try_Lock " + erreur.StackTrace + "\n" + erreur.Message);
                return "Erreur : " + erreur.Message;
            }
            return req;
        }


        /// <summary>
        /// Runs the same free-lock check and guarded takeover as Try_Lock and returns the same
        /// kinds of values, but uses only param_gle._Connexion, closes that same connection in each
        /// finally, and rolls back the shared transaction when the UPDATE fails. A failure of the
        /// opening BEGIN step is shown in a MessageBox rather than logged.
        /// </summary>
        public string Try_Save(string table, int id_row, string user_actuel, General_Param param_gle, string lock_time)
        {
            string req = "";
            string lock_user_actuel = param_gle._Actual_User._code_interne;
            string verrou_pose;

            // A negative id_row skips every query and returns the empty req, as in Try_Lock.
            if (id_row >= 0)
            {

                // demarre 
                verrou_pose = "BEGIN transaction";

                try // Essai la requete 
                {
                    param_gle._Connexion.Close();
                    param_gle._Connexion.Open();

                    transaction = param_gle._Connexion.BeginTransaction();
                    command = param_gle._Connexion.CreateCommand();
                    command.CommandText = verrou_pose;
                    command.ExecuteNonQuery();

                }
                catch (Exception erreur) // si erreur l'ecrit dans le fichier log
                {
                    MessageBox.Show(" ERROR : BEGIN transaction  " + erreur.StackTrace);
                    return "Erreur : " + erreur.Message;
                }
                finally
                {
                    param_gle._Connexion.Close();
                }



                //Verif si le verrou est occupé par lock_time secondes
                string actual_user = "SELECT  utilisateur_actuel FROM " + table + " WHERE id='" + id_row + "' AND valide='1' AND ((((SELECT CURRENT_TIMESTAMP)-time_to_lock) > CAST(@lock_time AS interval))  OR utilisateur_actuel = @user_actuel OR utilisateur_actuel = '') FOR UPDATE  NOWAIT ";

                NpgsqlDataReader nr_act_user = null;

                fichier_log.write_server_log(" \n\n REQQ  TRY SAVE " + actual_user + "\n\n");
                string user = "";

                int nb = 0;
                // This step only calls Open, relying on the previous finally to have closed the
                // connection.
                try // Essai la requete 
                {
                    // Creation connexion 
                    param_gle._Connexion.Open();

                    NpgsqlCommand sql_actual_user = new NpgsqlCommand(actual_user, param_gle._Connexion);
                    sql_actual_user.Parameters.AddWithValue("@lock_time", lock_time ?? "");
                    sql_actual_user.Parameters.AddWithValue("@user_actuel", user_actuel ?? "");
                    nr_act_user = sql_actual_user.ExecuteReader();

                    Object[] result_act_user = null;
                    if (nr_act_user.Read())
                    {
                        if (result_act_user == null) result_act_user = new Object[nr_act_user.FieldCount];
                        nr_act_user.GetValues(result_act_user);

                        // nb becomes the column count of the returned row, 1 for this one-column
                        // query, so any returned row counts as a free lock.
                        nb = result_act_user.Length;
                        if (nb > 0)
                        {
                            user = result_act_user[nr_act_user.GetOrdinal("utilisateur_actuel")].ToString();
                            fichier_log.write_server_log(" OCCUPANT à ecraser = '" + user + "', nb = " + nb + "\n\n");
                        }
                        else
                        {
                            fichier_log.write_server_log(" WARRR : le verrou est posé sur ce champs");
                            return req;
                        }

                    }
                }
                catch (Exception erreur) // si erreur l'ecrit dans le fichier log
                {
                    fichier_log.write_server_log("Error  :recherche actual user " + erreur.StackTrace);
                    return "Erreur : " + erreur.Message;
                }
                finally
                {
                    if (!(nr_act_user == null) && !(nr_act_user.IsClosed)) nr_act_user.Close();
                    param_gle._Connexion.Close();
                }
                if (nb > 0)
                {

                    // le verrou est libre 
                    fichier_log.write_server_log(" WARRR : le verrou est libre ");
                    // Same guarded UPDATE as in Try_Lock: it repeats the free-lock conditions, so
                    // a lock taken by another user since the SELECT leaves zero rows updated.
                    string mise_actual_user = "UPDATE " + table + " SET  utilisateur_actuel = @user_actuel,  time_to_lock = (SELECT CURRENT_TIMESTAMP)  WHERE id = '" + id_row + "' AND ((((SELECT CURRENT_TIMESTAMP)-time_to_lock) > CAST(@lock_time AS interval))  OR utilisateur_actuel = @user_actuel OR utilisateur_actuel = '') ";
                    fichier_log.write_server_log(" req MAS = " + mise_actual_user);

                    fichier_log.write_server_log(" req = " + mise_actual_user);

                    try // Essai la requete 
                    {
                        // Pose la persistence sur la BDD
                        param_gle._Connexion.Open();

                        transaction = param_gle._Connexion.BeginTransaction();
                        // Reuses the command created for the BEGIN step with new text; its
                        // parameter list is still empty because that command was created fresh in
                        // this call.
                        command.CommandText = mise_actual_user;
                        command.Parameters.AddWithValue("@user_actuel", user_actuel ?? "");
                        command.Parameters.AddWithValue("@lock_time", lock_time ?? "");
                        int nb_maj = command.ExecuteNonQuery();
                        transaction.Commit();
                        // Zero rows updated returns "verrou occupe"; on success the method falls
                        // through to its final empty return.
                        if (nb_maj == 0) return "verrou occupe";
                    }
                    catch (Exception erreur) // si erreur l'ecrit dans le fichier log
                    {
                        fichier_log.write_server_log("Impossible de mettre a jour l'actual user dans le  article : " + erreur.StackTrace + erreur.Message);
                        fichier_log.write_server_log("Impossible de mettre a jour le article : " + erreur.StackTrace);
                        // Undoes the UPDATE's transaction before reporting the error.
                        transaction.Rollback();
                        return "Erreur : " + erreur.Message;
                    }
                    finally
                    {
                        param_gle._Connexion.Close();
                    }

                }
                else
                {
                    // le verrou est occupé
                    string lock_user = "SELECT  systeme_user.nom, prenom FROM " + table + ", systeme_user WHERE " + table + ".id = '" + id_row + "' AND " + table +
                    ".valide = '1' AND  systeme_user.code_interne = " + table + ".utilisateur_actuel AND systeme_user.valide = 1";


                    // Looks up the holder's nom and prenom through the same join as Try_Lock and
                    // returns "nom prenom", or an empty string when no valid systeme_user matches.
                    fichier_log.write_server_log(" RQ = " + lock_user);
                    NpgsqlDataReader nr_lck_user = null;
                    try // Essai la requete 
                    {
                        //Debut transaction 

                        // Creation connexion 
                        param_gle._Connexion.Close();
                        param_gle._Connexion.Open();

                        NpgsqlCommand sql_lock_user = new NpgsqlCommand(lock_user, param_gle._Connexion);
                        nr_lck_user = sql_lock_user.ExecuteReader();

                        Object[] result_lck_user = null;
                        if (nr_lck_user.Read())
                        {
                            if (result_lck_user == null) result_lck_user = new Object[nr_lck_user.FieldCount];
                            nr_lck_user.GetValues(result_lck_user);

                            if (result_lck_user[0].ToString() != "")
                            {
                                req = result_lck_user[nr_lck_user.GetOrdinal("nom")].ToString() + " " + result_lck_user[nr_lck_user.GetOrdinal("prenom")].ToString(); //fiche.nom    fiche.nom
                            }
                        }

                    }
                    catch (Exception erreur) // si erreur l'ecrit dans le fichier log
                    {
                        fichier_log.write_server_log("Error  :recherche actual user " + erreur.StackTrace + "\n" + erreur.Message);
                        return "Erreur : " + erreur.Message;
                    }
                    finally
                    {
                        if (!(nr_lck_user == null) && !(nr_lck_user.IsClosed)) nr_lck_user.Close();
                        param_gle._Connexion.Close();
                    }

                    fichier_log.write_server_log(" WARRR : le verrou est occupe par " + user);

                    return req;
                }
            }
            else
            {
                fichier_log.write_server_log(" ID = " + id_row);
                return req;
            }

            return req;
        }


        // Genere un ticket pour partager l'acces au BDD
        public int Get_Ticket(General_Param param_gle)
        {

            // nextval advances sequence_partage_id_inc on every call, even if the ticket is never
            // used; the value is parsed to int, and -1 is returned when no row is read, the query
            // fails, or the number exceeds int.MaxValue, since int.Parse then throws an
            // OverflowException into the catch.
            string rdm = "SELECT  nextval('sequence_partage_id_inc') ";
            NpgsqlDataReader nr_rdm = null;


            // -1 doubles as the failure value and is what callers get when the reader returns no
            // row.
            int cpt = -1;

            // Only Open is called here, so the connection must be closed on entry; an already open
            // connection makes Open throw and the method return -1.
            try // Essai la requete 
            {

                // Creation connexion 
                param_gle._Connexion.Open();

                NpgsqlCommand sql_num_max_rdm = new NpgsqlCommand(rdm, param_gle._Connexion);
                nr_rdm = sql_num_max_rdm.ExecuteReader();

                Object[] result_num_max_rdm = null;
                // Reads the single row nextval returns; the Object array is sized once from
                // FieldCount.
                while (nr_rdm.Read())
                {
                    if (result_num_max_rdm == null) result_num_max_rdm = new Object[nr_rdm.FieldCount];
                    nr_rdm.GetValues(result_num_max_rdm);

                    if (result_num_max_rdm[0].ToString() != "")
                    {
                        cpt = int.Parse(result_num_max_rdm[0].ToString());

                    }

                }
            }
            catch (Exception erreur) // si erreur l'ecrit dans le fichier log
            {
                fichier_log.write_server_log("Error :Impossible d'obtnir un ticket " + erreur.Message);
                return -1;
            }
            finally
            {
                param_gle._Connexion.Close();
            }

            return cpt;
        }


        // Execute une requete sur le serveur
        public Obj_Return charge_query(string req, General_Param Client_Param_Gle)
        {
            // Logs the statement text, then runs it once as a non-query inside its own
            // transaction, committing on success. The result carries _int_retval 1 on success, or
            // -1 with a fixed message when opening, executing or committing throws; the connection
            // is closed either way. req is executed as given, so it may hold any statement, and
            // nothing from a SELECT is returned.
            fichier_log.write_server_log(req);

            Obj_Return ret_gle = new Obj_Return();

            try
            {
                Client_Param_Gle._Connexion.Close();
                Client_Param_Gle._Connexion.Open();

                command = Client_Param_Gle._Connexion.CreateCommand();
                transaction = Client_Param_Gle._Connexion.BeginTransaction();
                command.Connection = Client_Param_Gle._Connexion;
                command.Transaction = transaction;
                command.CommandText = req;
                command.ExecuteNonQuery();
                transaction.Commit();
            }
            catch (Exception erreur)
            {
                fichier_log.write_server_log("Impossible d'executer la requete " + req + " \n " + erreur.Message + "\n" + erreur.StackTrace);
                ret_gle._int_retval = -1;
                ret_gle._string_retval = "Impossible d'executer la requete";
                return ret_gle;
            }
            finally
            {
                Client_Param_Gle._Connexion.Close();
            }

            ret_gle._int_retval = 1;
            return ret_gle;
        }

        // CHange de BDD a la connexion
        public Obj_Return Change_BDD(string new_bdd, General_Param Client_Param_Gle)
        {
            // Logs the current database name, then closes the connection and asks Npgsql to switch
            // to new_bdd; _Current_BDD is updated only when ChangeDatabase returns normally. On
            // success _int_retval is 1, _string_retval names the database the connection now
            // reports and _obj_retval holds new_bdd trimmed; on failure _int_retval is -1 with a
            // fixed message, and in both cases the connection is closed in the finally.
            fichier_log.write_server_log("Old BDD " + Client_Param_Gle._Connexion.Database.ToString());

            Obj_Return ret_gle = new Obj_Return();

            try
            {
                // Ferme la connexion
                Client_Param_Gle._Connexion.Close();
                // change de BDD
                Client_Param_Gle._Connexion.ChangeDatabase(new_bdd);
                Client_Param_Gle._Current_BDD = new_bdd;

            }
            catch (Exception erreur)
            {
                fichier_log.write_server_log("Impossible d'executer le changement de BDD \n " + erreur.Message + "\n" + erreur.StackTrace);
                ret_gle._int_retval = -1;
                ret_gle._string_retval = "Impossible de changer de base de données";
                return ret_gle;
            }
            finally
            {
                // Ferme la connection au cas ou...
                Client_Param_Gle._Connexion.Close();
            }

            ret_gle._int_retval = 1;
            ret_gle._string_retval = "Vous etes à présent connecté sur la base " + Client_Param_Gle._Connexion.Database.ToString() + " ";
            ret_gle._obj_retval = new_bdd.ToString().Trim();

            return ret_gle;
        }

        // Ouvre une connexion sur une base de donnees 
        public NpgsqlConnection open_connexion(string login, string connect_string)
        {
            // Rebuilds connect_string with its first ';'-separated segment replaced by "User ID="
            // and the lower-cased login, so that segment must be the user setting: login "Bob"
            // with "User ID=x;Host=h;Database=d" gives "User ID=bob;Host=h;Database=d". The
            // connection is only constructed, not opened; a null argument or a string the Npgsql
            // constructor rejects is logged and yields null.
            NpgsqlConnection conn=null;
            //JE CHANGE LE CONNECT STRING AVEC LE LOGIN nom_base";
            try
            {
                // Charge la chaine de caractere connect_string
                string source = connect_string;
                char[] delimiters = new char[] { ';' };
                string[] words = null;

                words = source.Split(delimiters);
                int nb_words = words.Length;

                string new_connect = "User ID=" + login.ToLower();

                // Starts at 1 to drop the original first segment; a trailing ';' leaves an empty
                // last segment, which is copied back as a trailing ';'.
                for (int n_w = 1; n_w < nb_words; n_w++)
                {
                    new_connect = new_connect + ";" + words[n_w];
                }

                //Construit la nouvelle chaine
                conn = new NpgsqlConnection(new_connect);
                
            }
            catch (Exception erreur)
            {
                fichier_log.write_server_log(" Impossible de se connecter a la base " + erreur.Message + "\n" + erreur.StackTrace);
                return null;
            }
            return conn;
        }

        ////// Change le profil de connexion du User
        public NpgsqlConnection General_Reconnect_User(General_Param Client_Param_Gle, string connect_string)
        {
            // Builds a new connection for Client_Param_Gle._Actual_User._login through
            // open_connexion and, if that works, clears the purchase and sales connections and
            // installs the new one as _Connexion, which is also returned. It returns null, leaving
            // the existing connections untouched, when open_connexion fails; an exception such as
            // a null _Actual_User also yields null. The returned connection is not opened here.
            Obj_Return ret_gle = new Obj_Return();
            Obj_Return ret_obj = new Obj_Return();

            General_Param param_gle = new General_Param();

            try
            {
                ret_obj._obj_retval = open_connexion(Client_Param_Gle._Actual_User._login, connect_string);
                if (ret_obj._obj_retval == null)
                {
                    fichier_log.write_server_log("Impossible de créer la connexion a la base");
                    ret_obj._int_retval = -1;
                    ret_obj._string_retval = "Impossible de créer la connexion a la base  \n";

                    return null; 



                }

                //Fermeture anciennes connexions
                Client_Param_Gle._Connexion=null;   
                // The purchase and sales connections are dropped rather than rebuilt, so they are
                // null after a successful call.
                Client_Param_Gle._Connexion_PURCHASE=null;
                Client_Param_Gle._Connexion_SALES=null;


                // Met a jour les nouvelles connexions
                Client_Param_Gle._Connexion = (NpgsqlConnection)ret_obj._obj_retval;


            }
            catch (Exception)
            {
                ret_gle._string_retval = " Impossible de reconnecter le client ";
                ret_gle._int_retval = -1;
                return null; 
            }

            return Client_Param_Gle._Connexion;

        }

    }
}
