// Stand-in for the Archi Brabetra application server, which this project does not hold:
// the users members of the services, on PostgreSQL.
using System;
using System.Collections;
using System.Data;
using Npgsql;
using My_Object;

namespace Archi_Brabetra_Server
{
	public partial class Service_Admin
	{
		public Obj_Return Add_User_System(user_systeme user_sys, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Update_User_System(user_systeme user_sys, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Stack charge_Groupe(General_Param Client_Param_Gle, Stack pile)
		{
			throw new NotImplementedException();
		}

		public int add_user_groupe(General_Param Client_Param_Gle, User_groupe user_grpe)
		{
			throw new NotImplementedException();
		}

		public User_groupe Get_user_grpe(General_Param Client_Param_Gle, int id)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_User_Sys(int id , General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public string Make_Login(string nom , string prenom, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_TODO(User_TODO todo, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Update_TODO(User_TODO todo, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return DELETE_DOTO(int id, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_TODO(int id, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Enreg_Sous_Groupe_User(General_Param Client_Param_Gle, string mag_code_intern, Stack pile)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Modules_Transactions(string module, string code_interne , General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Update_User_Autorisation(Stack pile_transactions,string module, string code_interne , General_Param Client_Param_Gle, string user_sys_code_interne)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Active_Transactions(Stack pile, string code_interne , General_Param Client_Param_Gle, string user_sys_code_interne)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_Menu(Menu menu, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}
	}
}
