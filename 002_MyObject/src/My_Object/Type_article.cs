/*
 * Serializable article-type record behind IType_article with name, designation, description, id
 * and a valide flag.
 */
using System;

namespace My_Object
{
	/// <summary>
	/// Description résumée de Type_article.
	/// </summary>
	[Serializable]
	public class Type_article : IType_article
	{
		
		string designation ;
		string nom ;
		int id ;
		string description ; 
		public int valide;
		public Type_article()
		{
			// id goes to -1 through the _id property; valide starts at 1 and the strings stay
			// null.
			_id = -1;
			valide =1;
		}

		public int _valide
		{
			get{return valide;}
			set{valide = value;}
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
			set{description = value;}
		}

		public int _id
		{
			get{return id;}
			set{id = value;}
		}
	}
}
