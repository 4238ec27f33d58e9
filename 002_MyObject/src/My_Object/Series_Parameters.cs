/*
 * Holds the parameters of one series, namely type_doc, nom_doc, taille, compteur, debut_serie and
 * valide, behind the ISeries_Parameters properties and serializable with all its fields. The
 * constructor sets every field: id to -1, valide to 1, taille to 0 and each string to empty.
 * Properties read and write the fields directly, with no checks.
 */
using System;

namespace My_Object
{    
    [Serializable]
    public class Series_Parameters:ISeries_Parameters
    {
        public Series_Parameters()
        {
            id = -1;
            type_doc = "";
            // taille is an int that starts at 0, while compteur is text that starts empty, so the
            // two are stored and read differently.
            taille = 0;
            compteur = ""; 
            valide = 1;
            debut_serie="";
            nom_doc = "";
        }
        private int id;
        private int valide;
        private string type_doc;
        private int taille;
        /// <summary>
        /// compteur is text, so a numeric counter value is stored as a string and nothing here
        /// increments it.
        /// </summary>
        private string compteur;
        private string debut_serie;
        private string nom_doc;
        #region ISeries_Parameters Members

        public int _Id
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

        public int _Valide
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

        public string _Type_doc
        {
            get
            {
                return type_doc;
            }
            set
            {
                type_doc = value;
            }
        }

        public int _Taille
        {
            get
            {
                return taille;
            }
            set
            {
                taille = value;
            }
        }

        public string _Compteur
        {
            get
            {
                return compteur;
            }
            set
            {
                compteur = value;
            }
        }

        /// <summary>
        /// Starts empty, and any text is accepted.
        /// </summary>
        public string _Debut_serie
        {
            get
            {
                return debut_serie;
            }
            set
            {
                debut_serie = value;
            }
        }

        public string _Nom_doc
        {
            get
            {
                return nom_doc;
            }
            set
            {
                nom_doc = value;
            }
        }

        #endregion
    }
}
