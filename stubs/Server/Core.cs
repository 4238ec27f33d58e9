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
			return new NpgsqlConnection(Connect_String);
		}

		public Obj_Return my_login(string log,string passwd)
		{
			DataTable rows = Query("SELECT * FROM systeme_user WHERE login = @p0 AND password = @p1 AND valide = 1 AND bloque = 0", log, passwd);
			if (rows.Rows.Count == 0) return Answer(-1, "Login ou mot de passe incorrect", null);
			General_Param param_gle = new General_Param();
			param_gle._Actual_User = User_Systeme(rows.Rows[0]);
			int priorite;
			return Answer(int.TryParse(param_gle._Actual_User._priorite, out priorite) && priorite > 0 ? priorite : 1, "", param_gle);
		}

		public TreeItem test_seral(TreeItem al)
		{
			throw new NotImplementedException();
		}

		public Obj_Return my_menu(General_Param gle_param)
		{
			CNode root = new CNode();
			CNode module = null;
			foreach (DataRow row in Query("SELECT designation FROM menu WHERE valide = 1 AND pere = '' ORDER BY id").Rows)
			{
				CNode node = new CNode();
				node._designation = row[0].ToString();
				if (module == null) root.AddChild(node); else module.AddFrer(node);
				module = node;
				CNode item = null;
				foreach (DataRow fils in Query("SELECT m.designation FROM menu m WHERE m.valide = 1 AND m.pere = @p0 AND EXISTS (SELECT 1 FROM groupe_transaction g WHERE g.valide = 1 AND g.groupe = @p1 AND g.transaction = m.designation) ORDER BY m.id", node._designation, gle_param._Actual_User._groupe).Rows)
				{
					CNode child = new CNode();
					child._designation = fils[0].ToString();
					if (item == null) node.AddChild(child); else item.AddFrer(child);
					item = child;
				}
			}
			return Answer(1, "", root);
		}

		public DataSet check_datagrid(General_Param Client_Param_Gle, string req)
		{
			DataSet ds = new DataSet();
			if (req.Trim() == "") return ds;
			try
			{
				ds.Tables.Add(Query(req));
			}
			catch (Exception erreur)
			{
				Console.WriteLine("check_datagrid " + req + " : " + erreur.Message);
				return null;
			}
			return ds;
		}

		public void close_log_file()
		{
			throw new NotImplementedException();
		}

		public Stack charge_Pile_req(General_Param Client_Param_Gle, Stack pile , string req)
		{
			try
			{
				foreach (DataRow row in Query(req).Rows)
					foreach (object val in row.ItemArray) pile.Push(val.ToString());
			}
			catch (Exception erreur)
			{
				Console.WriteLine("charge_Pile_req " + req + " : " + erreur.Message);
				return null;
			}
			return pile;
		}

		public Obj_Return charge_query(string req , General_Param Client_Param_Gle)
		{
			return routine.charge_query(req, Param(Client_Param_Gle));
		}

		public int Get_Ticket(General_Param Client_Param_Gle)
		{
			return routine.Get_Ticket(Param(Client_Param_Gle));
		}

		public Obj_Return Get_File_Name_OLD()
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_User_Groupe_By_User(string grp_designation, General_Param Client_Param_Gle)
		{
			DataTable rows = Query("SELECT * FROM groupe_user WHERE designation = @p0 AND valide = 1", grp_designation);
			if (rows.Rows.Count == 0) return Answer(-1, "Groupe d'utilisateur introuvable : " + grp_designation, null);
			DataRow row = rows.Rows[0];
			User_groupe groupe = new User_groupe();
			groupe._id = (int)row["id"];
			groupe._code_interne = row["code_interne"].ToString();
			groupe._designation = row["designation"].ToString();
			groupe._nom = row["nom_complet"].ToString();
			groupe._description = row["description"].ToString();
			groupe._niveau = (int)row["niveau"];
			groupe._is_menu = (int)row["is_menu"];
			groupe._rang = row["rang"].ToString();
			groupe._valide = (int)row["valide"];
			return Answer(1, "", groupe);
		}

		public Obj_Return User_Transaction_Access(string transaction , General_Param Client_Param_Gle)
		{
			string groupe = Client_Param_Gle._Actual_User._groupe;
			if (Scalar("SELECT count(*) FROM groupe_transaction WHERE valide = 1 AND groupe = @p0 AND transaction = @p1", groupe, transaction).ToString() == "0")
				return Answer(-1, "Le groupe " + groupe + " n'a pas le droit d'utiliser la transaction " + transaction, null);
			return Answer(1, "", null);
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
			DataTable rows = Query("SELECT * FROM societe WHERE libelle = @p0 AND valide = 1", lib);
			if (rows.Rows.Count == 0) return Answer(-1, "Societe introuvable : " + lib, null);
			Societe societe = new Societe();
			societe._Id = (int)rows.Rows[0]["id"];
			societe._Libelle = rows.Rows[0]["libelle"].ToString();
			societe._Back_color = rows.Rows[0]["back_color"].ToString();
			societe._Description = rows.Rows[0]["description"].ToString();
			societe._Valide = (int)rows.Rows[0]["valide"];
			return Answer(1, "", societe);
		}

		public Obj_Return Change_BDD(string new_bdd, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		// The user of a row of systeme_user
		public static user_systeme User_Systeme(DataRow row)
		{
			user_systeme user = new user_systeme();
			user._id = (int)row["id"];
			user._code_interne = row["code_interne"].ToString();
			user._login = row["login"].ToString();
			user._civilite = row["civilite"].ToString();
			user._nom = row["nom"].ToString();
			user._prenom = row["prenom"].ToString();
			user._prenom_usuel = row["prenom_usuel"].ToString();
			user._fonction = row["fonction"].ToString();
			user._groupe = row["groupe"].ToString();
			user._societe = row["societe"].ToString();
			user._service = row["service"].ToString();
			user._soc_finance = row["soc_finance"].ToString();
			user._struct_com = row["struct_com"].ToString();
			user._langue = row["langue"].ToString();
			user._priorite = row["priorite"].ToString();
			user._bloque = (int)row["bloque"];
			user.adresse_Comp(row["adresse"].ToString(), row["code_postal"].ToString(), row["ville"].ToString(), row["pays"].ToString());
			user._email = row["email"].ToString();
			user._fax = row["fax"].ToString();
			user._tel_bureau = row["tel_buro"].ToString();
			user._tel_port = row["tel_port"].ToString();
			user._valable_du = row["valable_du"].ToString();
			user._valable_au = row["valable_au"].ToString();
			user._TODO_Table = row["todo_table"].ToString();
			user._valide = (int)row["valide"];
			return user;
		}

		public Obj_Return Get_List_Societe(General_Param Client_Param_Gle)
		{
			Stack pile = new Stack();
			foreach (DataRow row in Query("SELECT libelle FROM societe WHERE valide = 1 ORDER BY id DESC").Rows) pile.Push(row[0].ToString());
			return Answer(1, "", pile);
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
			return routine.charge_query(req, Param(Client_Param_Gle));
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
			return "Interface vente " + Client_Param_Gle._Actual_User._login;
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
