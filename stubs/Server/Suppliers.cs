// Stand-in for the Archi Brabetra application server, which this project does not hold:
// the suppliers members of the services, on PostgreSQL.
using System;
using System.Collections;
using System.Data;
using Npgsql;
using My_Object;

namespace Archi_Brabetra_Server
{
	public partial class Service_Admin
	{
		// Time after which the lock of a supplier that a user displays falls
		const string LOCK_TIME_FOURNISSEUR = "15 minutes";

		// The valid row of a table by id, or null
		DataRow Row(string table, int id)
		{
			DataTable t = Query("SELECT * FROM " + table + " WHERE id = @p0 AND valide = 1", id);
			return t.Rows.Count > 0 ? t.Rows[0] : null;
		}

		// Inserts (id < 0), updates (id >= 0) or invalidates (valide = -1) a row of a table; answers its id or -1.
		// A null value leaves its column as it is (or to its default)
		int Save_Row(string table, int id, int valide, string[] cols, object[] vals)
		{
			try
			{
				if (valide == -1)
					return Execute("UPDATE " + table + " SET valide = -1 WHERE id = @p0", id) > 0 ? id : -1;
				ArrayList names = new ArrayList(), args = new ArrayList(), set = new ArrayList(), par = new ArrayList();
				for (int i = 0; i < cols.Length; i++)
				{
					if (vals[i] == null) continue;
					par.Add("@p" + args.Count);
					set.Add(cols[i] + " = @p" + args.Count);
					names.Add(cols[i]);
					args.Add(vals[i]);
				}
				args.Add(id);
				if (id < 0)
					return Convert.ToInt32(Scalar("INSERT INTO " + table + " (" + string.Join(", ", (string[])names.ToArray(typeof(string))) + ") VALUES ("
						+ string.Join(", ", (string[])par.ToArray(typeof(string))) + ") RETURNING id", args.ToArray()));
				return Execute("UPDATE " + table + " SET " + string.Join(", ", (string[])set.ToArray(typeof(string))) + " WHERE id = @p" + (args.Count - 1)
					+ " AND valide = 1", args.ToArray()) > 0 ? id : -1;
			}
			catch (Exception)
			{
				return -1;
			}
		}

		// Business partner data (one valid row per bp_code_interne): updated if it exists, added if not
		Obj_Return Save_BP(string table, string bp_code_interne, string[] cols, object[] vals, string libelle)
		{
			if (string.IsNullOrEmpty(bp_code_interne))
				return Answer(-1, "Enregistrez d'abord le tiers : " + libelle + " non enregistrées", null);
			try
			{
				object[] args = new object[vals.Length + 1];
				args[0] = bp_code_interne;
				vals.CopyTo(args, 1);
				string[] set = new string[cols.Length];
				string[] par = new string[cols.Length];
				for (int i = 0; i < cols.Length; i++)
				{
					par[i] = "@p" + (i + 1);
					set[i] = cols[i] + " = @p" + (i + 1);
				}
				if (Execute("UPDATE " + table + " SET " + string.Join(", ", set) + ", date_modif = now() WHERE bp_code_interne = @p0 AND valide = 1", args) == 0)
					Execute("INSERT INTO " + table + " (bp_code_interne, " + string.Join(", ", cols) + ") VALUES (@p0, " + string.Join(", ", par) + ")", args);
				return Answer(1, "Les " + libelle + " du tiers ont été enregistrées", null);
			}
			catch (Exception ex)
			{
				return Answer(-1, "Impossible d'enregistrer les " + libelle + " : " + ex.Message, null);
			}
		}

		// Business partner data: the object filled from its valid row (left empty if there is none)
		Obj_Return Get_BP(string table, string bp_code_interne, object data, Action<DataRow> fill)
		{
			try
			{
				DataTable t = Query("SELECT * FROM " + table + " WHERE bp_code_interne = @p0 AND valide = 1", bp_code_interne ?? "");
				if (t.Rows.Count > 0) fill(t.Rows[0]);
				return Answer(1, "", data);
			}
			catch (Exception ex)
			{
				return Answer(-1, ex.Message, null);
			}
		}

		public int Add_banque(General_Param Client_Param_Gle ,Banque bque)
		{
			return Save_Row("banque", bque._id, bque._valide, new string[] { "nom_banque", "num_compte", "pays", "iban", "swift", "devise", "nom_prop", "code_prop" },
				new object[] { bque._nom_banque, bque.num_compte, bque._pays, bque._iban, bque._swift, bque._devise, bque._nom_prop, bque._code_prop });
		}

		public Banque Get_banque(General_Param Client_Param_Gle, int id)
		{
			Banque bq = new Banque();
			DataRow r = Row("banque", id);
			if (r == null) return bq;
			bq._id = id;
			bq._nom_banque = Str(r, "nom_banque");
			bq.num_compte = Str(r, "num_compte");
			bq._pays = Str(r, "pays");
			bq._iban = Str(r, "iban");
			bq._swift = Str(r, "swift");
			bq._devise = Str(r, "devise");
			bq._nom_prop = Str(r, "nom_prop");
			bq._code_prop = Str(r, "code_prop");
			bq._valide = 1;
			return bq;
		}

		// The columns of a supplier that the form keeps, then the key (@p16): its code_interne to add it, its id to update it
		static object[] Fournisseur_Values(Fournisseur fn, object key)
		{
			return new object[] { fn._raison_sociale, fn._nom, fn._adresse, fn._ville, fn._codePostal, fn._pays, fn._tel1, fn._tel2, fn._fax,
				fn._site, fn._ident_national, fn._comment, fn._langue, fn._structure_com, fn._role, fn._status, key };
		}

		public Obj_Return Add_fournisseur(General_Param Client_Param_Gle, Fournisseur fn)
		{
			try
			{
				if (Scalar("SELECT id FROM fournisseur WHERE code_interne = @p0 AND valide = 1", fn._code_interne ?? "") != null)
					return Answer(-1, "Le tiers " + fn._code_interne + " existe déjà", null);
				object id = Scalar("INSERT INTO fournisseur (raison_social, nom, adresse, ville, code_postal, pays, tel1, tel2, fax, site, identifiant_national,"
					+ " comment, langue, structure_com, role, status, code_interne) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11,"
					+ " @p12, @p13, @p14, @p15, @p16) RETURNING id", Fournisseur_Values(fn, fn._code_interne ?? ""));
				return Answer(1, "Le tiers a été ajouté", id);
			}
			catch (Exception ex)
			{
				return Answer(-1, "Impossible d'ajouter le tiers : " + ex.Message, null);
			}
		}

		// The supplier is locked for the user who displays it; null if it is free, else the message that names who holds it
		string Lock_Fournisseur(General_Param Client_Param_Gle, int id, string user)
		{
			General_Param param = Param(Client_Param_Gle);
			if (param._Actual_User == null) return null;
			string occupant = routine.Try_Lock(param._Connexion, "fournisseur", id, user, param, LOCK_TIME_FOURNISSEUR);
			return occupant == "" ? null : "Le tiers est en cours de modification par " + occupant;
		}

		public Obj_Return Update_Fournisseur(General_Param Client_Param_Gle,Fournisseur fn, string user)
		{
			try
			{
				string occupe = Lock_Fournisseur(Client_Param_Gle, fn.id, user);
				if (occupe != null) return Answer(-1, occupe, null);
				int n = Execute("UPDATE fournisseur SET raison_social = @p0, nom = @p1, adresse = @p2, ville = @p3, code_postal = @p4, pays = @p5,"
					+ " tel1 = @p6, tel2 = @p7, fax = @p8, site = @p9, identifiant_national = @p10, comment = @p11, langue = @p12, structure_com = @p13,"
					+ " role = @p14, status = @p15, utilisateur_actuel = '', date_modif = now() WHERE id = @p16 AND valide = 1",
					Fournisseur_Values(fn, fn.id));
				if (n == 0) return Answer(-1, "Le tiers n'existe plus", null);
				return Answer(1, "Le tiers a été mis à jour", null);
			}
			catch (Exception ex)
			{
				return Answer(-1, ex.Message, null);
			}
		}

		public Obj_Return Get_Fournisseur(General_Param Client_Param_Gle , int id, string user)
		{
			try
			{
				DataRow r = Row("fournisseur", id);
				if (r == null) return Answer(-1, "Le tiers n'existe pas", null);
				Fournisseur fn = new Fournisseur();
				fn.id = id;
				fn._code_interne = Str(r, "code_interne");
				fn._raison_sociale = Str(r, "raison_social");
				fn._nom = Str(r, "nom");
				fn._adresse = Str(r, "adresse");
				fn._ville = Str(r, "ville");
				fn._codePostal = Str(r, "code_postal");
				fn._pays = Str(r, "pays");
				fn._tel1 = Str(r, "tel1");
				fn._tel2 = Str(r, "tel2");
				fn._fax = Str(r, "fax");
				fn._email = Str(r, "email");
				fn._site = Str(r, "site");
				fn._ident_national = Str(r, "identifiant_national");
				fn._comment = Str(r, "comment");
				fn._langue = Str(r, "langue");
				fn._structure_com = Str(r, "structure_com");
				fn._role = Convert.ToInt32(r["role"]);
				fn._status = Convert.ToInt32(r["status"]);
				return Answer(1, Lock_Fournisseur(Client_Param_Gle, id, user) ?? "", fn);
			}
			catch (Exception ex)
			{
				return Answer(-1, ex.Message, null);
			}
		}

		public Filiale Get_Filiale(General_Param Client_Param_Gle, int id)
		{
			Filiale f = new Filiale();
			DataRow r = Row("filiale", id);
			if (r == null) return f;
			f.id = id;
			f._nom = Str(r, "nom");
			f._type = Str(r, "type");
			f._adresse = Str(r, "adresse");
			f._codePostal = Str(r, "code_postal");
			f._ville = Str(r, "ville");
			f._pays = Str(r, "pays");
			f._tel = Str(r, "tel");
			f._fax = Str(r, "fax");
			f._email = Str(r, "email");
			f._site = Str(r, "site");
			f._ident_national = Str(r, "identifiant_national");
			f._nom_prop = Str(r, "nom_prop");
			f._code_prop = Str(r, "code_prop");
			return f;
		}

		public int Add_filiale(General_Param Client_Param_Gle, Filiale fn)
		{
			return Save_Row("filiale", fn.id, fn._valide, new string[] { "nom", "type", "adresse", "code_postal", "ville", "pays", "tel", "fax", "site",
				"identifiant_national", "nom_prop", "code_prop" },
				new object[] { fn._nom, fn._type, fn._adresse, fn._codePostal, fn._ville, fn._pays, fn._tel, fn._fax, fn._site,
				fn._ident_national, fn._nom_prop, fn._code_prop });
		}

		public int Add_Personn(General_Param Client_Param_Gle, Personne person)
		{
			return Save_Row("personne", person.id, person.valide, new string[] { "civilite", "nom", "prenom", "adresse", "code_postal", "ville", "pays",
				"tel_buro", "tel_port", "email", "fax", "service", "fonction", "nom_prop", "code_prop" },
				new object[] { person._civilite, person._nom, person._prenom, person._adresse, person._codePostal, person._ville, person._pays,
				person._tel_bureau, person._tel_port, person._email, person._fax, person._service, person._fonction, person._nom_prop, person._code_prop });
		}

		public Personne Get_Personne(General_Param Client_Param_Gle, int id)
		{
			Personne p = new Personne();
			DataRow r = Row("personne", id);
			if (r == null) return p;
			p.id = id;
			p._civilite = Str(r, "civilite");
			p._nom = Str(r, "nom");
			p._prenom = Str(r, "prenom");
			p._adresse = Str(r, "adresse");
			p._codePostal = Str(r, "code_postal");
			p._ville = Str(r, "ville");
			p._pays = Str(r, "pays");
			p._tel_bureau = Str(r, "tel_buro");
			p._tel_port = Str(r, "tel_port");
			p._email = Str(r, "email");
			p._fax = Str(r, "fax");
			p._service = Str(r, "service");
			p._fonction = Str(r, "fonction");
			p._nom_prop = Str(r, "nom_prop");
			p._code_prop = Str(r, "code_prop");
			return p;
		}

		public Obj_Return DEL_Person(General_Param Client_Param_Gle, Personne person)
		{
			if (Save_Row("personne", person._id, -1, null, null) < 0)
				return Answer(-1, "Impossible de supprimer le contact", null);
			return Answer(1, "Le contact a été supprimé", null);
		}

		public Obj_Return Add_Bp_financial_data(General_Param Client_Param_Gle, Bp_financial_data bp_financial_data)
		{
			Bp_financial_data d = bp_financial_data;
			return Save_BP("bp_financial_data", d._Bp_code_interne, new string[] { "controler_code_intern", "credit_limit", "currency", "payment_method",
				"term_of_payement", "line_of_business", "incoterme" },
				new object[] { d._Controler_code_intern, d._Credit_limit, d._Currency, d._Payment_method, d._Term_of_payement, d._Line_Of_Business, d._Incoterme },
				"données financières");
		}

		public Obj_Return Update_Bp_financial_data(General_Param Client_Param_Gle, Bp_financial_data bp_financial_data)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Bp_financial_data(General_Param Client_Param_Gle, string bp_code_interne)
		{
			Bp_financial_data d = new Bp_financial_data();
			d._Bp_code_interne = bp_code_interne;
			return Get_BP("bp_financial_data", bp_code_interne, d, r => {
				d._Id = Convert.ToInt32(r["id"]);
				d._Controler_code_intern = Str(r, "controler_code_intern");
				d._Credit_limit = Str(r, "credit_limit");
				d._Currency = Str(r, "currency");
				d._Payment_method = Str(r, "payment_method");
				d._Term_of_payement = Str(r, "term_of_payement");
				d._Line_Of_Business = Str(r, "line_of_business");
				d._Incoterme = Str(r, "incoterme");
			});
		}


		public Obj_Return Add_BP_Sales_Data(General_Param Client_Param_Gle, BP_Sales_Data bp_sales_data)
		{
			BP_Sales_Data d = bp_sales_data;
			return Save_BP("bp_sales_data", d._Bp_code_interne, new string[] { "sales_office", "price_group", "currency", "discount1", "discount2" },
				new object[] { d._Sales_office, d._Price_group, d._Currency, d._Discount1, d._Discount2 }, "données de vente");
		}

		public Obj_Return Get_Bp_Sales_data(General_Param Client_Param_Gle, string bp_code_interne)
		{
			BP_Sales_Data d = new BP_Sales_Data();
			d._Bp_code_interne = bp_code_interne;
			return Get_BP("bp_sales_data", bp_code_interne, d, r => {
				d._Id = Convert.ToInt32(r["id"]);
				d._Sales_office = Str(r, "sales_office");
				d._Price_group = Str(r, "price_group");
				d._Currency = Str(r, "currency");
				d._Discount1 = Str(r, "discount1");
				d._Discount2 = Str(r, "discount2");
			});
		}


		public Obj_Return Add_BP_Purchse_Data(General_Param Client_Param_Gle, BP_Purchase_Data bp_purchase_data)
		{
			BP_Purchase_Data d = bp_purchase_data;
			return Save_BP("bp_purchase_data", d._Bp_code_interne, new string[] { "purchase_office", "price_group", "currency", "discount1", "discount2" },
				new object[] { d._Purchase_office, d._Price_group, d._Currency, d._Discount1, d._Discount2 }, "données d'achat");
		}

		public Obj_Return Get_Bp_Purchase_data(General_Param Client_Param_Gle, string bp_code_interne)
		{
			BP_Purchase_Data d = new BP_Purchase_Data();
			d._Bp_code_interne = bp_code_interne;
			return Get_BP("bp_purchase_data", bp_code_interne, d, r => {
				d._Id = Convert.ToInt32(r["id"]);
				d._Purchase_office = Str(r, "purchase_office");
				d._Price_group = Str(r, "price_group");
				d._Currency = Str(r, "currency");
				d._Discount1 = Str(r, "discount1");
				d._Discount2 = Str(r, "discount2");
			});
		}

	}
}
