/*
 * Serializable bank-account record behind IBanque holding the owner, account number, bank name,
 * IBAN, SWIFT and currency. It keeps public fields, each mirrored by an underscore property over
 * the same storage.
 */
namespace My_Object
{
	/// <summary>
	/// Description résumée de Banque.
	/// </summary>
	/// 
	
		[System.Serializable]
	public class Banque : IBanque
		{
			public int id ;
			public int id_prop;
			public string code_prop;
			public string nom_prop;
			public string pays;
			public string num_compte;
			public string nom_banque;
			public string iban;
			public string swift;
			public string devise;
			public int valide;

			/// <summary>
			/// Constructeur
			/// </summary>
			public Banque()
			{
				// Only id is initialised, to -1. valide and id_prop keep the int default 0, and
				// every string stays null.
				id = -1;

			}

			public string _code_prop
			{
				get{return code_prop;}
				set{code_prop=value;}
			}

			public string _devise
			{
				get{return devise;}
				set{devise = value;}
			}

			public string _nom_prop
			{
				get{return nom_prop;}
				set{nom_prop = value;}
			}

			public string _nom_banque
			{
				get{return nom_banque;}
				set{nom_banque = value;}
			}

			public string _num_compte
			{
				get{return num_compte;}
				set{num_compte = value;}
			}

			public string _pays
			{
				get{return pays;}
				set{pays = value;}
			}

			/// <summary>
			/// IBAN and SWIFT are kept as plain strings, with no format check in this class.
			/// </summary>
			public string _iban
			{
				get{return iban;}
				set{iban = value;}
			}

			public string _swift
			{
				get{return swift;}
				set{swift = value;}
			}

			public int _valide
			{
				get{return valide;}
				set{valide = value;}
			}

			public int _id_prop
			{
				get{return id_prop;}
				set{id_prop = value;}
			}

			public int _id
			{
				get{return id;}
				set{id = value;}
			}
		}
}
