/*
 * Carries one Emplacement row as private fields behind get/set properties, each property reading
 * and writing its own field with no check, so any value, null included, is accepted. The entree,
 * sortie and stock counters and the id and valide flags are integers, while the bloque flag and
 * the modification date are kept as strings exactly as given. The class is serializable and
 * implements IEmplacement.
 */
using System;

namespace My_Object
{
    /// <summary>
    /// Classe modèle de la table Emplacement
    /// </summary>
    [System.SerializableAttribute()]
    public class Emplacement : IEmplacement
    {

        #region Implementation

        private string code_interne;
        private string code_prop;
        private string nom_prop;
        private string nom_complet;
        private string designation;
        /// <summary>
        /// Same name as the utilisateur_actuel column that Routine.Try_Lock and Try_Save read and
        /// overwrite to record who holds a row.
        /// </summary>
        private string utilisateur_actuel;
        private string description;
        private string comment;
        private string type_stock;
        /// <summary>
        /// Starts at 1, matching the valide='1' filter that Routine's lock queries apply to rows.
        /// </summary>
        private int valide;
        /// <summary>
        /// Stays -1 until a caller assigns the stored id; the lock methods in Routine return
        /// without querying for a negative id.
        /// </summary>
        private int id;
        private int entree;
        private int sortie;
        /// <summary>
        /// No relation with entree and sortie is computed here; all three counters are set
        /// independently.
        /// </summary>
        private int stock;
        private string bloque;
        /// <summary>
        /// Kept as text, so no date format or parsing is enforced by this class.
        /// </summary>
        private string date_modif;
        public Emplacement()
        {
            // Valeur par defaut lors dune creation de table 
            id = -1;
            valide = 1;
        }

        public int _id
        {
            get { return id; }
            set { id = value; }
        }

        public int _entree
        {
            get { return entree; }
            set { entree = value; }
        }

        /// <summary>
        /// Attribut _date_modif lors d'un changement recent
        /// </summary>
        public string _date_modif
        {
            get { return date_modif; }
            set { date_modif = value; }
        }

        /// <summary>
        /// Attribut _bloque permet de bloquer un emplacement pour l'utilisation
        /// </summary>
        public string _bloque
        {
            get { return bloque; }
            set { bloque = value; }
        }


        public int _sortie
        {
            get { return sortie; }
            set { sortie = value; }
        }

        public int _stock
        {
            get { return stock; }
            set { stock = value; }
        }

        public int _valide
        {
            get { return valide; }
            set { valide = value; }
        }


        public string _comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public string _utilisateur_actuel
        {
            get { return utilisateur_actuel; }
            set { utilisateur_actuel = value; }
        }


        public string _nom_complet
        {
            get { return nom_complet; }
            set { nom_complet = value; }
        }

        public string _code_prop
        {
            get { return code_prop; }
            set { code_prop = value; }
        }

        public string _nom_prop
        {
            get { return nom_prop; }
            set { nom_prop = value; }
        }

        public string _code_interne
        {
            get { return code_interne; }
            set { code_interne = value; }
        }

        public string _designation
        {
            get { return designation; }
            set { designation = value; }
        }

        public string _description
        {
            get { return description; }
            set { description = value; }
        }

        public string _type_stock
        {
            get { return type_stock; }
            set { type_stock = value; }
        }

        #endregion


    }
}
