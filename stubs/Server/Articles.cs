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
		// The client escapes quotes for SQL (traite_chaine): the values sent as parameters lose it
		static string Txt(string val)
		{
			return (val ?? "").Replace("\\'", "'").Trim();
		}

		static Obj_Return Failure(Exception ex)
		{
			return Answer(-1, "Erreur : " + ex.Message, null);
		}

		// Adds (id < 0) or updates a row of type_article, class_valeur, taxe or schema_prix: its id, or -1
		int Save_Reference(string table, int id, string designation, string[] cols, params object[] vals)
		{
			designation = Txt(designation);
			if (designation == "") return -1;
			if (Scalar("SELECT count(*) FROM " + table + " WHERE valide = 1 AND designation = @p0 AND id <> @p1", designation, id).ToString() != "0")
				return -1;
			object[] args = new object[vals.Length + 2];
			args[0] = designation;
			for (int i = 0; i < vals.Length; i++) args[i + 1] = vals[i] == null || vals[i] is string ? Txt((string)vals[i]) : vals[i];
			args[vals.Length + 1] = id;
			string set = "designation = @p0", names = "designation", values = "@p0";
			for (int i = 0; i < cols.Length; i++)
			{
				set += ", " + cols[i] + " = @p" + (i + 1);
				names += ", " + cols[i];
				values += ", @p" + (i + 1);
			}
			if (id >= 0)
				return Execute("UPDATE " + table + " SET " + set + " WHERE valide = 1 AND id = @p" + (vals.Length + 1), args) > 0 ? id : -1;
			return Convert.ToInt32(Scalar("INSERT INTO " + table + " (" + names + ") VALUES (" + values + ") RETURNING id", args));
		}

		DataRow Reference(string table, int id)
		{
			DataTable rows = Query("SELECT * FROM " + table + " WHERE valide = 1 AND id = @p0", id);
			return rows.Rows.Count == 0 ? null : rows.Rows[0];
		}

		public int add_type_article(General_Param Client_Param_Gle, Type_article type_ar)
		{
			try
			{
				return Save_Reference("type_article", type_ar._id, type_ar._designation, new string[] { "nom", "description" }, type_ar._nom, type_ar._description);
			}
			catch (Exception) { return -1; }
		}

		public Type_article Get_Type_Article(General_Param Client_Param_Gle, int id)
		{
			DataRow row = Reference("type_article", id);
			if (row == null) return null;
			Type_article type_ar = new Type_article();
			type_ar._id = id;
			type_ar._designation = Str(row, "designation");
			type_ar._nom = Str(row, "nom");
			type_ar._description = Str(row, "description");
			return type_ar;
		}

		public int add_class_valeur(General_Param Client_Param_Gle, Class_valeur class_val)
		{
			try
			{
				int id = Save_Reference("class_valeur", class_val._id, class_val._designation, new string[] { "nom", "description" }, class_val._nom, class_val._description);
				if (id >= 0 && class_val._id < 0)
					Execute("UPDATE class_valeur SET code_interne = @p0 WHERE id = @p1", routine.make_ref_intern("CV", id.ToString(), "", 8), id);
				return id;
			}
			catch (Exception) { return -1; }
		}

		public Class_valeur Get_Class_valeur(General_Param Client_Param_Gle, int id)
		{
			DataRow row = Reference("class_valeur", id);
			if (row == null) return null;
			Class_valeur class_val = new Class_valeur();
			class_val._id = id;
			class_val._valide = 1;
			class_val._code_interne = Str(row, "code_interne");
			class_val._designation = Str(row, "designation");
			class_val._nom = Str(row, "nom");
			class_val._description = Str(row, "description");
			return class_val;
		}

		int Save_Taxe(string table, Taxe taxe, string type)
		{
			try
			{
				return Save_Reference(table, taxe._id, taxe._designation, new string[] { "nom", "description", "comment", "valeur", "type", "class_val_code_interne" },
					taxe._nom, taxe._description, taxe._comment, taxe._valeur, type, taxe._class_val_code_interne);
			}
			catch (Exception) { return -1; }
		}

		Taxe Read_Taxe(string table, int id)
		{
			DataRow row = Reference(table, id);
			if (row == null) return null;
			Taxe taxe = new Taxe();
			taxe._id = id;
			taxe._designation = Str(row, "designation");
			taxe._nom = Str(row, "nom");
			taxe._description = Str(row, "description");
			taxe._comment = Str(row, "comment");
			taxe._valeur = Str(row, "valeur");
			taxe._type = Str(row, "type");
			taxe._class_val_code_interne = Str(row, "class_val_code_interne");
			return taxe;
		}

		public int Add_taxe(General_Param Client_Param_Gle , Taxe taxe)
		{
			return Save_Taxe("taxe", taxe, "Taxe");
		}

		public Taxe Get_Taxe(General_Param Client_Param_Gle ,int id)
		{
			return Read_Taxe("taxe", id);
		}

		public int Add_Schema_prix(General_Param Client_Param_Gle , Taxe taxe , string type)
		{
			return Save_Taxe("schema_prix", taxe, Txt(type));
		}

		public Taxe Get_Schema_prix(General_Param Client_Param_Gle ,int id)
		{
			return Read_Taxe("schema_prix", id);
		}

		public int Supp_element_Schema_prix(General_Param Client_Param_Gle, int id)
		{
			return Execute("UPDATE schema_prix SET valide = 0 WHERE valide = 1 AND id = @p0", id) > 0 ? 1 : -1;
		}

		public int Supp_Taxe(General_Param Client_Param_Gle, int id)
		{
			return Execute("UPDATE taxe SET valide = 0 WHERE valide = 1 AND id = @p0", id) > 0 ? 1 : -1;
		}

		// The columns of article that Add_Article and Update_Article write, and their values
		static readonly string[] article_cols = { "nom", "designation", "description", "comment", "unite_mesure", "type_article", "class_valeur",
			"nature", "magasin", "emplacement", "stocker", "stock_mini", "controle_dispo", "status", "locker" };

		static object[] Article_Values(Article art)
		{
			return new object[] { Txt(art._nom), Txt(art._designation), Txt(art._description), Txt(art._comment), Txt(art._unit_mesure),
				Txt(art._type_article), Txt(art._class_valeur), Txt(art._nature) == "" ? "Simple" : Txt(art._nature), Txt(art._magasin),
				Txt(art._emplacement), art._stocker, Txt(art._stock_mini), art._controle_dispo, art._status, Txt(art._locker) };
		}

		bool Designation_Taken(string designation, int id)
		{
			return Scalar("SELECT count(*) FROM article WHERE valide = 1 AND designation = @p0 AND id <> @p1", designation, id).ToString() != "0";
		}

		// Add_Article also deletes the article whose _valide is -1 (Article's Supprimer)
		public Obj_Return Add_Article(General_Param Client_Param_Gle, Article article)
		{
			try
			{
				if (article._valide == -1)
				{
					if (Execute("UPDATE article SET valide = 0, date_modif = now() WHERE valide = 1 AND id = @p0", article._id) == 0)
						return Answer(-1, "Article introuvable", null);
					return Answer(1, "L'article a été supprimé", null);
				}
				string designation = Txt(article._designation);
				if (designation == "" || Txt(article._nom) == "")
					return Answer(-1, "Renseignez le nom et la designation de l'article", null);
				if (Designation_Taken(designation, -1))
					return Answer(-1, "L'article " + designation + " existe deja", null);
				string ticket = Txt(article._ticket);
				if (ticket == "" || ticket == "-1") ticket = Get_Ticket(Client_Param_Gle).ToString();
				string code_interne = Txt(article._code_interne) == "" ? designation : Txt(article._code_interne);
				object[] vals = Article_Values(article);
				object[] args = new object[vals.Length + 2];
				vals.CopyTo(args, 0);
				args[vals.Length] = code_interne;
				args[vals.Length + 1] = ticket;
				string names = string.Join(", ", article_cols), values = "";
				for (int i = 0; i < args.Length; i++) values += (i > 0 ? ", @p" : "@p") + i;
				int id = Convert.ToInt32(Scalar("INSERT INTO article (" + names + ", code_interne, ticket) VALUES (" + values + ") RETURNING id", args));
				return Answer(1, "L'article " + designation + " a été ajouté", id);
			}
			catch (Exception ex) { return Failure(ex); }
		}

		public Obj_Return Update_Article(General_Param Client_Param_Gle ,Article article, string user)
		{
			try
			{
				string designation = Txt(article._designation);
				if (designation == "" || Txt(article._nom) == "")
					return Answer(-1, "Renseignez le nom et la designation de l'article", null);
				if (Designation_Taken(designation, article._id))
					return Answer(-1, "L'article " + designation + " existe deja", null);
				object[] vals = Article_Values(article);
				object[] args = new object[vals.Length + 2];
				vals.CopyTo(args, 0);
				args[vals.Length] = Txt(user);
				args[vals.Length + 1] = article._id;
				string set = "";
				for (int i = 0; i < article_cols.Length; i++) set += article_cols[i] + " = @p" + i + ", ";
				if (Execute("UPDATE article SET " + set + "utilisateur = @p" + vals.Length + ", date_modif = now() WHERE valide = 1 AND id = @p" + (vals.Length + 1), args) == 0)
					return Answer(-1, "Article introuvable", null);
				return Answer(1, "L'article " + designation + " a été mis a jour", null);
			}
			catch (Exception ex) { return Failure(ex); }
		}

		// One article, with its prices from its sales and purchase data
		Obj_Return Read_Article(string where, object arg)
		{
			try
			{
				DataTable rows = Query("SELECT article.*, COALESCE(s.sales_price, '') AS prix_vente, COALESCE(p.purchase_price, '') AS prix_achat FROM article "
					+ " LEFT JOIN article_sales_data s ON s.valide = 1 AND s.article_ticket = article.ticket "
					+ " LEFT JOIN article_purchase_data p ON p.valide = 1 AND p.article_ticket = article.ticket "
					+ " WHERE article.valide = 1 AND " + where, arg);
				if (rows.Rows.Count == 0) return Answer(-1, "Article introuvable", null);
				DataRow row = rows.Rows[0];
				Article art = new Article();
				art._id = (int)row["id"];
				art._code_interne = Str(row, "code_interne");
				art._ticket = Str(row, "ticket");
				art._nom = Str(row, "nom");
				art._designation = Str(row, "designation");
				art._description = Str(row, "description");
				art._comment = Str(row, "comment");
				art._unit_mesure = Str(row, "unite_mesure");
				art._type_article = Str(row, "type_article");
				art._class_valeur = Str(row, "class_valeur");
				art._nature = Str(row, "nature");
				art._magasin = Str(row, "magasin");
				art._emplacement = Str(row, "emplacement");
				art._code_barre = Str(row, "code_barre");
				art._stocker = (int)row["stocker"];
				art._stock_mini = Str(row, "stock_mini");
				art._controle_dispo = (int)row["controle_dispo"];
				art._status = (int)row["status"];
				// the stock of the item is kept by the stock moves, by designation, in article_stock
				if (Scalar("SELECT to_regclass('article_stock')::text") != null)
					art._qtte_en_stock = Convert.ToDouble(Scalar("SELECT COALESCE(SUM(quantite), 0) FROM article_stock WHERE article_ref = @p0", art._designation));
				art._qtte_reservee = Convert.ToDouble(row["qtte_reservee"]);
				art._qtte_vendue = Convert.ToDouble(row["qtte_vendue"]);
				art._locker = Str(row, "locker");
				art._prix_vente = Str(row, "prix_vente");
				art._prix_achat = Str(row, "prix_achat");
				return Answer(1, "", art);
			}
			catch (Exception ex) { return Failure(ex); }
		}

		public Obj_Return Get_Article(General_Param Client_Param_Gle , int id, string user)
		{
			return Read_Article("article.id = @p0", id);
		}

		public Obj_Return Get_Article_By_Code_Interne(General_Param Client_Param_Gle , string code_interne)
		{
			return Read_Article("article.code_interne = @p0", Txt(code_interne));
		}

		// Adds, updates (_id_compo >= 0) or removes (_compo_valide == -1) a component of an article
		public int Add_Article_Compo(General_Param Client_Param_Gle, Article article)
		{
			try
			{
				if (article._compo_valide == -1)
					return Execute("UPDATE article_compo SET valide = 0 WHERE id = @p0", article._id_compo) > 0 ? 1 : -1;
				if (article._id_compo >= 0)
					return Execute("UPDATE article_compo SET quantite = @p0, unite_mesure = @p1 WHERE valide = 1 AND id = @p2",
						Txt(article._quantite), Txt(article._unit_mesure), article._id_compo) > 0 ? 1 : -1;
				if (Txt(article._code_interne) == "" || Txt(article._code_interne_pere) == "") return -1;
				Execute("INSERT INTO article_compo (code_interne_art_pere, code_interne_art_fils, quantite, unite_mesure) VALUES (@p0, @p1, @p2, @p3)",
					Txt(article._code_interne_pere), Txt(article._code_interne), Txt(article._quantite), Txt(article._unit_mesure));
				return 1;
			}
			catch (Exception) { return -1; }
		}

		public Article Get_Article_Compo(General_Param Client_Param_Gle, int id)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_Article_Instance(General_Param Client_Param_Gle, Article_Instance article_inst)
		{
			return Save_Instance(article_inst, "", -1);
		}

		public Obj_Return Update_Article_Instance(Article_Instance article_inst , string user, General_Param Client_Param_Gle)
		{
			return Save_Instance(article_inst, user, article_inst._inst_id);
		}

		Obj_Return Save_Instance(Article_Instance inst, string user, int id)
		{
			try
			{
				string code_barre = Txt(inst._inst_code_barre_Instance);
				if (code_barre == "" || Txt(inst._inst_designation) == "")
					return Answer(-1, "Renseignez le code barre et la designation de l'instance", null);
				if (Txt(inst._code_interne) == "")
					return Answer(-1, "Affichez d'abord l'article de l'instance", null);
				if (Scalar("SELECT count(*) FROM article_instance WHERE valide = 1 AND code_barre = @p0 AND id <> @p1", code_barre, id).ToString() != "0")
					return Answer(-1, "Le code barre " + code_barre + " existe deja", null);
				object[] args = { Txt(inst._code_interne), code_barre, Txt(inst._inst_designation), inst._inst_status, Txt(inst._inst_magasin),
					Txt(inst._inst_emplacement), Txt(inst._inst_date_debut), Txt(inst._inst_date_fin), Txt(inst._inst_pere_code_barre), Txt(user), id };
				if (id < 0)
				{
					Execute("INSERT INTO article_instance (code_interne_article, code_barre, designation, status, magasin, emplacement, date_debut, date_fin, "
						+ "inst_pere_code_barre, utilisateur) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)", args);
					return Answer(1, "L'instance " + code_barre + " a été ajoutée", null);
				}
				if (Execute("UPDATE article_instance SET code_interne_article = @p0, code_barre = @p1, designation = @p2, status = @p3, magasin = @p4, "
					+ "emplacement = @p5, date_debut = @p6, date_fin = @p7, inst_pere_code_barre = @p8, utilisateur = @p9, date_modif = now() "
					+ "WHERE valide = 1 AND id = @p10", args) == 0)
					return Answer(-1, "Instance introuvable", null);
				return Answer(1, "L'instance " + code_barre + " a été mise a jour", null);
			}
			catch (Exception ex) { return Failure(ex); }
		}

		public Obj_Return Get_Article_Instance(General_Param Client_Param_Gle, int id, string user)
		{
			try
			{
				DataTable rows = Query("SELECT * FROM article_instance WHERE valide = 1 AND id = @p0", id);
				if (rows.Rows.Count == 0) return Answer(-1, "Instance introuvable", null);
				DataRow row = rows.Rows[0];
				Article_Instance inst = new Article_Instance();
				inst._inst_id = id;
				inst._code_interne = Str(row, "code_interne_article");
				inst._inst_code_barre_Instance = Str(row, "code_barre");
				inst._inst_designation = Str(row, "designation");
				inst._inst_status = (int)row["status"];
				inst._inst_magasin = Str(row, "magasin");
				inst._inst_emplacement = Str(row, "emplacement");
				inst._inst_date_debut = Str(row, "date_debut");
				inst._inst_date_fin = Str(row, "date_fin");
				inst._inst_pere_code_barre = Str(row, "inst_pere_code_barre");
				return Answer(1, "", inst);
			}
			catch (Exception ex) { return Failure(ex); }
		}

		public Obj_Return Get_Article_Instance_by_pere_code_barre(General_Param Client_Param_Gle, string instance_pere_code_barre)
		{
			throw new NotImplementedException();
		}

		// The components of an article: a Stack of "code_interne:quantite"
		public Obj_Return Get_Item_Composition(General_Param Client_Param_Gle, string article_code_interne)
		{
			try
			{
				Stack pile = new Stack();
				foreach (DataRow row in Query("SELECT code_interne_art_fils, quantite FROM article_compo WHERE valide = 1 AND code_interne_art_pere = @p0 ORDER BY id DESC",
					Txt(article_code_interne)).Rows)
					pile.Push(Str(row, "code_interne_art_fils") + ":" + Str(row, "quantite"));
				return Answer(1, "", pile);
			}
			catch (Exception ex) { return Failure(ex); }
		}

		// The instances that an instance holds: a Stack of "nom:designation:unite:type:classe:code_barre:designation instance:quantite:nature"
		public Obj_Return Get_Item_instance_Composition(General_Param Client_Param_Gle, string instance_pere_code_barre)
		{
			try
			{
				Stack pile = new Stack();
				foreach (DataRow row in Query("SELECT a.nom, a.designation, a.unite_mesure, a.type_article, a.class_valeur, i.code_barre, i.designation AS inst, a.nature "
					+ "FROM article_instance i, article a WHERE i.valide = 1 AND a.valide = 1 AND a.code_interne = i.code_interne_article "
					+ "AND i.inst_pere_code_barre = @p0 ORDER BY i.id DESC", Txt(instance_pere_code_barre)).Rows)
					pile.Push(Str(row, "nom") + ":" + Str(row, "designation") + ":" + Str(row, "unite_mesure") + ":" + Str(row, "type_article") + ":"
						+ Str(row, "class_valeur") + ":" + Str(row, "code_barre") + ":" + Str(row, "inst") + ":1:" + Str(row, "nature"));
				return Answer(1, "", pile);
			}
			catch (Exception ex) { return Failure(ex); }
		}

		// Sales and purchase data of an article, kept under its ticket: one valid row per ticket
		Obj_Return Save_Data(string table, string prefix, string ticket, string multiple, string price, string comment, string what)
		{
			try
			{
				ticket = Txt(ticket);
				if (ticket == "" || ticket == "-1")
					return Answer(-1, "Enregistrez et affichez d'abord l'article", null);
				object[] args = { ticket, Txt(multiple), Txt(price), Txt(comment) };
				if (Execute("UPDATE " + table + " SET " + prefix + "_multiple = @p1, " + prefix + "_price = @p2, comment = @p3, date_modif = now() "
					+ "WHERE valide = 1 AND article_ticket = @p0", args) == 0)
					Execute("INSERT INTO " + table + " (article_ticket, " + prefix + "_multiple, " + prefix + "_price, comment) VALUES (@p0, @p1, @p2, @p3)", args);
				return Answer(1, "Les données " + what + " de l'article ont été enregistrées", null);
			}
			catch (Exception ex) { return Failure(ex); }
		}

		// The row of a ticket, or none (an article without such data yet)
		DataRow Read_Data(string table, string ticket)
		{
			DataTable rows = Query("SELECT * FROM " + table + " WHERE valide = 1 AND article_ticket = @p0", Txt(ticket));
			return rows.Rows.Count == 0 ? null : rows.Rows[0];
		}

		public Obj_Return Add_Article_Sales_Data(General_Param Client_Param_Gle, Article_Sales_Data article_sales_data)
		{
			return Save_Data("article_sales_data", "sales", article_sales_data._Article_ticket, article_sales_data._Sales_multiple,
				article_sales_data._Sales_price, article_sales_data._Comment, "de vente");
		}

		public Obj_Return Get_Article_Sales_Data(General_Param Client_Param_Gle,Article_Sales_Data article_sales_data)
		{
			try
			{
				Article_Sales_Data data = new Article_Sales_Data();
				data._Article_ticket = article_sales_data._Article_ticket;
				data._Sales_price = "";
				DataRow row = Read_Data("article_sales_data", data._Article_ticket);
				if (row != null)
				{
					data._Id = (int)row["id"];
					data._Sales_multiple = Str(row, "sales_multiple");
					data._Sales_price = Str(row, "sales_price");
					data._Comment = Str(row, "comment");
				}
				return Answer(1, "", data);
			}
			catch (Exception ex) { return Failure(ex); }
		}

		public Obj_Return Add_Article_Purchase_Data(General_Param Client_Param_Gle, Article_Purchase_Data article_pur_data)
		{
			return Save_Data("article_purchase_data", "purchase", article_pur_data._Article_ticket, article_pur_data._Purchase_multiple,
				article_pur_data._Purchase_price, article_pur_data._Comment, "d'achat");
		}

		public Obj_Return Get_Article_Purchase_Data(General_Param Client_Param_Gle,Article_Purchase_Data article_pur_data)
		{
			try
			{
				Article_Purchase_Data data = new Article_Purchase_Data();
				data._Article_ticket = article_pur_data._Article_ticket;
				data._Purchase_multiple = "";
				data._Purchase_price = "";
				data._Comment = "";
				DataRow row = Read_Data("article_purchase_data", data._Article_ticket);
				if (row != null)
				{
					data._Id = (int)row["id"];
					data._Purchase_multiple = Str(row, "purchase_multiple");
					data._Purchase_price = Str(row, "purchase_price");
					data._Comment = Str(row, "comment");
				}
				return Answer(1, "", data);
			}
			catch (Exception ex) { return Failure(ex); }
		}

		// condition: " AND article.x ... ORDER BY ..." from Recherche_Article; option 1: the instances of the articles (location contracts)
		public Obj_Return Recherche_Article(General_Param Client_Param_Gle, string condition,int option)
		{
			try
			{
				string req = "SELECT article.id, article.nom, article.designation, article.unite_mesure, article.type_article, article.class_valeur FROM article WHERE article.valide = 1 ";
				if (option == 1)
					req = "SELECT article.id, article_instance.id AS instance, article_instance.code_barre, article.nom, article.designation, article.unite_mesure, "
						+ "article.type_article, article.class_valeur FROM article, article_instance WHERE article.valide = 1 AND article_instance.valide = 1 "
						+ "AND article_instance.code_interne_article = article.code_interne ";
				DataSet ds = new DataSet();
				ds.Tables.Add(Query(req + condition));
				return Answer(1, "", ds);
			}
			catch (Exception ex) { return Failure(ex); }
		}

		// pile: lines "code_interne:langue:designation:"; they replace the designations of the article
		public Obj_Return Add_Design_Langue(General_Param Client_Param_Gle, Stack pile)
		{
			try
			{
				ArrayList faits = new ArrayList();
				foreach (object ligne in pile)
				{
					string[] champs = ligne.ToString().Split(':');
					string code = Txt(champs[0]);
					if (!faits.Contains(code))
					{
						Execute("UPDATE article_designation_langue SET valide = 0 WHERE code_interne_article = @p0", code);
						faits.Add(code);
					}
					Execute("INSERT INTO article_designation_langue (code_interne_article, code_langue, designation) VALUES (@p0, @p1, @p2)",
						code, Txt(champs[1]), Txt(champs[2]));
				}
				return Answer(1, "Les designations de l'article ont été enregistrées", null);
			}
			catch (Exception ex) { return Failure(ex); }
		}
	}
}
