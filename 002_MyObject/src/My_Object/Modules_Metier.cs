/*
 * Holds one Modules_Metier row as private fields behind get/set properties that store values
 * unchanged, and serves as the base that Transactions_Modules_Metier extends with one more code
 * field.
 */
namespace My_Object
{
    public class Modules_Metier : IModules_Metier
    {
        private int id;
        private string nom;
        private string designation;
        private string description;
        private string code_interne;
        private string comment;
        /// <summary>
        /// user_security and user_group_security are stored as given; no access rule is applied in
        /// this class.
        /// </summary>
        private string user_security;
        private string user_group_security;

        private int valide;

        /// <summary>
        /// Sets id -1 and valide 1 straight on the fields; Transactions_Modules_Metier gets these
        /// starting values from here because its own constructor is empty.
        /// </summary>
        public Modules_Metier()
        {
            // Valeur par defaut lors dune creation de table 
            id = -1;
            valide = 1;
        }

        public int _Id
        {
            get { return id; }
            set { id = value; }
        }

        public string _Designation
        {
            get { return designation; }
            set { designation = value; }
        }

        public string _Nom
        {
            get { return nom; }
            set { nom = value; }
        }


        public string _Description
        {
            get {  return description; }
            set { description = value; }
        }

        public string _Code_interne
        {
            get { return code_interne; }
            set { code_interne = value; }
        }

        public string _Comment
        {
            get { return comment; }
            set { comment = value; }
        }


        public string _User_security
        {
            get { return user_security; }
            set { user_security = value; }
        }

        public string _User_group_security
        {
            get { return user_group_security; }
            set { user_group_security = value; }
        }



        public int _Valide
        {
            get { return valide; }
            set { valide = value; }
        }

    }
}
