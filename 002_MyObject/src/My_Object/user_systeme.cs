/*
 * Serializable system-user record behind IUser_Systeme covering identity, login and password,
 * contact details, group, priority, access level, validity dates, blocked flag, organisation and
 * language. All data are private and reached through underscore properties. The class also has a
 * copy constructor and a helper that sets the four address parts at once. The default constructor
 * fills most strings with "" so they read as empty rather than null.
 */
using System;


namespace My_Object
{
	/// <summary>
	/// Description résumée de user_systeme.
	/// </summary>
	[Serializable]
	public class user_systeme:IUser_Systeme
	{
			
		private int id;
		private string nom;//nom d el'utilisateur
		private string prenom;//prenom de l'utilisateur
		private string login;//utilisateur pour se connecter
		/// <summary>
		/// Held as plain text. The _password property reads and writes this field, and the copy
		/// constructor carries it to the copy.
		/// </summary>
		private string passwd;//mot de passe pour se connecter
		private string adresse;//adresse de l'utilisateur
		private string code_postal;// code postal de l'utilisateur
		private string ville;// ville de l'utilisateur
		private string pays;//pays de l'utilisateur
		private string tel_buro;//telephone buro de l'utilisateur
		private string tel_port;//telephone portable de l'utilisateur
		private string groupe ;// groupe(A et B) de l'utilisateur
		private string priorite ;//priorité de traitement de l'utilisateur
		private string email ;//email de l'utilisateur
		private string fax ;// fax de l'utilisateur
		private int valide ;// valide 0 s'il ne travaille plus...
		/// <summary>
		/// Set to -1 by its initializer and again by the default constructor. The copy constructor
		/// is the only other place in this class that assigns it.
		/// </summary>
		private int level =-1;//niveau d'accées de l'utilisateur... 
		private string civilite ;// civilité de l'utilisateur
		/// <summary>
		/// Validity dates are kept as strings; the default constructor sets both to "", not a
		/// parsed date.
		/// </summary>
		private string valable_du;// date debut de validité de l'utilisateur
		private string valable_au;// date fin de validité
		private string code_interne;// code interne attribué a chaque utilisateur
		private string TODO_Table;
		/// <summary>
		/// The default constructor sets bloque to 1, whereas an int left unset would be 0.
		/// </summary>
		private int bloque;
		private string service;
		private string fonction;
		private string prenom_usuel;
		private string societe;
		private string langue;
		private string struct_com;
		private string soc_finance;
						
		/// <summary>
		/// Constructeur classe user_systeme
		/// </summary>
		public user_systeme()
		{
			// pays and langue are the only strings not set here, so they start null while the
			// others start as "".
			id = -1;
			valide = 1;
			adresse = "";
			civilite = "";
			code_postal="";
			nom = "";
			prenom = "";
			fax = "";
			email = "";
			groupe = "";
			tel_buro = "";
			tel_port = "";
			valide = -1;
			ville="";
			level=-1;
			priorite="";
			login="";
			passwd="";
			valable_au="";
			valable_du="";
			code_interne="";
			bloque =1;
			service = "";
			fonction = "";
			TODO_Table ="";
			prenom_usuel="";
			societe = "";
			struct_com ="";
			soc_finance ="";
		}

		/// <summary>
		/// Constructeur de la classe
		/// </summary>
		/// <param name="us"></param>
		public user_systeme(user_systeme us)
		{
			// Copies all thirty fields one by one, id included. Strings are immutable, so sharing
			// their references is enough for a copy independent of the source. A null us throws
			// NullReferenceException at the first read.
			adresse = us.adresse;
			civilite = us.civilite;
			code_postal = us.code_postal ;
			nom = us.nom;
			prenom = us.prenom;
			fax = us.fax;
			email = us.email;
			groupe = us.groupe;
			tel_buro = us.tel_buro;
			tel_port = us.tel_port;
			valide = us.valide;
			ville = us.ville;
			level = us.level;
			priorite = us.priorite;
			login =us.login;
			passwd = us.passwd;
			valable_au = us.valable_au;
			valable_du = us.valable_du;
			code_interne = us.code_interne;
			bloque = us.bloque;
			service = us.service ;
			fonction = us.fonction;
			id = us.id;
			TODO_Table = us.TODO_Table;
			prenom_usuel = us.prenom_usuel;
			societe = us.societe;
			struct_com = us.struct_com;
			soc_finance = us.soc_finance;
			pays = us.pays;
			langue = us.langue;
		}

		public int _valide
		{
			get{return valide;}
			set{valide=value;}
		}

		public int _id
		{
			get{return id;}
			set{id=value;}
		}

		public string _nom
		{
			get{return nom;}
			set{nom=value;}
		}

		public string _priorite
		{
			get{return priorite;}
			set{priorite=value;}
		}
 
		public string _soc_finance
		{
			get{return soc_finance;}
			set{soc_finance=value;}
		}
 

		public string _prenom_usuel
		{
			get{return prenom_usuel;}
			set{prenom_usuel=value;}
		}

		public string _service
		{
			get{return service;}
			set{service=value;}
		}

		public string _societe
		{
			get{return societe;}
			set{societe=value;}
		}

	

		public string _fonction
		{
			get{return fonction;}
			set{fonction=value;}
		}


		public string _TODO_Table
		{
			get{return TODO_Table;}
			set{TODO_Table=value;}
		}

		public string _prenom
		{
			get{return prenom;}
			set{prenom=value;}
		}
 
		public int _bloque
		{
			get{return bloque;}
			set{bloque=value;}
		}

		public string _login
		{
			get{return login;}
			set{login=value;}
		}

		/// <summary>
		/// The property is named _password while the field is passwd.
		/// </summary>
		public string _password
		{
			get{return passwd;}
			set{passwd=value;}
		}

		public string _adresse
		{
			get{return adresse;}
			set{adresse=value;}
		}

		public string _ville
		{
			get{return ville;}
			set{ville=value;}
		}

		public string _groupe
		{
			get{return groupe;}
			set{groupe=value;}
		}

		public string _codePostal
		{
			get{return code_postal;}
			set{code_postal = value;}
		}

		public string _pays
		{
			get{return pays;}
			set{pays=value;}
		}

		public string _email
		{
			get{return email;}
			set{email=value;}
		}

		public string _fax
		{
			get{return fax;}
			set{fax=value;}
		}

		/// <summary>
		/// Sets adresse, code_postal, ville and pays in one call. The this. qualifier is needed
		/// because the parameters adresse, ville and pays shadow the fields of the same name.
		/// </summary>
		public void adresse_Comp(string adresse,string codePostal,string ville,string pays)
		{
			this.adresse = adresse;
			code_postal = codePostal;
			this.ville = ville;
			this.pays=pays;
		}
  
		/// <summary>
		/// Wraps tel_buro under the name _tel_bureau.
		/// </summary>
		public string _tel_bureau
		{
			get{return tel_buro;}
			set{tel_buro=value;}
		}

		public string _tel_port
		{
			get{return tel_port;}
			set{tel_port=value;}
		}

		public string _civilite
		{
			get{return civilite;}
			set{civilite=value;}
		}

		public string _code_interne
		{
			get{return code_interne;}
			set{code_interne=value;}
		}


		public string _valable_du
		{
			get{return valable_du;}
			set{valable_du=value;}
		}

		public string _valable_au
		{
			get{return valable_au;}
			set{valable_au=value;}
		}

		public string _langue
		{
			get{return langue;}
			set{langue=value;}
		}

		public string _struct_com
		{
			get{return struct_com;}
			set{struct_com=value;}
		}
	}
}
