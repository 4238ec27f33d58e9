/*
 * Holds one Contrat_Client record: ref_client and ref_intern, valide_du and valide_au, devise,
 * fournisseur, type_contrat, security fields and workflow fields. These sit in private fields
 * behind the get/set properties of IContrat_Client. The constructor sets id to -1 and valide to 1;
 * every string starts null and lance starts at 0. Each property reads or writes its field directly
 * with no checks. The class is marked serializable, so every private field is carried when the
 * object is serialized.
 */
using System;
using System.Windows.Forms;

namespace My_Object
{
    [Serializable]    
    public class Contrat_Client:IContrat_Client
    {
        /// <summary>
        /// Sets only id and valide, directly on the fields; everything else keeps its type default.
        /// </summary>
        public Contrat_Client() { 
            // id holds -1 until a caller assigns one, instead of the int default 0.
            id=-1;
            valide=1;
        }
        /// <summary>
        /// All fields are private, so unlike Commande_Client they can be changed only through the
        /// properties or by serialization.
        /// </summary>
        private int id;
        private string designation;
        private string ref_client;
        private string ref_intern;
        private string valide_du;
        private string valide_au;
        private string fournisseur;
        private string type_contrat;
        private string devise;
        private int valide;
        private string comment;
        private string ticket;
        /// <summary>
        /// lance is an int that the constructor leaves at 0.
        /// </summary>
        private int lance;
        private string utilisateur;
        private string priorite;
        private string user_security;
        private string user_group_security;
        private string position;
        private string struct_commerciale;
        private string next_type_doc;
        private string workflow_order;
        private string soc_finance;
        private string sales_price_groupe;
        private string line_of_business;

        #region IContrat_Client Members
        /// <summary>
        /// Like the other string properties here, returns null until set.
        /// </summary>
        public string _soc_finance
        {
            get
            {
                return soc_finance;
            }
            set
            {
                soc_finance = value;
            }

        }
        /// <summary>
        /// ref_client and ref_intern are separate strings kept side by side.
        /// </summary>
        public string _ref_client
        {
            get
            {
                return ref_client;
            }
            set
            {
                ref_client = value;
            }

        }
        /// <summary>
        /// Stored as text, not as a Sales_Price_Grp object, and any string is accepted.
        /// </summary>
        public string _sales_price_groupe
        {

            get
            {
                return sales_price_groupe;
            }
            set
            {
                sales_price_groupe = value;
            }
        }
        /// <summary>
        /// Stored as text, not as a Line_of_business object, and null until set.
        /// </summary>
        public string _line_of_business
        {
            get
            {
                return line_of_business;
            }
            set
            {
                line_of_business = value;
            }
        }
        public string _workflow_order
        {
            get
            {
                return workflow_order;
            }
            set
            {
                workflow_order = value;
            }

        }
        public string _struct_commerciale
        {
            get
            {
                return struct_commerciale;
            }
            set
            {
                struct_commerciale = value;
            }

        }

        /// <summary>
        /// Kept as a string, so even a numeric position is stored and compared as text.
        /// </summary>
        public string _position
        {
            get
            {
                return position;
            }
            set
            {
                position = value;
            }

        }
        /// <summary>
        /// user_security and user_group_security are separate strings; setting one leaves the other
        /// as it was.
        /// </summary>
        public string _user_security
        {
            get
            {
                return user_security;
            }
            set
            {
                user_security = value;
            }

        }
        public string _user_group_security
        {
            get
            {
                return user_group_security;
            }
            set
            {
                user_group_security = value;
            }

        }

        public string _utilisateur
        {
            get
            {
                return utilisateur;
            }
            set
            {
                utilisateur = value;
            }
        }
        /// <summary>
        /// priorite is a string, so in an ordinal text comparison "10" sorts before "9".
        /// </summary>
        public string _priorite
        {
            get
            {
                return priorite;
            }
            set
            {
                priorite = value;
            }
        }
        public string _ref_intern
        {
            get
            {
                return ref_intern;
            }
            set
            {
                ref_intern = value;
            }
        }
        /// <summary>
        /// valide_du and valide_au are free text, so nothing checks that _valide_au follows
        /// _valide_du.
        /// </summary>
        public string _valide_du
        {
            get
            {
                return valide_du;
            }
            set
            {
                valide_du = value;
            }
        }
        public string _valide_au
        {
            get
            {
                return valide_au;
            }
            set
            {
                valide_au = value;
            }
        }
        /// <summary>
        /// Reads 0 on a fresh contract.
        /// </summary>
        public int _lance
        {
            get
            {
                return lance;
            }
            set
            {
                lance = value;
            }
        }
        public string _fournisseur
        {
            get
            {
                return fournisseur;
            }
            set
            {
                fournisseur = value;
            }
        }
        /// <summary>
        /// type_contrat is free text, and no list of allowed values is checked here.
        /// </summary>
        public string _type_contrat
        {
            get
            {
                return type_contrat;
            }
            set
            {
                type_contrat = value;
            }
        }
        /// <summary>
        /// devise is text, not a Devise object, and is null on a fresh contract.
        /// </summary>
        public string _devise
        {
            get
            {
                return devise;
            }
            set
            {
                devise = value;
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
        /// Reads 1 on a fresh contract.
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
        /// <summary>
        /// Reads -1 on a fresh contract.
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
        public string _comment
        {
            get
            {
                return comment;
            }
            set
            {
                comment = value;
            }
        }
        /// <summary>
        /// A string here, null until set.
        /// </summary>
        public string _ticket
        {
            get
            {
                return ticket;
            }
            set
            {
                ticket = value;
            }
        }

        /// <summary>
        /// Stores any text unchanged.
        /// </summary>
        public string _next_type_doc
        {
            get
            {
                return next_type_doc;
            }
            set
            {
                next_type_doc = value;
            }
        }

        #endregion
    }
}
