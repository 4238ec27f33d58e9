// Stand-in for the Archi Brabetra application server, which this project does not hold:
// the core members of the services, on PostgreSQL.
using System;
using System.Collections;
using System.Data;
using Npgsql;
using My_Object;

namespace Archi_Brabetra_Server
{
	public partial class Service_Admin
	{
		public Obj_Return juste_pr_test_void()
		{
			throw new NotImplementedException();
		}

		public NpgsqlConnection open_connexion(string log)
		{
			throw new NotImplementedException();
		}

		public Obj_Return my_login(string log,string passwd)
		{
			throw new NotImplementedException();
		}

		public TreeItem test_seral(TreeItem al)
		{
			throw new NotImplementedException();
		}

		public Obj_Return my_menu(General_Param gle_param)
		{
			throw new NotImplementedException();
		}

		public DataSet check_datagrid(General_Param Client_Param_Gle, string req)
		{
			throw new NotImplementedException();
		}

		public void close_log_file()
		{
			throw new NotImplementedException();
		}

		public Stack charge_Pile_req(General_Param Client_Param_Gle, Stack pile , string req)
		{
			throw new NotImplementedException();
		}

		public Obj_Return charge_query(string req , General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public int Get_Ticket(General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_File_Name_OLD()
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_User_Groupe_By_User(string grp_designation, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return User_Transaction_Access(string transaction , General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_Societe(Societe societe, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Update_Societe(Societe societe, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Societe(string lib, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Change_BDD(string new_bdd, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_List_Societe(General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}
	}

	public partial class Service_Achat
	{
		public string cherche(General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public NpgsqlConnection open_connexion(string server_adress, string login)
		{
			throw new NotImplementedException();
		}

		public Obj_Return charge_query(string req , General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}
	}

	public partial class Service_Vente
	{
		public NpgsqlConnection open_connexion(string server_adress, string login)
		{
			throw new NotImplementedException();
		}

		public string Init_Interface_Vente(General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}
	}

	public partial class Service_Finance
	{
		public NpgsqlConnection open_connexion(string login)
		{
			throw new NotImplementedException();
		}
	}
}
