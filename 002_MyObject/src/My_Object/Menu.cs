/*
 * Holds one Menu row as private fields behind get/set properties that pass values straight
 * through, with text for codes and labels and integers for id and valide; it is serializable and
 * implements IMenu.
 */
using System;

namespace My_Object
{
    /// <summary>
    /// Classe modèle de la table Menu
    /// </summary>
    [System.SerializableAttribute()]
    public class Menu : IMenu
    {
        private int id;
        private string designation;
        /// <summary>
        /// Plain string; nothing here checks it against other Menu rows.
        /// </summary>
        private string pere;
        private string description;
        private string comment;
        private int valide;
        private string code_interne;
        /// <summary>
        /// Plain text; no check ties it to any Modules_Metier code_interne.
        /// </summary>
        private string module_pere_code_interne;
        /// <summary>
        /// Sets id -1 and valide 1 through the properties; a negative id makes Routine's lock
        /// methods return without querying, and valide 1 matches the filter their queries use.
        /// </summary>
        public Menu()
        {
            // Valeur par defaut lors dune creation de table 
            _Id = -1;
            _Valide = 1;
        }
        public int _Id
        {
            get { return id; }
            set { id = value; }
        }

        public string _Description
        {
            get { return description; }
            set { description = value; }
        }

        public string _Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public string _Designation
        {
            get
            {
                return designation;
            }
            set
            {
                designation = value;
            }
        }

        public string _Pere
        {
            get
            {
                return pere;
            }
            set
            {
                pere = value;
            }
        }

        public int _Valide
        {
            get { return valide; }
            set { valide = value; }
        }

         public string _Code_interne
        {
            get { return code_interne; }
            set { code_interne = value; }
        }

         public string _Module_pere_code_interne
         {
             get { return module_pere_code_interne; }
             set { module_pere_code_interne = value; }
         }
    }
}
