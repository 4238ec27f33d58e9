/*
 * Holds one reason record, identified by an id and labelled by a libelle, designation and
 * description. It also carries a lock time, current user, security markers, company, audit dates
 * and a document owner code. Every property reads and writes its private field directly, with no
 * checks. There is no constructor, so a new Raison has id and valide at 0 and all text null.
 * Societe_Financiere and Type_Document, by contrast, preset id to -1 and valide to 1.
 */
using System;

namespace My_Object
{
    [Serializable]
    public class Raison : IRaison
    {
        /// <summary>
        /// Both start at 0, because nothing assigns them before a setter runs.
        /// </summary>
        private int id, valide;
        /// <summary>
        /// The class is serializable, so these private field names define the stored shape;
        /// renaming one changes what is written and read back.
        /// </summary>
        private string libelle, designation, description, struct_commerciale, time_to_lock, utilisateur_actuel, user_security, group_security,
    societe, date_modif, date_creation, code_doc_prop;

        public int _Id//return_raison_id
        {
            get { return id; }
            set { id = value; }
        }
        public int _Valide//return_raison_valide
        {
            get { return valide; }
            set { valide = value; }
        }
        public string _Libelle//return_raison_libelle
        {
            get { return libelle; }
            set { libelle = value; }
        }
        public string _Designation//return_raison_designation
        {
            get { return designation; }
            set { designation = value; }
        }
        public string _Description//return_raison_description
        {
            get { return description; }
            set { description = value; }
        }
        public string _Struct_commerciale//business_structure
        {
            get { return struct_commerciale; }
            set { struct_commerciale = value; }
        }
        public string _Time_to_lock//lock_time
        {
            get { return time_to_lock; }
            set { time_to_lock = value; }
        }
        public string _Utilisateur_actuel//current_user
        {
            get { return utilisateur_actuel; }
            set { utilisateur_actuel = value; }
        }
        public string _User_security//user_security
        {
            get { return user_security; }
            set { user_security = value; }
        }
        public string _Group_security//group_security
        {
            get { return group_security; }
            set { group_security = value; }
        }
        public string _Societe//company
        {
            get { return societe; }
            set { societe = value; }
        }
        public string _Date_modif//date_user_update
        {
            get { return date_modif; }
            set { date_modif = value; }
        }
        public string _Date_creation//date_user_creation
        {
            get { return date_creation; }
            set { date_creation = value; }
        }
        public string _Code_doc_prop
        {
            get { return code_doc_prop; }
            set { code_doc_prop = value; }
        }
    }
}
