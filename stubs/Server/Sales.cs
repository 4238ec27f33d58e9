// Stand-in for the Archi Brabetra application server, which this project does not hold:
// the sales members of the services, on PostgreSQL.
using System;
using System.Collections;
using System.Data;
using Npgsql;
using My_Object;

namespace Archi_Brabetra_Server
{
	public partial class Service_Vente
	{
		public Obj_Return Get_Detail_Post_Client(string tab_name,string position, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Create_Commande_Client_Poste(String table_name,General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_Commande_Client(Commande_Client cmd_client, Stack pile_article, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Commande_Client(string ref_cmd, string user, int user_security, int groupe_security, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Update_Commande_Client(Commande_Client cmd_client, Stack pile_article, string user, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_Contrat_Client(Contrat_Client contrat_client, Stack pile_article , General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_Contrat_Client(Contrat_Client contrat_client , General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public int Del_Contrat_Client(int id , General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Contrat_Client(int id, string user, int user_security, int groupe_security, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Contrat_Client_ref_int(string ref_intern, string user , General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Contrat_Client_ref_client(string ref_fsseur, string user , General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Update_Contrat_Client(Contrat_Client contrat_client, Stack pile_article, string user, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public int Contrat_Client_Lancement(int id , General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Create_Ctrat_Client_Poste(string table_name , General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Delete_Ctrat_Client_Poste(string table_name ,General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Delete_Ctrat_Client_Poste(string table_name ,General_Param Client_Param_Gle , string position)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Commande_Client_Lancement(Stack pile_article, string cmd_client_ref ,General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Check_Sales_Price(string sales_price_grp, string discount1, string discount2, string item, string contrat, string qtty, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Recherche_Commande_Client(General_Param Client_Param_Gle,string condition, int option)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Recherche_Contrat_Client(General_Param Client_Param_Gle,string condition, int option)
		{
			throw new NotImplementedException();
		}
	}
}
