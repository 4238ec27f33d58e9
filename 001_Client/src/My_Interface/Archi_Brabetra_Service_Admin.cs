using System;
using Npgsql;
using System.Collections;
using My_Object;
using System.Data;

namespace My_Interface
{
	public interface Archi_Brabetra_Service_Admin{
		/// <summary>
		/// One of the few members with no General_Param, together with close_log_file and
		/// Get_File_Name_OLD, so it does not receive the caller's connection context.
		/// </summary>
		Obj_Return juste_pr_test_void();

		// Methode d'overture de connection avec pooling au niveau serveur local
		NpgsqlConnection open_connexion (string log);
		
		
		// Methode de recuperation des informations de connection
		Obj_Return my_login (string log,string passwd);
		
		// Methode de test de serial
		TreeItem test_seral(TreeItem al);
		
		// Methode de recuperation du menu
		Obj_Return my_menu (General_Param gle_param);
		
		// securite applicative***********************************************************************************
		
		 // Methode d'Ajout de Type d'article
		 int add_type_article(General_Param Client_Param_Gle, Type_article type_ar); 
		 
		 // Methode de caracterisation des droits d'acces
		 DataSet check_datagrid(General_Param Client_Param_Gle, string req);
		 
		 // Methode de recuperation de Type d'article 
		 Type_article Get_Type_Article(General_Param Client_Param_Gle, int id);
		 
		 // Methode d'Ajout de Classe de valeur
		 int add_class_valeur(General_Param Client_Param_Gle, Class_valeur class_val); 
		 
		 // Methode de recuperation de Classe de valeur 
		 Class_valeur Get_Class_valeur(General_Param Client_Param_Gle, int id);
		 
		 // Finaliser les log
		 void close_log_file();
		 
		 // Methode d'ajout de l'utilisateur
		 Obj_Return Add_User_System(user_systeme user_sys, General_Param Client_Param_Gle);   
		 
		 // Methpde de mise a jour des informations de l' utilisateur
		 Obj_Return Update_User_System(user_systeme user_sys, General_Param Client_Param_Gle);  
		 
		 // Methode de chargement du groupe d'utilisteur
		 Stack charge_Groupe(General_Param Client_Param_Gle, Stack pile);   
		 
		 // Methode d'Ajout de Classe de via les informations user groupe
		 int add_user_groupe(General_Param Client_Param_Gle, User_groupe user_grpe); 
		 
		 // Methode de recuperation du groupe d'utilisateur
		 User_groupe Get_user_grpe(General_Param Client_Param_Gle, int id);
		 
		 // Methode de recuperation de l'utilisateur via le code_interne
		 Obj_Return Get_User_Sys(int id , General_Param Client_Param_Gle);                                
		
		 // Methode de recuperation du login
		 string Make_Login(string nom , string prenom, General_Param Client_Param_Gle);
		
		// Gestion de table banque************************************
		
		// Methode d'Ajout de banque
		int Add_banque(General_Param Client_Param_Gle ,Banque bque); 
		
		// Methode de recuperation banque par id
		Banque Get_banque(General_Param Client_Param_Gle, int id);
		 
		 // Gestion de table fournisseur*******************************
		 
		// Methode de d'Ajout d'informations fournisseurs
		Obj_Return Add_fournisseur(General_Param Client_Param_Gle, Fournisseur fn);
		
		// Methode de miss a jour des informations fournisseurs
		Obj_Return Update_Fournisseur(General_Param Client_Param_Gle,Fournisseur fn, string user);
		
		// Methode de recuperation des informations fournisseurs
		Obj_Return Get_Fournisseur(General_Param Client_Param_Gle , int id, string user);
		
		// Gestion de table filiale*******************************
	 
		// Methode de recuperation d'informations filiale
		Filiale Get_Filiale(General_Param Client_Param_Gle, int id);
	 
		// Methode de d'Ajout d'informations filiale
		int Add_filiale(General_Param Client_Param_Gle, Filiale fn);

		// Gestion de table personne
		
		// Methode privée de d'Ajout d'informations de personne interne ou externe
		int Add_Personn(General_Param Client_Param_Gle, Personne person); 
		
		// Methode de recuperation d'informations de personne interne ou externe
		Personne Get_Personne(General_Param Client_Param_Gle, int id);

		// Methode de suppression d'informations de personne interne ou externe
		Obj_Return DEL_Person(General_Param Client_Param_Gle, Personne person);

		// Gestion de la table taxe
		
		// Methode privée de d'Ajout d'informations Taxe et mouvement sur les prix
		int Add_taxe( General_Param Client_Param_Gle , Taxe taxe);
		
		// Methode de recuperation d'informations Taxe et mouvement sur les prix
		Taxe Get_Taxe(General_Param Client_Param_Gle ,int id);
		
		// Methode publique de chargement de pile
		Stack charge_Pile_req(General_Param Client_Param_Gle, Stack pile , string req);
		
		// Methode publique d'execution d'une requete
		Obj_Return charge_query(string req , General_Param Client_Param_Gle);

		// Gestion de la table schema de prix
		
		// Methode d'Ajout de schema  prix
		int Add_Schema_prix( General_Param Client_Param_Gle , Taxe taxe , string type);
		
		// Methode de recuperation de schema prix
		Taxe Get_Schema_prix(General_Param Client_Param_Gle ,int id);
		
		// Methode de suppression d'un element schema de prix
		int Supp_element_Schema_prix(General_Param Client_Param_Gle, int id);
		
		// Methode de suppression d'une taxe comme montant facture
		int Supp_Taxe(General_Param Client_Param_Gle, int id);

		// Gestion de la table Article
		
		// Methode de ajout d''informations dans la table article
		Obj_Return Add_Article( General_Param Client_Param_Gle, Article article);
		
		// Methode de mise a jour des informations article
		Obj_Return Update_Article(General_Param Client_Param_Gle ,Article article, string user);
		
		// Methode de recuperation des informations articles
		Obj_Return Get_Article(General_Param Client_Param_Gle , int id, string user);
		
		// Methode de recuperation des informations articles via le code interne
		Obj_Return Get_Article_By_Code_Interne(General_Param Client_Param_Gle , string code_interne);
		
		// Methode de ajout de composite
		int Add_Article_Compo(General_Param Client_Param_Gle, Article article);

		// Methode de recuperation de composite
		Article Get_Article_Compo(General_Param Client_Param_Gle, int id);

		// Gestion de la table adresse Article
		
		// Methode de création d'adresses
		Obj_Return Add_Adresse(Adresse adresse, General_Param Client_Param_Gle);

		// Methode de mise a jour des informations des adresses
		Obj_Return Update_Adresse(Adresse adresse, General_Param Client_Param_Gle);

		// Methode de recuperation des informations des adresses
		Obj_Return Get_adresse(int id, General_Param Client_Param_Gle);

		// Methode de suppression adresse
		Obj_Return Supp_adresse(int id, General_Param Client_Param_Gle);
		
		// Methode de recuperation de ticket
		int Get_Ticket(General_Param Client_Param_Gle);

		// Gestion de la table toDO et MANAGEMENT (Envoi de message , Depot de document )
		Obj_Return Add_TODO(User_TODO todo, General_Param Client_Param_Gle);

		// Methode de miss a jour des informations 
		Obj_Return Update_TODO(User_TODO todo, General_Param Client_Param_Gle);

		// Methode de suppression de TODO
		Obj_Return DELETE_DOTO(int id, General_Param Client_Param_Gle);

		// Methode de recuperation des informations 
		Obj_Return Get_TODO(int id, General_Param Client_Param_Gle);

		// Gestion de la table structure commerciale
		
		// Méthode d'Ajout de structure commerciale
		Obj_Return Add_Structure_Commerciale(General_Param Client_Param_Gle, Structure_Commercial struct_com);

		// Methode de mise a jour des informations structure commerciale
		Obj_Return Update_Structure_Commerciale(General_Param Client_Param_Gle, Structure_Commercial struct_com);

		// Methode de recuperation des informations structure commerciale
		Obj_Return Get_Structure_Commerciale(General_Param Client_Param_Gle, int id);
		
		// Gestion de la table structure Service
		
		// Méthode d'Ajout de service
		Obj_Return Add_Service(General_Param Client_Param_Gle, Service services);
		
		// Methode de mise a jour des informations service
		Obj_Return Update_Service(General_Param Client_Param_Gle, Service services);
		
		// Methode de recuperation des informations service
		Obj_Return Get_Service(General_Param Client_Param_Gle, int id);

		// Gestion de la table magasin
		
		// Méthode de creation du magasin
		Obj_Return Add_Magasin(General_Param Client_Param_Gle, Magasin magasin);
		
		// Methode de miss a jour des informations magasin
		Obj_Return Update_Magasin(General_Param Client_Param_Gle, Magasin magasin, string user);

		// Methode de suppression du magasin
		Obj_Return Del_Magasin(string code_int, General_Param Client_Param_Gle);

		// Methode de recuperation des informations des magasins
		Obj_Return Get_Magasin(General_Param Client_Param_Gle, int id, string user);

		// Methode d'enregistrement sous magasin
		Obj_Return Enreg_Sous_Magasin(string mag_code_intern,Magasin magasin, int rang, General_Param Client_Param_Gle);

		// Methode de charger les emplacements des magasins
		Obj_Return Get_Emplacement_Magasin(string code_interne, General_Param Client_Param_Gle);

		// Methode de prendre le nom du fichier pour le fax
		Obj_Return Get_File_Name_OLD();

		// Gestion de la table user_groupe
		
		// Methode d'acces au User par authorisation
		Obj_Return Get_User_Groupe_By_User(string grp_designation, General_Param Client_Param_Gle);

		// Gestion de la table user_groupe par groupe
		
		// Methode d'enregistrement des utilisateurs du groupe
		Obj_Return Enreg_Sous_Groupe_User(General_Param Client_Param_Gle, string mag_code_intern, Stack pile);
		
		// Gestion de la table emplacement
		
		// Méthode de creation d'emplacement
		Obj_Return Add_Emplacement(Emplacement emplacement, General_Param Client_Param_Gle);
		
		// Methode de miss a jour des informations emplacement
		Obj_Return Update_Emplacement(Emplacement emplacement, General_Param Client_Param_Gle);

		// Methode de suppression d'emplcement du magasin
		Obj_Return Remove_Emplacement(string code_interne, General_Param Client_Param_Gle, string mag_code_interne);

		// Gestion des transactions pour les user
		
		// Methode de recuperation de la liste des transactions
		Obj_Return Get_Modules_Transactions(string module, string code_interne , General_Param Client_Param_Gle);
		
		// Methode de OVERWRITE des transactions pour les user_system
		Obj_Return Update_User_Autorisation(Stack pile_transactions,string module, string code_interne , General_Param Client_Param_Gle, string user_sys_code_interne);

		// Methode de recuperation des transactions autorisée pour les user_system
		Obj_Return Get_Active_Transactions(Stack pile, string code_interne , General_Param Client_Param_Gle, string user_sys_code_interne);
		
		// Methode de verification de l'acces a une transaction
		Obj_Return User_Transaction_Access(string transaction , General_Param Client_Param_Gle);

		// Gestion de la table menus
		
		// Methode de creation d'un menu
		Obj_Return Add_Menu(Menu menu, General_Param Client_Param_Gle);

		// Gestion des type d'order (voir table des type d'order)
		
		// Methode d'ajout de type commandes
		Obj_Return Add_Type_Order(Type_Order type_ord, General_Param Client_Param_Gle, string list_transaction);

		// Methode mise a jour de type commandes
		Obj_Return Update_Type_Order(Type_Order type_ord, General_Param Client_Param_Gle, string list_transaction);

		// Methode de récupération de type commandes
		Obj_Return Get_Type_Order(int id, General_Param Client_Param_Gle);

		// Methode de récupération de type commandes
		Obj_Return Get_Type_Order(string designation, General_Param Client_Param_Gle);


		// Gestion de la table Société
		
		// Methode d'ajout de sociétés 
		Obj_Return Add_Societe(Societe societe, General_Param Client_Param_Gle);

		// Methode mise a jour de sociétés 
		Obj_Return Update_Societe(Societe societe, General_Param Client_Param_Gle);

		// Methode de récupération de sociétés 
		Obj_Return Get_Societe(string lib, General_Param Client_Param_Gle);

		// Methode de changement de base de données
		Obj_Return Change_BDD(string new_bdd, General_Param Client_Param_Gle);
		
		// Methode d'ajout des réductions
		int Add_Detail_Poste_Reduction(General_Param Client_Param_Gle, string table, Stack pile_reduction);
		
		// Methode de gestion de table Finance et BP , Achat , Vente 

		// Methode d'ajout de bp_financial_data
		Obj_Return Add_Bp_financial_data(General_Param Client_Param_Gle, Bp_financial_data bp_financial_data);

		// Methode de mise a jour de  bp_financial_data
		Obj_Return Update_Bp_financial_data(General_Param Client_Param_Gle, Bp_financial_data bp_financial_data);

		// Methode de recuperation  bp_financial_data
		Obj_Return Get_Bp_financial_data(General_Param Client_Param_Gle, string bp_code_interne);

		// Methode d'ajout de devise
		Obj_Return Add_Devise(General_Param Client_Param_Gle, My_Object.Devise devise);

		// Methode de mise a jour de devise
		Obj_Return Update_Devise(General_Param Client_Param_Gle, My_Object.Devise devise);

		// Methode de recuperation de devise
		Obj_Return Get_Devise(General_Param Client_Param_Gle, string code_interne);
		
		// Methode de recuperation de devise
		Obj_Return Get_Devise(General_Param Client_Param_Gle, int id);
		
		// Methode de suppression de devise
		Obj_Return DELETE_Devise(General_Param Client_Param_Gle, string id);

		
		//Methode de gestions des paramètres de serie
		Obj_Return Add_Series_Parameters(General_Param Client_Param_Gle, Stack pile_serie);
		/// <summary>
		/// Reads series parameters by document name, while Add_Series_Parameters writes them from a
		/// Stack. A Stack is read in reverse order of pushing, so any order-sensitive series must
		/// be pushed last-first.
		/// </summary>
		Obj_Return Get_Series_Parameters(General_Param Client_Param_Gle, string nom_doc);
		

		// Methode d'ajout de sales_price_grp
		Obj_Return Add_Sales_Price_Grp(Sales_Price_Grp sales_price_grp, General_Param Client_Param_Gle);
		//Methode de mise a jour
		Obj_Return Update_Sales_Price_Grp(Sales_Price_Grp sales_price_grp, General_Param Client_Param_Gle);
		// Methode de recuperation
		Obj_Return Get_Sales_Price_Grp(int id, General_Param Client_Param_Gle);
		

		// Methode d'ajout de line_of_business
		Obj_Return Add_Line_of_business(Line_of_business line_of_business, General_Param Client_Param_Gle);
		//Methode de mise a jour
		Obj_Return Update_Line_of_business(Line_of_business line_of_business, General_Param Client_Param_Gle);
		// Methode de recuperation
		Obj_Return Get_Line_of_business(int id, General_Param Client_Param_Gle);
		

		// Methode d'ajout de BP_Sales_Data
		Obj_Return Add_BP_Sales_Data(General_Param Client_Param_Gle, BP_Sales_Data bp_sales_data);
		// Methode de recuperation de BP_Sales_Data
		Obj_Return Get_Bp_Sales_data(General_Param Client_Param_Gle, string bp_code_interne);
		


		// Methode d'ajout de Incoterm
		Obj_Return Add_Incoterm(Incoterm incoterm, General_Param Client_Param_Gle);
		//Methode de mise a jour
		Obj_Return Update_Incoterm(Incoterm incoterm, General_Param Client_Param_Gle);
		// Methode de recuperation
		Obj_Return Get_Incoterm(int id, General_Param Client_Param_Gle);
		

		// Methode d'ajout de terme_of_paiement
		Obj_Return Add_Term_Of_Paiement(Term_Of_Paiement term_of_paiement, General_Param Client_Param_Gle);
		//Methode de mise a jour
		Obj_Return Update_Term_Of_Paiement(Term_Of_Paiement term_of_paiement, General_Param Client_Param_Gle);
		// Methode de recuperation
		Obj_Return Get_Term_Of_Paiement(int id, General_Param Client_Param_Gle);
		

		// Methode d'ajout de paiment_method
		Obj_Return Add_Paiment_Method(Paiment_Method paiment_method, General_Param Client_Param_Gle);
		//Methode de mise a jour
		Obj_Return Update_Paiment_Method(Paiment_Method paiment_method, General_Param Client_Param_Gle);
		// Methode de recuperation
		Obj_Return Get_Paiment_Method(int id, General_Param Client_Param_Gle);


		// Methode recuperation liste des societés
		Obj_Return Get_List_Societe(General_Param Client_Param_Gle);

		// Methode d'ajout de article_instance
		Obj_Return Add_Article_Instance(General_Param Client_Param_Gle, Article_Instance article_inst);
		
		// Methode de mis a jour de article_instance
		Obj_Return Update_Article_Instance(Article_Instance article_inst , string user, General_Param Client_Param_Gle);
		
		// Methode de recuperation de article_instance
		Obj_Return Get_Article_Instance(General_Param Client_Param_Gle, int id, string user);

		// Methode de recuperation de article_instance via le code barre père
		Obj_Return Get_Article_Instance_by_pere_code_barre(General_Param Client_Param_Gle, string instance_pere_code_barre);
		
		// Methode de recuperation de item_Composition via le code interne article
		Obj_Return Get_Item_Composition(General_Param Client_Param_Gle, string article_code_interne);

		// Methode de recuperation de item_instance_Composition via le code barre contenant
		Obj_Return Get_Item_instance_Composition(General_Param Client_Param_Gle, string instance_pere_code_barre);

		// Methode de récupération du status stock
		Obj_Return Get_Stock_Status(General_Param Client_Param_Gle, string article_code_interne, string magasin, string location);
		
		// Methode d'ajout liste transaction par type d'order
		Obj_Return Add_Order_Type_Transaction(string list_transactions, string module, string order_type, General_Param Client_Param_Gle);

		// Methode de récupération de la suite de doc
		Obj_Return Get_Next_Type_Doc(General_Param Client_Param_Gle,string order_type, string current_type_doc);

		// Methode de miss à jour de type document
		Obj_Return Update_Type_Document(Type_Document type_doc, General_Param Client_Param_Gle);

		// Methode de recuperation de type document
		Obj_Return Get_Type_Document(int id, General_Param Client_Param_Gle);


		// Methode d'ajout de la raison sociale
		Obj_Return Add_Raison(General_Param Client_Param_Gle, Raison raison);

		// Methode mise à jour de la raison sociale
		Obj_Return Update_Raison(General_Param Client_Param_Gle, Raison raison);

		// Methode de récupération de la raison sociale
		Obj_Return Get_Raison(General_Param Client_Param_Gle, int id);

		// Methode de recherche de la raison sociale
		Obj_Return Recherche_Raison(General_Param Client_Param_Gle,string condition);

		// Methode d'ajout de article_sales_data
		Obj_Return Add_Article_Sales_Data(General_Param Client_Param_Gle, Article_Sales_Data article_sales_data);

		// Methode de recuperation de article_sales_data
		Obj_Return Get_Article_Sales_Data(General_Param Client_Param_Gle,Article_Sales_Data article_sales_data );

		// Methode d'ajout de article_purchase_data
		Obj_Return Add_Article_Purchase_Data(General_Param Client_Param_Gle, Article_Purchase_Data article_pur_data);

		// Methode de recuperation de article_purchase_data
		Obj_Return Get_Article_Purchase_Data(General_Param Client_Param_Gle,Article_Purchase_Data article_pur_data );

		// Methode de recuperation de la recherche d'article
		Obj_Return Recherche_Article(General_Param Client_Param_Gle, string condition,int option);

		// Methode d'Ajout de bp_purchase_data
		Obj_Return Add_BP_Purchse_Data(General_Param Client_Param_Gle, BP_Purchase_Data bp_purchase_data);
		
		// Methode de recuperation de bp_purchase_data
		Obj_Return Get_Bp_Purchase_data(General_Param Client_Param_Gle, string bp_code_interne);

		// Methode d'Ajout de traduction de désignation
		Obj_Return Add_Design_Langue(General_Param Client_Param_Gle, Stack pile);

	}
}
