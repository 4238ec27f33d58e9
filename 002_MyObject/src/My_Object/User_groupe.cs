using System;

namespace My_Object
{
	/// <summary>
	/// Description résumée de User_groupe.
	/// </summary>
	[Serializable]
	public class User_groupe:IUser_groupe
	{
		
		private string designation ;
		private string nom ;
		private int id ;
		private string description;
		private string code_interne;
		private int valide;
		/// <summary>
		/// niveau and code_interne get no value in the constructor, so they start as 0 and null.
		/// </summary>
		private int niveau;//niveau : le niveau d'accées de l'user_group sur les autres groupes qui sont du meme domaine 
		private int is_menu ;// indique si le user_group est un menu ou pas
		private string rang ;
						
		/// Constructeur classe User_groupe

		public User_groupe()
		{
			// is_menu starts at -1 and rang at the text "-1". The three names start as empty
			// strings.
			_id =-1;
			valide = 1;
			is_menu = -1;
			description = "";
			designation ="";
			nom = "";
			rang ="-1";
		}

		public int _valide
		{
			get{return valide;}
			set{valide =value ;}
		}

		public int _niveau
		{
			get{return niveau;}
			set{niveau =value ;}
		}
 

		public string _designation
		{
			get{return designation;}
			set{designation = value;}
		}
 
		public string _code_interne
		{
			get{return code_interne;}
			set{code_interne = value;}
		}
		public string _nom
		{
			get{return nom;}
			set{nom = value;}
		}

		public string _description
		{
			get{return description;}
			set{description = value;}
		}

		public int _id
		{
			get{return id;}
			set{id = value;}
		}

		public int _is_menu
		{
			get{return is_menu;}
			set{is_menu = value;}
		}

		public string _rang
		{
			get{return rang;}
			set{rang = value;}
		}
    }
}
