// Stand-in for the Archi Brabetra application server, which this project does not hold:
// the invoicing members of the services, on PostgreSQL.
using System;
using System.Collections;
using System.Data;
using Npgsql;
using My_Object;

namespace Archi_Brabetra_Server
{
	public partial class Service_Vente
	{
		public Obj_Return Add_Sortie_Marchandise(string Type_order,Sortie_Marchandise sortie_mdise , Stack pile_article_recu, string ref_cmd_ou_transfert, string table_name_cmd_ou_transfert, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Sortie_Marchandise(int id,General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Ready_To_Invoice(Stack pile_article, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_Facture(Facture facture,Stack pile_article_facture, string ref_cmd_ou_transfert, string table_cmd_ou_transfert , General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Facture_Client(string ref_facture,General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Recherche_Facture_Client(General_Param Client_Param_Gle,string condition)
		{
			throw new NotImplementedException();
		}
	}
}
