using System;


namespace My_Object
{
	/// <summary>
	/// Description résumée de Personne.
	/// </summary>

	[Serializable]
	/// Classe des Personnes 
	public class Personne : IPersonne
	{
		
		/// <summary>
		/// id_prop, valide and test have no property, so callers read and write them directly as
		/// public fields.
		/// </summary>
		public int id;
		public string code_prop;//code entreprise
		public int id_prop;	// id entreprise 
		public string nom_prop;//nom entreprise
		public string civilite;//civilite
		public string nom;//nom de l'utilisateur
		public string prenom;//prenom de l'utilisateur
		public string adresse;//adresse de l'utilisateur
		public string code_postal;// code postal de l'utilisateur
		public string ville;// ville de l'utilisateur
		public string pays;//pays de l'utilisateur
		public string tel_buro;//telephone buro de l'utilisateur
		public string tel_port;//telephone portable de l'utilisateur
		public string email ;//email de l'utilisateur
		public string fax ;// fax de l'utilisateur
		public int valide;
		public string service;//service dans l'entreprise 
		public string fonction;// fonction dans l'entreprise
		public int test=0;// Indique l'etat de test d'un contact a un "true" ("1")ou à un non ("-1") valide
		
		/// cunstructeur 
		public Personne()
		{
			// A new Personne starts with id -1 and valide 1. test keeps its declared 0, which is
			// neither 1 nor -1.
			id = -1;
			valide =1;
		}

		/// <summary>
		/// Every field is copied, including id, id_prop and test, so the copy stands for the same
		/// contact as us.
		/// </summary>
		public Personne(Personne us)
		{
			adresse = us.adresse;
			civilite = us.civilite;
			code_postal = us.code_postal ;
			nom = us.nom;
			prenom = us.prenom;
			fax = us.fax;
			email = us.email;
			code_prop = us.code_prop;
			tel_buro = us.tel_buro;
			tel_port = us.tel_port;
			valide = us.valide;
			ville = us.ville;
			nom_prop = us.nom_prop;
			service = us.service;
			fonction = us.fonction;
			pays = us.pays;
			id = us.id;
			id_prop = us.id_prop;
			test = us.test;
		}

		public string _nom
		{
			get{return nom;}
			set{nom=value;}
		}

		public int _id
		{
			get{return id;}
			set{id=value;}
		}

		public string _prenom
		{
			get{return prenom;}
			set{prenom=value;}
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

		public string _ville
		{
			get{return ville;}
			set{ville=value;}
		}

		public string _service
		{
			get{return service;}
			set{service=value;}
		}

		public string _fonction
		{
			get{return fonction;}
			set{fonction=value;}
		}
	}
}
