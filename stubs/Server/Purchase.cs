// Stand-in for the Archi Brabetra application server, which this project does not hold:
// the purchase members of the services, on PostgreSQL.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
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
		// The columns of a supplier contract line and of a purchase order line, in the order of the fields of their pile
		static readonly string[] Colonnes_Ctrat = { "article_ref", "quantite", "prix_unit", "position", "pourcent" };
		static readonly string[] Colonnes_Cmd = { "article_ref", "quantite", "prix_unit", "contrat_ref_fournisseur", "contrat_ref_interne", "", "", "position", "art_multiple", "art_ticket" };
		static readonly string[] Numeriques = { "quantite", "prix_unit", "pourcent", "art_multiple" };

		const string Colonnes_Commande = "ref_client, fournisseur, type_contrat, devise, comment, ticket, lance, utilisateur, priorite, mode_paiement, adresse_paiement, compte_paiement, adresse_livraison, incoterme, user_security, user_group_security, type_order, purchase_office, valide_du, valide_au";

		public Obj_Return Add_Commande_Fournisseur(Commande_Fournisseur cmd_fsseur, Stack pile_article,General_Param Client_Param_Gle)
		{
			try
			{
				string ref_intern = En_Transaction(conn =>
				{
					object[] vals = Valeurs_Commande(cmd_fsseur);
					int id = Convert.ToInt32(Command(conn, "INSERT INTO commande_fournisseur (" + Colonnes_Commande + ", societe, struct_commerciale, date_creation) VALUES (" + Parametres(18) + ", @p18::date, @p19::date, @p20, @p21, CAST(now() AS date)) RETURNING id",
						Ajoute(vals, Client_Param_Gle._Actual_User._societe, Client_Param_Gle._Actual_User._struct_com)).ExecuteScalar());
					string reference = Settings_Base.Next_Ref_Intern("CMD_FN") ?? routine.make_ref_intern("CMF", id.ToString(), "", 10);
					Command(conn, "UPDATE commande_fournisseur SET ref_intern = @p0 WHERE id = @p1", new object[] { reference, id }).ExecuteNonQuery();
					Enregistre_Lignes(conn, "article_commande_fsseur", "commande_ref_intern", reference, pile_article, Colonnes_Cmd);
					return reference;
				});
				Obj_Return ret = Answer(1, "", null);
				ret._ref_doc_retval = ref_intern;
				return ret;
			}
			catch (Exception erreur)
			{
				return Answer(-1, "Impossible d'ajouter la commande fournisseur : " + erreur.Message, null);
			}
		}

		public Obj_Return Get_Commande_Fournisseur(int id, string user, int user_security, int groupe_security, General_Param Client_Param_Gle)
		{
			DataTable rows = Query("SELECT * FROM commande_fournisseur WHERE id = @p0 AND valide = 1", id);
			if (rows.Rows.Count == 0) return Answer(-1, "Commande fournisseur introuvable", null);
			return Answer(1, "", Commande_De(rows.Rows[0]));
		}

		// The purchase order of a row of commande_fournisseur
		public static Commande_Fournisseur Commande_De(DataRow row)
		{
			Commande_Fournisseur cmd = new Commande_Fournisseur();
			cmd._id = (int)row["id"];
			cmd._ref_intern = row["ref_intern"].ToString();
			cmd._ref_client = row["ref_client"].ToString();
			cmd._fournisseur = row["fournisseur"].ToString();
			cmd._type_contrat = row["type_contrat"].ToString();
			cmd._devise = row["devise"].ToString();
			cmd._comment = row["comment"].ToString();
			cmd._ticket = row["ticket"].ToString();
			cmd._lance = (int)row["lance"];
			cmd._utilisateur = row["utilisateur"].ToString();
			cmd._priorite = row["priorite"].ToString();
			cmd._mode_paiement = row["mode_paiement"].ToString();
			cmd._adresse_paiement = row["adresse_paiement"].ToString();
			cmd._compte_paiement = row["compte_paiement"].ToString();
			cmd._adresse_livraison = row["adresse_livraison"].ToString();
			cmd._incoterme = row["incoterme"].ToString();
			cmd._type_order = row["type_order"].ToString();
			cmd._purchase_office = row["purchase_office"].ToString();
			cmd._struct_commerciale = row["struct_commerciale"].ToString();
			cmd._valide_du = Jour(row["valide_du"]);
			cmd._valide_au = Jour(row["valide_au"]);
			cmd._date_creation = Jour(row["date_creation"]);
			cmd._valide = (int)row["valide"];
			return cmd;
		}

		public Obj_Return Update_Commande_Fournisseur(Commande_Fournisseur cmd_fn, Stack pile_article, string user,General_Param Client_Param_Gle)
		{
			try
			{
				En_Transaction(conn => Met_A_Jour_Commande(conn, cmd_fn, pile_article));
				return Answer(1, "", null);
			}
			catch (Exception erreur)
			{
				return Answer(-1, erreur.Message, null);
			}
		}

		// Writes the header and the lines of a saved purchase order; gives its reference
		string Met_A_Jour_Commande(NpgsqlConnection conn, Commande_Fournisseur cmd, Stack pile_article)
		{
			object reference = Command(conn, "UPDATE commande_fournisseur SET (" + Colonnes_Commande + ", date_modif) = (" + Parametres(18) + ", @p18::date, @p19::date, CAST(now() AS date)) WHERE id = @p20 AND valide = 1 RETURNING ref_intern",
				Ajoute(Valeurs_Commande(cmd), cmd._id)).ExecuteScalar();
			if (reference == null) throw new Exception("Commande fournisseur introuvable");
			Enregistre_Lignes(conn, "article_commande_fsseur", "commande_ref_intern", reference.ToString(), pile_article, Colonnes_Cmd);
			return reference.ToString();
		}

		static object[] Valeurs_Commande(Commande_Fournisseur cmd)
		{
			return new object[] { cmd._ref_client, cmd._fournisseur, cmd._type_contrat, cmd._devise, cmd._comment, cmd._ticket, cmd._lance, cmd._utilisateur ?? "", cmd._priorite ?? "",
				cmd._mode_paiement, cmd._adresse_paiement, cmd._compte_paiement, cmd._adresse_livraison, cmd._incoterme, cmd._user_security ?? "", cmd._user_group_security ?? "",
				cmd._type_order, cmd._purchase_office, cmd._valide_du, cmd._valide_au };
		}

		// Saves the order and launches it: from then on its quantities count as used on their contracts
		public int Commande_Fsseur_Lancement(Stack pile_article,General_Param Client_Param_Gle, Commande_Fournisseur cmd_fsseur)
		{
			if (cmd_fsseur._id <= 0) return -1;
			try
			{
				return En_Transaction(conn =>
				{
					if (Convert.ToInt32(Command(conn, "SELECT lance FROM commande_fournisseur WHERE id = @p0", new object[] { cmd_fsseur._id }).ExecuteScalar()) == 1) return -1;
					cmd_fsseur._lance = 1;
					string reference = Met_A_Jour_Commande(conn, cmd_fsseur, pile_article);
					Command(conn, "UPDATE article_contrat_fsseur c SET quantite_utilise = c.quantite_utilise + l.quantite FROM (SELECT contrat_ref_interne, article_ref, sum(CAST(quantite AS numeric)) AS quantite " +
						"FROM article_commande_fsseur WHERE commande_ref_intern = @p0 AND valide = 1 GROUP BY 1, 2) l WHERE c.valide = 1 AND c.contrat_ref = l.contrat_ref_interne AND c.article_ref = l.article_ref",
						new object[] { reference }).ExecuteNonQuery();
					return 1;
				});
			}
			catch (Exception)
			{
				return -1;
			}
		}

		// chaine: the fields of the line (see Commande_Fournisseur.Get_Article_Poste), the 7th its order, the 8th its detail table
		public Obj_Return Del_Poste_Cmd_Fsseur(string chaine,General_Param Client_Param_Gle,string position)
		{
			string[] champs = chaine.Split(':');
			if (champs.Length < 8) return Answer(-1, "Poste de commande inconnu", null);
			try
			{
				Execute("DELETE FROM article_commande_fsseur WHERE commande_ref_intern = @p0 AND position = @p1", champs[6].Trim(), position);
				Execute("DELETE FROM " + Table_Poste(champs[7].Trim(), "") + " WHERE position = @p0", position);
				return Answer(1, "", null);
			}
			catch (Exception erreur)
			{
				return Answer(-1, erreur.Message, null);
			}
		}

		public string Add_Contrat_Fournisseur(Contrat_Fournisseur contrat_fn, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		// Gives the reference of the new contract, null when it cannot be saved
		public string Add_Contrat_Fournisseur(Contrat_Fournisseur contrat_fn, Stack pile_article, General_Param Client_Param_Gle)
		{
			try
			{
				return En_Transaction(conn =>
				{
					int id = Convert.ToInt32(Command(conn, "INSERT INTO contrat_fournisseur (" + Colonnes_Contrat + ", societe, struct_commerciale) VALUES (" + Parametres(12) + ", @p12::date, @p13::date, @p14, @p15) RETURNING id",
						Ajoute(Valeurs_Contrat(contrat_fn), Client_Param_Gle._Actual_User._societe, Client_Param_Gle._Actual_User._struct_com)).ExecuteScalar());
					string reference = Settings_Base.Next_Ref_Intern("CTRAT_FN") ?? routine.make_ref_intern("CTF", id.ToString(), "", 10);
					Command(conn, "UPDATE contrat_fournisseur SET ref_intern = @p0 WHERE id = @p1", new object[] { reference, id }).ExecuteNonQuery();
					Enregistre_Lignes(conn, "article_contrat_fsseur", "contrat_ref", reference, pile_article, Colonnes_Ctrat);
					return reference;
				});
			}
			catch (Exception)
			{
				return null;
			}
		}

		const string Colonnes_Contrat = "designation, ref_client, fournisseur, type_contrat, devise, comment, ticket, lance, utilisateur, priorite, user_security, user_group_security, valide_du, valide_au";

		static object[] Valeurs_Contrat(Contrat_Fournisseur ctrat)
		{
			return new object[] { ctrat._designation ?? "", ctrat._ref_client, ctrat._fournisseur, ctrat._type_contrat, ctrat._devise, ctrat._comment, ctrat._ticket, ctrat._lance,
				ctrat._utilisateur ?? "", ctrat._priorite ?? "", ctrat._user_security ?? "", ctrat._user_group_security ?? "", ctrat._valide_du, ctrat._valide_au };
		}

		public int Del_Contrat_Fournisseur(int id, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Contrat_Fournisseur(int id, string user, int user_security, int groupe_security, General_Param Client_Param_Gle)
		{
			DataTable rows = Query("SELECT * FROM contrat_fournisseur WHERE id = @p0 AND valide = 1", id);
			if (rows.Rows.Count == 0) return Answer(-1, "Contrat fournisseur introuvable", null);
			DataRow row = rows.Rows[0];
			Contrat_Fournisseur ctrat = new Contrat_Fournisseur();
			ctrat._id = id;
			ctrat._designation = row["designation"].ToString();
			ctrat._ref_intern = row["ref_intern"].ToString();
			ctrat._ref_client = row["ref_client"].ToString();
			ctrat._fournisseur = row["fournisseur"].ToString();
			ctrat._type_contrat = row["type_contrat"].ToString();
			ctrat._devise = row["devise"].ToString();
			ctrat._comment = row["comment"].ToString();
			ctrat._ticket = row["ticket"].ToString();
			ctrat._lance = (int)row["lance"];
			ctrat._utilisateur = row["utilisateur"].ToString();
			ctrat._priorite = row["priorite"].ToString();
			ctrat._struct_commerciale = row["struct_commerciale"].ToString();
			ctrat._valide_du = Jour(row["valide_du"]);
			ctrat._valide_au = Jour(row["valide_au"]);
			return Answer(1, "", ctrat);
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
			try
			{
				string reference = En_Transaction(conn =>
				{
					object ref_intern = Command(conn, "UPDATE contrat_fournisseur SET (" + Colonnes_Contrat + ") = (" + Parametres(12) + ", @p12::date, @p13::date) WHERE id = @p14 AND valide = 1 RETURNING ref_intern",
						Ajoute(Valeurs_Contrat(contrat_fn), contrat_fn._id)).ExecuteScalar();
					if (ref_intern == null) throw new Exception("Contrat fournisseur introuvable");
					Enregistre_Lignes(conn, "article_contrat_fsseur", "contrat_ref", ref_intern.ToString(), pile_article, Colonnes_Ctrat);
					return ref_intern.ToString();
				});
				return Answer(1, "Le contrat fournisseur " + reference + " a été correctement mis à jour", null);
			}
			catch (Exception erreur)
			{
				return Answer(-1, "Impossible de mettre à jour le contrat fournisseur : " + erreur.Message, null);
			}
		}

		public int Contrat_Fsseur_Lancement(int id ,General_Param Client_Param_Gle)
		{
			return Execute("UPDATE contrat_fournisseur SET lance = 1 WHERE id = @p0 AND valide = 1", id) == 1 ? 1 : -1;
		}

		// table_name: ticket_article_position of the line, whose reductions go
		public int Delete_Ctrat_Fsseur_Poste(string table_name , General_Param Client_Param_Gle, string position)
		{
			try
			{
				Execute("DELETE FROM " + Table_Poste(table_name.Split('_')[0], "_CTRAT_FSSEUR") + " WHERE position = @p0", position);
				return 1;
			}
			catch (Exception)
			{
				return -1;
			}
		}

		// table_name: the ticket of the contract, whose table of line details (reductions) it makes
		public Obj_Return Create_Ctrat_Fsseur_Poste(string table_name , General_Param Client_Param_Gle)
		{
			return Cree_Table_Poste(table_name, "_CTRAT_FSSEUR");
		}

		public Obj_Return Del_Poste_Cmd_Fsseur(string chaine)
		{
			throw new NotImplementedException();
		}

		// table_name: the ticket of the order, whose table of line details (reductions, comment, delivery date) it makes
		public Obj_Return Create_Commande_Fsseur_Poste(String table_name,General_Param Client_Param_Gle)
		{
			return Cree_Table_Poste(table_name, "_CMD_FSSEUR");
		}

		Obj_Return Cree_Table_Poste(string ticket, string suffixe)
		{
			try
			{
				Table_Poste(ticket, suffixe);
				return Answer(1, "", null);
			}
			catch (Exception erreur)
			{
				return Answer(-1, "Impossible d'ajouter le poste : " + erreur.Message, null);
			}
		}

		// The quoted name of the detail table of a document's ticket (made if missing)
		string Table_Poste(string ticket, string suffixe)
		{
			string table = "\"" + (ticket + suffixe).Replace("\"", "\"\"") + "\"";
			Execute("CREATE TABLE IF NOT EXISTS " + table + " (id serial PRIMARY KEY, designation varchar(100) DEFAULT '', quantite varchar(50) DEFAULT '', pourcent varchar(50) DEFAULT '', " +
				"position varchar(50) DEFAULT '', comment varchar(255) DEFAULT '', date_livraison varchar(20) DEFAULT '')");
			return table;
		}

		// The taxes/reductions (designation:quantite:pourcent:) of a line replace those it had
		public Obj_Return Add_Detail_Poste_Reduction(string table, Stack pile_reduction, General_Param Client_Param_Gle , string position)
		{
			try
			{
				string nom = Table_Poste(table, "");
				En_Transaction(conn =>
				{
					Command(conn, "DELETE FROM " + nom + " WHERE position = @p0 AND designation <> ''", new object[] { position }).ExecuteNonQuery();
					foreach (object ligne in pile_reduction)
					{
						string[] champs = ligne.ToString().Split(':');
						Command(conn, "INSERT INTO " + nom + " (designation, quantite, pourcent, position) VALUES (@p0, @p1, @p2, @p3)",
							new object[] { champs[0].Trim(), champs[1].Trim(), champs[2].Trim(), position }).ExecuteNonQuery();
					}
					return 1;
				});
				return Answer(1, "", null);
			}
			catch (Exception erreur)
			{
				return Answer(-1, erreur.Message, null);
			}
		}

		public double Get_Reduction(General_Param Client_Param_Gle, string table)
		{
			throw new NotImplementedException();
		}

		public double Get_Reduction_Contrat(General_Param Client_Param_Gle , string article_desi , string ref_intern_contrat)
		{
			throw new NotImplementedException();
		}

		// The unit price of an item in a launched contract: the line's price less its percentage and its reductions,
		// refused when the quantity passes what the contract has left
		public Obj_Return Check_Purchase_Price(string item, string contrat, string qtty, General_Param Client_Param_Gle)
		{
			DataTable rows = Query("SELECT l.prix_unit, l.pourcent, l.quantite, l.quantite_utilise, l.position, c.ticket FROM article_contrat_fsseur l, contrat_fournisseur c " +
				"WHERE c.ref_intern = @p0 AND c.valide = 1 AND c.lance = 1 AND l.contrat_ref = c.ref_intern AND l.article_ref = @p1 AND l.valide = 1", contrat, item);
			if (rows.Rows.Count == 0) return Answer(-1, "L'article " + item + " n'est pas dans le contrat lancé " + contrat, null);
			DataRow row = rows.Rows[0];
			decimal reste = (decimal)row["quantite"] - (decimal)row["quantite_utilise"];
			if ((decimal)row["quantite"] > 0 && Nombre(qtty) > reste)
				return Answer(-1, "La quantité dépasse le reste du contrat " + contrat + " : " + reste.ToString(CultureInfo.InvariantCulture), null);
			decimal pourcent = (decimal)row["pourcent"];
			foreach (DataRow reduction in Query("SELECT pourcent FROM " + Table_Poste(row["ticket"].ToString(), "_CTRAT_FSSEUR") + " WHERE position = @p0 AND designation IN (SELECT designation FROM schema_prix WHERE type = 'Reduction')", row["position"].ToString()).Rows)
				pourcent += Nombre(reduction[0].ToString());
			decimal prix_unit = (decimal)row["prix_unit"];
			if (prix_unit == 0) prix_unit = Nombre(Convert.ToString(Scalar("SELECT p.purchase_price FROM article a JOIN article_purchase_data p ON p.article_ticket = a.ticket AND p.valide = 1 WHERE a.designation = @p0 AND a.valide = 1", item)));
			decimal prix = Math.Round(prix_unit * (100 - pourcent) / 100, 4);
			return Answer(1, prix.ToString("0.####", CultureInfo.InvariantCulture), null);
		}

		// The contracts that a search of Recherche_Contrat_Fsseur asks for: 1 its criteria, 2 the contracts of an item, 3 a whole condition
		public Obj_Return Recherche_Contrat_Fournisseur(General_Param Client_Param_Gle,string condition, int option)
		{
			const string colonnes = "SELECT DISTINCT contrat_fournisseur.id AS id, ref_client AS \"Ref. Client\", ref_intern AS \"Ref. Interne\", contrat_fournisseur.designation AS Designation, " +
				"valide_du AS \"Valide du \", valide_au AS \"Valide au\", fournisseur.nom AS Fournisseur, contrat_fournisseur.type_contrat, contrat_fournisseur.devise, contrat_fournisseur.comment " +
				"FROM contrat_fournisseur, fournisseur WHERE ";
			string req;
			if (option == 2)
				req = "SELECT DISTINCT contrat_fournisseur.id AS Id, contrat_fournisseur.designation AS Designation, contrat_fournisseur.ref_intern AS \"Ref. Interne\", fournisseur.nom AS Fournisseur, " +
					"contrat_fournisseur.ref_client AS \"Ref. Fournisseur\", valide_du AS \"Valide du \", valide_au AS \"Valide au\" FROM contrat_fournisseur, article_contrat_fsseur, fournisseur WHERE " + condition;
			else if (option == 3)
				req = colonnes + condition;
			else
				req = colonnes + "contrat_fournisseur.valide = 1 AND contrat_fournisseur.societe = '" + Client_Param_Gle._Actual_User._societe.Replace("'", "''") + "' " +
					"AND fournisseur.valide = 1 AND fournisseur.code_interne = contrat_fournisseur.fournisseur " + condition;
			try
			{
				DataSet ds = new DataSet();
				ds.Tables.Add(Query(req));
				return Answer(1, "", ds);
			}
			catch (Exception erreur)
			{
				return Answer(-1, "Recherche impossible : " + erreur.Message, null);
			}
		}

		// Helpers of this file

		T En_Transaction<T>(Func<NpgsqlConnection, T> travail)
		{
			using (NpgsqlConnection conn = new NpgsqlConnection(Connect_String))
			{
				conn.Open();
				using (NpgsqlTransaction transaction = conn.BeginTransaction())
				{
					T retour = travail(conn);
					transaction.Commit();
					return retour;
				}
			}
		}

		// The lines of a document (fields separated by ':', named by colonnes, "" skips one) replace those it had,
		// matched by position so that what other documents wrote on a kept line stays
		static void Enregistre_Lignes(NpgsqlConnection conn, string table, string col_ref, string reference, Stack pile, string[] colonnes)
		{
			List<string> positions = new List<string>();
			foreach (object ligne in pile)
			{
				string[] champs = ligne.ToString().Split(':');
				List<object> vals = new List<object> { reference };
				List<string> noms = new List<string>();
				for (int i = 0; i < colonnes.Length && i < champs.Length; i++)
				{
					if (colonnes[i] == "") continue;
					noms.Add(colonnes[i]);
					string val = champs[i].Trim();
					vals.Add(Array.IndexOf(Numeriques, colonnes[i]) >= 0 ? (object)Nombre(val) : val);
				}
				int position = noms.IndexOf("position") + 1;
				positions.Add(vals[position].ToString());
				string liste = string.Join(", ", noms), params_ = Parametres(noms.Count, 1);
				if (Command(conn, "UPDATE " + table + " SET (" + liste + ") = (" + params_ + ") WHERE " + col_ref + " = @p0 AND position = @p" + position + " AND valide = 1", vals.ToArray()).ExecuteNonQuery() == 0)
					Command(conn, "INSERT INTO " + table + " (" + col_ref + ", " + liste + ") VALUES (@p0, " + params_ + ")", vals.ToArray()).ExecuteNonQuery();
			}
			Command(conn, "DELETE FROM " + table + " WHERE " + col_ref + " = @p0 AND NOT (position = ANY(@p1))", new object[] { reference, positions.ToArray() }).ExecuteNonQuery();
		}

		// "@p<debut>, @p<debut+1>..." for n parameters
		static string Parametres(int n, int debut = 0)
		{
			string[] noms = new string[n];
			for (int i = 0; i < n; i++) noms[i] = "@p" + (debut + i);
			return string.Join(", ", noms);
		}

		static object[] Ajoute(object[] vals, params object[] autres)
		{
			object[] tout = new object[vals.Length + autres.Length];
			vals.CopyTo(tout, 0);
			autres.CopyTo(tout, vals.Length);
			return tout;
		}

		// A number as the client writes it (comma or point), 0 when empty
		static decimal Nombre(string val)
		{
			decimal nombre;
			return decimal.TryParse((val ?? "").Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out nombre) ? nombre : 0;
		}

		// A date column as the client reads it: yyyy-mm-dd
		static string Jour(object val)
		{
			return val is DateTime ? ((DateTime)val).ToString("yyyy-MM-dd") : "";
		}
	}
}
