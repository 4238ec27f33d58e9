/*
 * Holds one Line_of_business entry, with designation, nom, description, code_interne and valide
 * behind the ILine_of_business properties and serializable with all its fields. The constructor
 * sets id to -1 through _id, valide to 1 and three strings to empty, and it leaves code_interne
 * null.
 */
using System;

namespace My_Object
{
    [Serializable]
    public class Line_of_business : ILine_of_business
    {
        /// <summary>
        /// Because code_interne is not assigned here, _code_interne returns null on a fresh object,
        /// while designation, nom and description return empty.
        /// </summary>
        public Line_of_business()
        {
            // Written through the _id setter, which stores the value into id.
            _id = -1;
            valide = 1;
            description = "";
            designation = "";
            nom = "";
        }
        private string designation;
        private string nom;
        private int id;
        private string description;
        private string code_interne;
        private int valide;
        #region ILine_of_business Members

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
        /// Reads -1 on a fresh object.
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
