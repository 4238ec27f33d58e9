// Stand-in for the Archi Brabetra application server, which this project does not hold:
// the articles members of the services, on PostgreSQL.
using System;
using System.Collections;
using System.Data;
using Npgsql;
using My_Object;

namespace Archi_Brabetra_Server
{
	public partial class Service_Admin
	{
		public int add_type_article(General_Param Client_Param_Gle, Type_article type_ar)
		{
			throw new NotImplementedException();
		}

		public Type_article Get_Type_Article(General_Param Client_Param_Gle, int id)
		{
			throw new NotImplementedException();
		}

		public int add_class_valeur(General_Param Client_Param_Gle, Class_valeur class_val)
		{
			throw new NotImplementedException();
		}

		public Class_valeur Get_Class_valeur(General_Param Client_Param_Gle, int id)
		{
			throw new NotImplementedException();
		}

		public int Add_taxe(General_Param Client_Param_Gle , Taxe taxe)
		{
			throw new NotImplementedException();
		}

		public Taxe Get_Taxe(General_Param Client_Param_Gle ,int id)
		{
			throw new NotImplementedException();
		}

		public int Add_Schema_prix(General_Param Client_Param_Gle , Taxe taxe , string type)
		{
			throw new NotImplementedException();
		}

		public Taxe Get_Schema_prix(General_Param Client_Param_Gle ,int id)
		{
			throw new NotImplementedException();
		}

		public int Supp_element_Schema_prix(General_Param Client_Param_Gle, int id)
		{
			throw new NotImplementedException();
		}

		public int Supp_Taxe(General_Param Client_Param_Gle, int id)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_Article(General_Param Client_Param_Gle, Article article)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Update_Article(General_Param Client_Param_Gle ,Article article, string user)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Article(General_Param Client_Param_Gle , int id, string user)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Article_By_Code_Interne(General_Param Client_Param_Gle , string code_interne)
		{
			throw new NotImplementedException();
		}

		public int Add_Article_Compo(General_Param Client_Param_Gle, Article article)
		{
			throw new NotImplementedException();
		}

		public Article Get_Article_Compo(General_Param Client_Param_Gle, int id)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_Article_Instance(General_Param Client_Param_Gle, Article_Instance article_inst)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Update_Article_Instance(Article_Instance article_inst , string user, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Article_Instance(General_Param Client_Param_Gle, int id, string user)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Article_Instance_by_pere_code_barre(General_Param Client_Param_Gle, string instance_pere_code_barre)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Item_Composition(General_Param Client_Param_Gle, string article_code_interne)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Item_instance_Composition(General_Param Client_Param_Gle, string instance_pere_code_barre)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_Article_Sales_Data(General_Param Client_Param_Gle, Article_Sales_Data article_sales_data)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Article_Sales_Data(General_Param Client_Param_Gle,Article_Sales_Data article_sales_data)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_Article_Purchase_Data(General_Param Client_Param_Gle, Article_Purchase_Data article_pur_data)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Article_Purchase_Data(General_Param Client_Param_Gle,Article_Purchase_Data article_pur_data)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Recherche_Article(General_Param Client_Param_Gle, string condition,int option)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_Design_Langue(General_Param Client_Param_Gle, Stack pile)
		{
			throw new NotImplementedException();
		}
	}
}
