// Stand-in for the Archi Brabetra application server, which this project does not hold:
// the stock members of the services, on PostgreSQL.
using System;
using System.Collections;
using System.Data;
using Npgsql;
using My_Object;

namespace Archi_Brabetra_Server
{
	public partial class Service_Admin
	{
		public Obj_Return Add_Magasin(General_Param Client_Param_Gle, Magasin magasin)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Update_Magasin(General_Param Client_Param_Gle, Magasin magasin, string user)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Del_Magasin(string code_int, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Magasin(General_Param Client_Param_Gle, int id, string user)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Enreg_Sous_Magasin(string mag_code_intern,Magasin magasin, int rang, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Emplacement_Magasin(string code_interne, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_Emplacement(Emplacement emplacement, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Update_Emplacement(Emplacement emplacement, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Remove_Emplacement(string code_interne, General_Param Client_Param_Gle, string mag_code_interne)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Stock_Status(General_Param Client_Param_Gle, string article_code_interne, string magasin, string location)
		{
			throw new NotImplementedException();
		}
	}

	public partial class Service_Achat
	{
		public Obj_Return Add_Entree_Marchandise(string type_order,Entre_Marchandise entre_mardise, Stack pile_article_recu, string ref_cmd_ou_transfert, string table_cmd_ou_transfert, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Entree_Marchandise(int id,General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Commande_Fournisseur(string ref_cmd,General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_Transfert(Transfert transfert, Stack pile_article, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Transfert(int id, string code_interne, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Update_Transfert(Transfert transfert, Stack pile_article, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Tansafert_Lancement(Transfert transfert , General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}
	}

	public partial class Service_Vente
	{
		public Obj_Return Quantity_Item(string item_code_interne , string item_designation, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Update_Location_Item(Article article, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Quantity_Item_Magasin_Emplacement(string magasin,string emplacement, string item_designation, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}
	}
}
