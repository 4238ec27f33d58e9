// Stand-in for the Archi Brabetra application server, which this project does not hold:
// the stock members of the services, on PostgreSQL.
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Linq;
using Npgsql;
using My_Object;

namespace Archi_Brabetra_Server
{
	// What the stock members share. The stock is kept by article (designation), store (name) and location
	// (designation) in article_stock, as the client names them; Move_Stock makes it grow or fall.
	public class Stock_Base : Service_Base
	{
		// Runs a work on one connection in one transaction, kept only when the answer is not -1;
		// an exception gives its message back to the client
		public static Obj_Return Transaction(Func<NpgsqlConnection, Obj_Return> work)
		{
			try
			{
				using (NpgsqlConnection conn = new NpgsqlConnection(Connect_String))
				{
					conn.Open();
					using (NpgsqlTransaction tx = conn.BeginTransaction())
					{
						Obj_Return ret = work(conn);
						if (ret._int_retval == -1) tx.Rollback(); else tx.Commit();
						return ret;
					}
				}
			}
			catch (Exception erreur)
			{
				return Answer(-1, erreur.Message, null);
			}
		}

		public static object Val(NpgsqlConnection conn, string req, params object[] args)
		{
			object val = Command(conn, req, args).ExecuteScalar();
			return val == DBNull.Value ? null : val;
		}

		public static int Exe(NpgsqlConnection conn, string req, params object[] args)
		{
			return Command(conn, req, args).ExecuteNonQuery();
		}

		public static DataTable Rows(NpgsqlConnection conn, string req, params object[] args)
		{
			DataTable table = new DataTable();
			new NpgsqlDataAdapter(Command(conn, req, args)).Fill(table);
			return table;
		}

		// INSERT of the columns cols (their values in args), gives the id of the row
		public static int Insert(NpgsqlConnection conn, string table, string cols, params object[] args)
		{
			string valeurs = string.Join(", ", cols.Split(',').Select((c, i) => "@p" + i));
			return Convert.ToInt32(Val(conn, "INSERT INTO " + table + " (" + cols + ") VALUES (" + valeurs + ") RETURNING id", args));
		}

		// UPDATE of the columns cols (their values first in args, then those of the condition)
		public static int Update(NpgsqlConnection conn, string table, string cols, string condition, params object[] args)
		{
			string valeurs = string.Join(", ", cols.Split(',').Select((c, i) => c.Trim() + " = @p" + i));
			return Exe(conn, "UPDATE " + table + " SET " + valeurs + " WHERE " + condition, args);
		}

		public static int Int(DataRow row, string col)
		{
			int val;
			return int.TryParse(Str(row, col), out val) ? val : 0;
		}

		// A quantity or a price typed in the client ("" is 0)
		public static double Qte(string val)
		{
			double qte = 0;
			if (val.Trim() != "" && !double.TryParse(val.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out qte))
				throw new Exception("Quantité ou prix incorrect : " + val);
			return qte;
		}

		public static void Move_Stock(NpgsqlConnection conn, string article, string magasin, string emplacement, double delta)
		{
			Exe(conn, "INSERT INTO article_stock (article_ref, magasin, emplacement, quantite) VALUES (@p0, @p1, @p2, @p3) "
				+ "ON CONFLICT (article_ref, magasin, emplacement) DO UPDATE SET quantite = article_stock.quantite + @p3, date_modif = now()", article, magasin, emplacement, delta);
		}

		// Number of articles whose stock is not nil in a store (and a location when given)
		public static long Articles_En_Stock(NpgsqlConnection conn, object magasin, object emplacement)
		{
			return (long)Val(conn, "SELECT count(*) FROM article_stock WHERE quantite <> 0 AND magasin = @p0 AND (@p1 = '' OR emplacement = @p1)", magasin, emplacement);
		}
	}

	public partial class Service_Admin
	{
		const string MAGASIN = "nom, raison_sociale, adresse, code_postal, ville, pays, tel1, tel2, email, fax, site, comment, langue, structure_com, bloque";
		const string EMPLACEMENT = "emplacement_des, nom_complet, description, comment, entree, sortie, stock, bloque";

		static object[] Valeurs(Magasin m, object fin)
		{
			return new object[] { m._nom, m._raison_sociale, m._adresse, m._codePostal, m._ville, m._pays, m._tel1, m._tel2, m._email, m._fax, m._site, m._comment, m._langue, m._structure_com, m._bloque, fin };
		}

		static object[] Valeurs(Emplacement e, params object[] fin)
		{
			return new object[] { e._designation, e._nom_complet, e._description, e._comment, e._entree, e._sortie, e._stock, e._bloque }.Concat(fin).ToArray();
		}

		public Obj_Return Add_Magasin(General_Param Client_Param_Gle, Magasin magasin)
		{
			return Stock_Base.Transaction(conn =>
			{
				if (Stock_Base.Val(conn, "SELECT id FROM magasin WHERE code_interne = @p0 AND valide = 1", magasin._code_interne) != null)
					return Answer(-1, "Ce magasin existe déjà", null);
				int id = Stock_Base.Insert(conn, "magasin", MAGASIN + ", code_interne", Valeurs(magasin, magasin._code_interne));
				return Answer(1, "Le magasin a été correctement ajouté", id);
			});
		}

		public Obj_Return Update_Magasin(General_Param Client_Param_Gle, Magasin magasin, string user)
		{
			return Stock_Base.Transaction(conn =>
			{
				object ancien = Stock_Base.Val(conn, "SELECT nom FROM magasin WHERE id = @p0 AND valide = 1", magasin._id);
				if (ancien == null) return Answer(-1, "Magasin introuvable", null);
				Stock_Base.Update(conn, "magasin", MAGASIN, "id = @p15", Valeurs(magasin, magasin._id));
				// the stock and the locations name the store
				Stock_Base.Exe(conn, "UPDATE article_stock SET magasin = @p0 WHERE magasin = @p1", magasin._nom, ancien);
				Stock_Base.Exe(conn, "UPDATE magasin_location SET nom_prop = @p0 WHERE code_prop = (SELECT code_interne FROM magasin WHERE id = @p1)", magasin._nom, magasin._id);
				return Answer(1, "Le magasin a été correctement mis à jour", null);
			});
		}

		public Obj_Return Del_Magasin(string code_int, General_Param Client_Param_Gle)
		{
			return Stock_Base.Transaction(conn =>
			{
				object nom = Stock_Base.Val(conn, "SELECT nom FROM magasin WHERE code_interne = @p0 AND valide = 1", code_int);
				if (nom == null) return Answer(-1, "Magasin introuvable", null);
				if (Stock_Base.Articles_En_Stock(conn, nom, "") > 0) return Answer(-1, "Le magasin " + nom + " contient encore du stock", null);
				Stock_Base.Exe(conn, "UPDATE magasin SET valide = 0 WHERE code_interne = @p0", code_int);
				Stock_Base.Exe(conn, "UPDATE magasin_location SET valide = 0 WHERE code_prop = @p0", code_int);
				Stock_Base.Exe(conn, "DELETE FROM magasin_list WHERE code_prop = @p0 OR magasin_code_intern = @p0", code_int);
				return Answer(1, "Le magasin " + nom + " a été supprimé", null);
			});
		}

		public Obj_Return Get_Magasin(General_Param Client_Param_Gle, int id, string user)
		{
			return Stock_Base.Transaction(conn =>
			{
				DataTable rows = Stock_Base.Rows(conn, "SELECT * FROM magasin WHERE id = @p0 AND valide = 1", id);
				if (rows.Rows.Count == 0) return Answer(-1, "Magasin introuvable", null);
				DataRow row = rows.Rows[0];
				Magasin magasin = new Magasin();
				magasin._id = id;
				magasin._code_interne = Stock_Base.Str(row, "code_interne");
				magasin._nom = Stock_Base.Str(row, "nom");
				magasin._raison_sociale = Stock_Base.Str(row, "raison_sociale");
				magasin._adresse = Stock_Base.Str(row, "adresse");
				magasin._codePostal = Stock_Base.Str(row, "code_postal");
				magasin._ville = Stock_Base.Str(row, "ville");
				magasin._pays = Stock_Base.Str(row, "pays");
				magasin._tel1 = Stock_Base.Str(row, "tel1");
				magasin._tel2 = Stock_Base.Str(row, "tel2");
				magasin._email = Stock_Base.Str(row, "email");
				magasin._fax = Stock_Base.Str(row, "fax");
				magasin._site = Stock_Base.Str(row, "site");
				magasin._comment = Stock_Base.Str(row, "comment");
				magasin._langue = Stock_Base.Str(row, "langue");
				magasin._structure_com = Stock_Base.Str(row, "structure_com");
				magasin._bloque = Stock_Base.Str(row, "bloque");
				return Answer(1, "", magasin);
			});
		}

		public Obj_Return Enreg_Sous_Magasin(string mag_code_intern,Magasin magasin, int rang, General_Param Client_Param_Gle)
		{
			return Stock_Base.Transaction(conn =>
			{
				if (Stock_Base.Val(conn, "SELECT id FROM magasin WHERE code_interne = @p0 AND valide = 1", mag_code_intern) == null)
					return Answer(-1, "Enregistrez d'abord le magasin", null);
				if (Stock_Base.Exe(conn, "UPDATE magasin_list SET rang = @p2 WHERE code_prop = @p0 AND magasin_code_intern = @p1", mag_code_intern, magasin._code_interne, rang) == 0)
					Stock_Base.Insert(conn, "magasin_list", "code_prop, magasin_code_intern, rang", mag_code_intern, magasin._code_interne, rang);
				return Answer(1, "Le sous magasin " + magasin._nom + " a été enregistré au rang " + rang, null);
			});
		}

		public Obj_Return Get_Emplacement_Magasin(string code_interne, General_Param Client_Param_Gle)
		{
			return Stock_Base.Transaction(conn =>
			{
				DataTable rows = Stock_Base.Rows(conn, "SELECT * FROM magasin_location WHERE code_interne = @p0 AND valide = 1", code_interne);
				if (rows.Rows.Count == 0) return Answer(-1, "Emplacement introuvable", null);
				DataRow row = rows.Rows[0];
				Emplacement emplacement = new Emplacement();
				emplacement._id = Stock_Base.Int(row, "id");
				emplacement._code_interne = code_interne;
				emplacement._code_prop = Stock_Base.Str(row, "code_prop");
				emplacement._nom_prop = Stock_Base.Str(row, "nom_prop");
				emplacement._designation = Stock_Base.Str(row, "emplacement_des");
				emplacement._nom_complet = Stock_Base.Str(row, "nom_complet");
				emplacement._description = Stock_Base.Str(row, "description");
				emplacement._comment = Stock_Base.Str(row, "comment");
				emplacement._entree = Stock_Base.Int(row, "entree");
				emplacement._sortie = Stock_Base.Int(row, "sortie");
				emplacement._stock = Stock_Base.Int(row, "stock");
				emplacement._bloque = Stock_Base.Str(row, "bloque");
				return Answer(1, "", emplacement);
			});
		}

		public Obj_Return Add_Emplacement(Emplacement emplacement, General_Param Client_Param_Gle)
		{
			return Stock_Base.Transaction(conn =>
			{
				object magasin = Stock_Base.Val(conn, "SELECT nom FROM magasin WHERE code_interne = @p0 AND valide = 1", emplacement._code_prop);
				if (magasin == null) return Answer(-1, "Enregistrez d'abord le magasin", null);
				if (Stock_Base.Val(conn, "SELECT id FROM magasin_location WHERE valide = 1 AND (code_interne = @p0 OR (code_prop = @p1 AND emplacement_des = @p2))", emplacement._code_interne, emplacement._code_prop, emplacement._designation) != null)
					return Answer(-1, "L'emplacement " + emplacement._designation + " existe déjà", null);
				Stock_Base.Insert(conn, "magasin_location", EMPLACEMENT + ", code_interne, code_prop, nom_prop", Valeurs(emplacement, emplacement._code_interne, emplacement._code_prop, magasin));
				return Answer(1, "L'emplacement " + emplacement._designation + " a été correctement ajouté", null);
			});
		}

		public Obj_Return Update_Emplacement(Emplacement emplacement, General_Param Client_Param_Gle)
		{
			return Stock_Base.Transaction(conn =>
			{
				DataTable rows = Stock_Base.Rows(conn, "SELECT emplacement_des, nom_prop FROM magasin_location WHERE code_interne = @p0 AND code_prop = @p1 AND valide = 1", emplacement._code_interne, emplacement._code_prop);
				if (rows.Rows.Count == 0) return Answer(-1, "Emplacement introuvable", null);
				Stock_Base.Update(conn, "magasin_location", EMPLACEMENT, "code_interne = @p8 AND code_prop = @p9", Valeurs(emplacement, emplacement._code_interne, emplacement._code_prop));
				// the stock names the location
				Stock_Base.Exe(conn, "UPDATE article_stock SET emplacement = @p0 WHERE magasin = @p1 AND emplacement = @p2", emplacement._designation, rows.Rows[0][1], rows.Rows[0][0]);
				return Answer(1, "L'emplacement " + emplacement._designation + " a été correctement mis à jour", null);
			});
		}

		public Obj_Return Remove_Emplacement(string code_interne, General_Param Client_Param_Gle, string mag_code_interne)
		{
			return Stock_Base.Transaction(conn =>
			{
				DataTable rows = Stock_Base.Rows(conn, "SELECT emplacement_des, nom_prop FROM magasin_location WHERE code_interne = @p0 AND code_prop = @p1 AND valide = 1", code_interne, mag_code_interne);
				if (rows.Rows.Count == 0) return Answer(-1, "Emplacement introuvable", null);
				if (Stock_Base.Articles_En_Stock(conn, rows.Rows[0][1], rows.Rows[0][0]) > 0)
					return Answer(-1, "L'emplacement " + rows.Rows[0][0] + " contient encore du stock", null);
				Stock_Base.Exe(conn, "UPDATE magasin_location SET valide = 0 WHERE code_interne = @p0 AND code_prop = @p1", code_interne, mag_code_interne);
				return Answer(1, "L'emplacement " + rows.Rows[0][0] + " a été supprimé", null);
			});
		}

		// The stock by article, store and location, each criterion a part of the name ("" for all)
		public Obj_Return Get_Stock_Status(General_Param Client_Param_Gle, string article_code_interne, string magasin, string location)
		{
			return Stock_Base.Transaction(conn =>
			{
				DataSet ds = new DataSet();
				ds.Tables.Add(Stock_Base.Rows(conn, "SELECT article_ref AS \"Article\", magasin AS \"Magasin\", emplacement AS \"Emplacement\", quantite AS \"Quantite\" FROM article_stock "
					+ "WHERE quantite <> 0 AND article_ref ILIKE @p0 AND magasin ILIKE @p1 AND emplacement ILIKE @p2 ORDER BY 1, 2, 3", "%" + article_code_interne + "%", "%" + magasin + "%", "%" + location + "%"));
				return Answer(1, "", ds);
			});
		}
	}

	public partial class Service_Achat
	{
		const string TRANSFERT = "date, devise, comment, ticket, magasin_orig, location_orig, magasin_dest, location_dest, type, struct_commerciale";

		// Lines of a receipt, as Entree_Marchandise stacks them:
		// article:quantite_cmd:quantite_recu:backorder:prix_unit:contrat_ref_interne:magasin:emplacement:position
		public Obj_Return Add_Entree_Marchandise(string type_order,Entre_Marchandise entre_mardise, Stack pile_article_recu, string ref_cmd_ou_transfert, string table_cmd_ou_transfert, General_Param Client_Param_Gle)
		{
			return Stock_Base.Transaction(conn =>
			{
				bool transfert = table_cmd_ou_transfert == "transfert_magasin";
				if (transfert)
				{
					if ((string)Stock_Base.Val(conn, "SELECT next_type_doc FROM transfert_magasin WHERE code_interne = @p0 AND valide = 1", ref_cmd_ou_transfert) != "ENTRE_MDISE")
						return Answer(-1, "Le transfert " + ref_cmd_ou_transfert + " n'est pas à recevoir", null);
				}
				else if (Convert.ToInt32(Stock_Base.Val(conn, "SELECT lance FROM commande_fournisseur WHERE ref_intern = @p0 AND valide = '1'", ref_cmd_ou_transfert) ?? 0) != 1)
					return Answer(-1, "La commande " + ref_cmd_ou_transfert + " n'est pas lancée", null);

				int id = Stock_Base.Insert(conn, "entree_marchandise", "designation, commande, origine_order, type_order, receipt_office, ref_magasin, comment, workflow_order, struct_commerciale, utilisateur, ticket",
					entre_mardise._designation, ref_cmd_ou_transfert, transfert ? "TRFT" : "CMD_FN", type_order, entre_mardise._receipt_office, entre_mardise._ref_magasin, entre_mardise._comment,
					entre_mardise._workflow_order, Client_Param_Gle._Actual_User._struct_com, Client_Param_Gle._Actual_User._login, entre_mardise._ticket);
				string ref_intern = Settings_Base.Next_Ref_Intern("ENTREE_MDISE") ?? routine.make_ref_intern("EM", id.ToString(), "", 10);
				Stock_Base.Exe(conn, "UPDATE entree_marchandise SET ref_intern = @p0, code_interne = @p0 WHERE id = @p1", ref_intern, id);

				foreach (object ligne in pile_article_recu)
				{
					string[] v = ligne.ToString().Split(':');
					double recu = Stock_Base.Qte(v[2]);
					if (recu < 0) throw new Exception("Quantité reçue négative pour l'article " + v[0]);
					if (recu > 0 && (v[6].Trim() == "" || v[7].Trim() == ""))
						throw new Exception("Renseignez le magasin et l'emplacement de l'article " + v[0]);
					Stock_Base.Insert(conn, "article_entree_marchandise", "entree_marchandise_ref_intern, article_ref, quantite_cmd, quantite_recu, backorder, prix_unit, contrat_ref_interne, ref_magasin, emplacement, position",
						ref_intern, v[0], Stock_Base.Qte(v[1]), recu, Stock_Base.Qte(v[3]) - recu, Stock_Base.Qte(v[4]), v[5], v[6], v[7], v[8]);
					if (recu > 0) Stock_Base.Move_Stock(conn, v[0], v[6], v[7], recu);
					if (transfert)
						Stock_Base.Exe(conn, "UPDATE article_transfert_magasin SET back_order_receipt = back_order_receipt - @p2 WHERE transfert_code_interne = @p0 AND position = @p1", ref_cmd_ou_transfert, v[8], recu);
				}
				// a transfer whose items are all received is closed
				if (transfert)
					Stock_Base.Exe(conn, "UPDATE transfert_magasin SET next_type_doc = '' WHERE code_interne = @p0 AND NOT EXISTS (SELECT 1 FROM article_transfert_magasin WHERE transfert_code_interne = @p0 AND back_order_receipt > 0)", ref_cmd_ou_transfert);
				return Answer(1, "L'entrée marchandise " + ref_intern + " a été enregistrée", ref_intern);
			});
		}

		public Obj_Return Get_Entree_Marchandise(int id,General_Param Client_Param_Gle)
		{
			return Stock_Base.Transaction(conn =>
			{
				DataTable rows = Stock_Base.Rows(conn, "SELECT * FROM entree_marchandise WHERE id = @p0 AND valide = 1", id);
				if (rows.Rows.Count == 0) return Answer(-1, "Entrée marchandise introuvable", null);
				DataRow row = rows.Rows[0];
				Entre_Marchandise entree = new Entre_Marchandise();
				entree._id = id;
				entree._code_interne = Stock_Base.Str(row, "ref_intern");
				entree._designation = Stock_Base.Str(row, "designation");
				entree._ref_commande = Stock_Base.Str(row, "commande");
				entree._origine_order = Stock_Base.Str(row, "origine_order");
				entree._receipt_office = Stock_Base.Str(row, "receipt_office");
				entree._ref_magasin = Stock_Base.Str(row, "ref_magasin");
				entree._comment = Stock_Base.Str(row, "comment");
				entree._workflow_order = Stock_Base.Str(row, "workflow_order");
				entree._struct_commerciale = Stock_Base.Str(row, "struct_commerciale");
				entree._date_livraison = Stock_Base.Str(row, "date_entree");
				entree._ticket = Stock_Base.Int(row, "ticket");
				return Answer(1, "", entree);
			});
		}

		// The purchase order of a reference; 0 when there is none (a receipt of a transfer asks it too)
		public Obj_Return Get_Commande_Fournisseur(string ref_cmd,General_Param Client_Param_Gle)
		{
			return Stock_Base.Transaction(conn =>
			{
				DataTable rows = Stock_Base.Rows(conn, "SELECT * FROM commande_fournisseur WHERE ref_intern = @p0 AND valide = '1'", ref_cmd);
				if (rows.Rows.Count == 0) return Answer(0, "La commande " + ref_cmd + " n'existe pas", null);
				DataRow row = rows.Rows[0];
				Commande_Fournisseur cmd = new Commande_Fournisseur();
				cmd._id = Stock_Base.Int(row, "id");
				cmd._ref_intern = Stock_Base.Str(row, "ref_intern");
				cmd._ref_client = Stock_Base.Str(row, "ref_client");
				cmd._designation = Stock_Base.Str(row, "designation");
				cmd._fournisseur = Stock_Base.Str(row, "fournisseur");
				cmd._type_order = Stock_Base.Str(row, "type_order");
				cmd._devise = Stock_Base.Str(row, "devise");
				cmd._valide_du = Stock_Base.Str(row, "valide_du");
				cmd._valide_au = Stock_Base.Str(row, "valide_au");
				cmd._lance = Stock_Base.Int(row, "lance");
				cmd._ticket = Stock_Base.Int(row, "ticket").ToString();
				cmd._comment = Stock_Base.Str(row, "comment");
				cmd._next_type_doc = Stock_Base.Str(row, "next_type_doc");
				return Answer(1, "", cmd);
			});
		}

		static object[] Valeurs(Transfert t, General_Param param, params object[] fin)
		{
			DateTime date;
			if (!DateTime.TryParseExact(t._date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
				throw new Exception("Date du transfert incorrecte : " + t._date);
			return new object[] { date, t._devise, t._comment, t._ticket, t._magasin_orig, t._location_orig, t._magasin_dest, t._location_dest, t._type, param._Actual_User._struct_com }.Concat(fin).ToArray();
		}

		// Lines of a transfer, as Transfert_Article stacks them: article:quantite:prix_unit:position:location_dest:magasin_dest:
		static void Lignes_Transfert(NpgsqlConnection conn, string code_interne, Stack pile_article)
		{
			Stock_Base.Exe(conn, "DELETE FROM article_transfert_magasin WHERE transfert_code_interne = @p0", code_interne);
			foreach (object ligne in pile_article)
			{
				string[] v = ligne.ToString().Split(':');
				double quantite = Stock_Base.Qte(v[1]);
				Stock_Base.Insert(conn, "article_transfert_magasin", "transfert_code_interne, article_ref, quantite, prix_unit, position, back_order, back_order_receipt, back_order_sortie",
					code_interne, v[0], quantite, Stock_Base.Qte(v[2]), v[3].Trim(), quantite, quantite, quantite);
			}
		}

		public Obj_Return Add_Transfert(Transfert transfert, Stack pile_article, General_Param Client_Param_Gle)
		{
			return Stock_Base.Transaction(conn =>
			{
				int id = Stock_Base.Insert(conn, "transfert_magasin", TRANSFERT, Valeurs(transfert, Client_Param_Gle));
				string code_interne = Settings_Base.Next_Ref_Intern("TRANSFERT") ?? routine.make_ref_intern("TR", id.ToString(), "", 10);
				Stock_Base.Exe(conn, "UPDATE transfert_magasin SET code_interne = @p0 WHERE id = @p1", code_interne, id);
				Lignes_Transfert(conn, code_interne, pile_article);
				return Answer(1, "Le transfert " + code_interne + " a été enregistré", code_interne);
			});
		}

		public Obj_Return Get_Transfert(int id, string code_interne, General_Param Client_Param_Gle)
		{
			return Stock_Base.Transaction(conn =>
			{
				DataTable rows = Stock_Base.Rows(conn, "SELECT * FROM transfert_magasin WHERE (id = @p0 OR code_interne = @p1) AND valide = 1", id, code_interne);
				if (rows.Rows.Count == 0) return Answer(-1, "Transfert introuvable", null);
				DataRow row = rows.Rows[0];
				Transfert transfert = new Transfert();
				transfert._id = Stock_Base.Int(row, "id");
				transfert._code_interne = Stock_Base.Str(row, "code_interne");
				transfert._date = Stock_Base.Str(row, "date");
				transfert._devise = Stock_Base.Str(row, "devise");
				transfert._comment = Stock_Base.Str(row, "comment");
				transfert._ticket = Stock_Base.Str(row, "ticket");
				transfert._magasin_orig = Stock_Base.Str(row, "magasin_orig");
				transfert._location_orig = Stock_Base.Str(row, "location_orig");
				transfert._magasin_dest = Stock_Base.Str(row, "magasin_dest");
				transfert._location_dest = Stock_Base.Str(row, "location_dest");
				transfert._type = Stock_Base.Str(row, "type");
				transfert._lance = Stock_Base.Int(row, "lance");
				transfert._next_type_doc = Stock_Base.Str(row, "next_type_doc");
				return Answer(1, "", transfert);
			});
		}

		public Obj_Return Update_Transfert(Transfert transfert, Stack pile_article, General_Param Client_Param_Gle)
		{
			return Stock_Base.Transaction(conn =>
			{
				object lance = Stock_Base.Val(conn, "SELECT lance FROM transfert_magasin WHERE code_interne = @p0 AND valide = 1", transfert._code_interne);
				if (lance == null) return Answer(-1, "Transfert introuvable", null);
				if ((int)lance == 1) return Answer(-1, "Le transfert " + transfert._code_interne + " est déjà lancé", null);
				Stock_Base.Update(conn, "transfert_magasin", TRANSFERT, "code_interne = @p10", Valeurs(transfert, Client_Param_Gle, transfert._code_interne));
				Lignes_Transfert(conn, transfert._code_interne, pile_article);
				return Answer(1, "Le transfert " + transfert._code_interne + " a été mis à jour", null);
			});
		}

		// A launched adjustment waits for its receipt; a launched transfer first for its issue (Sortie_Marchandise),
		// which then hands it to the receipt (next_type_doc ENTRE_MDISE)
		public Obj_Return Tansafert_Lancement(Transfert transfert , General_Param Client_Param_Gle)
		{
			return Stock_Base.Transaction(conn =>
			{
				DataTable rows = Stock_Base.Rows(conn, "SELECT type, lance FROM transfert_magasin WHERE code_interne = @p0 AND valide = 1", transfert._code_interne);
				if (rows.Rows.Count == 0) return Answer(-1, "Transfert introuvable", null);
				if (Stock_Base.Int(rows.Rows[0], "lance") == 1) return Answer(-1, "Le transfert " + transfert._code_interne + " est déjà lancé", null);
				string suite = Stock_Base.Str(rows.Rows[0], "type") == "ADJ" ? "ENTRE_MDISE" : "SORTIE_MDISE";
				Stock_Base.Exe(conn, "UPDATE transfert_magasin SET lance = 1, next_type_doc = @p1 WHERE code_interne = @p0", transfert._code_interne, suite);
				return Answer(1, "Le transfert " + transfert._code_interne + " est lancé", null);
			});
		}
	}

	public partial class Service_Vente
	{
		public Obj_Return Quantity_Item(string item_code_interne , string item_designation, General_Param Client_Param_Gle)
		{
			return Stock_Base.Transaction(conn =>
			{
				Article article = new Article();
				article._code_interne = item_code_interne;
				article._designation = item_designation;
				article._qtte_en_stock = Convert.ToDouble(Stock_Base.Val(conn, "SELECT COALESCE(SUM(quantite), 0) FROM article_stock WHERE article_ref = @p0", item_designation));
				return Answer(1, "", article);
			});
		}

		public Obj_Return Update_Location_Item(Article article, General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		// The quantity in a store and location, in _string_retval
		public Obj_Return Quantity_Item_Magasin_Emplacement(string magasin,string emplacement, string item_designation, General_Param Client_Param_Gle)
		{
			return Stock_Base.Transaction(conn => Answer(1, Convert.ToDouble(Stock_Base.Val(conn,
				"SELECT COALESCE(SUM(quantite), 0) FROM article_stock WHERE article_ref = @p0 AND magasin = @p1 AND emplacement = @p2", item_designation, magasin, emplacement)).ToString(), null));
		}
	}
}
