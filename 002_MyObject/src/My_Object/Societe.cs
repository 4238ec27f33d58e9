/*
 * Holds one Societe entry, with libelle, back_color, description and valide behind the ISociete
 * properties and serializable with all its fields. The constructor sets only id to -1 and valide
 * to 1, so libelle, back_color and description read null until they are set.
 */
using System;

namespace My_Object
{
    [Serializable]
    public class Societe:ISociete
    {
        public Societe()
        {
            // id holds -1 until it is assigned, and the string fields stay null.
            id = -1;            
            valide = 1;  
        }
        private int id;
        private string libelle;
        private string back_color;
        private string description;
        private int valide;
       

        #region ISociete Members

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

        /// <summary>
        /// Returns null on a fresh object, because the constructor leaves libelle unset.
        /// </summary>
        public string _Libelle
        {
            get
            {
                return libelle;
            }
            set
            {
                libelle = value;
            }
        }

        /// <summary>
        /// Kept as a string; nothing here converts it to a colour value.
        /// </summary>
        public string _Back_color
        {
            get
            {
                return back_color;
            }
            set
            {
                back_color = value;
            }
        }

        public string _Description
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

        #endregion
    }
}
