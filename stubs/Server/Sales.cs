// Stand-in for the Archi Brabetra application server, which this project does not hold:
// the sales members of the services, on PostgreSQL.
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using Npgsql;
using My_Object;

namespace Archi_Brabetra_Server
{
	public partial class Service_Vente
	{
		// Statements of one piece of work, on one connection and one transaction
		protected class Tx : IDisposable
		{
			NpgsqlConnection conn;
			NpgsqlTransaction trans;

			public Tx()
			{
				conn = new NpgsqlConnection(Connect_String);
				conn.Open();
				trans = conn.BeginTransaction();
			}

			NpgsqlCommand Cmd(string req, object[] args)
			{
				NpgsqlCommand command = Command(conn, req, args);
				command.Transaction = trans;
				return command;
			}

			public DataTable Query(string req, params object[] args)
			{
				DataTable table = new DataTable();
				new NpgsqlDataAdapter(Cmd(req, args)).Fill(table);
				return table;
			}

			public object Scalar(string req, params object[] args)
			{
				object val = Cmd(req, args).ExecuteScalar();
				return val == DBNull.Value ? null : val;
			}

			public int Execute(string req, params object[] args)
			{
				return Cmd(req, args).ExecuteNonQuery();
			}

			public void Commit()
			{
				trans.Commit();
			}

			public void Dispose()
			{
				conn.Dispose();
			}
		}

		// A number as the client writes it ("12,5", " 0", "")
		protected static double Num(string val)
		{
			double d;
			if (val == null || !double.TryParse(val.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return 0;
			return d;
		}

		// The fields of a line that the client pushed as "a:b:c:"
		protected static string[] Fields(object line, int count)
		{
			string[] val = new string[count];
			string[] parts = line.ToString().Split(':');
			for (int i = 0; i < count; i++) val[i] = i < parts.Length ? parts[i].Trim() : "";
			return val;
		}

		// The reference of a new document: its prefix and its id
		// The next number of the document's series, else the prefix and the id
		protected string Make_Ref(Tx tx, string table, string type_doc, string prefix, int id)
		{
			string ref_intern = Settings_Base.Next_Ref_Intern(type_doc) ?? routine.make_ref_intern(prefix, id.ToString(), "", 10);
			tx.Execute("UPDATE " + table + " SET ref_intern = @p0 WHERE id = @p1", ref_intern, id);
			return ref_intern;
		}

		static string Societe(General_Param param)
		{
			return param == null || param._Actual_User == null ? "" : param._Actual_User._societe ?? "";
		}

		static string Struct_Com(General_Param param)
		{
			return param == null || param._Actual_User == null ? "" : (param._Actual_User._struct_com ?? "").Trim();
		}

		// The table of the details of the lines of a document being edited (reductions, comment, date)
		static string Poste_Table(string ticket, string suffix)
		{
			return "\"" + ticket.Trim().Replace("\"", "") + "_" + suffix + "\"";
		}

		Obj_Return Create_Poste_Table(string ticket, string suffix)
		{
			try
			{
				Execute("CREATE TABLE IF NOT EXISTS " + Poste_Table(ticket, suffix) + " (id serial PRIMARY KEY, designation text DEFAULT '', quantite text DEFAULT '', "
					+ "pourcent text DEFAULT '', position text DEFAULT '', comment text DEFAULT '', date_livraison text DEFAULT '')");
				return Answer(1, "", null);
			}
			catch (Exception e)
			{
				return Answer(-1, "Impossible de créer le poste : " + e.Message, null);
			}
		}

		public Obj_Return Get_Detail_Post_Client(string tab_name,string position, General_Param Client_Param_Gle)
		{
			try
			{
				DataSet ds = new DataSet();
				if (Scalar("SELECT CAST(to_regclass(@p0) AS text)", "\"" + tab_name.Replace("\"", "") + "\"") != null)
					ds.Tables.Add(Query("SELECT id, designation, quantite, pourcent, position, comment, date_livraison FROM \"" + tab_name.Replace("\"", "")
						+ "\" WHERE position = @p0", position));
				else
					ds.Tables.Add(new DataTable());
				return Answer(1, "", ds);
			}
			catch (Exception e)
			{
				return Answer(-1, "Impossible de lire le detail du poste : " + e.Message, null);
			}
		}

		public Obj_Return Create_Commande_Client_Poste(String table_name,General_Param Client_Param_Gle)
		{
			return Create_Poste_Table(table_name, "CMD_CLIENT");
		}

		// The lines of an order as Commande_Client.EmpileArticle pushes them
		void Save_Lines_Commande(Tx tx, string ref_cmd, Stack pile_article, string ret_cmd_init)
		{
			ArrayList positions = new ArrayList();
			foreach (object line in pile_article)
			{
				string[] f = Fields(line, 18);
				if (f[0] == "") continue;
				positions.Add(f[8]);
				object[] val = { ref_cmd, f[0], Num(f[1]), Num(f[2]), f[3], f[4], f[8], f[9], f[10], f[11], f[12] == "" ? "N/A" : f[12],
					Num(f[13]), Num(f[14]), f[16] == "" ? "1" : f[16], f[17] == "" ? "-1" : f[17] };
				int n = tx.Execute("UPDATE article_commande_client SET article_ref = @p1, back_order_sortie = back_order_sortie + @p2 - quantite, quantite = @p2, prix_unit = @p3, contrat_ref_client = @p4, "
					+ "contrat_ref_interne = @p5, magasin = @p7, emplacement = @p8, nature = @p9, article_pere_position = @p10, qtty_return = @p11, "
					+ "qtty_to_invoice = @p12, art_multiple = @p13, art_ticket = @p14 WHERE commande_ref_intern = @p0 AND position = @p6 AND valide = 1", val);
				if (n == 0)
					tx.Execute("INSERT INTO article_commande_client (commande_ref_intern, article_ref, quantite, back_order_sortie, prix_unit, contrat_ref_client, "
						+ "contrat_ref_interne, position, magasin, emplacement, nature, article_pere_position, qtty_return, qtty_to_invoice, art_multiple, art_ticket) "
						+ "VALUES (@p0, @p1, @p2, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14)", val);
				// a return gives back to the initial order
				if (ret_cmd_init != "" && Num(f[13]) != 0)
				{
					int ok = tx.Execute("UPDATE article_commande_client SET qtty_return = qtty_return + @p2 WHERE commande_ref_intern = @p0 "
						+ "AND position = @p1 AND valide = 1 AND qtty_return + @p2 <= quantite", ret_cmd_init, f[8], Num(f[13]));
					if (ok == 0) throw new Exception("Vous ne pouvez pas retourner plus que la quantité commandée : '" + f[0] + "'");
				}
			}
			string[] keep = (string[])positions.ToArray(typeof(string));
			tx.Execute("UPDATE article_commande_client SET valide = 0 WHERE commande_ref_intern = @p0 AND valide = 1 AND NOT (position = ANY(@p1))", ref_cmd, keep);
		}

		object[] Commande_Values(Commande_Client c)
		{
			return new object[] { c._ref_client ?? "", c._fournisseur ?? "", c._type_order ?? "", c._type_contrat ?? "", c._devise ?? "",
				c._valide_du ?? "", c._valide_au ?? "", c._comment ?? "", c._mode_paiement ?? "", c._adresse_paiement ?? "", c._compte_paiement ?? "",
				c._adresse_livraison ?? "", c._incoterme ?? "", c._discount1 ?? "", c._discount2 ?? "", c._sales_office ?? "", c._profile_name ?? "",
				c._commande_initiale ?? "", c._return_raison ?? "", c._return_comment ?? "", c._lance, c._id };
		}

		const string Commande_Columns = "ref_client = @p0, client = @p1, type_order = @p2, type_contrat = @p3, devise = @p4, valide_du = CAST(NULLIF(@p5, '') AS date), "
			+ "valide_au = CAST(NULLIF(@p6, '') AS date), comment = @p7, mode_paiement = @p8, adresse_paiement = @p9, compte_paiement = @p10, "
			+ "adresse_livraison = @p11, incoterme = @p12, discount1 = @p13, discount2 = @p14, sales_office = @p15, profile_name = @p16, "
			+ "commande_initiale = @p17, return_raison = @p18, return_comment = @p19";

		public Obj_Return Add_Commande_Client(Commande_Client cmd_client, Stack pile_article, General_Param Client_Param_Gle)
		{
			try
			{
				if ((cmd_client._fournisseur ?? "").Trim() == "" && (cmd_client._profile_name ?? "").Trim() == "")
					return Answer(-1, "Le client de la commande est obligatoire", null);
				using (Tx tx = new Tx())
				{
					int id = Convert.ToInt32(tx.Scalar("INSERT INTO commande_client (ticket, utilisateur, priorite, user_security, user_group_security, societe, struct_commerciale, valide_du, valide_au) "
						+ "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, current_date, current_date) RETURNING id", cmd_client._ticket ?? "-1", cmd_client._utilisateur ?? "",
						cmd_client._priorite ?? "", cmd_client._user_security ?? "", cmd_client._user_group_security ?? "", Societe(Client_Param_Gle), Struct_Com(Client_Param_Gle)));
					object[] val = Commande_Values(cmd_client);
					val[val.Length - 1] = id;
					tx.Execute("UPDATE commande_client SET " + Commande_Columns + " WHERE id = @p21", val);
					string ref_cmd = Make_Ref(tx, "commande_client", "CMD_CLIENT", "CC", id);
					Save_Lines_Commande(tx, ref_cmd, pile_article ?? new Stack(), (cmd_client._commande_initiale ?? "").Trim());
					tx.Commit();
					Obj_Return ret = Answer(1, "La commande client " + ref_cmd + " a été ajoutée", ref_cmd);
					ret._ref_doc_retval = ref_cmd;
					return ret;
				}
			}
			catch (Exception e)
			{
				return Answer(-1, "Impossible d'ajouter la commande client : " + e.Message, null);
			}
		}

		public Obj_Return Get_Commande_Client(string ref_cmd, string user, int user_security, int groupe_security, General_Param Client_Param_Gle)
		{
			try
			{
				DataTable t = Query("SELECT *, to_char(valide_du, 'YYYY-MM-DD') AS du, to_char(valide_au, 'YYYY-MM-DD') AS au FROM commande_client "
					+ "WHERE ref_intern = @p0 AND valide = 1", ref_cmd ?? "");
				if (t.Rows.Count == 0) return Answer(-1, "La commande client " + ref_cmd + " est introuvable", null);
				DataRow r = t.Rows[0];
				Commande_Client c = new Commande_Client();
				c._id = Convert.ToInt32(r["id"]);
				c._ref_intern = Str(r, "ref_intern");
				c._designation = Str(r, "designation");
				c._ref_client = Str(r, "ref_client");
				c._fournisseur = Str(r, "client");
				c._type_order = Str(r, "type_order");
				c._type_contrat = Str(r, "type_contrat");
				c._devise = Str(r, "devise");
				c._valide_du = Str(r, "du");
				c._valide_au = Str(r, "au");
				c._comment = Str(r, "comment");
				c._ticket = Str(r, "ticket");
				c._lance = Convert.ToInt32(r["lance"]);
				c._valide = Convert.ToInt32(r["valide"]);
				c._utilisateur = Str(r, "utilisateur");
				c._priorite = Str(r, "priorite");
				c._mode_paiement = Str(r, "mode_paiement");
				c._adresse_paiement = Str(r, "adresse_paiement");
				c._compte_paiement = Str(r, "compte_paiement");
				c._adresse_livraison = Str(r, "adresse_livraison");
				c._incoterme = Str(r, "incoterme");
				c._discount1 = Str(r, "discount1");
				c._discount2 = Str(r, "discount2");
				c._sales_office = Str(r, "sales_office");
				c._profile_name = Str(r, "profile_name");
				c._commande_initiale = Str(r, "commande_initiale");
				c._return_raison = Str(r, "return_raison");
				c._return_comment = Str(r, "return_comment");
				c._invoiced = Str(r, "invoiced");
				c._soc_finance = Str(r, "soc_finance");
				c._struct_commerciale = Str(r, "struct_commerciale");
				c._next_type_doc = Str(r, "next_type_doc");
				c._workflow_order = Str(r, "workflow_order");
				c._user_security = Str(r, "user_security");
				c._user_group_security = Str(r, "user_group_security");
				return Answer(1, "", c);
			}
			catch (Exception e)
			{
				return Answer(-1, "Impossible de lire la commande client : " + e.Message, null);
			}
		}

		public Obj_Return Update_Commande_Client(Commande_Client cmd_client, Stack pile_article, string user, General_Param Client_Param_Gle)
		{
			try
			{
				using (Tx tx = new Tx())
				{
					object ref_cmd = tx.Scalar("SELECT ref_intern FROM commande_client WHERE id = @p0 AND valide = 1", cmd_client._id);
					if (ref_cmd == null) return Answer(-1, "La commande client est introuvable", null);
					tx.Execute("UPDATE commande_client SET " + Commande_Columns + ", date_modif = now() WHERE id = @p21", Commande_Values(cmd_client));
					Save_Lines_Commande(tx, ref_cmd.ToString(), pile_article ?? new Stack(), "");
					tx.Commit();
					return Answer(1, "La commande client " + ref_cmd + " a été mise à jour", null);
				}
			}
			catch (Exception e)
			{
				return Answer(-1, "Impossible de mettre à jour la commande client : " + e.Message, null);
			}
		}

		// The lines of a contract as Contrat_Client.EmpileArticle pushes them
		void Save_Lines_Contrat(Tx tx, string ref_contrat, Stack pile_article)
		{
			ArrayList positions = new ArrayList();
			foreach (object line in pile_article)
			{
				string[] f = Fields(line, 11);
				if (f[0] == "") continue;
				positions.Add(f[3]);
				object[] val = { ref_contrat, f[0], Num(f[1]), Num(f[2]), f[3], Num(f[4]), f[6], f[7], f[8], f[10], f[9] == "" ? "N/A" : f[9] };
				int n = tx.Execute("UPDATE article_contrat_client SET article_ref = @p1, quantite = @p2, prix_unit = @p3, pourcent = @p5, date_debut = @p6, "
					+ "date_fin = @p7, nature = @p8, art_multiple = @p9, article_pere_position = @p10 WHERE contrat_ref = @p0 AND position = @p4 AND valide = 1", val);
				if (n == 0)
					tx.Execute("INSERT INTO article_contrat_client (contrat_ref, article_ref, quantite, prix_unit, position, pourcent, date_debut, date_fin, "
						+ "nature, art_multiple, article_pere_position) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)", val);
			}
			string[] keep = (string[])positions.ToArray(typeof(string));
			tx.Execute("UPDATE article_contrat_client SET valide = 0 WHERE contrat_ref = @p0 AND valide = 1 AND NOT (position = ANY(@p1))", ref_contrat, keep);
		}

		object[] Contrat_Values(Contrat_Client c)
		{
			return new object[] { c._ref_client ?? "", c._fournisseur ?? "", c._type_contrat ?? "", c._devise ?? "", c._valide_du ?? "", c._valide_au ?? "",
				c._comment ?? "", c._sales_price_groupe ?? "", c._line_of_business ?? "", c._id };
		}

		const string Contrat_Columns = "ref_client = @p0, client = @p1, type_contrat = @p2, devise = @p3, valide_du = CAST(NULLIF(@p4, '') AS date), "
			+ "valide_au = CAST(NULLIF(@p5, '') AS date), comment = @p6, sales_price_groupe = @p7, line_of_business = @p8";

		public Obj_Return Add_Contrat_Client(Contrat_Client contrat_client, Stack pile_article , General_Param Client_Param_Gle)
		{
			try
			{
				if ((contrat_client._fournisseur ?? "").Trim() == "" && (contrat_client._sales_price_groupe ?? "").Trim() == "")
					return Answer(-1, "Le client ou le groupe de prix du contrat est obligatoire", null);
				using (Tx tx = new Tx())
				{
					int id = Convert.ToInt32(tx.Scalar("INSERT INTO contrat_client (ticket, utilisateur, priorite, user_security, user_group_security, societe, struct_commerciale) "
						+ "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6) RETURNING id", contrat_client._ticket ?? "-1", contrat_client._utilisateur ?? "",
						contrat_client._priorite ?? "", contrat_client._user_security ?? "", contrat_client._user_group_security ?? "",
						Societe(Client_Param_Gle), Struct_Com(Client_Param_Gle)));
					object[] val = Contrat_Values(contrat_client);
					val[val.Length - 1] = id;
					tx.Execute("UPDATE contrat_client SET " + Contrat_Columns + " WHERE id = @p9", val);
					string ref_contrat = Make_Ref(tx, "contrat_client", "CTRAT_CLIENT", "CTC", id);
					Save_Lines_Contrat(tx, ref_contrat, pile_article ?? new Stack());
					tx.Commit();
					Obj_Return ret = Answer(1, "Le contrat client " + ref_contrat + " a été ajouté", ref_contrat);
					ret._ref_doc_retval = ref_contrat;
					return ret;
				}
			}
			catch (Exception e)
			{
				return Answer(-1, "Impossible d'ajouter le contrat client : " + e.Message, null);
			}
		}

		public Obj_Return Add_Contrat_Client(Contrat_Client contrat_client , General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public int Del_Contrat_Client(int id , General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Contrat_Client(int id, string user, int user_security, int groupe_security, General_Param Client_Param_Gle)
		{
			try
			{
				DataTable t = Query("SELECT *, to_char(valide_du, 'YYYY-MM-DD') AS du, to_char(valide_au, 'YYYY-MM-DD') AS au FROM contrat_client "
					+ "WHERE id = @p0 AND valide = 1", id);
				if (t.Rows.Count == 0) return Answer(-1, "Le contrat client est introuvable", null);
				DataRow r = t.Rows[0];
				Contrat_Client c = new Contrat_Client();
				c._id = id;
				c._ref_intern = Str(r, "ref_intern");
				c._designation = Str(r, "designation");
				c._ref_client = Str(r, "ref_client");
				c._fournisseur = Str(r, "client");
				c._type_contrat = Str(r, "type_contrat");
				c._devise = Str(r, "devise");
				c._valide_du = Str(r, "du");
				c._valide_au = Str(r, "au");
				c._comment = Str(r, "comment");
				c._ticket = Str(r, "ticket");
				c._lance = Convert.ToInt32(r["lance"]);
				c._valide = Convert.ToInt32(r["valide"]);
				c._utilisateur = Str(r, "utilisateur");
				c._priorite = Str(r, "priorite");
				c._sales_price_groupe = Str(r, "sales_price_groupe");
				c._line_of_business = Str(r, "line_of_business");
				c._struct_commerciale = Str(r, "struct_commerciale");
				c._soc_finance = Str(r, "soc_finance");
				c._user_security = Str(r, "user_security");
				c._user_group_security = Str(r, "user_group_security");
				return Answer(1, "", c);
			}
			catch (Exception e)
			{
				return Answer(-1, "Impossible de lire le contrat client : " + e.Message, null);
			}
		}

		public Obj_Return Get_Contrat_Client_ref_int(string ref_intern, string user , General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Contrat_Client_ref_client(string ref_fsseur, string user , General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Update_Contrat_Client(Contrat_Client contrat_client, Stack pile_article, string user, General_Param Client_Param_Gle)
		{
			try
			{
				using (Tx tx = new Tx())
				{
					object ref_contrat = tx.Scalar("SELECT ref_intern FROM contrat_client WHERE id = @p0 AND valide = 1", contrat_client._id);
					if (ref_contrat == null) return Answer(-1, "Le contrat client est introuvable", null);
					tx.Execute("UPDATE contrat_client SET " + Contrat_Columns + ", date_modif = now() WHERE id = @p9", Contrat_Values(contrat_client));
					Save_Lines_Contrat(tx, ref_contrat.ToString(), pile_article ?? new Stack());
					tx.Commit();
					return Answer(1, "Le contrat client " + ref_contrat + " a été mis à jour", null);
				}
			}
			catch (Exception e)
			{
				return Answer(-1, "Impossible de mettre à jour le contrat client : " + e.Message, null);
			}
		}

		public int Contrat_Client_Lancement(int id , General_Param Client_Param_Gle)
		{
			try
			{
				return Execute("UPDATE contrat_client SET lance = 1, date_modif = now() WHERE id = @p0 AND valide = 1", id) == 1 ? 1 : -1;
			}
			catch (Exception)
			{
				return -1;
			}
		}

		public Obj_Return Create_Ctrat_Client_Poste(string table_name , General_Param Client_Param_Gle)
		{
			return Create_Poste_Table(table_name, "CTRAT_CLIENT");
		}

		public Obj_Return Delete_Ctrat_Client_Poste(string table_name ,General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		// table_name: ticket_article_position of the line
		public Obj_Return Delete_Ctrat_Client_Poste(string table_name ,General_Param Client_Param_Gle , string position)
		{
			try
			{
				string table = Poste_Table(table_name.Split('_')[0], "CTRAT_CLIENT");
				if (Scalar("SELECT CAST(to_regclass(@p0) AS text)", table) != null)
					Execute("DELETE FROM " + table + " WHERE position = @p0", position);
				return Answer(1, "Le poste " + position + " a été supprimé", null);
			}
			catch (Exception e)
			{
				return Answer(-1, "Impossible de supprimer le poste : " + e.Message, null);
			}
		}

		public Obj_Return Commande_Client_Lancement(Stack pile_article, string cmd_client_ref ,General_Param Client_Param_Gle)
		{
			try
			{
				using (Tx tx = new Tx())
				{
					DataTable t = tx.Query("SELECT lance FROM commande_client WHERE ref_intern = @p0 AND valide = 1", cmd_client_ref ?? "");
					if (t.Rows.Count == 0) return Answer(-1, "La commande client " + cmd_client_ref + " est introuvable", null);
					if (Convert.ToInt32(t.Rows[0][0]) == 1) return Answer(-1, "La commande client " + cmd_client_ref + " est déjà lancée", null);
					tx.Execute("UPDATE commande_client SET lance = 1, date_modif = now() WHERE ref_intern = @p0", cmd_client_ref);
					// what the order takes from its contracts
					tx.Execute("UPDATE article_contrat_client a SET quantite_utilise = a.quantite_utilise + l.quantite FROM article_commande_client l "
						+ "WHERE l.commande_ref_intern = @p0 AND l.valide = 1 AND a.valide = 1 AND a.contrat_ref = l.contrat_ref_interne "
						+ "AND a.article_ref = l.article_ref", cmd_client_ref);
					tx.Commit();
					return Answer(1, "La commande client " + cmd_client_ref + " est lancée", null);
				}
			}
			catch (Exception e)
			{
				return Answer(-1, "Impossible de lancer la commande client : " + e.Message, null);
			}
		}

		// The unit price of an item under a launched contract, less the two discounts of the customer
		public Obj_Return Check_Sales_Price(string sales_price_grp, string discount1, string discount2, string item, string contrat, string qtty, General_Param Client_Param_Gle)
		{
			try
			{
				DataTable t = Query("SELECT l.prix_unit, l.pourcent, l.quantite, l.quantite_utilise "
					+ "FROM article_contrat_client l JOIN contrat_client c ON c.ref_intern = l.contrat_ref AND c.valide = 1 AND c.lance = 1 "
					+ "WHERE l.contrat_ref = @p0 AND l.article_ref = @p1 AND l.valide = 1", contrat ?? "", item ?? "");
				if (t.Rows.Count == 0) return Answer(-1, "L'article " + item + " n'est pas dans le contrat lancé " + contrat, null);
				DataRow r = t.Rows[0];
				double quantite = Convert.ToDouble(r["quantite"]);
				if (quantite > 0 && Convert.ToDouble(r["quantite_utilise"]) + Num(qtty) > quantite)
					return Answer(-1, "La quantité de l'article " + item + " dépasse le reste du contrat " + contrat + " ("
						+ (quantite - Convert.ToDouble(r["quantite_utilise"])) + ")", null);
				double prix = Convert.ToDouble(r["prix_unit"]);
				// a line with a percentage takes it off the sales price of the item
				if (prix == 0) prix = Num((Scalar("SELECT s.sales_price FROM article a JOIN article_sales_data s ON s.article_ticket = a.ticket AND s.valide = 1 "
					+ "WHERE a.designation = @p0 AND a.valide = 1", item) ?? "").ToString()) * (1 - Convert.ToDouble(r["pourcent"]) / 100);
				prix = prix * (1 - Num(discount1) / 100) * (1 - Num(discount2) / 100);
				return Answer(1, Math.Round(prix, 2).ToString(CultureInfo.InvariantCulture), null);
			}
			catch (Exception e)
			{
				return Answer(-1, "Impossible de calculer le prix : " + e.Message, null);
			}
		}

		// condition: the client's conditions, each ending with AND (option 2: with the join to the customer)
		public Obj_Return Recherche_Commande_Client(General_Param Client_Param_Gle,string condition, int option)
		{
			try
			{
				string req = "SELECT commande_client.id, commande_client.ref_intern AS \"Ref. Interne\", commande_client.ref_client AS \"Ref. Client\", "
					+ "fournisseur.nom AS \"Client\", commande_client.valide_du AS \"Valide du\", commande_client.valide_au AS \"Valide au\", "
					+ "commande_client.type_order AS \"Type order\", commande_client.devise AS \"Devise\", commande_client.profile_name AS \"Profil\" "
					+ "FROM commande_client, fournisseur WHERE " + condition;
				if (option != 2) req += " commande_client.client = fournisseur.code_interne AND ";
				req += " commande_client.valide = 1 ORDER BY commande_client.ref_intern";
				DataSet ds = new DataSet();
				ds.Tables.Add(Query(req));
				return Answer(1, "", ds);
			}
			catch (Exception e)
			{
				return Answer(-1, "Impossible de rechercher les commandes client : " + e.Message, null);
			}
		}

		// condition: the client's conditions (option 1: criteria, 2: the contracts of an item, 3: a condition with the company and the join)
		public Obj_Return Recherche_Contrat_Client(General_Param Client_Param_Gle,string condition, int option)
		{
			try
			{
				string req;
				if (option == 2)
					req = "SELECT DISTINCT contrat_client.id AS \"Id\", contrat_client.ref_intern AS \"Ref. Interne\", fournisseur.nom AS \"Client\", "
						+ "contrat_client.ref_client AS \"Ref. Client\", contrat_client.sales_price_groupe AS \"Groupe de prix\", contrat_client.valide_du AS \"Valide du\", "
						+ "contrat_client.valide_au AS \"Valide au\" FROM contrat_client JOIN article_contrat_client ON article_contrat_client.contrat_ref = contrat_client.ref_intern "
						+ "AND article_contrat_client.valide = 1 LEFT JOIN fournisseur ON fournisseur.code_interne = contrat_client.client AND fournisseur.valide = 1 "
						+ "WHERE contrat_client.valide = 1 " + condition + " ORDER BY 2";
				else
					req = "SELECT DISTINCT contrat_client.id AS id, contrat_client.ref_client AS \"Ref. Client\", contrat_client.ref_intern AS \"Ref. Interne\", "
						+ "contrat_client.designation AS \"Designation\", contrat_client.valide_du AS \"Valide du\", contrat_client.valide_au AS \"Valide au\", "
						+ "COALESCE(fournisseur.nom, '') AS \"Client\", contrat_client.type_contrat, contrat_client.devise, contrat_client.comment, contrat_client.sales_price_groupe "
						+ "FROM contrat_client LEFT JOIN fournisseur ON fournisseur.code_interne = contrat_client.client AND fournisseur.valide = 1 "
						+ "WHERE contrat_client.valide = 1 " + (option == 1 ? "AND contrat_client.societe = @p0 " : "") + condition + " ORDER BY 3";
				DataSet ds = new DataSet();
				ds.Tables.Add(Query(req, Societe(Client_Param_Gle)));
				return Answer(1, "", ds);
			}
			catch (Exception e)
			{
				return Answer(-1, "Impossible de rechercher les contrats client : " + e.Message, null);
			}
		}
	}
}
