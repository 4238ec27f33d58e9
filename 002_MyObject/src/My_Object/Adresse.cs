/*
 * Serializable address record behind IAdresse. Each datum lives in a public field and is mirrored
 * by an underscore-prefixed property that reads and writes that same field, so code using either
 * route sees one value. A new instance starts with id -1 and valide 1, and every string stays null
 * until it is set.
 */
namespace My_Object
{
	/// <summary>
	/// Summary description for Adresse.
	/// </summary>
	[System.Serializable]
	public class Adresse : IAdresse
	{
		public Adresse()
		{
			id = -1;
			valide = 1;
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

		public string _comment
		{
			get{return comment;}
			set{comment=value;}
		}
		public string _ville
		{
			get{return ville;}
			set{ville=value;}
		}
		public string _code_prop
		{
			get{return code_prop;}
			set{code_prop=value;}
		}
		public string _code_interne_prop
		{
			get{return code_interne_prop;}
			set{code_interne_prop=value;}
		}
		public string _type
		{
			get{return type;}
			set{type= value;}
		}
		public string _designation
		{
			get{return designation;}
			set{designation=value;}
		}
		public string _etat
		{
			get{return etat;}
			set{etat=value;}
		}

		public string _adresse
		{
			get{return adresse;}
			set{adresse=value;}
		}

		/// <summary>
		/// The property name _codePostal differs from the field it wraps, code_postal, but both
		/// reach the same value.
		/// </summary>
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
		public int id ;
		public string type ;// Type d'ndresse l adresse Exemple : Shipping address , Adresse commerciale , Adresse administratif  ,....etc 
		public string adresse ;
		public string code_postal ;
		public string ville ;
		public string pays ;
		public string etat ;
		public string designation ;
		public string code_prop ;
		public string code_interne_prop;
		public string comment;
		public int valide ;
	}
}
