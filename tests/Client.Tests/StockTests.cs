/*
 * Drives the stock windows through their own event handlers, against a database that each test
 * seeds with raw SQL. It covers stores and their locations, goods receipts against purchase orders
 * and transfers, transfers between locations, and the stock view. Every test runs its body through
 * Ui.Run, logs in, opens a window from a MainForm menu item, and checks both the window's fields
 * and the saved rows. Search windows are always reached the same way: a click opens one, Fenetre
 * finds it, and Cherche picks a row, which writes the choice back into the window that opened it.
 * Login switches the thread to fr-FR and Dispose switches it back, so each test needs both.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Threading;
using System.Linq;
using System.Windows.Forms;
using My_Object;
using Xunit;

namespace Client.Tests
{
	// Stores, locations, goods receipts, transfers and stock
	public class StockTests : IDisposable
	{
		// The last window of a type that the program opened
		static T Fenetre<T>() where T : Form
		{
			// OpenForms keeps windows in the order they were opened, so Last gives the newest one.
			// If no window of that type is open, Last throws and the test fails at that point.
			return Application.OpenForms.OfType<T>().Last();
		}

		// A window that MainForm opens from one of its menu items
		static T Menu<T>(MainForm pere, string item, string handler) where T : Form
		{
			// The handler is invoked directly with the menu item as sender, as a click on that
			// item would call it.
			Ui.Call(pere, handler, Ui.Get<ToolStripMenuItem>(pere, item), EventArgs.Empty);
			return Fenetre<T>();
		}

		// A click on a cell of a grid: its handlers read the current cell
		static void Cellule(Form form, DataGridView grid, int row, string col, string handler)
		{
			grid.CurrentCell = grid.Rows[row].Cells[col];
			// The event arguments carry the column index and the row, as the grid would pass them
			// on a real click.
			Ui.Call(form, handler, grid, new DataGridViewCellEventArgs(grid.Columns[col].Index, row));
		}

		// Searches in a search window, then double-clicks the row whose first columns hold a text
		static void Cherche(Form rech, string text)
		{
			// Ui.Answer's result is read as the list of messages the search raised, so an empty
			// list means the search ran without an error dialog.
			Assert.Empty(Ui.Answer(() => Ui.Click(rech, "Button1Click")));
			DataGridView grid = Ui.Get<DataGridView>(rech, "dataGridView1");
			// A null cell value is compared as an empty string, so empty cells never match. First
			// throws when no row holds the text, which fails the test with no pick made.
			DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => (c.Value ?? "").ToString() == text));
			// The current cell moves onto the matching row so that the double click picks that row
			// and not whichever row was current before.
			grid.CurrentCell = row.Cells[1];
			Ui.Answer(() => Ui.Double_Click(grid));
		}

		// The program reads and writes its dates as a French desktop does (dd/MM/yyyy): the jobs run in fr-FR,
		// and the UI thread gets its culture back after each test
		CultureInfo culture = null;

		/// <summary>
		/// The culture in use before the switch is stored so that Dispose can put it back.
		/// </summary>
		MainForm Login()
		{
			culture = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
			return Ui.Login();
		}

		/// <summary>
		/// xUnit calls Dispose after each test on its own instance. A test that never logged in
		/// leaves the field null, and then nothing is restored.
		/// </summary>
		public void Dispose()
		{
			if (culture != null) Ui.Run(() => Thread.CurrentThread.CurrentCulture = culture);
		}

		/// <summary>
		/// The value comes back boxed in the column's own type, so assertions must match it
		/// exactly: PostgreSQL count(*) is a bigint (0L), rang is an int (2), quantities are
		/// doubles (6.0). Assert.Equal on an object compares with Equals, so a boxed 0 would not
		/// equal 0L.
		/// </summary>
		static object Val(string sql)
		{
			return Env.Scalar(sql);
		}

		// A store with one location that receives and issues
		static void Magasin_Seed(string nom)
		{
			// The location code is the store name followed by "_Q", and its designation is Q.
			// Entry, exit and stock flags are all set, so the store can receive, issue and hold
			// goods.
			Env.Sql("INSERT INTO magasin (code_interne, nom) VALUES ('" + nom + "', '" + nom + "');"
				+ "INSERT INTO magasin_location (code_interne, code_prop, nom_prop, emplacement_des, entree, sortie, stock) VALUES ('" + nom + "_Q', '" + nom + "', '" + nom + "', 'Q', 1, 1, 1);");
		}

		[Fact]
		public void Store_is_created_with_a_location_then_shown_again_and_updated()
		{
			Ui.Run(() =>
			{
				MainForm pere = Login();
				Magasin mag = Menu<Magasin>(pere, "magasinToolStripMenuItem1", "MagasinToolStripMenuItem1Click");
				mag.nom_v.Text = "Depot Nord";
				mag.struct_com_v.Text = "SC_NORD";
				mag.ville_v.Text = "Lille";
				// DialogResult.Yes answers the confirmation that the save asks for. Without it,
				// nothing is written.
				Ui.Answer(() => Ui.Click(mag, "Enreg_fnClick"), DialogResult.Yes);
				Assert.Equal("Lille", Val("SELECT ville FROM magasin WHERE nom = 'Depot Nord' AND valide = 1"));

				// The button cell in row 0 opens the Emplacement window for a new location of this
				// store.
				Cellule(mag, mag.dataGridView2, 0, "dataGridViewButtonColumn1", "DataGridView2CellContentClick");
				Emplacement emp = Fenetre<Emplacement>();
				emp.nom_complet_v.Text = "Allee un";
				emp.Designation_v.Text = "A1";
				Ui.Get<CheckBox>(emp, "entree_v").Checked = true;
				Ui.Get<CheckBox>(emp, "stock_v").Checked = true;
				Ui.Answer(() => Ui.Click(emp, "Button1Click"), DialogResult.Yes);
				// After the location save, the store's grid is reloaded and shows the new
				// designation in its first row.
				Assert.Equal("A1", mag.dataGridView2.Rows[0].Cells["dataGridViewTextBoxColumn2"].Value);
				Assert.Equal("Depot Nord", Val("SELECT nom_prop FROM magasin_location WHERE emplacement_des = 'A1' AND valide = 1"));

				// Nouveau clears the window before the search, so the later checks on the city and
				// the location grid only pass if the search refills them.
				Ui.Click(mag, "NouveauClick");
				Ui.Click(mag, "RechercheClick");
				Recherche_Magasin rech = Fenetre<Recherche_Magasin>();
				Ui.Get<TextBox>(rech, "nom_v").Text = "Nord";
				// The search filter is only part of the name, so the list can hold several stores.
				// Cherche picks the row whose text is the full name.
				Cherche(rech, "Depot Nord");
				Assert.Equal("Lille", mag.ville_v.Text);
				Assert.Equal("A1", mag.dataGridView2.Rows[0].Cells["dataGridViewTextBoxColumn2"].Value);
				mag.ville_v.Text = "Roubaix";
				Ui.Answer(() => Ui.Click(mag, "Enreg_fnClick"), DialogResult.Yes);
				Assert.Equal("Roubaix", Val("SELECT ville FROM magasin WHERE nom = 'Depot Nord' AND valide = 1"));
				pere.Close();
			});
		}

		[Fact]
		public void Sub_store_is_ranked_then_deleted()
		{
			Ui.Run(() =>
			{
				// Both stores are seeded directly in the database, which keeps this test
				// independent of the creation window.
				Magasin_Seed("Depot Est");
				Magasin_Seed("Annexe Est");
				MainForm pere = Login();
				Magasin mag = Menu<Magasin>(pere, "magasinToolStripMenuItem1", "MagasinToolStripMenuItem1Click");
				Ui.Click(mag, "RechercheClick");
				Recherche_Magasin rech = Fenetre<Recherche_Magasin>();
				Ui.Get<TextBox>(rech, "nom_v").Text = "Depot Est";
				Cherche(rech, "Depot Est");

				// The "ajouter" cell of the sub-store grid opens another store search. Picking a
				// store there opens the Rang window, where the rank is entered.
				Cellule(mag, mag.dataGridView1, 0, "ajouter", "DataGridView1CellContentClick");
				rech = Fenetre<Recherche_Magasin>();
				Ui.Get<TextBox>(rech, "nom_v").Text = "Annexe Est";
				Cherche(rech, "Annexe Est");
				Rang rang = Fenetre<Rang>();
				rang.rang_v.Text = "2";
				Ui.Answer(() => Ui.Click(rang, "EnregClick"));
				// The grid shows the rank as the text "2", while the magasin_list column holds the
				// int 2.
				Assert.Equal("2", mag.dataGridView1.Rows[0].Cells["rang"].Value);
				Assert.Equal(2, Val("SELECT rang FROM magasin_list WHERE code_prop = 'Depot Est' AND magasin_code_intern = 'Annexe Est'"));

				// The "supprimer" cell removes the sub-store. The store row is not deleted: its
				// valide flag is set to 0, and its magasin_list link rows are removed.
				Cellule(mag, mag.dataGridView1, 0, "supprimer", "DataGridView1CellContentClick");
				Assert.Equal(0, Val("SELECT valide FROM magasin WHERE code_interne = 'Annexe Est'"));
				Assert.Equal(0L, Val("SELECT count(*) FROM magasin_list WHERE code_prop = 'Depot Est'"));
				pere.Close();
			});
		}

		[Fact]
		public void Store_with_a_contact_is_shown_again_after_Nouveau()
		{
			Ui.Run(() =>
			{
				// The contact row is linked to the store through nom_prop, which holds the store
				// name.
				Magasin_Seed("Depot Contact");
				Env.Sql("INSERT INTO personne (nom_prop, nom, prenom) VALUES ('Depot Contact', 'Martin', 'Luc');");
				MainForm pere = Login();
				Magasin mag = Menu<Magasin>(pere, "magasinToolStripMenuItem1", "MagasinToolStripMenuItem1Click");
				Ui.Click(mag, "RechercheClick");
				Cherche(Fenetre<Recherche_Magasin>(), "Depot Contact");
				// Nouveau is clicked twice in a row. Showing the store again afterwards must still
				// raise no message and must reload its contacts.
				Ui.Click(mag, "NouveauClick");
				Ui.Click(mag, "NouveauClick");
				Ui.Click(mag, "RechercheClick");
				Assert.Empty(Ui.Answer(() => Cherche(Fenetre<Recherche_Magasin>(), "Depot Contact")));
				Assert.Equal("Martin", mag.contact_dataGrid.Rows[0].Cells["nom"].Value);
				pere.Close();
			});
		}

		// A launched purchase order of two articles from a supplier
		static void Commande_Seed(string ref_cmd, int lance)
		{
			// The order is for ten screws at 1.5 (position 10) and four nuts at 0.5 (position 20).
			// The lance argument goes into the lance column: the tests pass 1 for a launched order
			// and -1 for one that is not launched.
			Env.Sql("INSERT INTO fournisseur (code_interne, nom) VALUES ('FN_" + ref_cmd + "', 'Fournisseur " + ref_cmd + "');"
				+ "INSERT INTO article (code_interne, designation, nom, unite_mesure, class_valeur) VALUES ('VIS_" + ref_cmd + "', 'VIS_" + ref_cmd + "', 'Vis', 'PCE', 'CV1'), ('ECROU_" + ref_cmd + "', 'ECROU_" + ref_cmd + "', 'Ecrou', 'PCE', 'CV1');"
				+ "INSERT INTO commande_fournisseur (ref_intern, fournisseur, ref_client, type_order, devise, valide_du, valide_au, lance) VALUES ('" + ref_cmd + "', 'FN_" + ref_cmd + "', 'RC', 'STANDARD', 'EUR', '2026-12-01', '2026-12-31', " + lance + ");"
				+ "INSERT INTO article_commande_fsseur (commande_ref_intern, article_ref, position, quantite, prix_unit) VALUES ('" + ref_cmd + "', 'VIS_" + ref_cmd + "', '10', '10', 1.5), ('" + ref_cmd + "', 'ECROU_" + ref_cmd + "', '20', '4', 0.5);");
		}

		static Entree_Marchandise Entree(MainForm pere)
		{
			// The menu item name holds an accented character, so it must match the designer's
			// field name exactly for the lookup to find it.
			return Menu<Entree_Marchandise>(pere, "entréeMarchandiseToolStripMenuItem1", "EntréeMarchandiseToolStripMenuItem1Click");
		}

		[Fact]
		public void Purchase_order_is_received_into_a_location_then_its_receipt_found_again()
		{
			Ui.Run(() =>
			{
				Magasin_Seed("Depot Rec");
				// The supplier is FN_CF_REC and the articles are VIS_CF_REC and ECROU_CF_REC. The
				// assertions below rely on these derived codes.
				Commande_Seed("CF_REC", 1);
				MainForm pere = Login();
				Entree_Marchandise em = Entree(pere);
				em.commande_v.Text = "CF_REC";
				// Loading the order fills the supplier name and one grid row per order line. The
				// backorder column starts at the full ordered quantity, 10 for the screws.
				Ui.Answer(() => Ui.Click(em, "Charge_cmdClick"));
				Assert.Equal("Fournisseur CF_REC", em.fournisseur_v.Text);
				Assert.Equal(2, em.dataGridView1.Rows.Count);
				Assert.Equal("10", em.dataGridView1.Rows[0].Cells["Datagridview_backorder"].Value);

				// The contrat_bouton column holds the quantity received on each line: 6 of the 10
				// screws and none of the nuts.
				em.dataGridView1.Rows[0].Cells["contrat_bouton"].Value = "6";
				em.dataGridView1.Rows[1].Cells["contrat_bouton"].Value = "0";
				// The location search is opened from row 0. Its store filter limits the list to
				// Depot Rec's locations, and the pick writes the store and location into that row.
				Cellule(em, em.dataGridView1, 0, "location_cherche", "DataGridView1CellContentClick");
				Recherche_Location rl = Fenetre<Recherche_Location>();
				rl.magasin_v.Text = "Depot Rec";
				Cherche(rl, "Q");
				Assert.Equal("Depot Rec", em.dataGridView1.Rows[0].Cells["Datagridview_Magasin"].Value);
				// After the save, the window shows the new receipt number, which starts with EM,
				// and disables its save button.
				Ui.Answer(() => Ui.Click(em, "EnregClick"));
				string ref_em = em.entre_mdise_v.Text;
				Assert.StartsWith("EM", ref_em);
				Assert.False(em.enreg.Enabled);
				// Stock for the screws in Depot Rec, location Q, becomes the 6 received. The table
				// has no prior row for them, so the received quantity is the whole stock.
				Assert.Equal(6.0, Val("SELECT quantite FROM article_stock WHERE article_ref = 'VIS_CF_REC' AND magasin = 'Depot Rec' AND emplacement = 'Q'"));

				Ui.Click(em, "Recherch_entre_mdiseClick");
				Cherche(Fenetre<Recherche_Entree_Marchandise>(), ref_em);
				Assert.Equal(ref_em, em.entre_mdise_v.Text);
				Assert.Equal("CF_REC", em.commande_v.Text);
				Assert.Equal("6", em.dataGridView1.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["Article"].Value == "VIS_CF_REC").Cells["contrat_bouton"].Value);

				// Reloading the same order in a fresh window shows what is still due: 10 ordered
				// minus 6 received gives a backorder of 4.
				Ui.Click(em, "NouveauClick");
				em.commande_v.Text = "CF_REC";
				Ui.Answer(() => Ui.Click(em, "Charge_cmdClick"));
				Assert.Equal("4", em.dataGridView1.Rows[0].Cells["Datagridview_backorder"].Value);
				pere.Close();
			});
		}

		[Fact]
		public void Receipt_refuses_an_order_not_launched_and_a_line_without_location()
		{
			Ui.Run(() =>
			{
				// Both orders are seeded with the same supplier and article pattern. Only the
				// lance value differs: -1 for CF_NL, 1 for CF_SL.
				Commande_Seed("CF_NL", -1);
				Commande_Seed("CF_SL", 1);
				MainForm pere = Login();
				Entree_Marchandise em = Entree(pere);
				em.commande_v.Text = "CF_NL";
				Ui.Answer(() => Ui.Click(em, "Charge_cmdClick"));
				// All received quantities are set to zero before the save, so the refusal on CF_NL
				// comes from the order not being launched.
				foreach (DataGridViewRow ligne in em.dataGridView1.Rows) ligne.Cells["contrat_bouton"].Value = "0";
				Assert.Contains("La commande CF_NL n'est pas lancée", Ui.Answer(() => Ui.Click(em, "EnregClick")));

				em.commande_v.Text = "CF_SL";
				Ui.Answer(() => Ui.Click(em, "Charge_cmdClick"));
				// CF_SL is launched, but no location was chosen on its lines, so the save is
				// refused for missing mandatory fields.
				Assert.Contains("Renseignez les champs obligatoires ", Ui.Answer(() => Ui.Click(em, "EnregClick")));
				// Neither refusal wrote a receipt row.
				Assert.Equal(0L, Val("SELECT count(*) FROM entree_marchandise WHERE commande IN ('CF_NL', 'CF_SL')"));
				pere.Close();
			});
		}

		[Fact]
		public void Transfer_between_two_locations_is_saved_found_again_and_launched()
		{
			Ui.Run(() =>
			{
				Magasin_Seed("Depot TA");
				Magasin_Seed("Depot TB");
				// The stock of 10 nails sits at the origin, Depot TA location Q. The destination
				// starts empty.
				Env.Sql("INSERT INTO article (code_interne, designation, nom, unite_mesure, class_valeur) VALUES ('CLOU_TR', 'CLOU_TR', 'Clou', 'PCE', 'CV1');"
					+ "INSERT INTO article_stock (article_ref, magasin, emplacement, quantite) VALUES ('CLOU_TR', 'Depot TA', 'Q', 10);");
				MainForm pere = Login();
				Transfert_Article tr = Menu<Transfert_Article>(pere, "transfertToolStripMenuItem", "TransfertToolStripMenuItemClick");
				// Each search is opened from its own button: origin store, origin location,
				// destination store, destination location. The location searches follow the store
				// picks.
				Ui.Click(tr, "Cherif_mag_origClick");
				Cherche(Fenetre<Recherche_Magasin>(), "Depot TA");
				Ui.Click(tr, "Cherch_loc_origClick");
				Cherche(Fenetre<Recherche_Location>(), "Q");
				Ui.Click(tr, "Cherch_mag_desClick");
				Cherche(Fenetre<Recherche_Magasin>(), "Depot TB");
				Ui.Click(tr, "Cherch_loc_desClick");
				Cherche(Fenetre<Recherche_Location>(), "Q");
				Assert.Equal("Depot TA", tr.mag_orig_v.Text);
				Assert.Equal("Q", tr.loc_des_v.Text);

				// the line as Recherche_Article writes it, then a quantity beyond the stock of the origin
				DataGridViewRow ligne = tr.dataGridView1.Rows[tr.dataGridView1.Rows.Add()];
				ligne.Cells["article"].Value = "CLOU_TR";
				ligne.Cells["position"].Value = "01";
				ligne.Cells["nom_Complet"].Value = "Clou";
				ligne.Cells["prix_unitaire"].Value = "0";
				ligne.Cells["quantite"].Value = "40";
				tr.dataGridView1.CurrentCell = ligne.Cells["quantite"];
				// Control_Line is invoked directly, with the grid as sender and the quantity cell
				// current, and checks that line against the origin's stock.
				Ui.Call(tr, "Control_Line", tr.dataGridView1, EventArgs.Empty);
				// The check reports stock minus quantity in the main window's output box: 10 - 40
				// = -30.
				Assert.Contains("DELTA = -30", pere.sortie.Text);
				ligne.Cells["quantite"].Value = "4";
				Ui.Answer(() => Ui.Click(tr, "EnregClick"));
				string code = (string)Val("SELECT code_interne FROM transfert_magasin WHERE magasin_orig = 'Depot TA'");
				// The receipt backorder starts at the whole transferred quantity, 4.
				Assert.Equal(4.0, Val("SELECT back_order_receipt FROM article_transfert_magasin WHERE transfert_code_interne = '" + code + "'"));

				Ui.Click(tr, "Recherche_transfertClick");
				Recherche_Transfert rt = Fenetre<Recherche_Transfert>();
				rt.mag_orig_v.Text = "Depot TA";
				Cherche(rt, code);
				Assert.Equal(code, tr.transfert_v.Text);
				Assert.Equal("Depot TB", tr.mag_dest_v.Text);
				Assert.Equal("4", tr.dataGridView1.Rows[0].Cells["quantite"].Value);
				// Launching marks the window as launched and sets the next document to a goods
				// issue.
				Ui.Answer(() => Ui.Click(tr, "LanceClick"));
				Assert.Equal("Lancé", tr.lance.Text);
				Assert.Equal("SORTIE_MDISE", Val("SELECT next_type_doc FROM transfert_magasin WHERE code_interne = '" + code + "'"));
				// A second launch of the same transfer is refused with a message that names it.
				Assert.Contains("Le transfert " + code + " est déjà lancé", Ui.Answer(() => Ui.Click(tr, "LanceClick")));
				pere.Close();
			});
		}

		[Fact]
		public void Transfer_shown_after_an_adjustment_keeps_its_origin_and_comment()
		{
			Ui.Run(() =>
			{
				// The adjustment has N/A as origin store and origin location. The regular transfer
				// has a real origin and a comment.
				Env.Sql("INSERT INTO transfert_magasin (code_interne, type, magasin_orig, location_orig, magasin_dest, location_dest, comment) VALUES "
					+ "('TRAJ_VU', 'ADJ', 'N/A', 'N/A', 'Depot VB', 'Q', 'ajuste'), ('TRFT_VU', 'TRFT', 'Depot VA', 'Q', 'Depot VB', 'Q', 'urgent')");
				MainForm pere = Login();
				Transfert_Article tr = Menu<Transfert_Article>(pere, "transfertToolStripMenuItem", "TransfertToolStripMenuItemClick");
				// The adjustment is shown first and the regular transfer second. The assertions
				// then check that no origin or comment from the first remains.
				foreach (string code in new[] { "TRAJ_VU", "TRFT_VU" })
				{
					Ui.Click(tr, "Recherche_transfertClick");
					Cherche(Fenetre<Recherche_Transfert>(), code);
				}
				Assert.Equal("TRFT_VU", tr.transfert_v.Text);
				Assert.Equal("Depot VA", tr.mag_orig_v.Text);
				Assert.Equal("Q", tr.location_orig_v.Text);
				Assert.Equal("urgent", tr.comment_v.Text);
				pere.Close();
			});
		}

		[Fact]
		public void Launched_adjustment_is_received_into_its_destination()
		{
			Ui.Run(() =>
			{
				Magasin_Seed("Depot AJ");
				// The adjustment is already launched and waits for a goods receipt. All three
				// backorders equal its quantity of 5.
				Env.Sql("INSERT INTO article (code_interne, designation, nom) VALUES ('PLAQUE_AJ', 'PLAQUE_AJ', 'Plaque');"
					+ "INSERT INTO transfert_magasin (code_interne, type, magasin_orig, location_orig, magasin_dest, location_dest, lance, next_type_doc) VALUES ('TRAJ1', 'ADJ', 'N/A', 'N/A', 'Depot AJ', 'Q', 1, 'ENTRE_MDISE');"
					+ "INSERT INTO article_transfert_magasin (transfert_code_interne, article_ref, quantite, position, back_order, back_order_receipt, back_order_sortie) VALUES ('TRAJ1', 'PLAQUE_AJ', 5, '01', 5, 5, 5);");
				MainForm pere = Login();
				Entree_Marchandise em = Entree(pere);
				Ui.Click(em, "Recherche_transfertClick");
				// Picking the transfer fills the receipt window from it: the transfer code, and
				// the destination location on each line.
				Cherche(Fenetre<Recherche_Transfert>(), "TRAJ1");
				Assert.Equal("TRAJ1", em.transfert_v.Text);
				Assert.Equal("Q", em.dataGridView1.Rows[0].Cells["location"].Value);
				em.dataGridView1.Rows[0].Cells["contrat_bouton"].Value = "5";
				Ui.Answer(() => Ui.Click(em, "EnregClick"));
				Assert.StartsWith("EM", em.entre_mdise_v.Text);
				Assert.Equal(5.0, Val("SELECT quantite FROM article_stock WHERE article_ref = 'PLAQUE_AJ' AND magasin = 'Depot AJ' AND emplacement = 'Q'"));
				// A full receipt of the 5 plates stores them at the destination and clears the
				// transfer's next document to an empty string.
				Assert.Equal("", Val("SELECT next_type_doc FROM transfert_magasin WHERE code_interne = 'TRAJ1'"));
				pere.Close();
			});
		}

		[Fact]
		public void Stock_of_an_item_is_shown_by_store_and_location()
		{
			Ui.Run(() =>
			{
				Magasin_Seed("Depot DS");
				// The item's stock sits in two places: 7 in Depot DS, location Q, and 3 in Depot
				// Central, location Quai. Only Depot DS is seeded as a store.
				Env.Sql("INSERT INTO article_stock (article_ref, magasin, emplacement, quantite) VALUES ('BOULON_DS', 'Depot DS', 'Q', 7), ('BOULON_DS', 'Depot Central', 'Quai', 3);");
				MainForm pere = Login();
				Details_Stock ds = Menu<Details_Stock>(pere, "detailStockToolStripMenuItem", "DetailStockToolStripMenuItemClick");
				ds.article_v.Text = "BOULON_DS";
				Ui.Click(ds, "RechercherClick");
				Assert.Equal(2, ds.dataGridView1.Rows.Count);
				// The sales service adds up the item's stock over all stores: 7 + 3 = 10.
				Assert.Equal(10.0, ((My_Object.Article)pere.Service_Vente.Quantity_Item("", "BOULON_DS", pere.Client_Param_Gle)._obj_retval)._qtte_en_stock);

				// Choosing a store and then a location narrows the next search to the one row in
				// Depot DS, location Q.
				Ui.Click(ds, "Recherche_magClick");
				Cherche(Fenetre<Recherche_Magasin>(), "Depot DS");
				Ui.Click(ds, "Recherche_emplacementClick");
				Cherche(Fenetre<Recherche_Location>(), "Q");
				Assert.Equal("Q", ds.emplacement_v.Text);
				Ui.Click(ds, "RechercherClick");
				Assert.Equal(1, ds.dataGridView1.Rows.Count);
				Assert.Equal("7", ds.dataGridView1.Rows[0].Cells["Quantite"].Value.ToString());
				pere.Close();
			});
		}

		[Fact]
		public void Store_and_location_holding_stock_are_not_deleted()
		{
			Ui.Run(() =>
			{
				Magasin_Seed("Depot Plein");
				Env.Sql("INSERT INTO article_stock (article_ref, magasin, emplacement, quantite) VALUES ('ROUE_DP', 'Depot Plein', 'Q', 2);");
				MainForm pere = Login();
				Magasin mag = Menu<Magasin>(pere, "magasinToolStripMenuItem1", "MagasinToolStripMenuItem1Click");
				Ui.Click(mag, "RechercheClick");
				Cherche(Fenetre<Recherche_Magasin>(), "Depot Plein");
				// Deleting location Q is refused with a message while it still holds 2 wheels, and
				// the row stays in the grid.
				Assert.Contains("L'emplacement Q contient encore du stock", Ui.Answer(() => Cellule(mag, mag.dataGridView2, 0, "dataGridViewButtonColumn2", "DataGridView2CellContentClick")));
				Assert.Equal("Q", mag.dataGridView2.Rows[0].Cells["dataGridViewTextBoxColumn2"].Value);
				// The admin service is called directly, and it refuses to delete the store for the
				// same reason.
				Obj_Return retour = pere.Service_Admin.Del_Magasin("Depot Plein", pere.Client_Param_Gle);
				Assert.Equal("Le magasin Depot Plein contient encore du stock", retour._string_retval);
				// The location is still valid after both refusals.
				Assert.Equal(1, Val("SELECT valide FROM magasin_location WHERE code_interne = 'Depot Plein_Q'"));
				pere.Close();
			});
		}
	}
}
