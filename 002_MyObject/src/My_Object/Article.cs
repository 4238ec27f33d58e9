using System;

namespace My_Object
{
	/// <summary>
	/// Description résumée de Article.
	/// </summary>
	[Serializable]
	public class Article:IArticle
	{
		int id;
		string nom;//nom de l'article 
		string designation;//designation de l'article
		string unit_mesure;// unite de mesure
		string class_valeur;//class de la valeur qui sera affectée a l'article
		string description;//Description de l'article
		string comment;//commentaire
		string code_interne;//code interne
		string type_article;//type de l'article 
		/// <summary>
		/// Prices, quantite and stock_mini are held as text, while the stock, reserved and sold
		/// quantities are doubles. Any arithmetic on the text fields needs a parse by the caller.
		/// </summary>
		string prix_achat;//prix achat
		string prix_vente;//prix de vente
		string nature;// nature article: simpe ou composite 
		string code_interne_pere;//code interne du pere au cas ou c'est un article fils
		string quantite;//quantité affectée a l'article
		string stock_mini;//stock minimal pour un article
		int controle_dispo;
		int valide;
		int id_compo;// id composant d'un article inseré dans composition_articles 
		int stocker = 0;// a 1 si l'article est rataché a un magasin, a 0 sinon 
		int compo_valide = 0;//donne le status d'un article a 1 si l'article a peut etre ajoutée a une composition 0 sinon 
		double qtte_en_stock;
		double qtte_reservee=0;//nbre d'articles reservés 
		double qtte_vendue=0;//nbre d'articles vendus 
		string ticket;//numero ticket pour la sauvegarde temporaire
		string locker;//verrou objet
		string utilisateur_actuel;
		string magasin;//magasin dans lequel l'article est stocké
		string emplacement;//emplacement de l article dans le magasin
		string code_barre;
		string date_ceation;
		string date_modif;
		int status;

		/// <summary>
		/// Initialisations des variables membres
		/// </summary>
		///  
		public Article()
		{
			// A new article starts with id and id_compo at -1, status 1, and ticket as the text
			// "-1" rather than a number. The two dates start as empty strings, not null.
			id = -1;
			valide = 1;
			id_compo = -1;
			date_ceation="";
			date_modif="";
			status = 1;
			ticket = "-1";
		}

		public string _date_ceation
		{
			get{return date_ceation;}
			set{date_ceation = value;}
		}

		public string _date_modif
		{
			get{return date_modif;}
			set{date_modif = value;}
		}

		public string _ticket
		{
			get{return ticket;}
			set{ticket=value;}
		}
		public int _id
		{
			get{return id;}
			set{id=value;}
		}
		public int _status
		{
			get{return status;}
			set{status=value;}
		}
		public int _controle_dispo
		{
			get{return controle_dispo;}
			set{controle_dispo=value;}
		}
		public double _qtte_en_stock
		{
			get{return qtte_en_stock;}
			set{qtte_en_stock=value;}
		}
		public string _locker
		{
			get{return locker;}
			set{locker=value;}
		}
		public string _code_barre
		{
			get{return code_barre;}
			set{code_barre=value;}
		}
		public string _magasin
		{
			get{return magasin;}
			set{magasin=value;}
		}
		public string _emplacement
		{
			get{return emplacement;}
			set{emplacement=value;}
		}
		public string _utilisateur_actuel
		{
			get{return utilisateur_actuel;}
			set{utilisateur_actuel=value;}
		}

		public int _valide
		{
			get{return valide;}
			set{valide=value;}
		}

		public int _stocker
		{
			get{return stocker;}
			set{stocker=value;}
		}

		/// <summary>
		/// This copy does not chain to the parameterless constructor, so only the fields listed are
		/// taken from ar. id and id_compo end up 0, ticket and the dates null, status 0. stocker,
		/// compo_valide and the reserved and sold quantities keep their declared value of 0.
		/// </summary>
		public Article(Article ar)
		{
			comment=ar.comment;
			designation=ar.designation;
			unit_mesure=ar.unit_mesure;
			class_valeur=ar.class_valeur;
			// Turning an int into text and parsing it back yields the same value, for example 1 ->
			// "1" -> 1.
			valide=int.Parse(ar.valide.ToString());
			description=ar.description;
			code_interne=ar.code_interne;
			prix_achat=ar.prix_achat;
			prix_vente=ar.prix_vente;
			nom=ar.nom;
			stocker = ar.stocker;
			controle_dispo = ar.controle_dispo;
			stock_mini = ar.stock_mini;
		}

		public string _designation
		{
			get{return designation;}
			set{designation=value;}
		}

		public string _stock_mini
		{
			get{return stock_mini;}
			set{stock_mini=value;}
		}

		public string _quantite
		{
			get{return quantite;}
			set{quantite=value;}
		}
		public string _nom
		{
			get{return nom;}
			set{nom = value;}
		}

		public string _unit_mesure
		{
			get{return unit_mesure;}
			set{unit_mesure=value;}
		}


		public string _code_interne_pere
		{
			get{return code_interne_pere;}
			set{code_interne_pere=value;}
		}

		public string _class_valeur
		{
			get{return class_valeur;}
			set{class_valeur=value;}
		}

		public string _description
		{
			get{return description;}
			set{description=value;}
		}

		public string _comment
		{
			get{return comment;}
			set{comment=value;}
		}

		public string _code_interne
		{
			get{return code_interne;}
			set{code_interne=value;}
		}

		
		public string _type_article
		{
			get{return type_article;}
			set{type_article=value;}
		}

		public string _prix_achat
		{
			get{return prix_achat;}
			set{prix_achat=value;}
		}

		public string _prix_vente
		{
			get{return prix_vente;}
			set{prix_vente=value;}
		}
 
		
 
		public string _nature
		{
			get{return nature;}
			set{nature=value;}
		}

		public int _id_compo
		{
			get{return id_compo;}
			set{id_compo=value;}
		}

		public int _compo_valide
		{
			get{return compo_valide;}
			set{compo_valide=value;}
		}

		public double _qtte_reservee
		{
			get{return qtte_reservee;}
			set{qtte_reservee=value;}
		}

		public double _qtte_vendue
		{
			get{return qtte_vendue;}
			set{qtte_vendue=value;}
		}

	
	}
}
