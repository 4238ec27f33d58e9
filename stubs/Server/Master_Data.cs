// Stand-in for the Archi Brabetra application server, which this project does not hold:
// the master data members of the services, on PostgreSQL.
using System;
using System.Collections;
using System.Data;
using Npgsql;
using My_Object;

namespace Archi_Brabetra_Server
{
	public partial class Service_Admin
	{
		public Obj_Return Add_Adresse(Adresse adresse, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Update_Adresse(Adresse adresse, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_adresse(int id, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Supp_adresse(int id, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_Devise(General_Param Client_Param_Gle, My_Object.Devise devise)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Update_Devise(General_Param Client_Param_Gle, My_Object.Devise devise)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Devise(General_Param Client_Param_Gle, string code_interne)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Devise(General_Param Client_Param_Gle, int id)
		{
			throw new NotImplementedException();
		}

		public Obj_Return DELETE_Devise(General_Param Client_Param_Gle, string id)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_Sales_Price_Grp(Sales_Price_Grp sales_price_grp, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Update_Sales_Price_Grp(Sales_Price_Grp sales_price_grp, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Sales_Price_Grp(int id, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_Line_of_business(Line_of_business line_of_business, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Update_Line_of_business(Line_of_business line_of_business, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Line_of_business(int id, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_Incoterm(Incoterm incoterm, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Update_Incoterm(Incoterm incoterm, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Incoterm(int id, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_Term_Of_Paiement(Term_Of_Paiement term_of_paiement, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Update_Term_Of_Paiement(Term_Of_Paiement term_of_paiement, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Term_Of_Paiement(int id, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_Paiment_Method(Paiment_Method paiment_method, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Update_Paiment_Method(Paiment_Method paiment_method, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Paiment_Method(int id, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}
	}
}
