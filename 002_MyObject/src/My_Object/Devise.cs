/*
 * Holds one Devise entry, with nom, designation, description, code_interne, ratio and valide kept
 * in fields behind the IDevise properties and serializable with all its fields. The constructor
 * sets every field: id to -1 through _id, the strings to empty and valide to 1.
 */
using System;

namespace My_Object
{    
    [Serializable]
    public class Devise:IDevise
    {
        public Devise()
        {
            // Goes through the _id setter, which writes id, so id reads -1 until it is reassigned.
            _id = -1;
            nom = "";
            designation = "";
            description = "";
            code_interne = "";
            valide = 1;
            // ratio is text and starts empty, so a numeric parse of a fresh entry's ratio gets an
            // empty string.
            ratio = "";
        }
        private int id;
        private string nom;
        private string designation;
        private string description;
        private string code_interne;
        /// <summary>
        /// valide is public, so it can be written directly or through _valide; both reach the same
        /// field.
        /// </summary>
        public int valide;
        private string ratio;
        #region IDevise Members

        public int _valide
        {
            get
            {
                return valide;
            }
            set
            {
                valide = value;
            }
        }

        public string _designation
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

        public string _nom
        {
            get
            {
                return nom;
            }
            set
            {
                nom = value;
            }
        }

        public string _description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }

        public int _id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        public string _code_interne
        {
            get
            {
                return code_interne;
            }
            set
            {
                code_interne = value;
            }
        }

        public string _ratio
        {
            get
            {
                return ratio;
            }
            set
            {
                ratio = value;
            }
        }


        #endregion
    }
}
