// Stand-in for the Archi Brabetra application server, which this project does not hold:
// the users members of the services, on PostgreSQL.
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Text;
using Npgsql;
using My_Object;

namespace Archi_Brabetra_Server
{
	public partial class Service_Admin
	{
		// Columns of systeme_user that a user form keeps, in the order of Valeurs_User
		const string Colonnes_User = "civilite, nom, prenom, prenom_usuel, fonction, groupe, societe, service, soc_finance, struct_com, langue, priorite, bloque, adresse, code_postal, ville, pays, email, fax, tel_buro, tel_port, valable_du, valable_au";

		static object[] Valeurs_User(user_systeme u)
		{
			return new object[] { u._civilite, u._nom, u._prenom, u._prenom_usuel, u._fonction, u._groupe, u._societe, u._service,
				u._soc_finance, u._struct_com, u._langue, u._priorite, u._bloque, u._adresse, u._codePostal, u._ville, u._pays,
				u._email, u._fax, u._tel_bureau, u._tel_port, u._valable_du, u._valable_au };
		}

		// Runs a DELETE then one INSERT per row of values, in one transaction
		int Remplace_Lignes(string req_delete, object[] args_delete, string req_insert, IEnumerable lignes)
		{
			using (NpgsqlConnection conn = new NpgsqlConnection(Connect_String))
			{
				conn.Open();
				using (NpgsqlTransaction trans = conn.BeginTransaction())
				{
					Command(conn, req_delete, args_delete).ExecuteNonQuery();
					int nb = 0;
					foreach (object[] ligne in lignes)
						nb += Command(conn, req_insert, ligne).ExecuteNonQuery();
					trans.Commit();
					return nb;
				}
			}
		}

		// The designation of a group (the key that systeme_user.groupe and groupe_transaction use),
		// from its code_interne or else from the group of a user
		string Designation_Groupe(string code_interne, string user_sys_code_interne)
		{
			if (!string.IsNullOrEmpty(code_interne))
				return (string)Scalar("SELECT designation FROM groupe_user WHERE code_interne = @p0", code_interne);
			return (string)Scalar("SELECT groupe FROM systeme_user WHERE code_interne = @p0", user_sys_code_interne ?? "");
		}

		public Obj_Return Add_User_System(user_systeme user_sys, General_Param Client_Param_Gle)
		{
			try
			{
				if (string.IsNullOrEmpty(user_sys._login))
					user_sys._login = Make_Login(user_sys._nom, user_sys._prenom, Client_Param_Gle);
				if (Convert.ToInt32(Scalar("SELECT count(*) FROM systeme_user WHERE login = @p0", user_sys._login)) > 0)
					return Answer(-1, "Le login " + user_sys._login + " existe deja", null);
				ArrayList args = new ArrayList(Valeurs_User(user_sys));
				string valeurs = "";
				for (int i = 0; i < args.Count; i++)
					valeurs += "@p" + i + ", ";
				int n = args.Count;
				args.Add(user_sys._login);
				// A new user's first password is its login, stored as the client sends it (MD5 hex)
				string mot_de_passe = "md5(@p" + n + ")";
				if (!string.IsNullOrEmpty(user_sys._password))
				{
					args.Add(user_sys._password);
					mot_de_passe = "@p" + (n + 1);
				}
				int id = Convert.ToInt32(Scalar("INSERT INTO systeme_user (" + Colonnes_User + ", login, password, todo_table, valide) VALUES (" + valeurs
					+ "@p" + n + ", " + mot_de_passe + ", 'todo', 1) RETURNING id", args.ToArray()));
				user_sys._id = id;
				user_sys._code_interne = routine.make_ref_intern("USR", id.ToString(), "", 7);
				user_sys._TODO_Table = "todo";
				Execute("UPDATE systeme_user SET code_interne = @p0 WHERE id = @p1", user_sys._code_interne, id);
				return Answer(1, "Utilisateur " + user_sys._nom + " " + user_sys._prenom + " cree, login : " + user_sys._login, user_sys);
			}
			catch (Exception e)
			{
				return Answer(-1, "Impossible de creer l'utilisateur : " + e.Message, null);
			}
		}

		public Obj_Return Update_User_System(user_systeme user_sys, General_Param Client_Param_Gle)
		{
			try
			{
				string[] cols = Colonnes_User.Split(',');
				string req = "UPDATE systeme_user SET ";
				for (int i = 0; i < cols.Length; i++)
					req += (i > 0 ? ", " : "") + cols[i].Trim() + " = @p" + i;
				ArrayList args = new ArrayList(Valeurs_User(user_sys));
				args.Add(user_sys._id);
				if (Execute(req + " WHERE id = @p" + cols.Length, args.ToArray()) != 1)
					return Answer(-1, "Utilisateur introuvable", null);
				return Answer(1, "Utilisateur " + user_sys._nom + " " + user_sys._prenom + " mis a jour", user_sys);
			}
			catch (Exception e)
			{
				return Answer(-1, "Impossible de mettre a jour l'utilisateur : " + e.Message, null);
			}
		}

		public Stack charge_Groupe(General_Param Client_Param_Gle, Stack pile)
		{
			if (pile == null) pile = new Stack();
			foreach (DataRow row in Query("SELECT designation FROM groupe_user WHERE valide = 1 ORDER BY designation DESC").Rows)
				pile.Push(row[0].ToString());
			return pile;
		}

		public int add_user_groupe(General_Param Client_Param_Gle, User_groupe user_grpe)
		{
			try
			{
				int id = Convert.ToInt32(Scalar("INSERT INTO groupe_user (designation, nom_complet, description, niveau, is_menu, rang, valide) VALUES (@p0, @p1, @p2, @p3, @p4, '', 1) RETURNING id",
					user_grpe._designation, user_grpe._nom, user_grpe._description, user_grpe._niveau, user_grpe._is_menu));
				Execute("UPDATE groupe_user SET code_interne = @p0 WHERE id = @p1",
					string.IsNullOrEmpty(user_grpe._code_interne) ? routine.make_ref_intern("GRP", id.ToString(), "", 7) : user_grpe._code_interne, id);
				return id;
			}
			catch (Exception)
			{
				return -1;
			}
		}

		public User_groupe Get_user_grpe(General_Param Client_Param_Gle, int id)
		{
			object designation = Scalar("SELECT designation FROM groupe_user WHERE id = @p0", id);
			return designation == null ? null : (User_groupe)Get_User_Groupe_By_User(designation.ToString(), Client_Param_Gle)._obj_retval;
		}

		public Obj_Return Get_User_Sys(int id , General_Param Client_Param_Gle)
		{
			DataTable table = Query("SELECT * FROM systeme_user WHERE id = @p0", id);
			if (table.Rows.Count == 0)
				return Answer(-1, "Utilisateur introuvable", null);
			user_systeme u = User_Systeme(table.Rows[0]);
			// The client reads the validity as day/month/year: a user saved without one gets today .. 31/12/2099
			if (u._valable_du == "") u._valable_du = DateTime.Today.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
			if (u._valable_au == "") u._valable_au = "31/12/2099";
			return Answer(1, "", u);
		}

		// First letter of the first name and the name, in small letters without accents, numbered if taken
		public string Make_Login(string nom , string prenom, General_Param Client_Param_Gle)
		{
			string brut = ((prenom ?? "").Trim().Length > 0 ? prenom.Trim().Substring(0, 1) : "") + (nom ?? "").Trim();
			StringBuilder login = new StringBuilder();
			foreach (char c in brut.ToLowerInvariant().Normalize(NormalizationForm.FormD))
				if ((c >= 'a' && c <= 'z') || (c >= '0' && c <= '9'))
					login.Append(c);
			string base_login = login.Length > 0 ? login.ToString() : "user";
			string candidat = base_login;
			for (int i = 1; Convert.ToInt32(Scalar("SELECT count(*) FROM systeme_user WHERE login = @p0", candidat)) > 0; i++)
				candidat = base_login + i;
			return candidat;
		}

		public Obj_Return Add_TODO(User_TODO todo, General_Param Client_Param_Gle)
		{
			try
			{
				todo._date_poste = DateTime.Now.ToString("dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture);
				int id = Convert.ToInt32(Scalar("INSERT INTO todo (expediteur, expediteur_id, destinataire, copie, tache, date_poste, date_fin, document_code_prop, document_nom_prop, document_id, comment, comment_perso, liste_table, realiser, valide) "
					+ "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, 0, 1) RETURNING id",
					todo._expediteur, todo._expediteur_id, todo._destinataire, todo._copie, todo._tache, todo._date_poste, todo._date_fin,
					todo._document_code_prop, todo._document_nom_prop, todo._document_id, todo._comment, todo._comment_perso ?? "", todo._liste_table ?? ""));
				todo._id = id;
				todo._ref_intern = routine.make_ref_intern("TODO", id.ToString(), "", 10);
				todo._identifiant_globale = todo._ref_intern;
				Execute("UPDATE todo SET ref_intern = @p0 WHERE id = @p1", todo._ref_intern, id);
				return Answer(1, "Tache " + todo._ref_intern + " envoyee", todo);
			}
			catch (Exception e)
			{
				return Answer(-1, "Impossible d'enregistrer la tache : " + e.Message, null);
			}
		}

		public Obj_Return Update_TODO(User_TODO todo, General_Param Client_Param_Gle)
		{
			try
			{
				if (Execute("UPDATE todo SET tache = @p0, date_fin = @p1, comment = @p2, comment_perso = @p3, realiser = @p4 WHERE id = @p5 AND valide = 1",
					todo._tache, todo._date_fin, todo._comment, todo._comment_perso ?? "", todo._realiser, todo._id) != 1)
					return Answer(-1, "Tache introuvable", null);
				return Answer(1, "Tache " + todo._ref_intern + " mise a jour", todo);
			}
			catch (Exception e)
			{
				return Answer(-1, "Impossible de mettre a jour la tache : " + e.Message, null);
			}
		}

		public Obj_Return DELETE_DOTO(int id, General_Param Client_Param_Gle)
		{
			if (Execute("UPDATE todo SET valide = 0 WHERE id = @p0 AND valide = 1", id) != 1)
				return Answer(-1, "Tache introuvable", null);
			return Answer(1, "Tache supprimee", null);
		}

		public Obj_Return Get_TODO(int id, General_Param Client_Param_Gle)
		{
			DataTable table = Query("SELECT * FROM todo WHERE id = @p0 AND valide = 1", id);
			if (table.Rows.Count == 0)
				return Answer(-1, "Tache introuvable", null);
			DataRow row = table.Rows[0];
			User_TODO todo = new User_TODO();
			todo._id = id;
			todo._ref_intern = row["ref_intern"].ToString();
			todo._identifiant_globale = todo._ref_intern;
			todo._expediteur = row["expediteur"].ToString();
			todo._expediteur_id = row["expediteur_id"].ToString();
			todo._destinataire = row["destinataire"].ToString();
			todo._copie = row["copie"].ToString();
			todo._tache = row["tache"].ToString();
			todo._date_poste = row["date_poste"].ToString();
			todo._date_fin = row["date_fin"].ToString();
			todo._document_code_prop = row["document_code_prop"].ToString();
			todo._document_nom_prop = row["document_nom_prop"].ToString();
			todo._document_id = row["document_id"].ToString();
			todo._comment = row["comment"].ToString();
			todo._comment_perso = row["comment_perso"].ToString();
			todo._liste_table = row["liste_table"].ToString();
			todo._realiser = Convert.ToInt32(row["realiser"]);
			return Answer(1, "", todo);
		}

		// The sub-groups of a group: a pile of User_groupe (code_interne and rank) replaces those it had
		public Obj_Return Enreg_Sous_Groupe_User(General_Param Client_Param_Gle, string mag_code_intern, Stack pile)
		{
			try
			{
				ArrayList lignes = new ArrayList();
				foreach (User_groupe fils in pile)
					lignes.Add(new object[] { mag_code_intern, fils._code_interne, fils._rang ?? "" });
				Remplace_Lignes("DELETE FROM groupe_list WHERE id_prop = @p0", new object[] { mag_code_intern },
					"INSERT INTO groupe_list (id_prop, id_fils, rang) VALUES (@p0, @p1, @p2)", lignes);
				return Answer(1, "Sous groupes enregistres", null);
			}
			catch (Exception e)
			{
				return Answer(-1, "Impossible d'enregistrer les sous groupes : " + e.Message, null);
			}
		}

		// The transactions of a module: its catalogue rows and the menu entries under it (an ArrayList of names)
		public Obj_Return Get_Modules_Transactions(string module, string code_interne , General_Param Client_Param_Gle)
		{
			ArrayList liste = new ArrayList();
			foreach (DataRow row in Query("SELECT transaction FROM transaction_module WHERE module = @p0 AND valide = 1 UNION SELECT designation FROM menu WHERE pere = @p0 AND valide = 1 ORDER BY 1", module).Rows)
				liste.Add(row[0].ToString());
			return Answer(1, "", liste);
		}

		// Overwrites the rights of a group on the transactions of one module with those of the pile
		public Obj_Return Update_User_Autorisation(Stack pile_transactions,string module, string code_interne , General_Param Client_Param_Gle, string user_sys_code_interne)
		{
			try
			{
				string groupe = Designation_Groupe(code_interne, user_sys_code_interne);
				if (groupe == null)
					return Answer(-1, "Groupe introuvable", null);
				ArrayList lignes = new ArrayList();
				foreach (object transaction in pile_transactions)
					lignes.Add(new object[] { groupe, module, transaction.ToString() });
				Remplace_Lignes("DELETE FROM groupe_transaction WHERE groupe = @p0 AND (module = @p1 OR transaction IN "
					+ "(SELECT transaction FROM transaction_module WHERE module = @p1 UNION SELECT designation FROM menu WHERE pere = @p1))",
					new object[] { groupe, module }, "INSERT INTO groupe_transaction (groupe, module, transaction, valide) VALUES (@p0, @p1, @p2, 1)", lignes);
				return Answer(1, "Autorisations du groupe " + groupe + " enregistrees pour " + module, null);
			}
			catch (Exception e)
			{
				return Answer(-1, "Impossible d'enregistrer les autorisations : " + e.Message, null);
			}
		}

		// The transactions that a group (or else the group of a user) may use, pushed on the pile
		public Obj_Return Get_Active_Transactions(Stack pile, string code_interne , General_Param Client_Param_Gle, string user_sys_code_interne)
		{
			if (pile == null) pile = new Stack();
			string groupe = Designation_Groupe(code_interne, user_sys_code_interne);
			if (groupe == null)
				return Answer(-1, "Groupe introuvable", pile);
			foreach (DataRow row in Query("SELECT DISTINCT transaction FROM groupe_transaction WHERE groupe = @p0 AND valide = 1", groupe).Rows)
				pile.Push(row[0].ToString());
			return Answer(1, "", pile);
		}

		// A menu entry: without pere it is a module of the tree, else an item under the module named by pere
		public Obj_Return Add_Menu(Menu menu, General_Param Client_Param_Gle)
		{
			try
			{
				string pere = menu._Pere ?? "";
				string code_pere = pere == "" ? "" : (string)Scalar("SELECT code_interne FROM menu WHERE designation = @p0 AND pere = '' AND valide = 1", pere);
				if (code_pere == null)
					return Answer(-1, "Le module " + pere + " n'existe pas", null);
				int id = Convert.ToInt32(Scalar("INSERT INTO menu (designation, description, comment, pere, module_pere_code_interne, valide) VALUES (@p0, @p1, @p2, @p3, @p4, 1) RETURNING id",
					menu._Designation, menu._Description ?? "", menu._Comment ?? "", pere, code_pere));
				menu._Id = id;
				menu._Module_pere_code_interne = code_pere;
				menu._Code_interne = routine.make_ref_intern(pere == "" ? "MOD" : "MEN", id.ToString(), "", 7);
				Execute("UPDATE menu SET code_interne = @p0 WHERE id = @p1", menu._Code_interne, id);
				return Answer(1, "Menu " + menu._Designation + " ajoute", menu);
			}
			catch (Exception e)
			{
				return Answer(-1, "Impossible d'ajouter le menu : " + e.Message, null);
			}
		}
	}
}
