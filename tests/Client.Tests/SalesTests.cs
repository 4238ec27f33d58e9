/*
 * Drives the sales screens and the sales service end to end against the database. Every test runs
 * through Ui.Run, logs in with Ui.Login, then either opens a form from the main menu with Open or
 * calls pere.Service_Vente directly, and checks both the form and the rows it wrote. Seed and
 * Order build the data most tests need, Stock sets a stock level and Num reads a number back. Each
 * click that may raise a message box is wrapped in Ui.Answer, and the tests check the messages it
 * returns. Service calls take colon-separated lines on a Stack. Tests that fill or show dates run
 * inside Fr so dd/MM text parses.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Client.Tests
{
	// Customer contracts and orders, goods issues, ready to invoice, customer invoices
	public class SalesTests
	{
		// The rows of the other domains that the sales documents name (their tables, as the first commit's SQL names them)
		static void Seed()
		{
			// Every statement is guarded, CREATE TABLE IF NOT EXISTS or INSERT ... WHERE NOT
			// EXISTS, so Seed can run before each test, and several times in one test, without
			// duplicates or errors. The UNIQUE key on article_stock is what Stock's ON CONFLICT
			// clause relies on.
			Env.Sql(@"CREATE TABLE IF NOT EXISTS fournisseur (id serial PRIMARY KEY, code_interne varchar(255) NOT NULL DEFAULT '', nom varchar(255) DEFAULT '', valide integer DEFAULT 1);
				CREATE TABLE IF NOT EXISTS article (id serial PRIMARY KEY, code_interne varchar(150) NOT NULL, ticket varchar(50) DEFAULT '', nom varchar(150) DEFAULT '',
					designation varchar(100) NOT NULL, unite_mesure varchar(50) DEFAULT '', class_valeur varchar(100) DEFAULT '', status int DEFAULT 1, valide int DEFAULT 1);
				CREATE TABLE IF NOT EXISTS type_order (id serial PRIMARY KEY, nom_complet varchar(100) NOT NULL DEFAULT '', designation varchar(100) NOT NULL DEFAULT '', module varchar(50) NOT NULL DEFAULT '',
					location varchar(1) NOT NULL DEFAULT '0', list_transaction text NOT NULL DEFAULT '', valide int NOT NULL DEFAULT 1);
				CREATE TABLE IF NOT EXISTS type_contrat (id serial PRIMARY KEY, designation varchar(100) NOT NULL DEFAULT '', valide int NOT NULL DEFAULT 1);
				CREATE TABLE IF NOT EXISTS article_stock (id serial PRIMARY KEY, article_ref varchar(100) NOT NULL, magasin varchar(100) NOT NULL,
					emplacement varchar(100) NOT NULL, quantite double precision DEFAULT 0, date_modif timestamp DEFAULT now(), UNIQUE (article_ref, magasin, emplacement));
				CREATE TABLE IF NOT EXISTS transfert_magasin (id serial PRIMARY KEY, code_interne varchar(50) DEFAULT '', date date DEFAULT current_date,
					magasin_orig varchar(100) DEFAULT '', location_orig varchar(100) DEFAULT '', magasin_dest varchar(100) DEFAULT '', location_dest varchar(100) DEFAULT '',
					next_type_doc varchar(20) DEFAULT '', struct_commerciale varchar(100) DEFAULT '', valide int DEFAULT 1);
				CREATE TABLE IF NOT EXISTS article_transfert_magasin (id serial PRIMARY KEY, transfert_code_interne varchar(50) NOT NULL, article_ref varchar(100) NOT NULL,
					quantite double precision DEFAULT 0, prix_unit double precision DEFAULT 0, position varchar(20) DEFAULT '', back_order_sortie double precision DEFAULT 0, valide int DEFAULT 1);
				INSERT INTO fournisseur (code_interne, nom) SELECT 'CLI_VENTE', 'Client Vente' WHERE NOT EXISTS (SELECT 1 FROM fournisseur WHERE code_interne = 'CLI_VENTE');
				INSERT INTO article (code_interne, designation, nom, unite_mesure, class_valeur) SELECT 'ART_VENTE', 'ART-VENTE', 'Article vendu', 'PCE', 'MARCH'
					WHERE NOT EXISTS (SELECT 1 FROM article WHERE designation = 'ART-VENTE');
				INSERT INTO type_order (nom_complet, designation, module, list_transaction) SELECT 'Vente standard', 'VENTE_STD', 'Vente', 'CMD_CLIENT:SORTIE_MDISE:INV'
					WHERE NOT EXISTS (SELECT 1 FROM type_order WHERE designation = 'VENTE_STD');");
		}

		// A launched order of the seeded customer: one line of 4 items at 12, of which issued and to invoice as given
		static string Order(double issued, double to_invoice, double invoiced = 0)
		{
			// Seeding here lets a test that only needs an order skip calling Seed.
			Seed();
			// "CCT" plus the first 8 hex digits of a new GUID gives each call its own order, so
			// rows left by earlier runs never match a later test's queries.
			string ref_cmd = "CCT" + Guid.NewGuid().ToString("N").Substring(0, 8);
			// The order is written already launched (lance 1), and back_order_sortie is what
			// remains to issue, 4 - issued. For example, Order(3, 0, 1) stores a back order of 1,
			// nothing to invoice and 1 already invoiced. The doubles are concatenated with the
			// current culture, and some callers run inside Fr, so only whole quantities give valid
			// SQL.
			Env.Sql("INSERT INTO commande_client (ref_intern, client, type_order, devise, lance, societe, valide_du, valide_au) VALUES ('" + ref_cmd
				+ "', 'CLI_VENTE', 'VENTE_STD', 'EUR', 1, 'Brabetra', current_date, current_date); "
				+ "INSERT INTO article_commande_client (commande_ref_intern, article_ref, position, quantite, back_order_sortie, prix_unit, magasin, emplacement, "
				+ "qtty_to_invoice, qtty_invoiced) VALUES ('" + ref_cmd + "', 'ART-VENTE', '01', 4, " + (4 - issued) + ", 12, 'Depot Vente', 'Quai', " + to_invoice + ", " + invoiced + ")");
			return ref_cmd;
		}

		/// <summary>
		/// Sets the stock of ART-VENTE at location Quai of the given store.
		/// </summary>
		static void Stock(string magasin, double quantite)
		{
			// On an existing row the quantity is replaced, not added to, so every test starts from
			// exactly the level it asks for.
			Env.Sql("INSERT INTO article_stock (article_ref, magasin, emplacement, quantite) VALUES ('ART-VENTE', '" + magasin + "', 'Quai', " + quantite
				+ ") ON CONFLICT (article_ref, magasin, emplacement) DO UPDATE SET quantite = " + quantite);
		}

		static double Num(string req)
		{
			return Convert.ToDouble(Env.Scalar(req));
		}

		/// <summary>
		/// Opens a screen the way the menu does: it looks up the named menu item on the main form
		/// and invokes the named click handler with it. It then takes the form the main form
		/// reports as active.
		/// </summary>
		static T Open<T>(MainForm pere, string handler, string item) where T : Form
		{
			ToolStripMenuItem menu = Ui.Get<ToolStripMenuItem>(pere, item);
			Ui.Call(pere, handler, menu, EventArgs.Empty);
			// The cast throws InvalidCastException if the handler made a different kind of form
			// active.
			return (T)pere.User_Form_Actif;
		}

		/// <summary>
		/// Returns the most recently opened form of type T, such as the search window a button has
		/// just shown. Enumerable.Last throws if no such form is open.
		/// </summary>
		static T Last<T>() where T : Form
		{
			return Application.OpenForms.OfType<T>().Last();
		}

		/// <summary>
		/// Grows the grid until it has at least row + 2 rows, so the target row exists with one row
		/// after it (row 0 needs 2 rows). values alternates column name and value, so an odd count
		/// throws IndexOutOfRangeException on the last name.
		/// </summary>
		static void Cells(DataGridView grid, int row, params string[] values)
		{
			while (grid.Rows.Count < row + 2) grid.Rows.Add();
			// Values are set as strings, which is how the tests later read them back, for example
			// "4" rather than 4.
			for (int i = 0; i < values.Length; i += 2) grid.Rows[row].Cells[values[i]].Value = values[i + 1];
		}

		static void Select(DataGridView grid, int row)
		{
			grid.CurrentCell = grid.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
			Ui.Pump();
		}

		/// <summary>
		/// Fills row 0 as a simple line: nature "Sim", no parent article ("N/A"), no component
		/// quantity and empty line dates, with the given quantity and price.
		/// </summary>
		static void Contract_Line(Contrat_Client form, string quantite, string prix)
		{
			Cells(form.dataGridView1, 0, "article2", "ART-VENTE", "nom2", "Article vendu", "quantite2", quantite, "prix2", prix, "position", "01", "pourcent", "0",
				"date_debut", "", "date_fin", "", "nature", "Sim", "article_pere", "N/A", "compos_qtty", "");
		}

		[Fact]
		public void Customer_contract_is_saved_found_updated_and_launched()
		{
			// Fr keeps the dates the contract screen writes and reads in the dd/MM form it
			// expects.
			Ui.Run(() => Fr(() =>
			{
				Seed();
				MainForm pere = Ui.Login();
				Contrat_Client form = Open<Contrat_Client>(pere, "ContratClientToolStripMenuItem1Click", "contratClientToolStripMenuItem1");
				Assert.True(form.Visible);
				form.client_v.Text = "Client Vente";
				form.client_code_interne = "CLI_VENTE";
				form.devise_v.Text = "EUR";
				form.type_order_v.Text = "VENTE_STD";
				form.ref_client_v.Text = "RC-CONTRAT";
				// The per-ticket line table is built before any line is entered; elsewhere in this
				// file that table is written directly as "<ticket>_CTRAT_CLIENT".
				Ui.Call(pere.Service_Vente, "Create_Ctrat_Client_Poste", form.ticket.ToString(), pere.Client_Param_Gle);
				Contract_Line(form, "100", "12");
				// Saving is confirmed with Yes. The asserts then check that the contract exists
				// but is not launched (lance 0), and that its one line carries quantity 100.
				Ui.Answer(() => Ui.Click(form, "EnregClick"), DialogResult.Yes);
				Assert.Equal(1L, Env.Scalar("SELECT count(*) FROM contrat_client WHERE ref_client = 'RC-CONTRAT' AND client = 'CLI_VENTE' AND lance = 0"));
				Assert.Equal(100.0, Num("SELECT quantite FROM article_contrat_client l JOIN contrat_client c ON c.ref_intern = l.contrat_ref WHERE c.ref_client = 'RC-CONTRAT'"));

				// found by the customer's name and shown again
				Ui.Click(form, "Recherche_contratClick");
				// Recherche_contratClick opens the search window; Last fetches it because the
				// click returns nothing.
				Recherche_Contrat_Client rech = Last<Recherche_Contrat_Client>();
				Ui.Get<TextBox>(rech, "ref_client_v").Text = "RC-CONTRAT";
				Ui.Get<TextBox>(rech, "client_v").Text = "Client Vente";
				// With date_desact checked, the search is not held back by the validity dates of a
				// contract that was just created.
				Ui.Get<CheckBox>(rech, "date_desact").Checked = true;
				// Button1Click runs the search and must raise no message; Button2Click then brings
				// the found contract back into the form.
				Assert.Empty(Ui.Answer(() => Ui.Click(rech, "Button1Click")));
				Ui.Answer(() => Ui.Click(rech, "Button2Click"));
				// A reloaded contract shows its generated reference (prefix CTC) along with its
				// customer code, currency and lines. The article_pere "N/A" survives the round
				// trip too.
				Assert.StartsWith("CTC", form.contrat_v.Text);
				Assert.Equal("CLI_VENTE", form.client_code_interne);
				Assert.Equal("EUR", form.devise_v.Text);
				Assert.Equal("ART-VENTE", form.dataGridView1.Rows[0].Cells["article2"].Value);
				Assert.Equal("N/A", form.dataGridView1.Rows[0].Cells["article_pere"].Value);

				// updated
				string ref_contrat = form.contrat_v.Text;
				form.ref_client_v.Text = "RC-CONTRAT-2";
				// The new quantity is typed into the grid's existing row, so the save updates the
				// contract rather than creating a second one.
				form.dataGridView1.Rows[0].Cells["quantite2"].Value = "50";
				Ui.Answer(() => Ui.Click(form, "EnregClick"), DialogResult.Yes);
				Assert.Equal("RC-CONTRAT-2", Env.Scalar("SELECT ref_client FROM contrat_client WHERE ref_intern = '" + ref_contrat + "'"));
				// Only the line with valide = 1 is read, so the value checked is the current one,
				// 50, whatever other rows the update left for this contract.
				Assert.Equal(50.0, Num("SELECT quantite FROM article_contrat_client WHERE valide = 1 AND contrat_ref = '" + ref_contrat + "'"));

				// launched
				Ui.Click(form, "Recherche_contratClick");
				rech = Last<Recherche_Contrat_Client>();
				// The contract is reloaded by its internal reference before launching, so
				// LanceClick acts on the saved contract.
				Ui.Get<TextBox>(rech, "ref_intern_v").Text = ref_contrat;
				Ui.Get<CheckBox>(rech, "date_desact").Checked = true;
				Ui.Answer(() => Ui.Click(rech, "Button1Click"));
				Ui.Answer(() => Ui.Click(rech, "Button2Click"));
				Ui.Answer(() => Ui.Click(form, "LanceClick"));
				Assert.Equal(1, form.lance_value);
				Assert.Equal("Lancé", form.lance.Text);
				// Launching sets three things: the form's lance_value, its "Lancé" label and the
				// stored lance column, all to launched.
				Assert.Equal(1, Convert.ToInt32(Env.Scalar("SELECT lance FROM contrat_client WHERE ref_intern = '" + ref_contrat + "'")));
				pere.Close();
			}));
		}

		[Fact]
		public void Deleting_a_contract_line_removes_its_details()
		{
			Ui.Run(() =>
			{
				Seed();
				MainForm pere = Ui.Login();
				Contrat_Client form = Open<Contrat_Client>(pere, "ContratClientToolStripMenuItem1Click", "contratClientToolStripMenuItem1");
				Ui.Call(pere.Service_Vente, "Create_Ctrat_Client_Poste", form.ticket.ToString(), pere.Client_Param_Gle);
				Contract_Line(form, "10", "12");
				// Adds a second row at the same position 01 straight into the ticket's work table,
				// so the test can see that deleting the grid line clears every row of that
				// position, not just the one shown.
				Env.Sql("INSERT INTO \"" + form.ticket + "_CTRAT_CLIENT\" (designation, quantite, pourcent, position) VALUES ('REMISE', '', '5', '01')");
				// The handler reads the current cell as well as the event arguments, so both point
				// at the supprime column of row 0.
				form.dataGridView1.CurrentCell = form.dataGridView1.Rows[0].Cells["supprime"];
				Assert.Empty(Ui.Answer(() => Ui.Call(form, "DataGridView1CellContentClick", form.dataGridView1, new DataGridViewCellEventArgs(form.dataGridView1.Columns["supprime"].Index, 0))));
				// Of the two rows Cells created, one is left, and no row at position 01 remains in
				// the work table.
				Assert.Equal(1, form.dataGridView1.Rows.Count);
				Assert.Equal(0L, Env.Scalar("SELECT count(*) FROM \"" + form.ticket + "_CTRAT_CLIENT\" WHERE position = '01'"));
				pere.Close();
			});
		}

		[Fact]
		public void Customer_contract_without_customer_nor_price_group_is_refused()
		{
			// No Seed is needed because the save must be refused before anything is written.
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Contrat_Client form = Open<Contrat_Client>(pere, "ContratClientToolStripMenuItem1Click", "contratClientToolStripMenuItem1");
				form.devise_v.Text = "EUR";
				// Counting before and after shows the refusal wrote no contract row, whatever rows
				// other tests left.
				long before = (long)Env.Scalar("SELECT count(*) FROM contrat_client");
				Assert.Contains("Renseignez les champs obligatoires ", Ui.Answer(() => Ui.Click(form, "EnregClick"), DialogResult.Yes));
				Assert.Equal(before, Env.Scalar("SELECT count(*) FROM contrat_client"));
				pere.Close();
			});
		}

		[Fact]
		public void Customer_order_with_contract_price_is_saved_found_updated_and_launched()
		{
			Ui.Run(() => Fr(() =>
			{
				Seed();
				// A launched contract for the seeded customer offers ART-VENTE at 20 for up to 10
				// items; the order below takes 4 of them.
				Env.Sql("INSERT INTO contrat_client (ref_intern, client, ref_client, devise, lance, societe) VALUES ('CTC_CMD', 'CLI_VENTE', 'RC-CMD', 'EUR', 1, 'Brabetra');"
					+ "INSERT INTO article_contrat_client (contrat_ref, article_ref, position, quantite, prix_unit) VALUES ('CTC_CMD', 'ART-VENTE', '01', 10, 20)");
				Stock("Depot Vente", 50);
				MainForm pere = Ui.Login();
				Commande_Client form = Open<Commande_Client>(pere, "CommandeClientToolStripMenuItem1Click", "commandeClientToolStripMenuItem1");
				Assert.True(form.Visible);
				form.client_code_interne = "CLI_VENTE";
				form.client_v.Text = "Client Vente";
				form.devise_v.Text = "EUR";
				form.type_order_v.Text = "VENTE_STD";
				// discount1 of 10 is what turns the contract price of 20 into the line price of 18
				// below.
				form.discount1_v.Text = "10";
				form.ref_client_v.Text = "RC-ORDER";
				Ui.Call(pere.Service_Vente, "Create_Commande_Client_Poste", form.ticket.ToString(), pere.Client_Param_Gle);
				// The line starts at quantity 0 and price 0, so the price checked later can only
				// come from the contract and Control_Line.
				Cells(form.dataGridView1, 0, "article", "ART-VENTE", "nom_Complet", "Article vendu", "quantite", "0", "prix_unitaire", "0", "position", "01",
					"magasin", "Depot Vente", "location", "Quai", "nature", "Sim", "article_pere", "N/A", "qtty_return", "0", "qtty_to_invoice", "0", "qtty_facture", "0",
					"art_multiple", "1", "art_ticket", "-1", "old_qtty", "", "contrat_ref_interne", "", "contrat_ref_fournisseur", "");

				// the line's contract, then its price for the quantity
				Recherche_Contrat_Client rech = new Recherche_Contrat_Client(form, 0, "ART-VENTE", "");
				rech.Show();
				Ui.Get<CheckBox>(rech, "date_desact").Checked = true;
				Ui.Answer(() => Ui.Click(rech, "Button1Click"));
				Ui.Answer(() => Ui.Click(rech, "Button2Click"));
				Assert.Equal("CTC_CMD", form.dataGridView1.Rows[0].Cells["contrat_ref_interne"].Value);
				form.dataGridView1.Rows[0].Cells["quantite"].Value = "4";
				form.dataGridView1.CurrentCell = form.dataGridView1.Rows[0].Cells["quantite"];
				// Control_Line reads the current cell, so the quantity cell is made current first.
				// With the contract attached it sets the price: 20 less 10 % is 18, stored as the
				// text "18".
				Ui.Answer(() => Ui.Call(form, "Control_Line", form.dataGridView1, EventArgs.Empty));
				Assert.Equal("18", form.dataGridView1.Rows[0].Cells["prix_unitaire"].Value);

				Ui.Answer(() => Ui.Click(form, "EnregClick"), DialogResult.Yes);
				// The order was saved without a known reference, so it is found by its customer
				// reference; generated references start with CC.
				string ref_cmd = (string)Env.Scalar("SELECT ref_intern FROM commande_client WHERE ref_client = 'RC-ORDER'");
				Assert.StartsWith("CC", ref_cmd);
				Assert.Equal(18.0, Num("SELECT prix_unit FROM article_commande_client WHERE commande_ref_intern = '" + ref_cmd + "'"));

				// found and shown again, updated
				Recherche_Cmd_Client rcmd = new Recherche_Cmd_Client(form);
				rcmd.Show();
				rcmd.ref_intern_v.Text = ref_cmd;
				rcmd.date_desact.Checked = true;
				// As with contracts, date_desact lets a just-created order be found, and
				// Button2Click loads it into the form.
				Ui.Answer(() => Ui.Click(rcmd, "Button1Click"));
				Ui.Answer(() => Ui.Click(rcmd, "Button2Click"));
				Assert.Equal(ref_cmd, form.commande_v.Text);
				Assert.Equal("Client Vente", form.client_v.Text);
				Assert.Equal("4", form.dataGridView1.Rows[0].Cells["quantite"].Value);
				form.comment_v.Text = "livrer le matin";
				Ui.Answer(() => Ui.Click(form, "EnregClick"), DialogResult.Yes);
				// The comment is the only change, and it must reach the saved header row.
				Assert.Equal("livrer le matin", Env.Scalar("SELECT comment FROM commande_client WHERE ref_intern = '" + ref_cmd + "'"));

				// launched: the contract gives what the order takes
				rcmd = new Recherche_Cmd_Client(form);
				rcmd.Show();
				rcmd.ref_intern_v.Text = ref_cmd;
				rcmd.date_desact.Checked = true;
				Ui.Answer(() => Ui.Click(rcmd, "Button1Click"));
				Ui.Answer(() => Ui.Click(rcmd, "Button2Click"));
				// a line that cannot be read stops the launch
				form.dataGridView1.Rows[0].Cells["qtty_return"].Value = null;
				Assert.Contains(Ui.Answer(() => Ui.Click(form, "LanceClick")), m => m.Contains("EmpileArticle"));
				Assert.Equal(0, Convert.ToInt32(Env.Scalar("SELECT lance FROM commande_client WHERE ref_intern = '" + ref_cmd + "'")));
				form.dataGridView1.Rows[0].Cells["qtty_return"].Value = "0";
				// After the cell is restored, the launch succeeds and charges the contract: its
				// used quantity goes from 0 to the order's 4.
				Ui.Answer(() => Ui.Click(form, "LanceClick"));
				Assert.Equal(1, form.lance_value);
				Assert.Equal(1, Convert.ToInt32(Env.Scalar("SELECT lance FROM commande_client WHERE ref_intern = '" + ref_cmd + "'")));
				Assert.Equal(4.0, Num("SELECT quantite_utilise FROM article_contrat_client WHERE contrat_ref = 'CTC_CMD'"));
				pere.Close();
			}));
		}

		[Fact]
		public void Order_context_menu_invoices_its_ready_lines()
		{
			Ui.Run(() =>
			{
				// Order(4, 3): all 4 items issued and 3 ready to invoice at 12 each.
				string ref_cmd = Order(4, 3);
				MainForm pere = Ui.Login();
				Commande_Client form = Open<Commande_Client>(pere, "CommandeClientToolStripMenuItem1Click", "commandeClientToolStripMenuItem1");
				Recherche_Cmd_Client rcmd = new Recherche_Cmd_Client(form);
				rcmd.Show();
				rcmd.ref_intern_v.Text = ref_cmd;
				rcmd.date_desact.Checked = true;
				Ui.Answer(() => Ui.Click(rcmd, "Button1Click"));
				Ui.Answer(() => Ui.Click(rcmd, "Button2Click"));
				Assert.Equal("3", form.dataGridView1.Rows[0].Cells["qtty_to_invoice"].Value);
				// The order's context-menu entry invoices the ready quantity. The messages must
				// include one saying the invoice was created, with amount 3 × 12 = 36 and quantity
				// invoiced 3.
				Assert.Contains(Ui.Answer(() => Ui.Click(form, "FacturerToolStripMenuItemClick")), m => m.Contains("a été créée"));
				Assert.Equal(36.0, Num("SELECT montant_ht FROM facture_client WHERE commande_ref_interne = '" + ref_cmd + "'"));
				Assert.Equal(3.0, Num("SELECT qtty_invoiced FROM article_commande_client WHERE commande_ref_intern = '" + ref_cmd + "'"));
				pere.Close();
			});
		}

		[Fact]
		public void Order_profile_is_saved_and_found_among_the_profiles()
		{
			Ui.Run(() => Fr(() =>
			{
				Seed();
				MainForm pere = Ui.Login();
				Commande_Client form = Open<Commande_Client>(pere, "CommandeClientToolStripMenuItem1Click", "commandeClientToolStripMenuItem1");
				form.client_code_interne = "CLI_VENTE";
				form.client_v.Text = "Client Vente";
				form.devise_v.Text = "EUR";
				form.type_order_v.Text = "VENTE_STD";
				Cells(form.dataGridView1, 0, "article", "ART-VENTE", "nom_Complet", "Article vendu", "quantite", "2", "prix_unitaire", "12", "position", "01",
					"magasin", "Depot Vente", "location", "Quai", "nature", "Sim", "article_pere", "N/A", "qtty_return", "0", "qtty_to_invoice", "0", "qtty_facture", "0",
					"art_multiple", "1", "art_ticket", "-1", "old_qtty", "", "contrat_ref_interne", "", "contrat_ref_fournisseur", "");
				// Opening the profile window disables the order form until the profile is saved,
				// and saving enables it again.
				Ui.Click(form, "CréationToolStripMenuItemClick");
				Assert.False(form.Enabled);
				Profile profil = Last<Profile>();
				profil.profil_name_v.Text = "PROFIL_VENTE";
				Ui.Answer(() => Ui.Click(profil, "Enreg_profilClick"), DialogResult.Yes);
				Assert.True(form.Enabled);
				// The profile is stored as an order row carrying profile_name, with its lines;
				// here the one line of quantity 2.
				string ref_cmd = (string)Env.Scalar("SELECT ref_intern FROM commande_client WHERE profile_name = 'PROFIL_VENTE'");
				Assert.Equal(2.0, Num("SELECT quantite FROM article_commande_client WHERE commande_ref_intern = '" + ref_cmd + "'"));

				// The search opened from the order's Recherche menu must list the new profile by
				// its reference in the second column, and no row without a profile name.
				Ui.Click(form, "RechercheToolStripMenuItemClick");
				Recherche_Cmd_Client rcmd = Last<Recherche_Cmd_Client>();
				rcmd.date_desact.Checked = true;
				Ui.Answer(() => Ui.Click(rcmd, "Button1Click"));
				Assert.Contains(((System.Data.DataTable)rcmd.dataGridView1.DataSource).Rows.Cast<System.Data.DataRow>(), r => r[1].ToString() == ref_cmd);
				Assert.DoesNotContain(((System.Data.DataTable)rcmd.dataGridView1.DataSource).Rows.Cast<System.Data.DataRow>(), r => r["Profil"].ToString() == "");
				pere.Close();
			}));
		}

		[Fact]
		public void Order_line_detail_is_saved_and_shown_again()
		{
			Ui.Run(() => Fr(() =>
			{
				Seed();
				MainForm pere = Ui.Login();
				Commande_Client form = Open<Commande_Client>(pere, "CommandeClientToolStripMenuItem1Click", "commandeClientToolStripMenuItem1");
				form.client_code_interne = "CLI_VENTE";
				form.client_v.Text = "Client Vente";
				// The line table is built first so the detail saved below has a line to attach to.
				Ui.Call(pere.Service_Vente, "Create_Commande_Client_Poste", form.ticket.ToString(), pere.Client_Param_Gle);
				Cells(form.dataGridView1, 0, "article", "ART-VENTE", "position", "01");
				// current_line tells SauverClick which grid row the detail belongs to.
				form.current_line = 0;
				form.reduction_v.Text = "5";
				form.detail_comment_v.Text = "fragile";
				form.date_liv.Value = new DateTime(2026, 12, 24);
				Ui.Answer(() => Ui.Click(form, "SauverClick"));
				// Clearing the detail fields first proves the values checked next are reloaded
				// when the Detail cell is clicked, not left over from the entry.
				form.Nettoie_Detail_Poste();
				form.dataGridView1.CurrentCell = form.dataGridView1.Rows[0].Cells["Detail"];
				Assert.Empty(Ui.Answer(() => Ui.Call(form, "DataGridView1CellContentClick", form.dataGridView1, new DataGridViewCellEventArgs(form.dataGridView1.Columns["Detail"].Index, 0))));
				Assert.Equal("5", form.reduction_v.Text);
				Assert.Equal("fragile", form.detail_comment_v.Text);
				// Only the date part is compared, since the picker may hold a time of day.
				Assert.Equal(new DateTime(2026, 12, 24), form.date_liv.Value.Date);
				pere.Close();
			}));
		}

		[Fact]
		public void Sales_price_is_refused_beyond_what_the_contract_has_left()
		{
			Ui.Run(() =>
			{
				Seed();
				Env.Sql("INSERT INTO contrat_client (ref_intern, client, lance, societe) VALUES ('CTC_RESTE', 'CLI_VENTE', 1, 'Brabetra');"
					+ "INSERT INTO article_contrat_client (contrat_ref, article_ref, position, quantite, quantite_utilise, prix_unit) VALUES ('CTC_RESTE', 'ART-VENTE', '01', 10, 8, 20);"
					+ "INSERT INTO contrat_client (ref_intern, client, lance, societe) VALUES ('CTC_NON_LANCE', 'CLI_VENTE', 0, 'Brabetra');"
					+ "INSERT INTO article_contrat_client (contrat_ref, article_ref, position, quantite, prix_unit) VALUES ('CTC_NON_LANCE', 'ART-VENTE', '01', 10, 20)");
				MainForm pere = Ui.Login();
				// The contract has 10 items of which 8 are used, so 2 remain. A request for 2
				// passes with _int_retval 1, and the string result is checked as "9".
				My_Object.Obj_Return ok = pere.Service_Vente.Check_Sales_Price("", "10", "50", "ART-VENTE", "CTC_RESTE", "2", pere.Client_Param_Gle);
				Assert.Equal(1, ok._int_retval);
				Assert.Equal("9", ok._string_retval);
				// Asking for 3, one more than the 2 left, is refused with -1.
				Assert.Equal(-1, pere.Service_Vente.Check_Sales_Price("", "", "", "ART-VENTE", "CTC_RESTE", "3", pere.Client_Param_Gle)._int_retval);
				// A contract that is not launched gives no price, even with all 10 items unused.
				Assert.Equal(-1, pere.Service_Vente.Check_Sales_Price("", "", "", "ART-VENTE", "CTC_NON_LANCE", "1", pere.Client_Param_Gle)._int_retval);
				pere.Close();
			});
		}

		// The program reads and writes its dates as dd/MM/yyyy (Make_Date), as under a French system
		static void Fr(Action action)
		{
			// The caller's culture is kept and restored in finally, so a failing assertion inside
			// action never leaves fr-FR set for later tests on the same thread.
			System.Globalization.CultureInfo avant = System.Threading.Thread.CurrentThread.CurrentCulture;
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fr-FR");
			try { action(); }
			finally { System.Threading.Thread.CurrentThread.CurrentCulture = avant; }
		}

		[Fact]
		public void Return_order_gives_back_to_its_initial_order_never_more_than_ordered()
		{
			Ui.Run(() =>
			{
				// Order(4, 0): all 4 items issued, none ready to invoice; this is the order the
				// returns refer to.
				string initiale = Order(4, 0);
				MainForm pere = Ui.Login();
				My_Object.Commande_Client retour = new My_Object.Commande_Client();
				retour._fournisseur = "CLI_VENTE";
				retour._commande_initiale = initiale;
				retour._type_order = "VENTE_STD";
				// article:qtte:prix:ref contrat:contrat:prix:commande:ancienne qtte:poste:magasin:emplacement:nature:pere:a retourner:a facturer:initiale:multiple:ticket
				Stack pile = new Stack();
				// The 14th field (a retourner) is 3, and the 16th names the initial order; see the
				// field list above.
				pile.Push("ART-VENTE:4:12:::12::4:01:Depot Vente:Quai:Sim:N/A:3:0:" + initiale + ":1:-1:");
				Assert.Equal(1, pere.Service_Vente.Add_Commande_Client(retour, pile, pere.Client_Param_Gle)._int_retval);
				// The return is counted on the initial order's line, qtty_return 3, and the new
				// order is linked to it through commande_initiale.
				Assert.Equal(3.0, Num("SELECT qtty_return FROM article_commande_client WHERE commande_ref_intern = '" + initiale + "'"));
				Assert.Equal(initiale, Env.Scalar("SELECT commande_initiale FROM commande_client WHERE commande_initiale = '" + initiale + "'"));
				pile.Clear();
				// A further return of 2 would bring the returns to 3 + 2 = 5, more than the 4
				// ordered. It is refused with -1 and qtty_return stays 3.
				pile.Push("ART-VENTE:4:12:::12::4:01:Depot Vente:Quai:Sim:N/A:2:0:" + initiale + ":1:-1:");
				Assert.Equal(-1, pere.Service_Vente.Add_Commande_Client(retour, pile, pere.Client_Param_Gle)._int_retval);
				Assert.Equal(3.0, Num("SELECT qtty_return FROM article_commande_client WHERE commande_ref_intern = '" + initiale + "'"));
				pere.Close();
			});
		}

		[Fact]
		public void Goods_issue_of_an_order_makes_the_stock_fall_and_is_found_again()
		{
			Ui.Run(() => Fr(() =>
			{
				// Order(0, 0): nothing issued yet, so 4 remain to issue; the store holds 10.
				string ref_cmd = Order(0, 0);
				Stock("Depot Vente", 10);
				MainForm pere = Ui.Login();
				Sortie_Marchandise form = Open<Sortie_Marchandise>(pere, "SortieMarchandiseToolStripMenuItem1Click", "sortieMarchandiseToolStripMenuItem1");
				Assert.True(form.Visible);
				Ui.Click(form, "Recherche_commandeClick");
				Recherche_Cmd_Client rech = Last<Recherche_Cmd_Client>();
				rech.ref_intern_v.Text = ref_cmd;
				rech.date_desact.Checked = true;
				Assert.Empty(Ui.Answer(() => Ui.Click(rech, "Button1Click")));
				Ui.Answer(() => Ui.Click(rech, "Button2Click"));
				Assert.Equal(ref_cmd, form.commande_v.Text);
				Assert.Equal("Client Vente", form.client_v.Text);
				Assert.Equal("ART-VENTE", form.dataGridView1.Rows[0].Cells["Article"].Value);

				// The contrat_bouton column holds the quantity to issue on this screen.
				form.dataGridView1.Rows[0].Cells["contrat_bouton"].Value = "3";
				Ui.Answer(() => Ui.Click(form, "EnregClick"), DialogResult.Yes);
				// Issuing 3 leaves 10 - 3 = 7 in stock and 4 - 3 = 1 to issue on the order line.
				// The goods issue is saved under a reference starting SM, and the form is cleared.
				Assert.Equal(7.0, Num("SELECT quantite FROM article_stock WHERE article_ref = 'ART-VENTE' AND magasin = 'Depot Vente'"));
				Assert.Equal(1.0, Num("SELECT back_order_sortie FROM article_commande_client WHERE commande_ref_intern = '" + ref_cmd + "'"));
				string ref_sortie = (string)Env.Scalar("SELECT ref_intern FROM sortie_marchandise WHERE commande = '" + ref_cmd + "'");
				Assert.StartsWith("SM", ref_sortie);
				Assert.Equal("", form.commande_v.Text);

				// found again with its order
				Ui.Click(form, "Recherch_sortie_mdiseClick");
				Recherche_Sortie_Marchandise rsm = Last<Recherche_Sortie_Marchandise>();
				Ui.Get<TextBox>(rsm, "ref_intern_v").Text = ref_sortie;
				Assert.Empty(Ui.Answer(() => Ui.Click(rsm, "Button1Click")));
				// Reloading the issue brings back its order, the quantity 3 and today's date.
				// enreg is disabled, so a saved issue cannot be saved again.
				Ui.Answer(() => Ui.Click(rsm, "Button2Click"));
				Assert.Equal(ref_sortie, form.entre_mdise_v.Text);
				Assert.Equal(ref_cmd, form.commande_v.Text);
				Assert.Equal("3", form.dataGridView1.Rows[0].Cells["contrat_bouton"].Value);
				Assert.Equal(DateTime.Today, form.date_sortie_v.Value.Date);
				Assert.False(form.enreg.Enabled);
				pere.Close();
			}));
		}

		[Fact]
		public void Goods_issue_beyond_the_rest_to_issue_or_the_stock_changes_nothing()
		{
			Ui.Run(() =>
			{
				// Order(2, 0): 2 remain to issue, but the store holds only 1.
				string ref_cmd = Order(2, 0);
				Stock("Depot Vente", 1);
				MainForm pere = Ui.Login();
				My_Object.Sortie_Marchandise sortie = new My_Object.Sortie_Marchandise();
				Stack trop = new Stack();
				// The two stacks differ only in their third field, 3 then 2. Three is more than
				// the 2 left and is refused with "dépasse le reste"; 2 is within the rest but
				// above the stock of 1 and is refused with a stock message.
				trop.Push("ART-VENTE:4:3:2:12::Depot Vente:Quai:01:");
				Assert.Contains("dépasse le reste", pere.Service_Vente.Add_Sortie_Marchandise("VENTE_STD", sortie, trop, ref_cmd, "commande_client", pere.Client_Param_Gle)._string_retval);
				Stack sans_stock = new Stack();
				sans_stock.Push("ART-VENTE:4:2:2:12::Depot Vente:Quai:01:");
				Assert.Contains("stock", pere.Service_Vente.Add_Sortie_Marchandise("VENTE_STD", sortie, sans_stock, ref_cmd, "commande_client", pere.Client_Param_Gle)._string_retval);
				// Both refusals change nothing: the back order is still 2, no goods issue exists
				// for the order and the stock is still 1.
				Assert.Equal(2.0, Num("SELECT back_order_sortie FROM article_commande_client WHERE commande_ref_intern = '" + ref_cmd + "'"));
				Assert.Equal(0L, Env.Scalar("SELECT count(*) FROM sortie_marchandise WHERE commande = '" + ref_cmd + "'"));
				Assert.Equal(1.0, Num("SELECT quantite FROM article_stock WHERE article_ref = 'ART-VENTE' AND magasin = 'Depot Vente'"));

				// an order not launched ships nothing
				Env.Sql("UPDATE commande_client SET lance = 0 WHERE ref_intern = '" + ref_cmd + "'");
				Assert.Equal(-1, pere.Service_Vente.Add_Sortie_Marchandise("VENTE_STD", sortie, sans_stock, ref_cmd, "commande_client", pere.Client_Param_Gle)._int_retval);
				pere.Close();
			});
		}

		[Fact]
		public void Goods_issue_of_a_transfer_empties_the_origin_and_hands_it_to_the_receipt()
		{
			Ui.Run(() => Fr(() =>
			{
				Seed();
				Stock("Depot Origine", 5);
				// The transfer's next expected document is the goods issue, for 2 items out of the
				// origin store, which holds 5.
				Env.Sql("INSERT INTO transfert_magasin (code_interne, magasin_orig, location_orig, magasin_dest, location_dest, next_type_doc) VALUES "
					+ "('TRF_VENTE', 'Depot Origine', 'Quai', 'Depot Vente', 'Quai', 'SORTIE_MDISE');"
					+ "INSERT INTO article_transfert_magasin (transfert_code_interne, article_ref, quantite, position, back_order_sortie) VALUES ('TRF_VENTE', 'ART-VENTE', 2, '01', 2)");
				MainForm pere = Ui.Login();
				Sortie_Marchandise form = Open<Sortie_Marchandise>(pere, "SortieMarchandiseToolStripMenuItem1Click", "sortieMarchandiseToolStripMenuItem1");
				// With ref_transfert and type_cmd "TRFT" set, the form saves against the transfer
				// instead of a customer order.
				form.ref_transfert = "TRF_VENTE";
				form.type_cmd = "TRFT";
				form.transfert_v.Text = "TRF_VENTE";
				Cells(form.dataGridView1, 0, "Article", "ART-VENTE", "Quantite", "2", "contrat_bouton", "2", "Datagridview_backorder", "2", "Prix_Unitaire", "0",
					"Datagridview_Magasin", "Depot Origine", "location", "Quai", "position", "01");
				Ui.Answer(() => Ui.Click(form, "EnregClick"), DialogResult.Yes);
				// The origin drops from 5 to 3. The transfer moves on to expecting a goods receipt
				// (ENTRE_MDISE), and the issue records its origin as TRFT.
				Assert.Equal(3.0, Num("SELECT quantite FROM article_stock WHERE article_ref = 'ART-VENTE' AND magasin = 'Depot Origine'"));
				Assert.Equal("ENTRE_MDISE", Env.Scalar("SELECT next_type_doc FROM transfert_magasin WHERE code_interne = 'TRF_VENTE'"));
				Assert.Equal("TRFT", Env.Scalar("SELECT origine_order FROM sortie_marchandise WHERE commande = 'TRF_VENTE'"));

				// found again with its transfer
				Fr(() =>
				{
					Ui.Click(form, "Recherch_sortie_mdiseClick");
					Recherche_Sortie_Marchandise rsm = Last<Recherche_Sortie_Marchandise>();
					Ui.Get<TextBox>(rsm, "ref_intern_v").Text = (string)Env.Scalar("SELECT ref_intern FROM sortie_marchandise WHERE commande = 'TRF_VENTE'");
					Assert.Empty(Ui.Answer(() => Ui.Click(rsm, "Button1Click")));
					Ui.Answer(() => Ui.Click(rsm, "Button2Click"));
					// Choosing the issue closes the search window and reloads the transfer as its
					// order, with type_cmd TRFT kept.
					Assert.True(rsm.IsDisposed);
					Assert.Equal("TRF_VENTE", form.commande_v.Text);
					Assert.Equal("TRFT", form.type_cmd);
				});
				pere.Close();
			}));
		}

		[Fact]
		public void Goods_issue_without_order_nor_transfer_is_refused()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Sortie_Marchandise form = Open<Sortie_Marchandise>(pere, "SortieMarchandiseToolStripMenuItem1Click", "sortieMarchandiseToolStripMenuItem1");
				// An empty form, with neither order nor transfer, must raise the required-fields
				// message.
				Assert.Contains("Renseignez les champs obligatoires ", Ui.Answer(() => Ui.Click(form, "EnregClick"), DialogResult.Yes));
				pere.Close();
			});
		}

		[Fact]
		public void Ready_to_invoice_marks_the_shipped_lines_of_an_order()
		{
			Ui.Run(() =>
			{
				// Order(3, 0): 3 of 4 items issued and nothing ready to invoice yet.
				string ref_cmd = Order(3, 0);
				MainForm pere = Ui.Login();
				Ready_To_Invoice form = Open<Ready_To_Invoice>(pere, "ReadyToBeInvoicedToolStripMenuItemClick", "readyToBeInvoicedToolStripMenuItem");
				Assert.True(form.Visible);
				form.commande_v.Text = ref_cmd;
				Ui.Answer(() => Ui.Click(form, "RechercherClick"));
				// The search shows the order's line with its ordered quantity 4; qtte_a_facturer
				// is the ready quantity typed in.
				Assert.Equal("ART-VENTE", form.dataGridView1.Rows[0].Cells["article_ref"].Value);
				Assert.Equal("4", form.dataGridView1.Rows[0].Cells["order_qtty"].Value);
				form.dataGridView1.Rows[0].Cells["qtte_a_facturer"].Value = "3";
				Ui.Answer(() => Ui.Click(form, "EnregClick"), DialogResult.Yes);
				Assert.Equal(3.0, Num("SELECT qtty_to_invoice FROM article_commande_client WHERE commande_ref_intern = '" + ref_cmd + "'"));
				// a quantity emptied keeps the fields after it in their place
				form.dataGridView1.Rows[0].Cells["qtte_a_facturer"].Value = "";
				Ui.Answer(() => Ui.Click(form, "EnregClick"), DialogResult.Yes);
				// An emptied quantity is saved as 0. The rest of the line must still be read in
				// its right place, or the save would fail or write a wrong value.
				Assert.Equal(0.0, Num("SELECT qtty_to_invoice FROM article_commande_client WHERE commande_ref_intern = '" + ref_cmd + "'"));
				pere.Close();
			});
		}

		[Fact]
		public void Ready_to_invoice_refuses_more_than_shipped_and_not_invoiced()
		{
			Ui.Run(() =>
			{
				// Order(3, 0, 1): 3 issued and 1 already invoiced, so at most 3 - 1 = 2 may be
				// made ready.
				string ref_cmd = Order(3, 0, 1);
				MainForm pere = Ui.Login();
				Stack pile = new Stack();
				// Asks for 3 on position 01. That is refused with -1 and a message naming Poste
				// 01, and nothing is written.
				pile.Push("ART-VENTE:1:" + ref_cmd + ":3:01:");
				My_Object.Obj_Return ret = pere.Service_Vente.Ready_To_Invoice(pile, pere.Client_Param_Gle);
				Assert.Equal(-1, ret._int_retval);
				Assert.Contains("Poste 01", ret._string_retval);
				Assert.Equal(0.0, Num("SELECT qtty_to_invoice FROM article_commande_client WHERE commande_ref_intern = '" + ref_cmd + "'"));
				pile.Clear();
				// Asking for 2, exactly what is left, is accepted.
				pile.Push("ART-VENTE:1:" + ref_cmd + ":2:01:");
				Assert.Equal(1, pere.Service_Vente.Ready_To_Invoice(pile, pere.Client_Param_Gle)._int_retval);
				pere.Close();
			});
		}

		[Fact]
		public void Customer_invoice_invoices_the_ready_lines_and_is_shown_again()
		{
			Ui.Run(() =>
			{
				// Order(4, 3): 3 ready to invoice at 12 each.
				string ref_cmd = Order(4, 3);
				MainForm pere = Ui.Login();
				Facture_Client form = Open<Facture_Client>(pere, "FactureToolStripMenuItemClick", "factureToolStripMenuItem");
				Assert.True(form.Visible);
				form.commande_v.Text = ref_cmd;
				Ui.Answer(() => Ui.Click(form, "RechercheClick"));
				Assert.Equal(1, form.dataGridView1.Rows.Count);
				// Invoicing makes an FC invoice for 3 × 12 = 36 excluding tax. The line moves from
				// ready (3 to 0) to invoiced (0 to 3), and the test expects the order's invoiced
				// column to read "0".
				Ui.Answer(() => Ui.Click(form, "FacturerClick"), DialogResult.Yes);
				string ref_facture = form.facture_v.Text;
				Assert.StartsWith("FC", ref_facture);
				Assert.Equal("36", form.montant_ht_v.Text);
				Assert.Equal(3.0, Num("SELECT qtty_invoiced FROM article_commande_client WHERE commande_ref_intern = '" + ref_cmd + "'"));
				Assert.Equal(0.0, Num("SELECT qtty_to_invoice FROM article_commande_client WHERE commande_ref_intern = '" + ref_cmd + "'"));
				Assert.Equal("0", Env.Scalar("SELECT invoiced FROM commande_client WHERE ref_intern = '" + ref_cmd + "'"));

				// shown again
				Ui.Click(form, "AnnuleClick");
				form.facture_v.Text = ref_facture;
				Ui.Answer(() => Ui.Click(form, "Recherche_factureClick"));
				Assert.Equal(1, form.dataGridView2.Rows.Count);
				// Affiche_OM loads the invoice's order back into the form: its reference, customer
				// and line.
				Ui.Click(form, "Affiche_OM");
				Assert.Equal(ref_cmd, form.commande_v.Text);
				Assert.Equal("Client Vente", form.client_v.Text);
				Assert.Equal("ART-VENTE", form.dataGridView1.Rows[0].Cells["Article"].Value);

				// nothing left to invoice
				Stack pile = new Stack();
				// With nothing left ready to invoice on the order, a further invoice must be
				// refused with -1.
				pile.Push("ART-VENTE:4:12::::" + ref_cmd + ": 0:01:");
				Assert.Equal(-1, pere.Service_Vente.Add_Facture(new My_Object.Facture(), pile, ref_cmd, "commande_client", pere.Client_Param_Gle)._int_retval);
				pere.Close();
			});
		}

		[Fact]
		public void Invoicing_without_an_order_is_refused()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Facture_Client form = Open<Facture_Client>(pere, "FactureToolStripMenuItemClick", "factureToolStripMenuItem");
				// Invoicing with no order chosen must raise the required-fields message.
				Assert.Contains("Renseignez les champs obligatoires ", Ui.Answer(() => Ui.Click(form, "FacturerClick"), DialogResult.Yes));
				pere.Close();
			});
		}

		[Fact]
		public void Composed_article_chosen_for_a_contract_or_an_order_brings_its_components_and_closes_the_search()
		{
			Ui.Run(() =>
			{
				Seed();
				// KIT-VENTE is a composed article made of 2 ART_VENTE. The instances tie an
				// ART_VENTE unit to a kit unit.
				Env.Sql("INSERT INTO article (code_interne, designation, nom, nature) VALUES ('KIT_VENTE', 'KIT-VENTE', 'Kit vendu', 'Composé');"
					+ "INSERT INTO article_compo (code_interne_art_pere, code_interne_art_fils, quantite) VALUES ('KIT_VENTE', 'ART_VENTE', '2');"
					+ "INSERT INTO article_instance (code_interne_article, code_barre, inst_pere_code_barre) VALUES ('KIT_VENTE', 'KIT-1', ''), ('ART_VENTE', 'ART-1', 'KIT-1')");
				MainForm pere = Ui.Login();
				// the "++" of the new line, then the kit chosen in Recherche_Article
				// the component names its kit's position as its father
				Action<Form, DataGridView, string, string, int> kit = (form, grid, ajout, article, ligne) =>
				{
					// The add column's handler reads the current cell, so it is made current
					// before the call.
					grid.CurrentCell = grid.Rows[ligne].Cells[ajout];
					Ui.Call(form, "DataGridView1CellContentClick", grid, new DataGridViewCellEventArgs(grid.Columns[ajout].Index, ligne));
					Recherche_Article rech = Last<Recherche_Article>();
					Ui.Get<TextBox>(rech, "designation_v").Text = "KIT-VENTE";
					Ui.Answer(() => Ui.Click(rech, "Button1Click"));
					Ui.Answer(() => Ui.Click(rech, "Button2Click"));
					// Picking a composed article must close Recherche_Article and insert its
					// component on the next row. That row's article_pere holds the kit's position.
					Assert.True(rech.IsDisposed);
					Assert.Equal("ART-VENTE", grid.Rows[ligne + 1].Cells[article].Value);
					Assert.Equal(grid.Rows[ligne].Cells["position"].Value, grid.Rows[ligne + 1].Cells["article_pere"].Value);
				};
				Contrat_Client contrat = Open<Contrat_Client>(pere, "ContratClientToolStripMenuItem1Click", "contratClientToolStripMenuItem1");
				kit(contrat, contrat.dataGridView1, "ajout", "article2", 0);
				// Picking the LOCATION order type puts the contract in location mode, in which
				// adding a kit is checked again, both at the first row and at the last row.
				Ui.Click(contrat, "Recherche_type_orderClick");
				Recherche_Type_Order type = Last<Recherche_Type_Order>();
				Ui.Get<TextBox>(type, "Designation_v").Text = "LOCATION";
				Ui.Answer(() => Ui.Click(type, "Button1Click"));
				Ui.Click(type, "Button2Click");
				Assert.True(contrat.is_Location_Contract);
				kit(contrat, contrat.dataGridView1, "ajout", "article2", 0);
				kit(contrat, contrat.dataGridView1, "ajout", "article2", contrat.dataGridView1.Rows.Count - 1);
				Commande_Client cmd = Open<Commande_Client>(pere, "CommandeClientToolStripMenuItem1Click", "commandeClientToolStripMenuItem1");
				cmd.client_v.Text = "Client Vente";
				// The same check on an order, whose add column and article column have different
				// names.
				kit(cmd, cmd.dataGridView1, "ajouter", "article", 0);
				// pere.sortie is the main form's message output; the check there is that no "Stack
				// empty" message appeared during these additions.
				Assert.DoesNotContain("Stack empty", pere.sortie.Text);
				pere.Close();
			});
		}

		[Fact]
		public void Location_contract_line_dates_are_compared_as_dates_and_widen_the_contract()
		{
			Ui.Run(() => Fr(() =>
			{
				MainForm pere = Ui.Login();
				Contrat_Client form = Open<Contrat_Client>(pere, "ContratClientToolStripMenuItem1Click", "contratClientToolStripMenuItem1");
				Ui.Click(form, "Recherche_type_orderClick");
				Recherche_Type_Order type = Last<Recherche_Type_Order>();
				Ui.Get<TextBox>(type, "Designation_v").Text = "LOCATION";
				Ui.Answer(() => Ui.Click(type, "Button1Click"));
				Ui.Click(type, "Button2Click");
				// The contract runs for 30 days in October. The line starts 16 days before the
				// contract and ends 2 days after it, with dates typed as dd/MM/yyyy text.
				form.du_v.Value = new DateTime(2026, 10, 1);
				form.au_v.Value = new DateTime(2026, 10, 30);
				Cells(form.dataGridView1, 0, "date_debut", "15/09/2026", "date_fin", "01/11/2026");
				form.dataGridView1.CurrentCell = form.dataGridView1.Rows[0].Cells["b_date_fin"];
				// Checking the end date raises no message. Read as text, "01/11/2026" would sort
				// before "30/10/2026"; read as dates it falls after the contract end.
				Assert.Empty(Ui.Answer(() => Ui.Call(form, "Control_Line_Dates", form.dataGridView1, EventArgs.Empty)));
				form.dataGridView1.CurrentCell = form.dataGridView1.Rows[0].Cells["b_date_deb"];
				Ui.Call(form, "Control_Line_Dates", form.dataGridView1, EventArgs.Empty);
				// After the start is checked too, the line keeps its end date and the contract
				// widens to the line: its end moves 2 days later and its start 16 days earlier.
				Assert.Equal("01/11/2026", form.dataGridView1.Rows[0].Cells["date_fin"].Value);
				Assert.Equal(new DateTime(2026, 11, 1), form.au_v.Value.Date);
				Assert.Equal(new DateTime(2026, 9, 15), form.du_v.Value.Date);
				pere.Close();
			}));
		}
	}
}
