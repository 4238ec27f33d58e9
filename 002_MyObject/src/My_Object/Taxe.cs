/*
 * Serializable tax record behind ITaxe with name, designation, type, description, comment, a value
 * held as text, and the internal code of a value class it links to.
 */
using System;

namespace My_Object
{
	/// <summary>
	/// Description résumée de Taxe.
	/// </summary>
	[Serializable]
	public class Taxe : ITaxe
	{
		
		public string designation;
		public string nom;
		public string class_val_code_interne;
		public int id;
		public string description;
		public string comment;
		public int valide;
		/// <summary>
		/// The amount is kept as a string, so callers must parse it before doing arithmetic.
		/// </summary>
		public string valeur;
		public string type;
		/// <summary>
		///  Constructeur
		/// </summary>
		public Taxe()
		{
			// Sets id to -1 through the _id property, which writes the same field. valeur starts
			// as the string "0" and valide as 1.
			_id=-1;
			valeur = "0";
			valide =1;
		}

		public int _valide
		{
			get{return valide;}
			set{valide=value;}
		}


		public string _designation
		{
			get{return designation;}
			set{designation=value;}
		}

		public string _comment
		{
			get{return comment;}
			set{comment=value;}
		}

		public string _class_val_code_interne
		{
			get{return class_val_code_interne;}
			set{class_val_code_interne=value;}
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

		public string _valeur
		{
			get{return valeur;}
			set{valeur = value;}
		}

		public string _type
		{
			get{return type;}
			set{type = value;}
		}

		public int _id
		{
			get{return id;}
			set{id = value;}
		}
	}
}
