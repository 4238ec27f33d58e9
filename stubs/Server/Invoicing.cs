// Stand-in for the Archi Brabetra application server, which this project does not hold:
// the invoicing members of the services, on PostgreSQL.
using System;
using System.Collections;
using System.Data;
using Npgsql;
using My_Object;

namespace Archi_Brabetra_Server
{
	public partial class Service_Vente
	{
		// The stock of an item at a location falls by what leaves it
		void Stock_Out(Tx tx, string article, string magasin, string emplacement, double qtty)
		{
			int n = tx.Execute("UPDATE article_stock SET quantite = quantite - @p3, date_modif = now() WHERE article_ref = @p0 AND magasin = @p1 AND emplacement = @p2 "
				+ "AND quantite >= @p3", article, magasin, emplacement, qtty);
			if (n == 0) throw new Exception("Le stock de l'article " + article + " est insuffisant dans " + magasin + " / " + emplacement);
		}

		// pile_article_recu: the lines of Sortie_Marchandise, "article:qtte cmd:qtte sortie:deja sortie:prix:contrat:magasin:emplacement:position:"
		public Obj_Return Add_Sortie_Marchandise(string Type_order,Sortie_Marchandise sortie_mdise , Stack pile_article_recu, string ref_cmd_ou_transfert, string table_name_cmd_ou_transfert, General_Param Client_Param_Gle)
		{
			try
			{
				bool cmd = table_name_cmd_ou_transfert == "commande_client";
				if (!cmd && table_name_cmd_ou_transfert != "transfert_magasin")
					return Answer(-1, "La sortie marchandise se fait sur une commande client ou un transfert", null);
				using (Tx tx = new Tx())
				{
					if (cmd && tx.Query("SELECT id FROM commande_client WHERE ref_intern = @p0 AND valide = 1 AND lance = 1", ref_cmd_ou_transfert ?? "").Rows.Count == 0)
						return Answer(-1, "La commande client " + ref_cmd_ou_transfert + " n'est pas lancée", null);
					if (!cmd && tx.Query("SELECT id FROM transfert_magasin WHERE code_interne = @p0 AND valide = 1 AND next_type_doc = 'SORTIE_MDISE'", ref_cmd_ou_transfert ?? "").Rows.Count == 0)
						return Answer(-1, "Le transfert " + ref_cmd_ou_transfert + " n'est pas à sortir", null);
					int id = Convert.ToInt32(tx.Scalar("INSERT INTO sortie_marchandise (designation, commande, origine_order, date_sortie, comment, ticket, "
						+ "societe, struct_commerciale, user_security, user_group_security, workflow_order) VALUES (@p0, @p1, @p2, CAST(NULLIF(@p3, '') AS date), "
						+ "@p4, @p5, @p6, @p7, @p8, @p9, @p10) RETURNING id", sortie_mdise._designation ?? "", ref_cmd_ou_transfert, cmd ? "CMD_CLIENT" : "TRFT",
						sortie_mdise._date_sortie ?? "", sortie_mdise._comment ?? "", sortie_mdise._ticket, Societe(Client_Param_Gle), Struct_Com(Client_Param_Gle),
						sortie_mdise._user_security ?? "", sortie_mdise._user_group_security ?? "", Type_order ?? ""));
					string ref_sortie = Make_Ref(tx, "sortie_marchandise", "SORTIE_MDISE", "SM", id);
					int lines = 0;
					foreach (object line in pile_article_recu ?? new Stack())
					{
						string[] f = Fields(line, 9);
						double qtty = Num(f[2]);
						if (f[0] == "" || qtty == 0) continue;
						if (qtty < 0) throw new Exception("La quantité à sortir de l'article " + f[0] + " est négative");
						// back_order_sortie: what remains to issue
						string update = "UPDATE " + (cmd ? "article_commande_client" : "article_transfert_magasin") + " SET back_order_sortie = back_order_sortie - @p2 WHERE "
							+ (cmd ? "commande_ref_intern" : "transfert_code_interne") + " = @p0 AND position = @p1 AND valide = 1 AND back_order_sortie >= @p2 RETURNING back_order_sortie";
						object sorti = tx.Scalar(update, ref_cmd_ou_transfert, f[8], qtty);
						if (sorti == null) throw new Exception("La quantité à sortir de l'article " + f[0] + " dépasse le reste à livrer du poste " + f[8]);
						Stock_Out(tx, f[0], f[6], f[7], qtty);
						tx.Execute("INSERT INTO article_sortie_marchandise (sortie_marchandise_ref_intern, article_ref, quantite_cmd, quantite_recu, backorder, prix_unit, "
							+ "contrat_ref_interne, ref_magasin, emplacement, position) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
							ref_sortie, f[0], Num(f[1]), qtty, Convert.ToDouble(sorti), Num(f[4]), f[5], f[6], f[7], f[8]);
						lines++;
					}
					if (lines == 0) return Answer(-1, "Aucune quantité à sortir", null);
					// a transfer whose items have all left waits for its receipt
					if (!cmd)
						tx.Execute("UPDATE transfert_magasin SET next_type_doc = 'ENTRE_MDISE' WHERE code_interne = @p0 AND NOT EXISTS (SELECT 1 FROM article_transfert_magasin "
							+ "WHERE transfert_code_interne = @p0 AND valide = 1 AND back_order_sortie > 0)", ref_cmd_ou_transfert);
					tx.Commit();
					Obj_Return ret = Answer(1, "La sortie marchandise " + ref_sortie + " a été enregistrée", ref_sortie);
					ret._ref_doc_retval = ref_sortie;
					return ret;
				}
			}
			catch (Exception e)
			{
				return Answer(-1, "Impossible d'enregistrer la sortie marchandise : " + e.Message, null);
			}
		}

		public Obj_Return Get_Sortie_Marchandise(int id,General_Param Client_Param_Gle)
		{
			try
			{
				DataTable t = Query("SELECT *, to_char(date_sortie, 'YYYY-MM-DD') AS date_s FROM sortie_marchandise WHERE id = @p0 AND valide = 1", id);
				if (t.Rows.Count == 0) return Answer(-1, "La sortie marchandise est introuvable", null);
				DataRow r = t.Rows[0];
				Sortie_Marchandise s = new Sortie_Marchandise();
				s._id = id;
				s._code_interne = Str(r, "ref_intern");
				s._ref_commande = Str(r, "commande");
				s._origine_order = Str(r, "origine_order");
				s._date_sortie = Str(r, "date_s");
				s._designation = Str(r, "designation");
				s._comment = Str(r, "comment");
				s._ref_magasin = Str(r, "ref_magasin");
				s._ticket = Convert.ToInt32(r["ticket"]);
				s._valide = Convert.ToInt32(r["valide"]);
				s._struct_commerciale = Str(r, "struct_commerciale");
				s._workflow_order = Str(r, "workflow_order");
				s._next_type_doc = Str(r, "next_type_doc");
				s._user_security = Str(r, "user_security");
				s._user_group_security = Str(r, "user_group_security");
				return Answer(1, "", s);
			}
			catch (Exception e)
			{
				return Answer(-1, "Impossible de lire la sortie marchandise : " + e.Message, null);
			}
		}

		// pile_article: the lines of Ready_To_Invoice, "article:deja facture:commande:a facturer:position:"
		public Obj_Return Ready_To_Invoice(Stack pile_article, General_Param Client_Param_Gle)
		{
			try
			{
				using (Tx tx = new Tx())
				{
					string refus = "";
					int n = 0;
					foreach (object line in pile_article ?? new Stack())
					{
						string[] f = Fields(line, 5);
						if (f[0] == "") continue;
						// what is invoiced or to invoice never passes what left the store
						if (tx.Execute("UPDATE article_commande_client SET qtty_to_invoice = @p2 WHERE commande_ref_intern = @p0 AND position = @p1 AND valide = 1 "
							+ "AND qtty_invoiced + @p2 <= quantite - back_order_sortie AND qtty_invoiced + @p2 >= 0", f[2], f[4], Num(f[3])) == 0)
							refus += " Poste " + f[4] + " de la commande " + f[2] + " (" + f[0] + ") : la quantité à facturer dépasse la quantité livrée non facturée \n";
						n++;
					}
					if (refus != "") return Answer(-1, refus, null);
					tx.Commit();
					return Answer(1, n + " poste(s) prêt(s) pour la facturation", null);
				}
			}
			catch (Exception e)
			{
				return Answer(-1, "Impossible de préparer la facturation : " + e.Message, null);
			}
		}

		// pile_article_facture: the lines of the order as Commande_Client.EmpileArticle pushes them (position: 9th field)
		public Obj_Return Add_Facture(Facture facture,Stack pile_article_facture, string ref_cmd_ou_transfert, string table_cmd_ou_transfert , General_Param Client_Param_Gle)
		{
			try
			{
				if (table_cmd_ou_transfert != "commande_client") return Answer(-1, "Seule une commande client se facture", null);
				using (Tx tx = new Tx())
				{
					DataTable cmd = tx.Query("SELECT client, devise FROM commande_client WHERE ref_intern = @p0 AND valide = 1", ref_cmd_ou_transfert ?? "");
					if (cmd.Rows.Count == 0) return Answer(-1, "La commande client " + ref_cmd_ou_transfert + " est introuvable", null);
					ArrayList positions = new ArrayList();
					foreach (object line in pile_article_facture ?? new Stack()) positions.Add(Fields(line, 9)[8]);
					DataTable lines = tx.Query("SELECT article_ref, position, qtty_to_invoice, prix_unit FROM article_commande_client WHERE commande_ref_intern = @p0 "
						+ "AND valide = 1 AND qtty_to_invoice <> 0 AND position = ANY(@p1) ORDER BY position", ref_cmd_ou_transfert, (string[])positions.ToArray(typeof(string)));
					if (lines.Rows.Count == 0) return Answer(-1, " Aucun poste à facturer pour cette commande ", null);
					int id = Convert.ToInt32(tx.Scalar("INSERT INTO facture_client (designation, date_facture, commande_ref_interne, origine_order, type_facture, "
						+ "comment, client, client_designation, devise, payment_condition, payment_method, adress_facturation, compte_facturation, sales_office, "
						+ "sales_price_grp, client_reduction1, client_reduction2, soc_finance, workflow_order, societe, struct_commerciale) VALUES (@p0, current_date, "
						+ "@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19) RETURNING id",
						facture._Designation ?? "", ref_cmd_ou_transfert, facture._Origine_order ?? "CMD_CLIENT", facture._Type_facture ?? "INV_CLIENT",
						facture._Comment ?? "", cmd.Rows[0]["client"].ToString(), facture._client_designation ?? "", cmd.Rows[0]["devise"].ToString(),
						facture._payment_condition ?? "", facture._payment_method ?? "", facture._adress_facturation ?? "", facture._compte_facturation ?? "",
						facture._sales_office ?? "", facture._sales_price_grp ?? "", facture._client_reduction1 ?? "", facture._client_reduction2 ?? "",
						facture._soc_finance ?? "", facture._workflow_order ?? "", Societe(Client_Param_Gle), Struct_Com(Client_Param_Gle)));
					string ref_facture = Make_Ref(tx, "facture_client", "INV", "FC", id);
					double total = 0;
					foreach (DataRow r in lines.Rows)
					{
						double qtty = Convert.ToDouble(r["qtty_to_invoice"]), prix = Convert.ToDouble(r["prix_unit"]);
						total += qtty * prix;
						tx.Execute("INSERT INTO article_facture_client (facture_ref_intern, commande_ref_intern, article_ref, position, quantite, prix_unit, montant) "
							+ "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)", ref_facture, ref_cmd_ou_transfert, r["article_ref"], r["position"], qtty, prix, qtty * prix);
						tx.Execute("UPDATE article_commande_client SET qtty_invoiced = qtty_invoiced + qtty_to_invoice, qtty_to_invoice = 0 "
							+ "WHERE commande_ref_intern = @p0 AND position = @p1 AND valide = 1", ref_cmd_ou_transfert, r["position"]);
					}
					tx.Execute("UPDATE facture_client SET montant_ht = @p1, montant_ttc = @p1 WHERE id = @p0", id, Math.Round(total, 2));
					tx.Execute("UPDATE commande_client SET invoiced = '1' WHERE ref_intern = @p0 AND NOT EXISTS (SELECT 1 FROM article_commande_client "
						+ "WHERE commande_ref_intern = @p0 AND valide = 1 AND qtty_invoiced < quantite)", ref_cmd_ou_transfert);
					tx.Commit();
					Obj_Return ret = Answer(1, "La facture " + ref_facture + " a été créée", ref_facture);
					ret._ref_doc_retval = ref_facture;
					return ret;
				}
			}
			catch (Exception e)
			{
				return Answer(-1, "Impossible de créer la facture : " + e.Message, null);
			}
		}

		public Obj_Return Get_Facture_Client(string ref_facture,General_Param Client_Param_Gle)
		{
			try
			{
				DataTable t = Query("SELECT *, to_char(date_facture, 'YYYY-MM-DD') AS date_f FROM facture_client WHERE ref_intern = @p0 AND valide = 1", ref_facture ?? "");
				if (t.Rows.Count == 0) return Answer(-1, "La facture " + ref_facture + " est introuvable", null);
				DataRow r = t.Rows[0];
				Facture f = new Facture();
				f._Id = Convert.ToInt32(r["id"]);
				f.Valide = Convert.ToInt32(r["valide"]);
				f._Ref_intern = Str(r, "ref_intern");
				f._Designation = Str(r, "designation");
				f._Date_facture = Str(r, "date_f");
				f._Commande_ref_interne = Str(r, "commande_ref_interne");
				f._Origine_order = Str(r, "origine_order");
				f._Type_facture = Str(r, "type_facture");
				f._Comment = Str(r, "comment");
				f._client_designation = Str(r, "client_designation");
				f._client_nom_complet = Str(r, "client");
				f._devise = Str(r, "devise");
				f._montant_ht = Str(r, "montant_ht");
				f._montant_ttc = Str(r, "montant_ttc");
				f._reduction_ht = Str(r, "reduction_ht");
				f._payment_condition = Str(r, "payment_condition");
				f._payment_method = Str(r, "payment_method");
				f._adress_facturation = Str(r, "adress_facturation");
				f._compte_facturation = Str(r, "compte_facturation");
				f._sales_office = Str(r, "sales_office");
				f._sales_price_grp = Str(r, "sales_price_grp");
				f._client_reduction1 = Str(r, "client_reduction1");
				f._client_reduction2 = Str(r, "client_reduction2");
				f._soc_finance = Str(r, "soc_finance");
				f._workflow_order = Str(r, "workflow_order");
				f._Societe = Str(r, "societe");
				f._Struct_commerciale = Str(r, "struct_commerciale");
				return Answer(1, "", f);
			}
			catch (Exception e)
			{
				return Answer(-1, "Impossible de lire la facture : " + e.Message, null);
			}
		}

		// condition: the client's conditions, each starting with AND
		public Obj_Return Recherche_Facture_Client(General_Param Client_Param_Gle,string condition)
		{
			try
			{
				DataSet ds = new DataSet();
				ds.Tables.Add(Query("SELECT id, ref_intern AS \"Ref. Interne\", date_facture AS \"Date\", commande_ref_interne AS \"Commande\", "
					+ "client_designation AS \"Client\", devise AS \"Devise\", montant_ht AS \"Montant HT\" FROM facture_client WHERE valide = 1 "
					+ "AND societe = @p0 " + condition + " ORDER BY ref_intern", Societe(Client_Param_Gle)));
				return Answer(1, "", ds);
			}
			catch (Exception e)
			{
				return Answer(-1, "Impossible de rechercher les factures : " + e.Message, null);
			}
		}
	}
}
