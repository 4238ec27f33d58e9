/*
 * Represents a financial company entry with a name, designation, description, owning company,
 * current user and audit dates. Each is exposed as a property that stores and returns the value
 * unchanged. It is serializable, so its private fields form the serialized shape.
 */
using System;

namespace My_Object
{
    [Serializable]
    public class Societe_Financiere : ISociete_Financiere
    {
        private int id;
        private string nom, designation, description, date_modif, date_creation, utilisateur_actuel, societe;
        /// <summary>
        /// valide is declared apart from id but is preset alongside it in the constructor.
        /// </summary>
        private int valide;
        /// <summary>
        /// Only id and valide are preset, to -1 and 1. The seven text fields stay null, unlike the
        /// article data classes, which start theirs as empty strings.
        /// </summary>
        public Societe_Financiere()
        {
            this.id = -1;
            this.valide = 1;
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
        public string _Societe//company
        {
            get { return societe; }
            set { societe = value; }
        }
        public string _Utilisateur_actuel//current_user
        {
            get { return utilisateur_actuel; }
            set { utilisateur_actuel = value; }
        }
        public int _Id//item_id
        {
            get { return id; }
            set { id = value; }
        }
        public string _Nom//item_nom
        {
            get { return nom; }
            set { nom = value; }
        }
        public string _Designation//item_designation
        {
            get { return designation; }
            set { designation = value; }
        }
        public string _Description//item_description
        {
            get { return description; }
            set { description = value; }
        }
        public int _Valide//item_valide
        {
            get { return valide; }
            set { valide = value; }
        }
    }
}
