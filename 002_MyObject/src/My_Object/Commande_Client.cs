/*
 * Holds one Commande_Client record: references, valide_du and valide_au, devise, payment and
 * delivery fields, security fields and workflow data. Each field is exposed through a get/set
 * property of ICommande_Client that reads or writes it directly. Many fields are public, so a
 * caller can write either the field or its property and reach the same storage. The constructor
 * sets only id to -1 and valide to 1, through the properties; every string field starts null and
 * lance starts at 0. The class is marked serializable, so public and private fields alike travel
 * with the object.
 */
using System;
using System.Windows.Forms;


namespace My_Object
{
    [Serializable]
    public class Commande_Client : ICommande_Client
    {
        /// <summary>
        /// Goes through the _id and _valide setters, which write id and valide directly, so the
        /// outcome is the same as assigning the fields.
        /// </summary>
        public Commande_Client() 
        {
            _id = -1;
            _valide = 1;
        }
        /// <summary>
        /// These are public fields, so writing id here and reading _id afterwards gives the same
        /// value, since the property only wraps this field.
        /// </summary>
        public int id;            
        public string designation;
        public string ref_client;
        public string ref_intern;
        public string valide_du;
        public string valide_au;
        public string fournisseur;
        public string type_contrat;
        public string devise;
        /// <summary>
        /// valide and lance are ints, while ticket below is a string.
        /// </summary>
        public int valide;
        public string comment;
        public string ticket;
        public int lance;
        public string utilisateur;
        public string priorite;
        public string mode_paiement;
        public string adresse_paiement;
        public string compte_paiement;
        public string adresse_livraison;
        public string incoterme;
        /// <summary>
        /// From type_order on, the fields are private, except user_security and
        /// user_group_security, which stay public.
        /// </summary>
        private string type_order;
        private string date_modif;
        private string date_creation;
        public string user_security;
        public string user_group_security;
        private string struct_commerciale;
        private string discount1;
        private string discount2;
        private string invoiced;
        private string next_type_doc;
        private string workflow_order;
        private string commande_initiale;
        private string return_raison;
        private string return_comment;
        private string sales_office;
        private string profile_name;
        private string soc_finance;
        #region ICommande_Client Members
        /// <summary>
        /// Like every string property here, returns null until set, because the constructor assigns
        /// none of the string fields.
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
        public string _profile_name
        {
            get
            {
                return profile_name;
            }
            set
            {
                profile_name = value;
            }
           
        }

        /// <summary>
        /// date_modif and date_creation are plain text, so nothing here parses them or checks how
        /// they relate to each other.
        /// </summary>
        public string _date_modif
        {
            get
            {
                return date_modif;
            }
            set
            {
                date_modif = value;
            }
           
        }

        public string _sales_office
        {
            get
            {
                return sales_office;
            }
            set
            {
                sales_office = value;
            }
           
        }
        

        /// <summary>
        /// Only the text is kept; nothing here looks up or checks another order.
        /// </summary>
        public string _commande_initiale
        {
            get
            {
                return commande_initiale;
            }
            set
            {
                commande_initiale = value;
            }
           
        }
        

        /// <summary>
        /// return_raison and return_comment are separate strings, and either may be set without the
        /// other.
        /// </summary>
        public string _return_raison
        {
            get
            {
                return return_raison;
            }
            set
            {
                return_raison = value;
            }
           
        }
        

        public string _return_comment
        {
            get
            {
                return return_comment;
            }
            set
            {
                return_comment = value;
            }
           
        }
        

        /// <summary>
        /// Kept as text with no ordering logic here, and returned exactly as stored.
        /// </summary>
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
        

        /// <summary>
        /// Stored and returned as text, and null until set.
        /// </summary>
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
        /// A string rather than a flag, so any text can be stored; a fresh object returns null.
        /// </summary>
        public string _invoiced
        {
            get
            {
                return invoiced;
            }
            set
            {
                invoiced = value;
            }
           
        }
        

        public string _date_creation
        {
            get
            {
                return date_creation;
            }
            set
            {
                date_creation = value;
            }
        }

        /// <summary>
        /// adresse_livraison is a single string kept apart from adresse_paiement.
        /// </summary>
        public string _adresse_livraison
        {
            get
            {
                return adresse_livraison;
            }
            set
            {
                adresse_livraison = value;
            }
        }

        /// <summary>
        /// Reads and writes the public user_security field, so direct writes to the field show up
        /// here.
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


        /// <summary>
        /// Stored as text, not as an Incoterm object, so it holds whatever text the caller assigns.
        /// </summary>
        public string _incoterme
        {
            get
            {
                return incoterme;
            }
            set
            {
                incoterme = value;
            }
        }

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
        /// compte_paiement, adresse_paiement and mode_paiement are three independent strings;
        /// setting one does not fill the others.
        /// </summary>
        public string _compte_paiement
        {
            get
            {
                return compte_paiement;
            }
            set
            {
                compte_paiement = value;
            }
        }

        public string _adresse_paiement
        {
            get
            {
                return adresse_paiement;
            }
            set
            {
                adresse_paiement = value;
            }
        }

        public string _mode_paiement
        {
            get
            {
                return mode_paiement;
            }
            set
            {
                mode_paiement = value;
            }
        }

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
        /// valide_du and valide_au are free text, so nothing checks that one comes before the
        /// other.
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
        /// An int that starts at 0, the default, because the constructor does not set it.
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

        /// <summary>
        /// Free text, null on a fresh order.
        /// </summary>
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

        /// <summary>
        /// Reads -1 on a fresh object; the constructor sets it through this setter.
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
        /// ticket is a string in this class, and a fresh object returns null.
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
        /// Holds text, not a Type_Order object, and is null until set.
        /// </summary>
        public string _type_order
        {
            get
            {
                return type_order;
            }
            set
            {
                type_order = value;
            }
        }

        /// <summary>
        /// Both discounts are text and start null, so a numeric parse of a fresh order's discount
        /// receives null.
        /// </summary>
        public string _discount1
        {
            get
            {
                return discount1;
            }
            set
            {
                discount1 = value;
            }
        }

        public string _discount2
        {
            get
            {
                return discount2;
            }
            set
            {
                discount2 = value;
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
