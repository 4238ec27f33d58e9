using System;


namespace My_Object
{
	/// <summary>
	/// Description résumée de Client.
	/// </summary>
	[Serializable]
	public class Client
	{
		/// <summary>
		/// Fields without a property here, such as ville, civilite and the phone numbers, are
		/// reached only through the public field.
		/// </summary>
		public int id;
		public string nom;//nom du client
		public string prenom;//prenom du client
		public string civilite;//civilite du client
		public string adresse;//adresse du client
		public string code_postal;//code postal du client
		public string ville;//ville du client 
		public string pays;//pays du client 
		public string tel_buro;//telephone buro
		public string tel_buro2;//2éme telephone  buro
		public string tel_buro3;//3éme telephone buro
		public string tel_port;//telephone portable
		public string groupe;//groupe:(A,B ou...)
		public string email;//email
		public string fax;// fax
		public int valide;//valide
		

		/// <summary>
		/// Constructeur
		/// </summary>

		public Client()
		{
			// Only id is set. valide stays 0, and every string field stays null until it is
			// assigned.
			id = -1;
		}

		public int _valide
		{
			get{return valide;}
			set{valide=value;}
		}

		/// <summary>
		/// Every field is copied, id included, so the copy refers to the same record as cl.
		/// </summary>
		public Client(Client cl)
		{
			adresse = cl.adresse ;
			civilite = cl.civilite;
			code_postal = cl.code_postal;
			nom = cl.nom;
			prenom = cl.prenom;
			fax = cl.fax;
			email = cl.email;
			groupe = cl.groupe;
			tel_buro = cl.tel_buro;
			tel_buro2 = cl.tel_buro2;
			tel_buro3 = cl.tel_buro3;
			tel_port=cl.tel_port;
			valide = cl.valide;
			ville = cl.ville;
			pays = cl.pays;
			id = cl.id;
		}

		public string _nom
		{
			get{return nom;}
			set{nom=value;}
		}

		public string _prenom
		{
			get{return prenom;}
			set{prenom=value;}
		}

		public string _adresse
		{
			get{return adresse;}
			set{adresse=value;}
		}

		public string _codePostal
		{
			get{return code_postal;}
			set{code_postal=value;}
		}

		public string _pays
		{
			get{return pays;}
			set{pays=value;}
		}

		public string _groupe
		{
			get{return groupe;}
			set{groupe=value;}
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
		/// The parameters share names with the fields, so this. selects the field. All four address
		/// parts are replaced together, even if null is passed for some.
		/// </summary>
		public void adresse_Comp(string adresse, string codePostal, string ville , string pays)
		{
			this.adresse = adresse;
			code_postal = codePostal;
			this.ville = ville;
			this.pays = pays;
		}
	}
}
