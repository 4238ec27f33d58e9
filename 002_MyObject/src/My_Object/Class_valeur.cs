using System;

namespace My_Object
{
	/// <summary>
	/// Description résumée de Class_valeur.
	/// </summary>
	[Serializable]
	public class Class_valeur:IClass_valeur
	{
		int id ;
		string nom ;//nom de la classe de valeur (prix vente)
		string designation;// designation de la classe de valeur  (prix vente )
		string description ;
		public string code_interne;
		public int valide ;
		
		/// <summary>
		/// Constructeur
		/// </summary>
		public Class_valeur()
		{
			// The id is set through the property, which writes the same field. valide is not set,
			// so a new object starts at 0.
			_id=-1;
		}

		public int _valide
		{
			get{return valide;}
			set{valide =value;}
		}
 

		public string _designation
		{
			get{return designation;}
			set{designation=value;}
		}

		public string _nom
		{
			get{return nom;}
			set{nom = value;}
		}

		public string _description
		{
			get{return description;}
			set{description=value;}
		}

		public int _id
		{
			get{return id;}
			set{id = value;}
		}
 
		public string _code_interne
		{
			get{return code_interne;}
			set{code_interne=value;}
		}
	}
}
