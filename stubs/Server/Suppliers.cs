// Stand-in for the Archi Brabetra application server, which this project does not hold:
// the suppliers members of the services, on PostgreSQL.
using System;
using System.Collections;
using System.Data;
using Npgsql;
using My_Object;

namespace Archi_Brabetra_Server
{
	public partial class Service_Admin
	{
		public int Add_banque(General_Param Client_Param_Gle ,Banque bque)
		{
			throw new NotImplementedException();
		}

		public Banque Get_banque(General_Param Client_Param_Gle, int id)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_fournisseur(General_Param Client_Param_Gle, Fournisseur fn)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Update_Fournisseur(General_Param Client_Param_Gle,Fournisseur fn, string user)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Fournisseur(General_Param Client_Param_Gle , int id, string user)
		{
			throw new NotImplementedException();
		}

		public Filiale Get_Filiale(General_Param Client_Param_Gle, int id)
		{
			throw new NotImplementedException();
		}

		public int Add_filiale(General_Param Client_Param_Gle, Filiale fn)
		{
			throw new NotImplementedException();
		}

		public int Add_Personn(General_Param Client_Param_Gle, Personne person)
		{
			throw new NotImplementedException();
		}

		public Personne Get_Personne(General_Param Client_Param_Gle, int id)
		{
			throw new NotImplementedException();
		}

		public Obj_Return DEL_Person(General_Param Client_Param_Gle, Personne person)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_Bp_financial_data(General_Param Client_Param_Gle, Bp_financial_data bp_financial_data)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Update_Bp_financial_data(General_Param Client_Param_Gle, Bp_financial_data bp_financial_data)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Bp_financial_data(General_Param Client_Param_Gle, string bp_code_interne)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_BP_Sales_Data(General_Param Client_Param_Gle, BP_Sales_Data bp_sales_data)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Bp_Sales_data(General_Param Client_Param_Gle, string bp_code_interne)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_BP_Purchse_Data(General_Param Client_Param_Gle, BP_Purchase_Data bp_purchase_data)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Bp_Purchase_data(General_Param Client_Param_Gle, string bp_code_interne)
		{
			throw new NotImplementedException();
		}
	}
}
