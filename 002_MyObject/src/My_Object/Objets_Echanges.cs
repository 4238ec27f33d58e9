/*
 * Holds the data objects passed between this program's layers: a to-do entry, a generic return
 * envelope, a supplier order, a commercial structure with its Service subtype, a store, and a
 * parameter bundle that carries the current user, Npgsql connections, transaction and command.
 * Most of these classes are marked Serializable and pair each field with an underscore-prefixed
 * property that reads or writes it with no checks. Their constructors set defaults such as id -1
 * and valide 1. My_XML wraps an XmlTextWriter: the caller opens a file, optionally writes the
 * declaration first, opens and closes elements in nesting order, and must end with Close_XML.
 * Fichier_Log sends messages to the console.
 */
namespace My_Object
{
	using System;
	#region User_TODO
	// User_TODO -----------------------------------------------------------
	[Serializable]
	public class User_TODO: IUser_TODO
	{
		/// <summary>
		/// Sets id to -1 and valide to 1, and sets identifiant_globale to the empty string; every
		/// other string field stays null and realiser stays 0 until a caller assigns them.
		/// </summary>
		public User_TODO()
		{
			this.valide=1;
			this.id= -1;
			this.identifiant_globale = "";
		}
		/// <summary>
		/// These public fields and the matching underscore properties below are two routes to the
		/// same storage, so writing either one changes what the other returns.
		/// </summary>
		public int id;
		public string expediteur;
		public string copie;
		public string destinataire;
		public string tache;
		public string date_poste;
		public string date_fin;
		public string document_code_prop;
		public string document_nom_prop;
		public string document_id;
		public string comment;
		public string ref_intern;
		public int valide;

		/// <summary>
		/// These private fields can be reached only through the underscore properties in the
		/// accessor region.
		/// </summary>
		private string liste_table;
		private string identifiant_globale;
		private string comment_perso;
		private string expediteur_id;
		private string list_old_table;
		/// <summary>
		/// realiser is not set by the constructor, so a new instance reports 0.
		/// </summary>
		public int realiser;

		#region ACCESSEURS
		/// <summary>
		/// Each property in this region returns or stores its field unchanged, with no validation;
		/// null and empty strings pass through as given.
		/// </summary>
		public int _id
		{
			get
			{
				return (this.id);
			}
			set
			{
				this.id = value;
			}
		}
		public int _realiser
		{
			get
			{
				return (this.realiser);
			}
			set
			{
				this.realiser = value;
			}
		}
		public string _expediteur_id
		{
			get
			{
				return (this.expediteur_id);
			}
			set
			{
				this.expediteur_id = value;
			}
		}
		public string _list_old_table
		{
			get
			{
				return (this.list_old_table);
			}
			set
			{
				this.list_old_table = value;
			}
		}
		public string _ref_intern
		{
			get
			{
				return (this.ref_intern);
			}
			set
			{
				this.ref_intern = value;
			}
		}
		public string _comment_perso
		{
			get
			{
				return (this.comment_perso);
			}
			set
			{
				this.comment_perso = value;
			}
		}
		/// <summary>
		/// Unlike the other string properties, a fresh instance returns "" here rather than null,
		/// because the constructor initialises this field.
		/// </summary>
		public string _identifiant_globale
		{
			get
			{
				return (this.identifiant_globale);
			}
			set
			{
				this.identifiant_globale = value;
			}
		}
		public string _liste_table
		{
			get
			{
				return (this.liste_table);
			}
			set
			{
				this.liste_table = value;
			}
		}
		public string _copie
		{
			get
			{
				return (this.copie);
			}
			set
			{
				this.copie = value;
			}
		}
		public string _expediteur
		{
			get
			{
				return (this.expediteur);
			}
			set
			{
				this.expediteur = value;
			}
		}
		public string _destinataire
		{
			get
			{
				return (this.destinataire);
			}
			set
			{
				this.destinataire = value;
			}
		}
		public string _tache
		{
			get
			{
				return (this.tache);
			}
			set
			{
				this.tache = value;
			}
		}
		public string _date_poste
		{
			get
			{
				return (this.date_poste);
			}
			set
			{
				this.date_poste = value;
			}
		}
		public string _date_fin
		{
			get
			{
				return (this.date_fin);
			}
			set
			{
				this.date_fin = value;
			}
		}
		public string _document_code_prop
		{
			get
			{
				return (this.document_code_prop);
			}
			set
			{
				this.document_code_prop = value;
			}
		}
		public string _document_nom_prop
		{
			get
			{
				return (this.document_nom_prop);
			}
			set
			{
				this.document_nom_prop = value;
			}
		}
		public string _document_id
		{
			get
			{
				return (this.document_id);
			}
			set
			{
				this.document_id = value;
			}
		}
		public string _comment
		{
			get
			{
				return (this.comment);
			}
			set
			{
				this.comment = value;
			}
		}
		#endregion
	}
	#endregion

	#region Obj_Return
	// Obj_Return ------------------------------------------------
	[Serializable]
	public class Obj_Return: IObj_Return
	{
		/// <summary>
		/// Defaults are int_retval -1, string_retval "", obj_retval null and ref_doc_retval "", so
		/// a caller that reads an envelope the callee never filled gets these values instead of
		/// nulls for the strings.
		/// </summary>
		public Obj_Return()
		{
			this.int_retval= -1;
			this.string_retval="";
			this.obj_retval = null;
			this.ref_doc_retval = "";
		}
		public int int_retval;
		public string string_retval;
		/// <summary>
		/// obj_retval is typed object so it can carry any payload; the reader must cast it to the
		/// type the producer stored, and a cast to the wrong type throws InvalidCastException.
		/// </summary>
		public object obj_retval;
		public string ref_doc_retval;

		#region ACCESSEURS
		public int _int_retval
		{
			get
			{
				return (this.int_retval);
			}
			set
			{
				this.int_retval = value;
			}
		}
		public string _string_retval
		{
			get
			{
				return (this.string_retval);
			}
			set
			{
				this.string_retval = value;
			}
		}
		public string _ref_doc_retval
		{
			get
			{
				return (this.ref_doc_retval);
			}
			set
			{
				this.ref_doc_retval = value;
			}
		}
		public object _obj_retval
		{
			get
			{
				return (this.obj_retval);
			}
			set
			{
				this.obj_retval = value;
			}
		}
		#endregion
	}	
	#endregion

	#region Commande_Fournisseur
	// Commande Fournisseur -----------------------------------------------
	[Serializable]
	public class Commande_Fournisseur:ICommande_Fournisseur
	{
		/// <summary>
		/// Only id (-1) and valide (1) are initialised; lance starts at 0 and every string field
		/// starts null. All fields are private, so the properties are the only way in or out.
		/// </summary>
		public Commande_Fournisseur()
		{
			this.id = -1;
			this.valide = 1;
		}
		private int id;
		private string designation;
		private string ref_client;
		private string ref_intern;
		/// <summary>
		/// The validity dates and the creation and modification dates are kept as plain strings;
		/// nothing here parses or checks them, so their format is whatever the caller stores.
		/// </summary>
		private string valide_du;
		private string valide_au;
		private string fournisseur;
		private string type_contrat;
		private string devise;
		private int valide;
		private string comment;
		private string ticket;
		private int lance;
		private string utilisateur;
		private string priorite;
		private string mode_paiement;
		private string adresse_paiement;
		private string compte_paiement;
		private string adresse_livraison;
		private string incoterme;
		private string user_security;
		private string user_group_security;
		private string type_order;
		private string date_modif;
		private string date_creation;
		private string struct_commerciale;
		private string next_type_doc;
		private string workflow_order;
		private string commande_initiale;
		private string return_raison;
		private string return_comment;
		private string purchase_office;
		private string soc_finance;
		
		#region ACCESSEURS
		public string _soc_finance
		{
			get
			{
				return(this.soc_finance);
			}
			set
			{
				this.soc_finance = value;
			}
		}
		public string _date_modif
		{
			get
			{
				return(this.date_modif);
			}
			set
			{
				this.date_modif = value;
			}
		}
		public string _purchase_office
		{
			get
			{
				return(this.purchase_office);
			}
			set
			{
				this.purchase_office = value;
			}
		}
		public string _commande_initiale
		{
			get
			{
				return(this.commande_initiale);
			}
			set
			{
				this.commande_initiale = value;
			}
		}
		public string _return_raison
		{
			get
			{
				return(this.return_raison);
			}
			set
			{
				this.return_raison = value;
			}
		}
		public string _return_comment
		{
			get
			{
				return(this.return_comment);
			}
			set
			{
				this.return_comment = value;
			}
		}
		public string _struct_commerciale
		{
			get
			{
				return(this.struct_commerciale);
			}
			set
			{
				this.struct_commerciale = value;
			}
		}
		public string _workflow_order
		{
			get
			{
				return(this.workflow_order);
			}
			set
			{
				this.workflow_order = value;
			}
		}
		public string _date_creation
		{
			get
			{
				return(this.date_creation);
			}
			set
			{
				this.date_creation = value;
			}
		}
		public string _adresse_livraison
		{
			get
			{
				return(this.adresse_livraison);
			}
			set
			{
				this.adresse_livraison = value;
			}
		}
		public string _user_security
		{
			get
			{
				return(this.user_security);
			}
			set
			{
				this.user_security = value;
			}
		}
		public string _user_group_security
		{
			get
			{
				return(this.user_group_security);
			}
			set
			{
				this.user_group_security = value;
			}
		}
		public string _incoterme
		{
			get
			{
				return(this.incoterme);
			}
			set
			{
				this.incoterme = value;
			}
		}
		public string _ref_client
		{
			get
			{
				return(this.ref_client);
			}
			set
			{
				this.ref_client = value;
			}
		}
		public string _utilisateur
		{
			get 
			{
				return (this.utilisateur); 
			}
			set 
			{
				this.utilisateur = value ;
			}
		}
		public string _compte_paiement
		{
			get 
			{
				return (this.compte_paiement); 
			}
			set 
			{
				this.compte_paiement = value ;
			}
		}
		public string _adresse_paiement
		{
			get 
			{
				return (this.adresse_paiement); 
			}
			set 
			{
				this.adresse_paiement = value ;
			}
		}
		public string _mode_paiement
		{
			get 
			{
				return (this.mode_paiement); 
			}
			set 
			{
				this.mode_paiement = value ;
			}
		}
		public string _priorite
		{
			get 
			{
				return (this.priorite); 
			}
			set 
			{
				this.priorite = value ;
			}
		}
		public string _ref_intern
		{
			get
			{
				return (this.ref_intern);
			}
			set
			{
				this.ref_intern = value;
			}
		}
		public string _valide_du
		{
			get
			{
				return (this.valide_du);
			}
			set
			{
				this.valide_du = value;
			}
		}
		public string _valide_au
		{
			get
			{
				return (this.valide_au);
			}
			set
			{
				this.valide_au = value;
			}
		}
		/// <summary>
		/// lance is an int while most other status-like values in this class are strings, so
		/// callers compare it numerically.
		/// </summary>
		public int _lance
		{
			get
			{
				return (this.lance);
			}
			set
			{
				this.lance = value;
			}
		}
		public string _fournisseur
		{
			get
			{
				return (this.fournisseur);
			}
			set
			{
				this.fournisseur = value;
			}
		}		
		public string _type_contrat
		{
			get
			{
				return (this.type_contrat);
			}
			set
			{
				this.type_contrat = value;
			}
		}
		public string _devise
		{
			get
			{
				return (this.devise);
			}
			set
			{
				this.devise = value;
			}
		}
		public string _designation
		{
			get
			{
				return (this.designation);
			}
			set
			{
				this.designation = value;
			}
		}
		public int _valide
		{
			get
			{
				return (this.valide);
			}
			set
			{
				this.valide = value;
			}
		}
		public int _id
		{
			get
			{
				return (this.id);
			}
			set
			{
				this.id = value;
			}
		}
		public string _comment
		{
			get
			{
				return (this.comment);
			}
			set
			{
				this.comment = value;
			}
		}
		public string _ticket
		{
			get
			{
				return (this.ticket);
			}
			set
			{
				this.ticket = value;
			}
		}
		public string _type_order
		{
			get
			{
				return (this.type_order);
			}
			set
			{
				this.type_order = value;
			}
		}
		public string _next_type_doc
		{
			get
			{
				return (this.next_type_doc);
			}
			set
			{
				this.next_type_doc = value;
			}
		}
		#endregion
	}
	#endregion	

	#region Structure_Commercial
	// Che du structure commercial --------------------------------------------
	[Serializable]
	public class Structure_Commercial:IStructure_Commercial
	{
		/// <summary>
		/// Only id is set here; valide stays 0 for a new instance, unlike User_TODO,
		/// Commande_Fournisseur and Magasin, which start with valide 1.
		/// </summary>
		public Structure_Commercial()
		{
			this.id = -1;
		}
		public int id;
		public string designation;
		public string nom;
		public string str_com_code_interne;
		public string str_com_mere_designation;		
		public string description;
		public string comment;		
		public int valide;

		#region ACCESSEURS
		public int _valide
		{
			get 
			{
				return(this.valide);
			}
			set
			{
				this.valide = value;
			}
		}
		public string _designation
		{
			get 
			{
				return(this.designation);
			}
			set
			{
				this.designation = value;
			}
		}
		public string _comment
		{
			get 
			{
				return(this.comment);
			}
			set
			{
				this.comment = value;
			}
		}
		public string _str_com_mere_designation
		{
			get 
			{
				return(this.str_com_mere_designation);
			}
			set
			{
				this.str_com_mere_designation = value;
			}
		}
		public string _str_com_code_interne
		{
			get 
			{
				return(this.str_com_code_interne);
			}
			set
			{
				this.str_com_code_interne = value;
			}
		}
		public string _nom
		{
			get 
			{
				return(this.nom);
			}
			set
			{
				this.nom = value;
			}
		}
		public string _description
		{
			get 
			{
				return(this.description);
			}
			set
			{
				this.description = value;
			}
		}
		public int _id
		{
			get 
			{
				return(this.id);
			}
			set
			{
				this.id = value;
			}
		}
		#endregion
	}
	#endregion

	#region Service
	// Che du structure commercial --------------------------------------------
	[Serializable]
	public class Service:Structure_Commercial, IService
	{
		/// <summary>
		/// Service inherits every field and property of Structure_Commercial and adds three
		/// internal-code strings of its own.
		/// </summary>
		public string contact_code_intern;
		public string struct_com_code_intern;
		public string code_intern;
		/// <summary>
		/// base() runs first and sets id to -1; contact_code_intern then becomes "", while
		/// struct_com_code_intern and code_intern stay null.
		/// </summary>
		public Service():base()
		{
			this.contact_code_intern = "";
		}
		
		/// <summary>
		/// Stores the argument exactly as passed, so a null argument leaves contact_code_intern
		/// null instead of "".
		/// </summary>
		public Service(string contact_code_intern):base()
		{
			this.contact_code_intern = contact_code_intern;
		}

		#region ACCESSEURS
		public string _contact_code_intern
		{
			get
			{
				return(this.contact_code_intern);
			}
			set
			{
				this.contact_code_intern = value;
			}
		}
		public string _struct_com_code_intern
		{
			get
			{
				return(this.struct_com_code_intern);
			}
			set
			{
				this.struct_com_code_intern = value;
			}
		}
		public string _code_intern
		{
			get
			{
				return(this.code_intern);
			}
			set
			{
				this.code_intern = value;
			}
		}
		#endregion
	}
	#endregion

	#region Magasin
	// Che du magasin --------------------------------------------------------
	[Serializable]
	public class Magasin:IMagasin
	{
		
		/// <summary>
		/// A new store starts with id -1 and valide 1; every string field, bloque included, stays
		/// null until assigned.
		/// </summary>
		public Magasin()
		{
			this.id=-1;
			this.valide=1;
		}
		
		private int id;
		private string nom;
		private string raison_sociale;
		private string adresse;
		private string code_postal;
		private string ville;
		private string pays;
		private string tel_1;
		private string tel_2;
		private string email;
		private string fax;
		private int valide;
		private string site;
		private string comment;
		private string code_interne;
		private string langue;
		private string utilisateur_actuel;
		private string structure_com;
		private string bloque;
		private string date_modif;
		
		#region ACCESSEURS
		public int _valide
		{
			get
			{
				return this.valide;
			}
			set
			{
				this.valide=value;
			}
		}
		public int _id
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id=value;
			}
		}
		public string _ville
		{
			get
			{
				return this.ville;
			}
			set
			{
				this.ville =value;
			}
		}

		public string _date_modif
		{
			get
			{
				return this.date_modif;
			}
			set
			{
				this.date_modif=value;
			}
		}
		public string _bloque
		{
			get
			{
				return this.bloque;
			}
			set
			{
				this.bloque=value;
			}
		}		
		public string _structure_com
		{
			get
			{
				return this.structure_com;
			}
			set
			{
				this.structure_com=value;
			}
		}
		public string _langue
		{
			get
			{
				return this.langue;
			}
			set
			{
				this.langue=value;
			}
		}
		public string _utilisateur_actuel
		{
			get
			{
				return this.utilisateur_actuel;
			}
			set
			{
				this.utilisateur_actuel=value;
			}
		}
		public string _nom
		{
			get
			{
				return this.nom;
			}
			set
			{
				this.nom=value;
			}
		}
		public string _site
		{
			get
			{
				return this.site;
			}
			set
			{
				this.site=value;
			}
		}
		public string _adresse
		{
			get
			{
				return this.adresse;
			}
			set
			{
				this.adresse=value;
			}
		}
		/// <summary>
		/// Some property names differ from their fields: _codePostal maps to code_postal, and _tel1
		/// and _tel2 map to tel_1 and tel_2.
		/// </summary>
		public string _codePostal
		{
			get
			{
				return this.code_postal;
			}
			set
			{
				this.code_postal=value;
			}
		}
		public string _pays
		{
			get
			{
				return this.pays;
			}
			set
			{
				this.pays=value;
			}
		}
		public string _email
		{
			get
			{
				return this.email;
			}
			set
			{
				this.email=value;
			}
		}
		public string _fax
		{
			get
			{
				return this.fax;
			}
			set
			{
				this.fax=value;
			}
		}		
		public string _tel1
		{
			get
			{
				return this.tel_1;
			}
			set
			{
				this.tel_1=value;
			}
		}
		public string _tel2
		{
			get
			{
				return this.tel_2;
			}
			set
			{
				this.tel_2=value;
			}
		}
		public string _comment
		{
			get
			{
				return this.comment;
			}
			set
			{
				this.comment=value;
			}
		}
		public string _raison_sociale
		{
			get
			{
				return this.raison_sociale;
			}
			set
			{
				this.raison_sociale=value;
			}
		}
		public string _code_interne
		{
			get
			{
				return this.code_interne;
			}
			set
			{
				this.code_interne=value;
			}
		}
		#endregion
	}
	#endregion

	#region My_XML
	public class My_XML:IMy_XML
	{
		/// <summary>
		/// The writer is public, so callers can also write to it directly; such writes mix with the
		/// helper output in the order they are made.
		/// </summary>
		public System.Xml.XmlTextWriter XML_file=null;
		public My_XML(string file_name)
		{
			// With a null encoding XmlTextWriter writes UTF-8 and omits the encoding attribute
			// from the declaration; the file is created, or overwritten if it already exists.
			XML_file = new System.Xml.XmlTextWriter(file_name,null);
		}
		public My_XML(string file_name,System.Text.Encoding encode)
		{
			XML_file = new System.Xml.XmlTextWriter(file_name,encode);
		}
		/// <summary>
		/// WriteStartDocument must come before any other output, so this method or Add_Entete_XSL
		/// has to be the first call if used, and only one of them may be called.
		/// </summary>
		public void Add_Entete()
		{
			XML_file.WriteStartDocument();
		}
		/// <summary>
		/// Writes the XML declaration and then a stylesheet processing instruction, each preceded
		/// and followed by a newline. For xsl_file "style.xsl" the instruction is
		/// &lt;?xml-stylesheet type="text/xsl" href="style.xsl" ?&gt;. The name is concatenated
		/// unescaped, so it must not contain a double quote.
		/// </summary>
		public void Add_Entete_XSL(string xsl_file)
		{
			XML_file.WriteStartDocument();
			string stylesheet = "<?xml-stylesheet type=\"text/xsl\" href=\"" + xsl_file + "\" ?>";
			XML_file.WriteWhitespace("\n");
			// WriteRaw copies the text as it is, without escaping, which is why the instruction is
			// built as a string.
			XML_file.WriteRaw(stylesheet);
			XML_file.WriteWhitespace("\n");
		}
		/// <summary>
		/// Starts a new line and opens the element without indentation; the element stays open
		/// until a matching End_Element call.
		/// </summary>
		public void Add_Element(string element)
		{
			XML_file.WriteWhitespace("\n");
			XML_file.WriteStartElement(element);
			
		}
		/// <summary>
		/// Writes a newline, nb_dec tabs, then a complete element holding valeur as escaped text,
		/// and closes it. With element "nom", valeur "A&amp;B" and nb_dec 2 the output is a
		/// newline, two tabs and &lt;nom&gt;A&amp;amp;B&lt;/nom&gt;. A zero or negative nb_dec
		/// writes no tabs, and valeur must not be null because ToString is called on it.
		/// </summary>
		public	void Add_Element(string element,string valeur,int nb_dec)
		{
			XML_file.WriteWhitespace("\n");
			// The loop counts down the local copy of nb_dec, so the caller's value is unchanged.
			while(nb_dec>0)
			{
				XML_file.WriteWhitespace("\t");
				nb_dec--;
			}
			XML_file.WriteStartElement(element.ToString());
			XML_file.WriteString(valeur.ToString());
			this.End_Element();
		}		
		/// <summary>
		/// Same indentation as the three-argument overload, but the element is left open for child
		/// elements and must be closed with End_Element.
		/// </summary>
		public	void Add_Element(string element,int nb_dec)
		{
			XML_file.WriteWhitespace("\n");
			while(nb_dec>0)
			{
				XML_file.WriteWhitespace("\t");
				nb_dec--;
			}
			XML_file.WriteStartElement(element.ToString());
		}	
		/// <summary>
		/// Closes the innermost open element, so calls must mirror the order in which elements were
		/// opened; calling it with no element open makes the writer throw
		/// InvalidOperationException.
		/// </summary>
		public void End_Element()
		{
			XML_file.WriteEndElement();
		}
		/// <summary>
		/// Closing the XmlTextWriter closes any elements still open, flushes the output and
		/// releases the file; any write after this throws.
		/// </summary>
		public void Close_XML()
		{
			XML_file.Close();
		}		
		/// <summary>
		/// Writes only the stylesheet instruction, with the same layout as Add_Entete_XSL but
		/// without the declaration, so it belongs after Add_Entete and before the first element.
		/// </summary>
		public void Add_XSL_File(string fichier)
		{
			string stylesheet = "<?xml-stylesheet type=\"text/xsl\" href=\"" + fichier + "\" ?>";
			XML_file.WriteWhitespace("\n");
			XML_file.WriteRaw(stylesheet);
			XML_file.WriteWhitespace("\n");
		}
	}
	#endregion

	#region Profil_groupe
	// Utilisateur ------------------------------------------------------------
	public class Profil_groupe:User_groupe
	{
		
		/// <summary>
		/// The base constructor runs first, and only then are _id set to -1 and _valide set to 1
		/// through the inherited members.
		/// </summary>
		public Profil_groupe():base()
		{
			this._id = -1;
			this._valide=1;
		}
	}
	#endregion

	#region General_Param
	// General parametre -------------------------------------------------------
	[Serializable]
	public class General_Param:IGeneral_Param
	{
		#region CONSTRUCTEUR
		/// <summary>
		/// Leaves the user, command, transaction and company null and the current database name
		/// empty; the connections and server names keep their field initialisers, and the security
		/// level stays 0.
		/// </summary>
		public General_Param()
		{
			this.Actual_User=null;
			this.Command=null;
			this.Transaction=null;
			this.Societe=null;
			this.Current_BDD="";
		}
		/// <summary>
		/// Stores a new user_systeme built from the argument rather than the argument itself;
		/// Societe is not assigned here and keeps its null initialiser.
		/// </summary>
		public General_Param(user_systeme user)
		{
			this.Actual_User=new user_systeme(user);
			this.Command=null;
			this.Transaction=null;
			this.Current_BDD="";
		}

		#endregion

		#region VARIABLE
		private int Securite_grp_niveau;
		private user_systeme Actual_User=null;
		/// <summary>
		/// The root connection is exposed through the property _Connexion, not one named after this
		/// field.
		/// </summary>
		private Npgsql.NpgsqlConnection Connexion_ROOT=null;
		
		private Npgsql.NpgsqlConnection Connexion_PURCHASE=null;
		/// <summary>
		/// Each server name starts as "", paired with a connection field that starts null.
		/// </summary>
		private string SERVER_PURCHASE="";

		private Npgsql.NpgsqlConnection Connexion_SALES=null;
		private string SERVER_SALES="";

		/// <summary>
		/// The transaction and command are only stored here; this class does not open, commit, roll
		/// back or dispose them, so whoever assigns them manages their lifetime.
		/// </summary>
		private Npgsql.NpgsqlTransaction Transaction=null;
		private Npgsql.NpgsqlCommand Command=null;
		private Societe Societe=null;

		#endregion
	
		#region ACCESSEURS
		public int _Securite_grp_niveau
		{
			get
			{
				return this.Securite_grp_niveau;
			}
			set
			{
				this.Securite_grp_niveau=value;
			}
		}
		public user_systeme _Actual_User
		{
			get
			{
				return this.Actual_User;
			}
			// The setter stores a new user_systeme built from value, so the getter returns a
			// different object from the one assigned.
			set
			{
				this.Actual_User=new user_systeme(value);
			}
		}
		/// <summary>
		/// Current_BDD is set to "" by its initialiser and again by both constructors, so it is
		/// never null unless a caller assigns null.
		/// </summary>
		private string Current_BDD="";
		public Societe _Societe
		{
			get
			{
				return this.Societe;
			}
			set
			{
				this.Societe=value;
			}
		}
		public string _SERVER_PURCHASE
		{
			get
			{
				return this.SERVER_PURCHASE;
			}
			set
			{
				this.SERVER_PURCHASE=value;
			}
		}
		public string _Current_BDD
		{
			get
			{
				return this.Current_BDD;
			}
			set
			{
				this.Current_BDD=value;
			}
		}
		public string _SERVER_SALES
		{
			get
			{
				return this.SERVER_SALES;
			}
			set
			{
				this.SERVER_SALES=value;
			}
		}
		public Npgsql.NpgsqlTransaction _Transaction
		{
			get
			{
				return this.Transaction;
			}
			set
			{
				this.Transaction=value;
			}
		}
		public Npgsql.NpgsqlCommand _Command
		{
			get
			{
				return this.Command;
			}
			set
			{
				this.Command = value;
			}
		}
		/// <summary>
		/// Reads and writes Connexion_ROOT; the sales and purchase connections have their own
		/// properties below.
		/// </summary>
		public Npgsql.NpgsqlConnection _Connexion
		{
			get
			{
				return this.Connexion_ROOT;
			}
			set
			{
				this.Connexion_ROOT=value;
			}
		}
		public Npgsql.NpgsqlConnection _Connexion_SALES
		{
			get
			{
				return this.Connexion_SALES;
			}
			set
			{
				this.Connexion_SALES=value;
			}
		}
		public Npgsql.NpgsqlConnection _Connexion_PURCHASE
		{
			get
			{
				return this.Connexion_PURCHASE;
			}
			set
			{
				this.Connexion_PURCHASE=value;
			}
		}

		#endregion
	}
	#endregion

	#region Ecriture_Log
	public class Fichier_Log
	{
		public Fichier_Log(string file_name)
		{
		}
		
		/// <summary>
		/// These public fields start null, and nothing in this class assigns them.
		/// </summary>
		public System.IO.Stream myFile=null;
		public System.Diagnostics.TextWriterTraceListener myTextListener =null;
		public System.Diagnostics.TextWriterTraceListener myWriter=null;

		/// <summary>
		/// Each call writes message and a line break to standard output through Console.WriteLine.
		/// </summary>
		public void write_server_log(string message)
		{
			System.Console.WriteLine(message);	
		}
		
	}
#endregion
	
}
