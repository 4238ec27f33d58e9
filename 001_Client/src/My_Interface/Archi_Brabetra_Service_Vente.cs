using System;
using Npgsql;
using System.Collections;
using My_Object;

namespace My_Interface	
{
	/// <summary>
	/// Sales counterpart of the purchase interface, but the shapes differ. Get_Commande_Client is
	/// keyed by a reference string, whereas the purchase version is keyed by an int id.
	/// Del_Contrat_Client returns int while Delete_Ctrat_Client_Poste returns Obj_Return. Code
	/// moving between purchase and sales must not assume the same signatures or result handling.
	/// </summary>
	public interface  Archi_Brabetra_Service_Vente
	{
		// Methode d'ouverture de connexion
		NpgsqlConnection open_connexion(string server_adress, string login);
		/// <summary>
		/// Returns a string, like Init_Interface_Finance; the purchase interface has no such
		/// initialiser.
		/// </summary>
		string Init_Interface_Vente(General_Param Client_Param_Gle);

		/// <summary>
		/// Table name and position are both passed as text, the same pair Delete_Ctrat_Client_Poste
		/// takes. A numeric position must be converted by the caller.
		/// </summary>
		Obj_Return Get_Detail_Post_Client(string tab_name,string position, General_Param Client_Param_Gle);

		// Méthode de création d'une table temp
		Obj_Return Create_Commande_Client_Poste(String table_name,General_Param Client_Param_Gle);

		// Méthode d'Ajout de couple Commande et Article
		Obj_Return Add_Commande_Client(Commande_Client cmd_client, Stack pile_article, General_Param Client_Param_Gle);
		
		// Méthode de récupération d'un couple Commande et Article
		Obj_Return Get_Commande_Client(string ref_cmd, string user, int user_security, int groupe_security, General_Param Client_Param_Gle);

		// Méthode de mis a jour d'un couple Commande et Article
		Obj_Return Update_Commande_Client(Commande_Client cmd_client, Stack pile_article, string user, General_Param Client_Param_Gle);
		
		// Méthode d'Ajout de couple contrat et Article
		Obj_Return Add_Contrat_Client(Contrat_Client contrat_client, Stack pile_article , General_Param Client_Param_Gle);

		// Methode d'Ajout de couple contrat et Article
		Obj_Return Add_Contrat_Client(Contrat_Client contrat_client , General_Param Client_Param_Gle);
		
		// Méthode de suppression d'un couple contrat et Article
		int Del_Contrat_Client(int id , General_Param Client_Param_Gle);
		
		// Méthode de récupération d'un couple contrat et Article
		Obj_Return Get_Contrat_Client(int id, string user, int user_security, int groupe_security, General_Param Client_Param_Gle);

		// Méthode de récupération d'un couple contrat et Article
		Obj_Return Get_Contrat_Client_ref_int(string ref_intern, string user , General_Param Client_Param_Gle);

		// Méthode de récupération d'un couple contrat et Article
		Obj_Return Get_Contrat_Client_ref_client(string ref_fsseur, string user , General_Param Client_Param_Gle);
		
		// Méthode de mis a jour d'un couple contrat et Article
		Obj_Return Update_Contrat_Client(Contrat_Client contrat_client, Stack pile_article, string user, General_Param Client_Param_Gle);

		// Méthode de a lancé le contrat
		int Contrat_Client_Lancement(int id , General_Param Client_Param_Gle);
		
		// Méthode de creation d'un poste Contrat client
		Obj_Return Create_Ctrat_Client_Poste(string table_name , General_Param Client_Param_Gle);
		
		// Méthode de suppression d'un poste Contrat client
		Obj_Return Delete_Ctrat_Client_Poste(string table_name ,General_Param Client_Param_Gle);
		
		// Méthode de suppression d'un poste Contrat client
		Obj_Return Delete_Ctrat_Client_Poste(string table_name ,General_Param Client_Param_Gle , string position);

		// Méthode de a lancé la commande
		Obj_Return Commande_Client_Lancement(Stack pile_article, string cmd_client_ref ,General_Param Client_Param_Gle);
		
		// Méthode de calcules de la quantité d'item
		Obj_Return Quantity_Item(string item_code_interne , string item_designation, General_Param Client_Param_Gle);
		
		// Méthode d'Ajout de Mardise sortie magasin
		Obj_Return Add_Sortie_Marchandise(string Type_order,Sortie_Marchandise sortie_mdise , Stack pile_article_recu, string ref_cmd_ou_transfert, string table_name_cmd_ou_transfert, General_Param Client_Param_Gle);
		
		// Méthode de récupération d'une sortie de marchandise
		Obj_Return Get_Sortie_Marchandise(int id,General_Param Client_Param_Gle);
		
		// Methode de verification du prix de vente
		Obj_Return Check_Sales_Price(string sales_price_grp, string discount1, string discount2, string item, string contrat, string qtty, General_Param Client_Param_Gle);

		// Methode de verification de ce qu'il peu etre facturé
		Obj_Return Ready_To_Invoice(Stack pile_article, General_Param Client_Param_Gle);

		// Methode de mise a jour des quantité magasin et tableau d'échange magasin
		Obj_Return Update_Location_Item(Article article, General_Param Client_Param_Gle);
		
		// Methode de recharcherche de la situation de stock par magasin et emplacement
		Obj_Return Quantity_Item_Magasin_Emplacement(string magasin,string emplacement, string item_designation, General_Param Client_Param_Gle);
		
		// Methode d'ajout de facture
		Obj_Return Add_Facture(Facture facture,Stack pile_article_facture, string ref_cmd_ou_transfert, string table_cmd_ou_transfert , General_Param Client_Param_Gle);
		
		// Méthode de récupération d'une facture client
		Obj_Return Get_Facture_Client(string ref_facture,General_Param Client_Param_Gle);
		
		// Méthode de recherche de la facture client
		Obj_Return Recherche_Facture_Client(General_Param Client_Param_Gle,string condition);
		
		// Méthode de recherche de la commande client
		Obj_Return Recherche_Commande_Client(General_Param Client_Param_Gle,string condition, int option);

		// Méthode de recherche de la contrat client
		Obj_Return Recherche_Contrat_Client(General_Param Client_Param_Gle,string condition, int option);

	}
}
