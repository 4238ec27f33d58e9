using Npgsql;
using My_Object;

namespace My_Interface	
{
	/// <summary>
	/// open_connexion here takes only a login, unlike the purchase and sales interfaces, which also
	/// take a server address.
	/// </summary>
	public interface Archi_Brabetra_Service_Finance
		{
			NpgsqlConnection open_connexion (string login);
			/// <summary>
			/// Returns a string rather than an Obj_Return, like Init_Interface_Vente.
			/// </summary>
			string Init_Interface_Finance(General_Param Client_Param_Gle);
			
			// Gestion de la table societe_Financiere
			// Methode d'Ajout de societé financiere
			Obj_Return Add_Societe_Financiere(Societe_Financiere societe_financiere, General_Param Client_Param_Gle);
			
			// Methode de miss a jour des informations de societé financiere
		    Obj_Return Update_Societe_Financiere(Societe_Financiere societe_financiere, General_Param Client_Param_Gle);
			
			// Methode de recuperation des informations de societé financiere
		    Obj_Return Get_Societe_Financiere(int id, General_Param Client_Param_Gle);

			// Methode de recherche de société financière
			Obj_Return Recherche_Societe_Financiere(General_Param Client_Param_Gle, string condition);
			
		}
}
