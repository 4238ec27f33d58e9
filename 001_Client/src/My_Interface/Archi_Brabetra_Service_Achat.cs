using System;
using System.Collections;
using Npgsql;
using My_Object;

namespace My_Interface
{
	/// <summary>
	/// Description of Archi_Brabetra_Service_Achat.
	/// </summary>
	public interface Archi_Brabetra_Service_Achat
	{
		/******************************************* Traitement Commande  Fournisseur  Section ************************************************/	

		string cherche(General_Param Client_Param_Gle);

		/// <summary>
		/// Takes a server address as well as a login, like the sales interface. The admin and
		/// finance interfaces take only a login. Because the return type is an NpgsqlConnection,
		/// every implementer and caller depends on Npgsql.
		/// </summary>
		NpgsqlConnection open_connexion(string server_adress, string login);
		
		// Méthode d'Ajout de couple Commande et Article
		Obj_Return Add_Commande_Fournisseur(Commande_Fournisseur cmd_fsseur, Stack pile_article,General_Param Client_Param_Gle);
		
		// Méthode de récupération d'un couple Commande et Article
		Obj_Return Get_Commande_Fournisseur(int id, string user, int user_security, int groupe_security, General_Param Client_Param_Gle);

		// Méthode de mis a jour d'un couple Commande et Article
		Obj_Return Update_Commande_Fournisseur(Commande_Fournisseur cmd_fn, Stack pile_article, string user,General_Param Client_Param_Gle);

		// Méthode de a lancé la commande
		int Commande_Fsseur_Lancement(Stack pile_article,General_Param Client_Param_Gle, Commande_Fournisseur cmd_fsseur);
		
		/// <summary>
		/// Overload of the one-argument Del_Poste_Cmd_Fsseur declared further down. This one also
		/// takes the general parameters and a position as text, so the two cannot be swapped by
		/// changing only the name.
		/// </summary>
		Obj_Return Del_Poste_Cmd_Fsseur(string chaine,General_Param Client_Param_Gle,string position);

		
		/*************************************************** Traitement Contrat Fournisseur Section ************************************************/
		
		// Méthode d'Ajout de couple contrat et Article
		string Add_Contrat_Fournisseur(Contrat_Fournisseur contrat_fn, General_Param Client_Param_Gle);

		// Methode d'Ajout de couple contrat et Article
		string Add_Contrat_Fournisseur(Contrat_Fournisseur contrat_fn, Stack pile_article, General_Param Client_Param_Gle);
		
		// Méthode de suppression d'un couple contrat et Article
		int Del_Contrat_Fournisseur(int id, General_Param Client_Param_Gle);
		
		// Méthode de récupération d'un couple contrat et Article
		Obj_Return Get_Contrat_Fournisseur(int id, string user, int user_security, int groupe_security, General_Param Client_Param_Gle);

		// Méthode de récupération d'un couple contrat et Article par référence interne
		Obj_Return Get_Contrat_Fournisseur_ref_int(string ref_intern, string user, General_Param Client_Param_Gle);

		// Méthode de récupération d'un couple contrat et Article par référence fournisseur
		Obj_Return Get_Contrat_Fournisseur_ref_fsseur(string ref_fsseur, string user, General_Param Client_Param_Gle);
		
		// Méthode de mis a jour d'un couple contrat et Article
		Obj_Return Update_Contrat_Fournisseur(Contrat_Fournisseur contrat_fn, Stack pile_article, string user,General_Param Client_Param_Gle);

		// Méthode de a lancé le contrat
		int Contrat_Fsseur_Lancement(int id ,General_Param Client_Param_Gle);
		
		// Méthode de suppression d'un poste Contrat Fournisseur
		int Delete_Ctrat_Fsseur_Poste(string table_name , General_Param Client_Param_Gle, string position);
		
		// Méthode de creation d'un poste Contrat Fournisseur
		Obj_Return Create_Ctrat_Fsseur_Poste(string table_name , General_Param Client_Param_Gle);

		/***************************************************** Traitement Entree de Marchandise Section ************************************************/
		
		// Méthode d'Ajout de Mardise recue entrée magasin
		Obj_Return Add_Entree_Marchandise(string type_order,Entre_Marchandise entre_mardise, Stack pile_article_recu, string ref_cmd_ou_transfert, string table_cmd_ou_transfert, General_Param Client_Param_Gle);
		
		// Méthode de suppression d'un poste commande fournisseur
		Obj_Return Del_Poste_Cmd_Fsseur(string chaine);

		// Méthode de récupération d'une entre d emardise recue
		Obj_Return Get_Entree_Marchandise(int id,General_Param Client_Param_Gle);

		// Méthode de récupération d'une commmande par réference
		Obj_Return Get_Commande_Fournisseur(string ref_cmd,General_Param Client_Param_Gle);


		
		/**************************************************Traitement Transfert section ************************************************/
		
		Obj_Return Add_Transfert(Transfert transfert, Stack pile_article, General_Param Client_Param_Gle);
		
		/// <summary>
		/// Both an id and a code_interne are passed. The signature does not say which one selects
		/// the transfer, so callers must supply both consistently.
		/// </summary>
		Obj_Return Get_Transfert(int id, string code_interne, General_Param Client_Param_Gle);
		
		/// <summary>
		/// Same shape as Add_Transfert: the transfer plus its articles in a Stack. A Stack is read
		/// back in reverse order of pushing, so the article order depends on how the caller filled
		/// it.
		/// </summary>
		Obj_Return Update_Transfert(Transfert transfert, Stack pile_article, General_Param Client_Param_Gle);

		/// <summary>
		/// Unlike Commande_Fsseur_Lancement and Contrat_Fsseur_Lancement, which return int, this
		/// launch takes the whole Transfert object and returns an Obj_Return. Callers must read the
		/// result fields rather than a bare code.
		/// </summary>
		Obj_Return Tansafert_Lancement(Transfert transfert , General_Param Client_Param_Gle);
		
		/**************************************************** Methode Utilités Section **************************************************/
		
		// Méthode de création d'une table temp
		Obj_Return Create_Commande_Fsseur_Poste(String table_name,General_Param Client_Param_Gle);
		
		// Méthode d'execution d'une requete select
		Obj_Return charge_query(string req , General_Param Client_Param_Gle);
		
		// Méthode d'ajout des réductions
		Obj_Return Add_Detail_Poste_Reduction(string table, Stack pile_reduction, General_Param Client_Param_Gle , string position);
		
		// Méthode de prise des réduction cumulées
		double Get_Reduction(General_Param Client_Param_Gle, string table);

		// Méthode de prise des réduction cumulées contrat
		double Get_Reduction_Contrat(General_Param Client_Param_Gle , string article_desi , string ref_intern_contrat);

		// Methode de verification du prix d'achat
		Obj_Return Check_Purchase_Price(string item, string contrat, string qtty, General_Param Client_Param_Gle);
		
		// Méthode de recherche des contrats Fournisseurs
		Obj_Return Recherche_Contrat_Fournisseur(General_Param Client_Param_Gle,string condition, int option);

	}
}
