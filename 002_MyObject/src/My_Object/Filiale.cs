/*
 * Serializable subsidiary record behind IFiliale. It holds name, owner code and name, type, postal
 * address, phone, email, fax, web site, national identifier and comment in public fields, most of
 * which are also reachable through underscore properties over the same storage.
 */
namespace My_Object
{
	/// <summary>
	/// Description résumée de Filiale.
	/// </summary>
	[System.Serializable]
	public class Filiale : IFiliale
	{
		public int id ;
		public string nom ;
		public string code_prop;
		public string nom_prop;
		public string type;
		public string adresse;
		public string code_postal;
		public string ville;
		public string pays;
		public string tel;
		public string email;
		public string fax;
		public int valide;
		public string site ;
		public string identifiant_national;
		/// <summary>
		/// comment has no wrapping property here, so it is reached only through the field.
		/// </summary>
		public string comment;
		
		/// <summary>
		/// Constructeur
		/// </summary>
		public Filiale()
		{
			// New instances start with id -1 and valide 1, while all strings stay null until
			// assigned.
			id = -1;
			valide = 1;
		}

		public int _valide
		{
			get{return valide;}
			set{valide=value;}
		}

		public string _ville
		{
			get{return ville;}
			set{ville=value;}
		}
 
		public string _nom
		{
			get{return nom;}
			set{nom=value;}
		}

		public string _site
		{
			get{return site;}
			set{site=value;}
		}

		public string _adresse
		{
			get{return adresse;}
			set{adresse=value;}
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

		
		public string _tel
		{
			get{return tel;}
			set{tel=value;}
		}

		/// <summary>
		/// Exposes identifiant_national under the shorter name _ident_national.
		/// </summary>
		public string _ident_national
		{
			get{return identifiant_national;}
			set{identifiant_national=value;}
		}

		public string _nom_prop
		{
			get{return nom_prop;}
			set{nom_prop=value;}
		}

		public string _code_prop
		{
			get{return code_prop;}
			set{code_prop=value;}
		}
 


		public string _type
		{
			get{return type;}
			set{type=value;}
		}
	}
}
