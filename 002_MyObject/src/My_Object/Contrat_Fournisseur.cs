using System;

namespace My_Object
{
	/// <summary>
	/// Description résumée de Contrat_Fournisseur.
	/// </summary>
	[Serializable]
	public class Contrat_Fournisseur : IContrat_Fournisseur
	{
		
		/// <summary>
		/// All fields are private, so callers can reach them only through the properties below.
		/// </summary>
		private	int id ; // id
		private string designation ; // Designation du contrat 
		private string ref_client; // reference client 	
		private string ref_intern ; // reference interne 
		/// <summary>
		/// The validity dates are kept as text, not DateTime, so any comparison or range check has
		/// to parse them first.
		/// </summary>
		private string valide_du ; // date debut de validité
		private string valide_au; // date de fin de validité
		private string fournisseur ; // fournisseur
		private string type_contrat; // type contra 
		private string devise ; // devise 
		private int valide ; // valide 
		private string comment ; 
		private string ticket;// numero ticket pour la gestion du numero des boites 
		/// <summary>
		/// lance is not set in the constructor, so a new contract starts at 0, which means it is
		/// still being edited.
		/// </summary>
		private int lance ; // lance = 1 contrat lancé sinon contrat en cours d'édition 
		private string utilisateur ; // utilisateur ayant lancé le contrat 
		private string priorite ; // priorite du contrat 
		private string user_security ;// user autorisé a voir le contrat 
		private string user_group_security; // user group autorisé a voir le contrat 
		private string position ; // lock ou unlock 
		private string struct_commerciale ; // structure commerciale 
		private string next_type_doc; // prochain type de document pour transfert de documents 
		private string workflow_order ; // user inclu dans 1 order de workflow 
		private string soc_finance;

			

		/// <summary>
		/// Constructeur
		/// </summary>
		public Contrat_Fournisseur()
		{
			// initialisations
			id = -1;
			// Only id and valide get defaults. All strings, including ticket, position and the
			// validity dates, start as null.
			valide = 1;

		}

		public string _struct_commerciale
		{
			get{return struct_commerciale;}
			set{struct_commerciale=value;}
		}
 
		public string _soc_finance
		{
			get{return soc_finance;}
			set{soc_finance=value;}
		}
 

		public string _ref_client
		{
			get{return ref_client;}
			set{ref_client=value;}
		}

		public string _workflow_order
		{
			get{return workflow_order;}
			set{workflow_order=value;}
		}
 


		public string _position
		{
			get{return position;}
			set{position=value;}
		}

		public string _user_security
		{
			get{return user_security;}
			set{user_security=value;}
		}

		public string _user_group_security
		{
			get{return user_group_security;}
			set{user_group_security=value;}
		}

		public string _utilisateur
		{
			get{return utilisateur;}
			set{utilisateur=value;}
		}

		public string _priorite
		{
			get{return priorite;}
			set{priorite=value;}
		}

		public string _ref_intern
		{
			get{return ref_intern;}
			set{ref_intern=value;}
		}

		public string _valide_du
		{
			get{return valide_du;}
			set{valide_du=value;}
		}

		public string _valide_au
		{
			get{return valide_au;}
			set{valide_au=value;}
		}

		public int _lance
		{
			get{return lance;}
			set{lance=value;}
		}

		public string _fournisseur
		{
			get{return fournisseur;}
			set{fournisseur=value;}
		}

		public string _type_contrat
		{
			get{return type_contrat;}
			set{type_contrat=value;}
		}

		public string _devise
		{
			get{return devise;}
			set{devise=value;}
		}

		public string _designation
		{
			get{return designation;}
			set{designation=value;}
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

		public string _ticket
		{
			get{return ticket;}
			set{ticket=value;}
		}

		public string _next_type_doc
		{
			get{return next_type_doc;}
			set{next_type_doc=value;}
		}
	}
}
