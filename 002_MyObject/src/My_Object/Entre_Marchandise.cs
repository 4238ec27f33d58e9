/*
 * Carries one Entre_Marchandise row as private fields exposed through plain get/set properties,
 * with no validation and no derived values. References, workflow link, security fields and
 * date_livraison are strings, while id, valide and ticket are integers. The class is serializable
 * and implements IEntre_Marchandise.
 */
using System;

namespace My_Object
{
    /// <summary>
    /// Classe modèle de la table Entre_Marchandise
    /// </summary>
    [System.SerializableAttribute()]
    public class Entre_Marchandise : IEntre_Marchandise
    {

        #region Implementation

        /// <summary>
        /// -1 until a stored id is assigned; Routine's lock methods return without touching the
        /// database for a negative id.
        /// </summary>
        private int id;
        private string code_interne;
        private string ref_commande;
        /// <summary>
        /// user_security and user_group_security are stored as free strings; no access check
        /// happens in this class.
        /// </summary>
        private string user_security;
        private string user_group_security;
        /// <summary>
        /// Starts at 1, the value Routine's lock queries require in the valide column.
        /// </summary>
        private int valide;
        /// <summary>
        /// Left at 0 by the constructor; nothing in this class assigns it.
        /// </summary>
        private int ticket;
        /// <summary>
        /// date_livraison is kept as a string, so its format is whatever the caller supplies.
        /// </summary>
        private string date_livraison; 
        private string designation;
        private string comment;
        private string ref_magasin;
        private string origine_order;
        private string struct_commerciale;
        private string workflow_order;
        private string receipt_office;
        /// <summary>
        /// Only id and valide get defaults here; every string field starts null.
        /// </summary>
        public Entre_Marchandise()
        {
            // Valeur par defaut lors dune creation de table 
            id = -1;
            valide = 1;
        }


      

        public string _receipt_office
        {
            get { return receipt_office; }
            set { receipt_office = value; }
        }

        public string _struct_commerciale
        {
            get { return struct_commerciale; }
            set { struct_commerciale = value; }
        }

        public string _workflow_order
        {
            get { return workflow_order; }
            set { workflow_order = value; }
        }

        public int _id
        {
            get { return id; }
            set { id = value; }
        }

        public int _ticket
        {
            get { return ticket; }
            set { ticket = value; }
        }

        public int _valide
        {
            get { return valide; }
            set { valide = value; }
        }

        public string _date_livraison
        {
            get { return date_livraison; }
            set { date_livraison = value; }
        }

        public string _origine_order
        {
            get { return origine_order; }
            set { origine_order = value; }
        }


        public string _comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public string _designation
        {
            get { return designation; }
            set { designation = value; }
        }

        public string _code_interne
        {
            get { return code_interne; }
            set { code_interne = value; }
        }

        public string _ref_commande
        {
            get { return ref_commande; }
            set { ref_commande = value; }
        }

        public string _user_security
        {
            get { return user_security; }
            set { user_security = value; }
        }


        public string _user_group_security
        {
            get { return user_group_security; }
            set { user_group_security = value; }
        }

        public string _ref_magasin
        {
            get { return ref_magasin; }
            set { ref_magasin = value; }
        }
        #endregion

    }
}
