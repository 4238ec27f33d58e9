// Stand-in for the Archi Brabetra application server, which this project does not hold:
// the purchase members of the services, on PostgreSQL.
using System;
using System.Collections;
using System.Data;
using Npgsql;
using My_Object;

namespace Archi_Brabetra_Server
{
	public partial class Service_Admin
	{
		public int Add_Detail_Poste_Reduction(General_Param Client_Param_Gle, string table, Stack pile_reduction)
		{
			throw new NotImplementedException();
		}
	}

	public partial class Service_Achat
	{
		public Obj_Return Add_Commande_Fournisseur(Commande_Fournisseur cmd_fsseur, Stack pile_article,General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Commande_Fournisseur(int id, string user, int user_security, int groupe_security, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Update_Commande_Fournisseur(Commande_Fournisseur cmd_fn, Stack pile_article, string user,General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public int Commande_Fsseur_Lancement(Stack pile_article,General_Param Client_Param_Gle, Commande_Fournisseur cmd_fsseur)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Del_Poste_Cmd_Fsseur(string chaine,General_Param Client_Param_Gle,string position)
		{
			throw new NotImplementedException();
		}

		public string Add_Contrat_Fournisseur(Contrat_Fournisseur contrat_fn, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public string Add_Contrat_Fournisseur(Contrat_Fournisseur contrat_fn, Stack pile_article, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public int Del_Contrat_Fournisseur(int id, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Contrat_Fournisseur(int id, string user, int user_security, int groupe_security, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Contrat_Fournisseur_ref_int(string ref_intern, string user, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Contrat_Fournisseur_ref_fsseur(string ref_fsseur, string user, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Update_Contrat_Fournisseur(Contrat_Fournisseur contrat_fn, Stack pile_article, string user,General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public int Contrat_Fsseur_Lancement(int id ,General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public int Delete_Ctrat_Fsseur_Poste(string table_name , General_Param Client_Param_Gle, string position)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Create_Ctrat_Fsseur_Poste(string table_name , General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Del_Poste_Cmd_Fsseur(string chaine)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Create_Commande_Fsseur_Poste(String table_name,General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_Detail_Poste_Reduction(string table, Stack pile_reduction, General_Param Client_Param_Gle , string position)
		{
			throw new NotImplementedException();
		}

		public double Get_Reduction(General_Param Client_Param_Gle, string table)
		{
			throw new NotImplementedException();
		}

		public double Get_Reduction_Contrat(General_Param Client_Param_Gle , string article_desi , string ref_intern_contrat)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Check_Purchase_Price(string item, string contrat, string qtty, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Recherche_Contrat_Fournisseur(General_Param Client_Param_Gle,string condition, int option)
		{
			throw new NotImplementedException();
		}
	}
}
