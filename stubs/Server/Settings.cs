// Stand-in for the Archi Brabetra application server, which this project does not hold:
// the settings members of the services, on PostgreSQL.
using System;
using System.Collections;
using System.Data;
using Npgsql;
using My_Object;

namespace Archi_Brabetra_Server
{
	public partial class Service_Admin
	{
		public Obj_Return Add_Structure_Commerciale(General_Param Client_Param_Gle, Structure_Commercial struct_com)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Update_Structure_Commerciale(General_Param Client_Param_Gle, Structure_Commercial struct_com)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Structure_Commerciale(General_Param Client_Param_Gle, int id)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_Service(General_Param Client_Param_Gle, Service services)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Update_Service(General_Param Client_Param_Gle, Service services)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Service(General_Param Client_Param_Gle, int id)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_Type_Order(Type_Order type_ord, General_Param Client_Param_Gle, string list_transaction)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Update_Type_Order(Type_Order type_ord, General_Param Client_Param_Gle, string list_transaction)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Type_Order(int id, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Type_Order(string designation, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_Series_Parameters(General_Param Client_Param_Gle, Stack pile_serie)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Series_Parameters(General_Param Client_Param_Gle, string nom_doc)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_Order_Type_Transaction(string list_transactions, string module, string order_type, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Next_Type_Doc(General_Param Client_Param_Gle,string order_type, string current_type_doc)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Update_Type_Document(Type_Document type_doc, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Type_Document(int id, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_Raison(General_Param Client_Param_Gle, Raison raison)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Update_Raison(General_Param Client_Param_Gle, Raison raison)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Raison(General_Param Client_Param_Gle, int id)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Recherche_Raison(General_Param Client_Param_Gle,string condition)
		{
			throw new NotImplementedException();
		}
	}

	public partial class Service_Finance
	{
		public string Init_Interface_Finance(General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_Societe_Financiere(Societe_Financiere societe_financiere, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Update_Societe_Financiere(Societe_Financiere societe_financiere, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Societe_Financiere(int id, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Recherche_Societe_Financiere(General_Param Client_Param_Gle, string condition)
		{
			throw new NotImplementedException();
		}
	}
}
