// Stand-in for the Archi Brabetra application server, which this project does not hold:
// the master data members of the services, on PostgreSQL.
using System;
using System.Collections;
using System.Data;
using Npgsql;
using My_Object;

namespace Archi_Brabetra_Server
{
	public partial class Service_Admin
	{
		public Obj_Return Add_Adresse(Adresse adresse, General_Param Client_Param_Gle)
		{
			adresse._id = Convert.ToInt32(Scalar("INSERT INTO adresse (code_prop, code_interne_prop, type, designation, adresse, code_postal, ville, etat, pays, comment) "
				+ "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9) RETURNING id", Valeurs_Adresse(adresse)));
			return Answer(1, "Ajout de l'adresse " + adresse._designation + " effectué", adresse);
		}

		public Obj_Return Update_Adresse(Adresse adresse, General_Param Client_Param_Gle)
		{
			object[] valeurs = Valeurs_Adresse(adresse);
			Array.Resize(ref valeurs, 11);
			valeurs[10] = adresse._id;
			if (Execute("UPDATE adresse SET code_prop = @p0, code_interne_prop = @p1, type = @p2, designation = @p3, adresse = @p4, code_postal = @p5, "
				+ "ville = @p6, etat = @p7, pays = @p8, comment = @p9 WHERE id = @p10 AND valide = 1", valeurs) == 0)
				return Answer(-1, "Adresse introuvable : " + adresse._id, null);
			return Answer(1, "Mise à jour de l'adresse " + adresse._designation + " effectuée", adresse);
		}

		public Obj_Return Get_adresse(int id, General_Param Client_Param_Gle)
		{
			DataTable rows = Query("SELECT * FROM adresse WHERE id = @p0 AND valide = 1", id);
			if (rows.Rows.Count == 0) return Answer(-1, "Adresse introuvable : " + id, null);
			DataRow row = rows.Rows[0];
			Adresse adresse = new Adresse();
			adresse._id = id;
			adresse._code_prop = row["code_prop"].ToString();
			adresse._code_interne_prop = row["code_interne_prop"].ToString();
			adresse._type = row["type"].ToString();
			adresse._designation = row["designation"].ToString();
			adresse._adresse = row["adresse"].ToString();
			adresse._codePostal = row["code_postal"].ToString();
			adresse._ville = row["ville"].ToString();
			adresse._etat = row["etat"].ToString();
			adresse._pays = row["pays"].ToString();
			adresse._comment = row["comment"].ToString();
			return Answer(1, "", adresse);
		}

		public Obj_Return Supp_adresse(int id, General_Param Client_Param_Gle)
		{
			if (Execute("UPDATE adresse SET valide = 0 WHERE id = @p0 AND valide = 1", id) == 0)
				return Answer(-1, "Adresse introuvable : " + id, null);
			return Answer(1, "Suppression de l'adresse effectuée", null);
		}

		static object[] Valeurs_Adresse(Adresse adresse)
		{
			return new object[] { adresse._code_prop, adresse._code_interne_prop, adresse._type, adresse._designation, adresse._adresse,
				adresse._codePostal, adresse._ville, adresse._etat, adresse._pays, adresse._comment };
		}

		public Obj_Return Add_Devise(General_Param Client_Param_Gle, My_Object.Devise devise)
		{
			Obj_Return retour = Ajoute_Referentiel("devise", "DEV", "la devise", devise);
			Execute("UPDATE devise SET ratio = @p0 WHERE id = @p1", devise._ratio, devise._id);
			return retour;
		}

		public Obj_Return Update_Devise(General_Param Client_Param_Gle, My_Object.Devise devise)
		{
			Obj_Return retour = Update_Referentiel("devise", "la devise", devise);
			if (retour._int_retval == 1) Execute("UPDATE devise SET ratio = @p0 WHERE id = @p1", devise._ratio, devise._id);
			return retour;
		}

		public Obj_Return Get_Devise(General_Param Client_Param_Gle, string code_interne)
		{
			throw new NotImplementedException();
		}

		public Obj_Return Get_Devise(General_Param Client_Param_Gle, int id)
		{
			Obj_Return retour = Get_Referentiel("devise", "Devise", id, new My_Object.Devise());
			if (retour._int_retval == 1) ((My_Object.Devise)retour._obj_retval)._ratio = Scalar("SELECT ratio FROM devise WHERE id = @p0", id).ToString();
			return retour;
		}

		public Obj_Return DELETE_Devise(General_Param Client_Param_Gle, string id)
		{
			int id_devise;
			if (!int.TryParse(id, out id_devise) || Execute("UPDATE devise SET valide = 0 WHERE id = @p0 AND valide = 1", id_devise) == 0)
				return Answer(-1, "Devise introuvable : " + id, null);
			return Answer(1, "Suppression de la devise effectuée", null);
		}

		public Obj_Return Add_Sales_Price_Grp(Sales_Price_Grp sales_price_grp, General_Param Client_Param_Gle)
		{
			return Ajoute_Referentiel("sales_price_grp", "SPG", "le groupe de prix", sales_price_grp);
		}

		public Obj_Return Update_Sales_Price_Grp(Sales_Price_Grp sales_price_grp, General_Param Client_Param_Gle)
		{
			return Update_Referentiel("sales_price_grp", "le groupe de prix", sales_price_grp);
		}

		public Obj_Return Get_Sales_Price_Grp(int id, General_Param Client_Param_Gle)
		{
			return Get_Referentiel("sales_price_grp", "Groupe de prix", id, new Sales_Price_Grp());
		}

		public Obj_Return Add_Line_of_business(Line_of_business line_of_business, General_Param Client_Param_Gle)
		{
			return Ajoute_Referentiel("line_of_business", "LOB", "la line of business", line_of_business);
		}

		public Obj_Return Update_Line_of_business(Line_of_business line_of_business, General_Param Client_Param_Gle)
		{
			return Update_Referentiel("line_of_business", "la line of business", line_of_business);
		}

		public Obj_Return Get_Line_of_business(int id, General_Param Client_Param_Gle)
		{
			return Get_Referentiel("line_of_business", "Line of business", id, new Line_of_business());
		}

		public Obj_Return Add_Incoterm(Incoterm incoterm, General_Param Client_Param_Gle)
		{
			return Ajoute_Referentiel("incoterme", "INC", "l'incoterme", incoterm);
		}

		public Obj_Return Update_Incoterm(Incoterm incoterm, General_Param Client_Param_Gle)
		{
			return Update_Referentiel("incoterme", "l'incoterme", incoterm);
		}

		public Obj_Return Get_Incoterm(int id, General_Param Client_Param_Gle)
		{
			return Get_Referentiel("incoterme", "Incoterme", id, new Incoterm());
		}

		public Obj_Return Add_Term_Of_Paiement(Term_Of_Paiement term_of_paiement, General_Param Client_Param_Gle)
		{
			return Ajoute_Referentiel("term_of_paiement", "TOP", "la condition de paiement", term_of_paiement);
		}

		public Obj_Return Update_Term_Of_Paiement(Term_Of_Paiement term_of_paiement, General_Param Client_Param_Gle)
		{
			return Update_Referentiel("term_of_paiement", "la condition de paiement", term_of_paiement);
		}

		public Obj_Return Get_Term_Of_Paiement(int id, General_Param Client_Param_Gle)
		{
			return Get_Referentiel("term_of_paiement", "Condition de paiement", id, new Term_Of_Paiement());
		}

		public Obj_Return Add_Paiment_Method(Paiment_Method paiment_method, General_Param Client_Param_Gle)
		{
			return Ajoute_Referentiel("paiment_method", "PMT", "la methode de paiement", paiment_method);
		}

		public Obj_Return Update_Paiment_Method(Paiment_Method paiment_method, General_Param Client_Param_Gle)
		{
			return Update_Referentiel("paiment_method", "la methode de paiement", paiment_method);
		}

		public Obj_Return Get_Paiment_Method(int id, General_Param Client_Param_Gle)
		{
			return Get_Referentiel("paiment_method", "Methode de paiement", id, new Paiment_Method());
		}

		// The master data objects share their properties (_id, _nom, _designation, _description, _code_interne)
		// and their tables the columns id, nom_complet, designation, description, code_interne, valide
		static object Propriete(object objet, string nom)
		{
			return objet.GetType().GetProperty(nom).GetValue(objet, null);
		}

		static void Propriete(object objet, string nom, object valeur)
		{
			objet.GetType().GetProperty(nom).SetValue(objet, valeur, null);
		}

		Obj_Return Ajoute_Referentiel(string table, string prefixe, string libelle, object objet)
		{
			int id = Convert.ToInt32(Scalar("INSERT INTO " + table + " (nom_complet, designation, description) VALUES (@p0, @p1, @p2) RETURNING id",
				Propriete(objet, "_nom"), Propriete(objet, "_designation"), Propriete(objet, "_description")));
			string code_interne = routine.make_ref_intern(prefixe, id.ToString(), "", 10);
			Execute("UPDATE " + table + " SET code_interne = @p0 WHERE id = @p1", code_interne, id);
			Propriete(objet, "_id", id);
			Propriete(objet, "_code_interne", code_interne);
			return Answer(1, "Ajout de " + libelle + " " + Propriete(objet, "_designation") + " effectué", objet);
		}

		Obj_Return Update_Referentiel(string table, string libelle, object objet)
		{
			if (Execute("UPDATE " + table + " SET nom_complet = @p0, designation = @p1, description = @p2 WHERE id = @p3 AND valide = 1",
				Propriete(objet, "_nom"), Propriete(objet, "_designation"), Propriete(objet, "_description"), Propriete(objet, "_id")) == 0)
				return Answer(-1, "Mise à jour impossible : " + libelle + " " + Propriete(objet, "_designation") + " est introuvable", null);
			return Answer(1, "Mise à jour de " + libelle + " " + Propriete(objet, "_designation") + " effectuée", objet);
		}

		Obj_Return Get_Referentiel(string table, string libelle, int id, object objet)
		{
			DataTable rows = Query("SELECT * FROM " + table + " WHERE id = @p0 AND valide = 1", id);
			if (rows.Rows.Count == 0) return Answer(-1, libelle + " introuvable : " + id, null);
			Propriete(objet, "_id", id);
			Propriete(objet, "_nom", rows.Rows[0]["nom_complet"].ToString());
			Propriete(objet, "_designation", rows.Rows[0]["designation"].ToString());
			Propriete(objet, "_description", rows.Rows[0]["description"].ToString());
			Propriete(objet, "_code_interne", rows.Rows[0]["code_interne"].ToString());
			return Answer(1, "", objet);
		}
	}
}
