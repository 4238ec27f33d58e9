// Stand-in for the Archi Brabetra application server, which this project does not hold:
// the settings members of the services, on PostgreSQL.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Npgsql;
using My_Object;

namespace Archi_Brabetra_Server
{
	public partial class Service_Admin
	{
		public Obj_Return Add_Structure_Commerciale(General_Param Client_Param_Gle, Structure_Commercial struct_com)
		{
			return Settings_Base.Safe(() => Answer(1, "Structure commerciale enregistrée",
				Scalar("INSERT INTO structure_commerciale (code_interne, nom, designation, str_com_mere, description, comment) VALUES (@p0, @p1, @p2, @p3, @p4, @p5) RETURNING id",
				struct_com._str_com_code_interne, struct_com._nom, struct_com._designation, struct_com._str_com_mere_designation, struct_com._description, struct_com._comment)));
		}

		public Obj_Return Update_Structure_Commerciale(General_Param Client_Param_Gle, Structure_Commercial struct_com)
		{
			return Settings_Base.Safe(() => Settings_Base.Updated("Structure commerciale",
				Execute("UPDATE structure_commerciale SET nom = @p1, designation = @p2, str_com_mere = @p3, description = @p4, comment = @p5 WHERE id = @p0 AND valide = 1",
				struct_com._id, struct_com._nom, struct_com._designation, struct_com._str_com_mere_designation, struct_com._description, struct_com._comment)));
		}

		public Obj_Return Get_Structure_Commerciale(General_Param Client_Param_Gle, int id)
		{
			return Settings_Base.Safe(() => Settings_Base.Found("Structure commerciale", Query("SELECT * FROM structure_commerciale WHERE id = @p0 AND valide = 1", id),
				r => new Structure_Commercial { _id = id, _str_com_code_interne = r["code_interne"].ToString(), _nom = r["nom"].ToString(), _designation = r["designation"].ToString(),
					_str_com_mere_designation = r["str_com_mere"].ToString(), _description = r["description"].ToString(), _comment = r["comment"].ToString(), _valide = 1 }));
		}

		public Obj_Return Add_Service(General_Param Client_Param_Gle, Service services)
		{
			return Settings_Base.Safe(() => Answer(1, "Service enregistré",
				Scalar("INSERT INTO service (code_interne, nom, designation, struct_com_code_interne, contact_code_interne, description, comment) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6) RETURNING id",
				services._code_intern, services._nom, services._designation, services._struct_com_code_intern, services._contact_code_intern, services._description, services._comment ?? "")));
		}

		public Obj_Return Update_Service(General_Param Client_Param_Gle, Service services)
		{
			return Settings_Base.Safe(() => Settings_Base.Updated("Service",
				Execute("UPDATE service SET nom = @p1, designation = @p2, struct_com_code_interne = @p3, contact_code_interne = @p4, description = @p5, comment = @p6 WHERE id = @p0 AND valide = 1",
				services._id, services._nom, services._designation, services._struct_com_code_intern, services._contact_code_intern, services._description, services._comment ?? "")));
		}

		public Obj_Return Get_Service(General_Param Client_Param_Gle, int id)
		{
			return Settings_Base.Safe(() => Settings_Base.Found("Service", Query("SELECT * FROM service WHERE id = @p0 AND valide = 1", id),
				r => new Service { _id = id, _code_intern = r["code_interne"].ToString(), _nom = r["nom"].ToString(), _designation = r["designation"].ToString(),
					_struct_com_code_intern = r["struct_com_code_interne"].ToString(), _contact_code_intern = r["contact_code_interne"].ToString(),
					_description = r["description"].ToString(), _comment = r["comment"].ToString(), _valide = 1 }));
		}

		public Obj_Return Add_Type_Order(Type_Order type_ord, General_Param Client_Param_Gle, string list_transaction)
		{
			return Settings_Base.Safe(() => Answer(1, "Type order enregistré",
				Scalar("INSERT INTO type_order (nom_complet, designation, description, module, location, list_transaction) VALUES (@p0, @p1, @p2, @p3, @p4, @p5) RETURNING id",
				type_ord._Nom, type_ord._Designation, type_ord._Description, type_ord._Module_metier, type_ord._Location, list_transaction)));
		}

		public Obj_Return Update_Type_Order(Type_Order type_ord, General_Param Client_Param_Gle, string list_transaction)
		{
			return Settings_Base.Safe(() => Settings_Base.Updated("Type order",
				Execute("UPDATE type_order SET nom_complet = @p1, description = @p2, module = @p3, location = @p4, list_transaction = @p5 WHERE id = @p0 AND valide = 1",
				type_ord._Id, type_ord._Nom, type_ord._Description, type_ord._Module_metier, type_ord._Location, list_transaction)));
		}

		public Obj_Return Get_Type_Order(int id, General_Param Client_Param_Gle)
		{
			return Settings_Base.Safe(() => Type_Order_Found(Query("SELECT * FROM type_order WHERE id = @p0 AND valide = 1", id)));
		}

		public Obj_Return Get_Type_Order(string designation, General_Param Client_Param_Gle)
		{
			return Settings_Base.Safe(() => Type_Order_Found(Query("SELECT * FROM type_order WHERE designation = @p0 AND valide = 1", (designation ?? "").Trim())));
		}

		static Obj_Return Type_Order_Found(DataTable rows)
		{
			return Settings_Base.Found("Type order", rows, r => new Type_Order { _Id = Convert.ToInt32(r["id"]), _Nom = r["nom_complet"].ToString(), _Designation = r["designation"].ToString(),
				_Description = r["description"].ToString(), _Module_metier = r["module"].ToString(), _Location = r["location"].ToString(), _List_transaction = r["list_transaction"].ToString() });
		}

		// Each line of the stack sets the series of one document (found by its name)
		public Obj_Return Add_Series_Parameters(General_Param Client_Param_Gle, Stack pile_serie)
		{
			return Settings_Base.Safe(() =>
			{
				foreach (My_Object.Series_Parameters serie in pile_serie)
				{
					string type_doc = (Scalar("SELECT designation FROM type_document WHERE nom_complet = @p0 AND valide = 1 LIMIT 1", serie._Nom_doc) ?? serie._Type_doc ?? "").ToString();
					if (Execute("UPDATE series_parameters SET type_doc = @p1, taille = @p2, compteur = @p3, debut_serie = @p4 WHERE nom_doc = @p0 AND valide = 1",
						serie._Nom_doc, type_doc, serie._Taille, serie._Compteur, serie._Debut_serie) == 0)
						Execute("INSERT INTO series_parameters (nom_doc, type_doc, taille, compteur, debut_serie) VALUES (@p0, @p1, @p2, @p3, @p4)",
							serie._Nom_doc, type_doc, serie._Taille, serie._Compteur, serie._Debut_serie);
				}
				return Answer(1, "Paramètres de séries enregistrés", null);
			});
		}

		// A document without a series yet gets an empty one
		public Obj_Return Get_Series_Parameters(General_Param Client_Param_Gle, string nom_doc)
		{
			return Settings_Base.Safe(() =>
			{
				My_Object.Series_Parameters serie = new My_Object.Series_Parameters();
				serie._Nom_doc = nom_doc;
				foreach (DataRow r in Query("SELECT * FROM series_parameters WHERE nom_doc = @p0 AND valide = 1", nom_doc).Rows)
				{
					serie._Id = Convert.ToInt32(r["id"]);
					serie._Type_doc = r["type_doc"].ToString();
					serie._Taille = Convert.ToInt32(r["taille"]);
					serie._Compteur = r["compteur"].ToString();
					serie._Debut_serie = r["debut_serie"].ToString();
				}
				return Answer(1, "", serie);
			});
		}

		// The transactions of an order type in a module: one row each
		public Obj_Return Add_Order_Type_Transaction(string list_transactions, string module, string order_type, General_Param Client_Param_Gle)
		{
			return Settings_Base.Safe(() =>
			{
				Execute("DELETE FROM transactions_order_type WHERE order_type_designation = @p0 AND module = @p1", order_type, module);
				foreach (string transaction in Settings_Base.Chain(list_transactions))
					Execute("INSERT INTO transactions_order_type (order_type_designation, module, transcation_code_interne) VALUES (@p0, @p1, @p2)", order_type, module, transaction);
				return Answer(1, "Transactions du type order enregistrées", null);
			});
		}

		// The chain of documents of the order type seen from the current one: "previous:current:following..."
		// (empty when the chain does not hold the current document)
		public Obj_Return Get_Next_Type_Doc(General_Param Client_Param_Gle,string order_type, string current_type_doc)
		{
			return Settings_Base.Safe(() =>
			{
				object list = Scalar("SELECT list_transaction FROM type_order WHERE designation = @p0 AND valide = 1", (order_type ?? "").Trim());
				if (list == null) return Answer(-1, "Type order inconnu : " + order_type, null);
				List<string> chain = Settings_Base.Chain(list.ToString());
				int i = chain.IndexOf((current_type_doc ?? "").Trim());
				if (i < 0) return Answer(1, "", "");
				return Answer(1, (i > 0 ? chain[i - 1] : "") + ":" + string.Join(":", chain.Skip(i)), i + 1 < chain.Count ? chain[i + 1] : "");
			});
		}

		public Obj_Return Update_Type_Document(Type_Document type_doc, General_Param Client_Param_Gle)
		{
			return Settings_Base.Safe(() => Settings_Base.Updated("Type document",
				Execute("UPDATE type_document SET designation = @p1, nom_complet = @p2, description = @p3, doc_table = @p4, comment = @p5, rang = @p6, by_cpny = @p7, secure = @p8 WHERE id = @p0 AND valide = 1",
				type_doc._Id, type_doc._Designation, type_doc._Nom_complet, type_doc._Description, type_doc._Doc_table, type_doc._Comment, type_doc._Rang, type_doc._By_cpny, type_doc._Secure)));
		}

		public Obj_Return Get_Type_Document(int id, General_Param Client_Param_Gle)
		{
			return Settings_Base.Safe(() => Settings_Base.Found("Type document", Query("SELECT * FROM type_document WHERE id = @p0 AND valide = 1", id),
				r => new Type_Document { _Id = id, _Designation = r["designation"].ToString(), _Nom_complet = r["nom_complet"].ToString(), _Description = r["description"].ToString(),
					_Doc_table = r["doc_table"].ToString(), _Comment = r["comment"].ToString(), _Rang = r["rang"].ToString(), _Societe = r["societe"].ToString(),
					_By_cpny = Convert.ToInt32(r["by_cpny"]), _Secure = Convert.ToInt32(r["secure"]) }));
		}

		public Obj_Return Add_Raison(General_Param Client_Param_Gle, Raison raison)
		{
			return Settings_Base.Safe(() => Answer(1, "Raison enregistrée",
				Scalar("INSERT INTO raison (libelle, designation, description, code_doc_prop, struct_commerciale, societe, utilisateur_actuel) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6) RETURNING id",
				raison._Libelle, raison._Designation, raison._Description, raison._Code_doc_prop, raison._Struct_commerciale, raison._Societe, raison._Utilisateur_actuel)));
		}

		public Obj_Return Update_Raison(General_Param Client_Param_Gle, Raison raison)
		{
			return Settings_Base.Safe(() => Settings_Base.Updated("Raison",
				Execute("UPDATE raison SET libelle = @p1, designation = @p2, description = @p3, code_doc_prop = @p4, utilisateur_actuel = @p5, date_modif = CURRENT_TIMESTAMP WHERE id = @p0 AND valide = 1",
				raison._Id, raison._Libelle, raison._Designation, raison._Description, raison._Code_doc_prop, raison._Utilisateur_actuel)));
		}

		public Obj_Return Get_Raison(General_Param Client_Param_Gle, int id)
		{
			return Settings_Base.Safe(() => Settings_Base.Found("Raison", Query("SELECT * FROM raison WHERE id = @p0 AND valide = 1", id),
				r => new Raison { _Id = id, _Valide = 1, _Libelle = r["libelle"].ToString(), _Designation = r["designation"].ToString(), _Description = r["description"].ToString(),
					_Code_doc_prop = r["code_doc_prop"].ToString(), _Struct_commerciale = r["struct_commerciale"].ToString(), _Societe = r["societe"].ToString() }));
		}

		// condition: the client's criteria, each ending with AND
		public Obj_Return Recherche_Raison(General_Param Client_Param_Gle,string condition)
		{
			return Settings_Base.Safe(() => Settings_Base.Rows(Query("SELECT id, libelle, designation, description, code_doc_prop AS document FROM raison WHERE " + condition + " valide = 1 ORDER BY libelle")));
		}
	}

	public partial class Service_Finance
	{
		public string Init_Interface_Finance(General_Param Client_Param_Gle)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Add_Societe_Financiere(Societe_Financiere societe_financiere, General_Param Client_Param_Gle)
		{
			return Settings_Base.Safe(() => Answer(1, "Société financière enregistrée",
				Scalar("INSERT INTO societe_financiere (nom, designation, description, societe, utilisateur_actuel) VALUES (@p0, @p1, @p2, @p3, @p4) RETURNING id",
				societe_financiere._Nom, societe_financiere._Designation, societe_financiere._Description, societe_financiere._Societe, societe_financiere._Utilisateur_actuel)));
		}

		public Obj_Return Update_Societe_Financiere(Societe_Financiere societe_financiere, General_Param Client_Param_Gle)
		{
			return Settings_Base.Safe(() => Settings_Base.Updated("Société financière",
				Execute("UPDATE societe_financiere SET nom = @p1, designation = @p2, description = @p3, utilisateur_actuel = @p4, date_modif = CURRENT_TIMESTAMP WHERE id = @p0 AND valide = 1",
				societe_financiere._Id, societe_financiere._Nom, societe_financiere._Designation, societe_financiere._Description, societe_financiere._Utilisateur_actuel)));
		}

		public Obj_Return Get_Societe_Financiere(int id, General_Param Client_Param_Gle)
		{
			return Settings_Base.Safe(() => Settings_Base.Found("Société financière", Query("SELECT * FROM societe_financiere WHERE id = @p0 AND valide = 1", id),
				r => new Societe_Financiere { _Id = id, _Nom = r["nom"].ToString(), _Designation = r["designation"].ToString(), _Description = r["description"].ToString(),
					_Societe = r["societe"].ToString(), _Date_creation = r["date_creation"].ToString(), _Date_modif = r["date_modif"].ToString() }));
		}

		// condition: the client's criteria, each ending with AND
		public Obj_Return Recherche_Societe_Financiere(General_Param Client_Param_Gle, string condition)
		{
			return Settings_Base.Safe(() => Settings_Base.Rows(Query("SELECT id, nom, designation, description FROM societe_financiere WHERE " + condition + " valide = 1 ORDER BY nom")));
		}
	}

	// What the settings members share, and the numbering of the documents by their series
	public class Settings_Base : Service_Base
	{
		public static Obj_Return Safe(Func<Obj_Return> work)
		{
			try
			{
				return work();
			}
			catch (Exception e)
			{
				return Answer(-1, "Erreur serveur : " + e.Message, null);
			}
		}

		public static Obj_Return Updated(string what, int rows)
		{
			return rows > 0 ? Answer(1, what + " mis(e) à jour", null) : Answer(-1, what + " introuvable", null);
		}

		public static Obj_Return Found(string what, DataTable rows, Func<DataRow, object> make)
		{
			return rows.Rows.Count > 0 ? Answer(1, "", make(rows.Rows[0])) : Answer(-1, what + " introuvable", null);
		}

		public static Obj_Return Rows(DataTable rows)
		{
			DataSet ds = new DataSet();
			ds.Tables.Add(rows);
			return Answer(1, "", ds);
		}

		// "A:B:C" -> A, B, C
		public static List<string> Chain(string list)
		{
			return (list ?? "").Split(':').Select(s => s.Trim()).Where(s => s != "").ToList();
		}

		// Next internal reference of a document type (type_document.designation: CMD_CLIENT, CMD_FN...):
		// its counter moves on by one and the reference is the beginning of the series, then the counter padded
		// with zeros to the series' size. null when the document type has no series.
		public static string Next_Ref_Intern(string type_doc)
		{
			Settings_Base b = new Settings_Base();
			DataTable rows = b.Query("UPDATE series_parameters SET compteur = CAST(CAST(COALESCE(NULLIF(compteur, ''), '0') AS bigint) + 1 AS varchar) WHERE type_doc = @p0 AND valide = 1 RETURNING debut_serie, taille, compteur", type_doc);
			if (rows.Rows.Count == 0) return null;
			DataRow r = rows.Rows[0];
			return b.routine.make_ref_intern(r["debut_serie"].ToString(), r["compteur"].ToString(), "", Convert.ToInt32(r["taille"]));
		}
	}
}
