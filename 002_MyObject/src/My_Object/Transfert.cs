/*
 * Carries one Transfert row as private fields behind get/set properties that store values
 * unchanged, with paired _orig and _dest fields for both magasin and location. Only id, valide and
 * lance are integers; date, priorite, devise, ticket and workflow_order are kept as strings, so no
 * format or range is checked. The class is serializable and implements ITransfert.
 */
using System;

namespace My_Object
{
    /// <summary>
    /// Classe modèle de la table Transfert
    /// </summary>
    [System.SerializableAttribute()]
    public class Transfert : ITransfert
    {

        #region Implementation

        /// <summary>
        /// -1 until a stored id is assigned; Routine's lock methods skip negative ids.
        /// </summary>
        private int id;
        private string designation;
        private string code_interne;
        /// <summary>
        /// Kept as text, so the date format is whatever the caller assigns.
        /// </summary>
        private string date;
        private string devise;
        /// <summary>
        /// Starts at 1, the value Routine's lock queries require in a row's valide column.
        /// </summary>
        private int valide;
        private string comment;
        /// <summary>
        /// A string here, while Entre_Marchandise keeps _ticket as an int; no conversion happens in
        /// either class.
        /// </summary>
        private string ticket;
        /// <summary>
        /// Integer left at 0 by the constructor; no rule here limits its values.
        /// </summary>
        private int lance;
        /// <summary>
        /// Plain text; nothing ties it to the utilisateur_actuel lock column that Routine writes.
        /// </summary>
        private string utilisateur;
        private string priorite;
       
        /// <summary>
        /// No check that magasin_dest differs from magasin_orig or that either is set; the same
        /// holds for the location pair below.
        /// </summary>
        private string magasin_dest;
        private string magasin_orig;

        private string location_dest;
        private string location_orig;

        private string user_security;
        private string user_group_security;

        private string type; // type de transfert => cegid ou entre magasin
        private string next_type_doc; // le type de doc a creer ensuite

        private string workflow_order; // lien de la commande adéquat dans le workflow

        /// <summary>
        /// Only id and valide receive defaults; every string field, type and next_type_doc
        /// included, starts null.
        /// </summary>
        public Transfert()
        {
            // Valeur par defaut lors dune creation de table 
            id = -1;
            valide = 1;
        }

        public string _utilisateur
        {
            get { return utilisateur; }
            set { utilisateur = value; }
        }
        public string _workflow_order
        {
            get { return workflow_order; }
            set { workflow_order = value; }
        }


        public string _type
        {
            get { return type; }
            set { type = value; }
        }

        public string _designation
        {
            get { return designation; }
            set { designation = value; }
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

        public string _magasin_dest
        {
            get { return magasin_dest; }
            set { magasin_dest = value; }
        }

        public string _magasin_orig
        {
            get { return magasin_orig; }
            set { magasin_orig = value; }
        }

        public string _location_dest
        {
            get { return location_dest; }
            set { location_dest = value; }
        }

        public string _location_orig
        {
            get { return location_orig; }
            set { location_orig = value; }
        }

        public string _priorite
        {
            get { return priorite; }
            set { priorite = value; }
        }

        public string _code_interne
        {
            get { return code_interne; }
            set { code_interne = value; }
        }

        public string _date
        {
            get { return date; }
            set { date = value; }
        }

        public int _lance
        {
            get { return lance; }
            set { lance = value; }
        }

        public string _devise
        {
            get { return devise; }
            set { devise = value; }
        }

        public int _valide
        {
            get { return valide; }
            set { valide = value; }
        }

        public int _id
        {
            get { return id; }
            set { id = value; }
        }

        public string _comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public string _ticket
        {
            get { return ticket; }
            set { ticket = value; }
        }

        public string _next_type_doc
        {
            get { return next_type_doc; }
            set { next_type_doc = value; }
        }
        #endregion

    }
}
