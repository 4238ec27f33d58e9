/*
 * Serializable supplier record behind IFournisseur with identity, company name, contact details,
 * language, commercial structure and current user. Most data sit in public fields mirrored by
 * underscore properties over the same storage. role and status are private, so only _role and
 * _status reach them.
 */
namespace My_Object
{
	[System.Serializable]


	public class Fournisseur : IFournisseur
	{
		public int id ;
		public string nom ;
		public string raison_sociale ;
		public string adresse;
		public string code_postal;
		public string ville;
		public string pays;
		public string tel_1;
		public string tel_2;
		public string email;
		public string fax;
		public int valide;
		public string site ;
		public string identifiant_national;
		public string comment;
		public string code_interne;
		public string langue;
		public string utilisateur_actuel;
		public string structure_com;
		/// <summary>
		/// role and status keep the int default 0 after construction, since the constructor sets
		/// only id and valide.
		/// </summary>
		private int role;
		private int status;


		/// <summary>
		/// Constructeur
		/// </summary>
		public Fournisseur()
		{
			// id starts at -1 and valide at 1; every string field stays null until assigned.
			id = -1;
			valide = 1;
		}

		public int _valide
		{
			get{return valide;}
			set{valide=value;}
		}

		
		public int _role
		{
			get{return role;}
			set{role =value ;}
		}

		public int _status
		{
			get{return status;}
			set{status =value ;}
		}

		public string _ville
		{
			get{return ville;}
			set{ville=value;}
		}
 

		public string _structure_com
		{
			get{return structure_com;}
			set{structure_com=value;}
		}

		public string _langue
		{
			get{return langue;}
			set{langue=value;}
		}
 

		public string _utilisateur_actuel
		{
			get{return utilisateur_actuel;}
			set{utilisateur_actuel=value;}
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

		
		/// <summary>
		/// _tel1 and _tel2 wrap tel_1 and tel_2, and _codePostal wraps code_postal, so property and
		/// field names do not match one to one.
		/// </summary>
		public string _tel1
		{
			get{return tel_1;}
			set{tel_1=value;}
		}

		public string _tel2
		{
			get{return tel_2;}
			set{tel_2=value;}
		}

		public string _ident_national
		{
			get{return identifiant_national;}
			set{identifiant_national=value;}
		}

		public string _comment
		{
			get{return comment;}
			set{comment=value;}
		}

		public string _raison_sociale
		{
			get{return raison_sociale;}
			set{raison_sociale=value;}
		}

		public string _code_interne
		{
			get{return code_interne;}
			set{code_interne=value;}
		}
 
	}
}
