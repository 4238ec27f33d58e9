/*
 * Holds one Term_Of_Paiement entry, with designation, nom, description, code_interne and valide
 * behind the ITerm_Of_Paiement properties and serializable with all its fields. The constructor
 * sets id to -1 through _id, valide to 1 and three strings to empty, and it leaves code_interne
 * null.
 */
using System;

namespace My_Object
{
    [Serializable]
    public class Term_Of_Paiement:ITerm_Of_Paiement
    {

         /// <summary>
         /// code_interne is not assigned, so _code_interne returns null on a fresh object while the
         /// other strings return empty.
         /// </summary>
         public Term_Of_Paiement()
        {
            // Passes through the _id setter, which stores -1 in id.
            _id = -1;
            valide = 1;
            description = "";
            designation = "";
            nom = "";
        }
        private int id;
        private string designation;
        private string nom;
        private string description;
        private string code_interne;
        private int valide;
        #region ITerm_Of_Paiement Members

        /// <summary>
        /// Reads 1 on a fresh object.
        /// </summary>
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


        /// <summary>
        /// Null until a caller sets it.
        /// </summary>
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

        /// <summary>
        /// Reads -1 until it is reassigned.
        /// </summary>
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


        #endregion
    }
}
