/*
 * Holds one Type_Order entry, with designation, nom, description, location, module_metier,
 * list_transaction and valide kept in private fields behind the IType_Order properties and
 * serializable with all its fields. The constructor sets only id to -1 and valide to 1, so every
 * string property returns null until set. Properties read and write their fields directly.
 */
using System;

namespace My_Object
{
    [Serializable]
    public class Type_Order : IType_Order
    {
        /// <summary>
        /// Leaves the six string fields at null.
        /// </summary>
        public Type_Order()
        {
            id = -1;
            valide = 1;
        }
        private string designation;
        private string nom;
        private int id;
        private string description;
        private int valide;
        private string module_metier;
        /// <summary>
        /// One string, stored and returned as is; nothing here splits or parses it.
        /// </summary>
        private string list_transaction;
        private string location;
        #region IType_Order Members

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

        public string _Nom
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

        public string _Location
        {
            get
            {
                return location;
            }
            set
            {
                location = value;
            }
        }

        /// <summary>
        /// Reads -1 until a caller assigns an id.
        /// </summary>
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

        /// <summary>
        /// Reads 1 on a fresh object.
        /// </summary>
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

        /// <summary>
        /// Null until set, and any text is accepted.
        /// </summary>
        public string _Module_metier
        {
            get
            {
                return module_metier;
            }
            set
            {
                module_metier = value;
            }
        }

        public string _List_transaction
        {
            get
            {
                return list_transaction;
            }
            set
            {
                list_transaction = value;
            }
        }

        #endregion
    }
}
