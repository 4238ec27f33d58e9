/*
 * Exercises supplier contracts and purchase orders through their windows and through the purchase
 * service that MainForm exposes. Achats wraps each test: it runs it on the shared UI thread under
 * fr-FR, seeds the supplier, items, order type, payment methods, incoterm and purchase data once,
 * and logs in. The helpers chain the searches a user would make. Contrat_Lance writes a launched
 * contract straight into the tables and its reductions through the service, so the order tests
 * start from a known contract. Results are read back as text through Texte.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Client.Tests
{
	// Supplier contracts and purchase orders, from the program's menus
	public class PurchaseTests
	{
		/// <summary>
		/// Set after the first Seed. The database lives for the whole run, so these rows are
		/// inserted only once for all the tests of the class.
		/// </summary>
		static bool seeded;

		// A test on the UI thread in the program's culture (dates typed dd/mm/yyyy), with the rows of the other domains
		// that the jobs use, after a login; the window closed and the culture given back after it
		static void Achats(Action<MainForm> test)
		{
			Ui.Run(() =>
			{
				// Every test shares the UI thread, so the culture is saved here and given back in
				// finally; otherwise later tests would parse dates and decimals the fr-FR way.
				CultureInfo culture = Thread.CurrentThread.CurrentCulture;
				Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
				try
				{
					Seed();
					MainForm pere = Ui.Login();
					test(pere);
					pere.Close();
				}
				finally
				{
					Thread.CurrentThread.CurrentCulture = culture;
				}
			});
		}

		static void Seed()
		{
			if (!seeded)
			{
				// The supplier's purchase data (currency EUR, office ACHATS) is what the order
				// form is expected to copy. Items are found by designation, and ticket 702 ties
				// ACH-ECROU-10 to article_purchase_data.
				Env.Sql(@"INSERT INTO fournisseur (code_interne, nom, raison_social, role, status, valide) VALUES ('FN_ACH_ACME', 'Acme Achats', 'Acme', 2, 0, 1);
					INSERT INTO article (code_interne, ticket, designation, nom, unite_mesure, class_valeur, type_article, status, valide) VALUES
						('ACH_ART_VIS10', '701', 'ACH-VIS-10', 'Vis de 10', 'U', 'CV1', 'STD', 1, 1), ('ACH_ART_ECROU10', '702', 'ACH-ECROU-10', 'Ecrou de 10', 'U', 'CV1', 'STD', 1, 1);
					INSERT INTO type_order (nom_complet, designation, valide) VALUES ('Achat standard', 'ACH_STD', 1);
					INSERT INTO paiment_method (designation, valide) VALUES ('Virement', 1), ('Cheque', 1);
					INSERT INTO incoterme (designation, valide) VALUES ('EXW', 1);
					INSERT INTO bp_purchase_data (bp_code_interne, purchase_office, currency, price_group, discount1, discount2, valide) VALUES ('FN_ACH_ACME', 'ACHATS', 'EUR', '', '', '', 1);");
				seeded = true;
			}
		}

		static T Ouvert<T>() where T : Form
		{
			// Pumps first, so the window a click just opened is shown and counted among the open
			// forms before the newest one of type T is taken.
			Ui.Pump();
			return Application.OpenForms.OfType<T>().Last();
		}

		static void Menu(MainForm pere, string item)
		{
			// Does not pump or return the child; the caller uses Ouvert for the window it expects
			// next.
			Ui.Get<ToolStripMenuItem>(pere, item).PerformClick();
		}

		// A click on a cell of a grid, as its CellContentClick or CellEndEdit handler sees it
		static void Clic(Form form, DataGridView grid, int row, string col, string handler = "DataGridView1CellContentClick")
		{
			// The current cell is moved first so it agrees with the event arguments the handler
			// gets. Quantite passes Control_Line instead of the default handler, to act as the end
			// of an edit.
			grid.CurrentCell = grid.Rows[row].Cells[col];
			Ui.Call(form, handler, grid, new DataGridViewCellEventArgs(grid.Columns[col].Index, row));
		}

		// A search form: its search button, then the first row handed back to the form that opened it
		static void Choisit(Form recherche, string bouton = "Button1Click", string choix = "Affiche_OM", string ref_intern = null)
		{
			// Only searches by internal reference get it typed here; the others search on what the
			// caller typed beforehand.
			if (ref_intern != null) Ui.Get<TextBox>(recherche, "ref_intern_v").Text = ref_intern;
			// The search's message boxes are answered and dropped; the choice handler then hands
			// the grid's current row back.
			Ui.Answer(() => Ui.Click(recherche, bouton));
			Ui.Click(recherche, choix);
			Ui.Pump();
		}

		static void Fournisseur(Form form)
		{
			Ui.Click(form, "RechercheClick");
			Recherche_Fournisseur rech = Ouvert<Recherche_Fournisseur>();
			Ui.Get<TextBox>(rech, "nom_v").Text = "Acme Achats";
			Choisit(rech);
		}

		static void Type_Order(Form form)
		{
			Ui.Click(form, "Recherche_type_orderClick");
			Recherche_Type_Order rech = Ouvert<Recherche_Type_Order>();
			Ui.Get<TextBox>(rech, "Designation_v").Text = "ACH_STD";
			Choisit(rech);
		}

		// The "++" of the grid's new row, then the item chosen in Recherche_Article
		static void Article(Form form, DataGridView grid, string ajout, string designation)
		{
			// The last row is the grid's new row. Clicking its add column opens the item search,
			// and the chosen item becomes a new line.
			Clic(form, grid, grid.Rows.Count - 1, ajout);
			Recherche_Article rech = Ouvert<Recherche_Article>();
			Ui.Get<TextBox>(rech, "designation_v").Text = designation;
			Choisit(rech);
		}

		// Taxes/reductions typed in the detail of a line, saved, then the detail closed
		static void Reductions(Form detail, DataGridView grid, string handler, params string[] reductions)
		{
			foreach (string reduction in reductions)
			{
				// Each entry reads NAME:percent; REMISE:10 gives a row with taxe REMISE, quantite
				// 0 and pourcent 10.
				string[] champs = reduction.Split(':');
				int n = grid.Rows.Add();
				grid.Rows[n].Cells["taxe"].Value = champs[0];
				grid.Rows[n].Cells["quantite"].Value = "0";
				grid.Rows[n].Cells["pourcent"].Value = champs[1];
			}
			// The save handler's boxes are answered, then the detail form is closed by hand.
			Ui.Answer(() => Ui.Click(detail, handler));
			detail.Close();
		}

		// A launched contract of Acme with one line, whose reductions stand in its detail table
		static string Contrat_Lance(MainForm pere, string ticket, string article, string quantite, string prix, params string[] reductions)
		{
			string reference = "CTF_" + ticket;
			// Written as already launched (lance 1) and valid from 30 days before today to 60
			// after, so orders dated inside that span can use it. Its single line is position
			// '01'.
			Env.Sql("INSERT INTO contrat_fournisseur (ref_intern, ref_client, fournisseur, type_contrat, devise, ticket, lance, valide_du, valide_au, societe) VALUES ('" + reference + "', 'RC_" + ticket +
				"', 'FN_ACH_ACME', 'ACH_STD', 'EUR', '" + ticket + "', 1, CURRENT_DATE - 30, CURRENT_DATE + 60, 'Brabetra');" +
				"INSERT INTO article_contrat_fsseur (contrat_ref, article_ref, position, quantite, prix_unit) VALUES ('" + reference + "', '" + article + "', '01', " + quantite + ", " + prix + ")");
			Stack pile = new Stack();
			// Each NAME:percent entry gets a quantity 0 and the line position added, so REMISE5:10
			// becomes REMISE5:0:10:01:.
			foreach (string reduction in reductions) pile.Push(reduction.Replace(":", ":0:") + ":01:");
			// Called before Add_Detail_Poste_Reduction, which writes the reductions under ticket +
			// _CTRAT_FSSEUR for position 01.
			pere.Service_Achat.Create_Ctrat_Fsseur_Poste(ticket, pere.Client_Param_Gle);
			pere.Service_Achat.Add_Detail_Poste_Reduction(ticket + "_CTRAT_FSSEUR", pile, pere.Client_Param_Gle, "01");
			return reference;
		}

		// A purchase order of Acme filled through its form up to its first line taken on the contract, quantity typed
		static Commande_Fournisseur Commande(MainForm pere, string article, string quantite, string contrat)
		{
			Menu(pere, "commandeFournisseurToolStripMenuItem");
			Commande_Fournisseur form = Ouvert<Commande_Fournisseur>();
			Fournisseur(form);
			Type_Order(form);
			form.combo_mode_paiement_v.SelectedItem = "Virement";
			form.compte_bancaire_v.Text = "FR76 3000 1000";
			// The supplier reference carries the contract reference, so the tests can find the
			// saved order by ref_client.
			form.ref_fournisseur_v.Text = "CMD-" + contrat;
			form.livraison_adr_v.Text = "1 quai du Port, Marseille";
			// The order dates lie inside the contract span set by Contrat_Lance.
			form.du_v.Value = DateTime.Today.AddDays(-20);
			form.au_v.Value = DateTime.Today.AddDays(30);
			Article(form, form.dataGridView1, "ajouter", article);
			// The line's contract button opens the contract search; Button2Click takes the row
			// found for the reference typed.
			Clic(form, form.dataGridView1, 0, "contrat_bouton");
			Choisit(Ouvert<Recherche_Contrat_Fsseur>(), "Button1Click", "Button2Click", contrat);
			Quantite(form, quantite);
			return form;
		}

		static List<string> Quantite(Commande_Fournisseur form, string quantite)
		{
			// The quantity is typed into the cell and then checked by Control_Line. Its boxes are
			// returned so that a refusal can be asserted.
			form.dataGridView1.Rows[0].Cells["quantite"].Value = quantite;
			return Ui.Answer(() => Clic(form, form.dataGridView1, 0, "quantite", "Control_Line"));
		}

		static string Texte(string req)
		{
			// Values are joined into text inside the SQL, so PostgreSQL writes decimals with a
			// point whatever the thread's culture. Convert.ToString turns a count into text and a
			// null or DBNull into an empty string.
			return Convert.ToString(Env.Scalar(req));
		}

		[Fact]
		public void Supplier_contract_is_saved_found_updated_and_launched()
		{
			Achats(pere =>
			{
				Menu(pere, "contratFournisseurToolStripMenuItem");
				Contrat_Fournisseur form = Ouvert<Contrat_Fournisseur>();
				Fournisseur(form);
				Type_Order(form);
				form.devise_v.Text = "EUR";
				form.ref_fournisseur_v.Text = "ACME-2026";
				form.comment_v.Text = "Contrat annuel";
				form.du_v.Value = DateTime.Today.AddDays(-30);
				form.au_v.Value = DateTime.Today.AddDays(60);
				Article(form, form.dataGridView1, "ajout", "ACH-VIS-10");
				// Under fr-FR the price is typed with a comma; the row saved holds 12.5.
				form.dataGridView1.Rows[0].Cells["quantite2"].Value = "100";
				form.dataGridView1.Rows[0].Cells["prix2"].Value = "12,5";
				Clic(form, form.dataGridView1, 0, "detail2");
				Contrat_Detail_Poste detail = Ouvert<Contrat_Detail_Poste>();
				Reductions(detail, detail.dataGridView1, "Enreg_fnClick", "REMISE:10");
				// a second line, with its reduction, taken off again
				Article(form, form.dataGridView1, "ajout", "ACH-ECROU-10");
				// The position is read before the line is removed, so the check below can show its
				// reduction went with it.
				string position = form.dataGridView1.Rows[1].Cells["position"].Value.ToString();
				Clic(form, form.dataGridView1, 1, "detail2");
				detail = Ouvert<Contrat_Detail_Poste>();
				Reductions(detail, detail.dataGridView1, "Enreg_fnClick", "REMISE:20");
				Clic(form, form.dataGridView1, 1, "supprime");
				// Rows.Count includes the new row, so one real line is left.
				Assert.Equal(1, form.dataGridView1.Rows.Count - 1);
				Assert.Equal("0", Texte("SELECT count(*) FROM \"" + form.ticket + "_CTRAT_FSSEUR\" WHERE position = '" + position + "'"));

				Assert.Contains(Ui.Answer(() => Ui.Click(form, "EnregClick"), DialogResult.Yes), m => m.Contains("correctement ajouté"));
				// The reference is made on save, so it is found again through the supplier
				// reference typed above.
				string reference = Texte("SELECT ref_intern FROM contrat_fournisseur WHERE ref_client = 'ACME-2026'");
				// After a plain save, the contract is expected not to be launched: lance is -1.
				Assert.Equal("FN_ACH_ACME|ACH_STD|EUR|-1", Texte("SELECT fournisseur || '|' || type_contrat || '|' || devise || '|' || lance FROM contrat_fournisseur WHERE ref_intern = '" + reference + "'"));
				Assert.Equal("ACH-VIS-10 100 12.5", Texte("SELECT article_ref || ' ' || quantite || ' ' || prix_unit FROM article_contrat_fsseur WHERE contrat_ref = '" + reference + "'"));

				// found and shown again, with its line and the line's reduction
				Ui.Click(form, "Recherche_contratClick");
				// The contract search filters on the reference typed into ref_intern_v, and
				// Button2Click loads the row found into the form.
				Choisit(Ouvert<Recherche_Contrat_Fsseur>(), "Button1Click", "Button2Click", reference);
				Assert.Equal(reference, form.contrat_v.Text);
				Assert.Equal("Acme Achats", form.fournisseur_v.Text);
				Assert.Equal("Contrat annuel", form.comment_v.Text);
				Assert.Equal("ACH-VIS-10", form.dataGridView1.Rows[0].Cells["article2"].Value);
				Clic(form, form.dataGridView1, 0, "detail2");
				detail = Ouvert<Contrat_Detail_Poste>();
				Assert.Equal("REMISE", detail.dataGridView1.Rows[0].Cells["taxe"].Value);
				detail.Close();

				// updated
				form.comment_v.Text = "Contrat revu";
				form.dataGridView1.Rows[0].Cells["quantite2"].Value = "120";
				Ui.Answer(() => Ui.Click(form, "EnregClick"), DialogResult.Yes);
				// The join checks the comment and the line quantity in one string.
				Assert.Equal("Contrat revu 120", Texte("SELECT c.comment || ' ' || l.quantite FROM contrat_fournisseur c, article_contrat_fsseur l WHERE c.ref_intern = '" + reference + "' AND l.contrat_ref = c.ref_intern"));

				// launched: the form locks
				Ui.Click(form, "Recherche_contratClick");
				Choisit(Ouvert<Recherche_Contrat_Fsseur>(), "Button1Click", "Button2Click", reference);
				// Launching sets lance to 1, disables saving and makes the grid read-only.
				Ui.Click(form, "LanceClick");
				Assert.Equal("1", Texte("SELECT lance FROM contrat_fournisseur WHERE ref_intern = '" + reference + "'"));
				Assert.False(form.enreg.Enabled);
				Assert.True(form.dataGridView1.ReadOnly);

				// shown again launched it stays locked; the form cleared opens again
				Ui.Click(form, "Recherche_contratClick");
				Choisit(Ouvert<Recherche_Contrat_Fsseur>(), "Button1Click", "Button2Click", reference);
				// A launched contract loaded again is shown as launched and keeps saving disabled;
				// AnnuleClick clears the form and enables saving again.
				Assert.Equal("Lancé", form.lance.Text);
				Assert.False(form.enreg.Enabled);
				Ui.Click(form, "AnnuleClick");
				Assert.True(form.enreg.Enabled);
				Assert.Equal("", form.contrat_v.Text);
			});
		}

		[Fact]
		public void Purchase_order_takes_the_contract_price_is_saved_found_updated_validated_and_printed()
		{
			Achats(pere =>
			{
				// A contract line at 12.5 with a 10 percent reduction gives the order price 12.5 ×
				// 0.9 = 11.25.
				string contrat = Contrat_Lance(pere, "9101", "ACH-VIS-10", "100", "12.5", "REMISE5:10");
				Commande_Fournisseur form = Commande(pere, "ACH-VIS-10", "10", contrat);
				// Currency and purchase office come from the supplier's seeded purchase data.
				Assert.Equal("EUR", form.devise_v.Text);
				Assert.Equal("ACHATS", form.purchase_off_v.Text);
				Assert.Equal(contrat, form.dataGridView1.Rows[0].Cells["contrat_ref_interne"].Value);
				Assert.Equal("11.25", form.dataGridView1.Rows[0].Cells["prix_unitaire"].Value);
				Clic(form, form.dataGridView1, 0, "detail");
				Commande_Detail_Poste detail = Ouvert<Commande_Detail_Poste>();
				// ESCOMPTE goes into the order line's own detail; the printed XML must contain it
				// later.
				Reductions(detail, detail.dataGridView1, "EnreglClick", "ESCOMPTE:2");

				Assert.Contains(Ui.Answer(() => Ui.Click(form, "EnregClick"), DialogResult.Yes), m => m.Contains("correctement ajoutée"));
				string reference = Texte("SELECT ref_intern FROM commande_fournisseur WHERE ref_client = 'CMD-" + contrat + "'");
				// The main window's output box is expected to show the new order's reference.
				Assert.Contains(reference, pere.sortie.Text);
				Assert.Equal("ACH-VIS-10 10 11.25 " + contrat, Texte("SELECT article_ref || ' ' || quantite || ' ' || prix_unit || ' ' || contrat_ref_interne FROM article_commande_fsseur WHERE commande_ref_intern = '" + reference + "'"));

				// found and shown again, then updated
				Ui.Click(form, "Recherche_contratClick");
				// Here Recherche_contratClick opens the order search; the default handlers search
				// by the reference typed and load the order.
				Choisit(Ouvert<Recherche_Cmd_Fournisseur>(), ref_intern: reference);
				Assert.Equal(reference, form.commande_v.Text);
				Assert.Equal("Acme Achats", form.fournisseur_v.Text);
				Assert.Equal("Virement", form.combo_mode_paiement_v.SelectedItem);
				Assert.Equal("FR76 3000 1000", form.compte_bancaire_v.Text);
				Assert.Equal("ACH-VIS-10", form.dataGridView1.Rows[0].Cells["article"].Value);
				form.comment_v.Text = "Livrer le matin";
				Ui.Answer(() => Ui.Click(form, "EnregClick"), DialogResult.Yes);
				Assert.Equal("Livrer le matin", Texte("SELECT comment FROM commande_fournisseur WHERE ref_intern = '" + reference + "'"));

				// validated: its quantity counts on the contract
				Ui.Click(form, "Recherche_contratClick");
				Choisit(Ouvert<Recherche_Cmd_Fournisseur>(), ref_intern: reference);
				// Validation sets lance to 1, counts the 10 ordered as used on the contract line,
				// and disables saving.
				Ui.Click(form, "ToolStripMenuItem1Click");
				Assert.Equal("1", Texte("SELECT lance FROM commande_fournisseur WHERE ref_intern = '" + reference + "'"));
				Assert.Equal("10", Texte("SELECT quantite_utilise FROM article_contrat_fsseur WHERE contrat_ref = '" + contrat + "'"));
				Assert.False(form.enreg.Enabled);

				// printed: the order, its line and its line's reductions in an XML file
				string fichier = Path.Combine(Path.GetTempPath(), "commande_" + reference + "_" + Guid.NewGuid().ToString("N"));
				Assert.Contains(Enregistre_Sous(fichier, () => Ui.Click(form, "ImprimerClick")), m => m.Contains("XML a été créé"));
				string xml = File.ReadAllText(fichier + ".xml");
				Assert.Contains(reference, xml);
				Assert.Contains("ESCOMPTE", xml);
				File.Delete(fichier + ".xml");
			});
		}

		// Answers the message boxes and types a file name in the save dialog that the action opens
		static List<string> Enregistre_Sous(string chemin, Action action)
		{
			// Two timers tick on the UI thread while the modal save dialog runs its message loop:
			// this one fills and confirms the dialog, and the one in Ui.Answer closes message
			// boxes.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 50;
			timer.Tick += (s, e) =>
			{
				// DialogForm is the window Mono's Windows Forms shows for a FileDialog. Its
				// private owner field leads back to the dialog, whose private file-name box is
				// filled and whose save-button handler is invoked as a click would.
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "DialogForm").ToList())
				{
					object dialogue = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
					((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialogue)).Text = chemin;
					typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialogue, new object[] { null, EventArgs.Empty });
				}
			};
			timer.Start();
			try { return Ui.Answer(action); }
			finally { timer.Stop(); timer.Dispose(); }
		}

		[Fact]
		public void Contract_without_supplier_currency_or_order_type_is_refused()
		{
			Achats(pere =>
			{
				Menu(pere, "contratFournisseurToolStripMenuItem");
				Contrat_Fournisseur form = Ouvert<Contrat_Fournisseur>();
				Fournisseur(form);
				form.devise_v.Text = "EUR";
				form.ref_fournisseur_v.Text = "SANS-TYPE";
				// Without an order type the save is refused with the mandatory-fields box, and no
				// contract with that supplier reference is written.
				Assert.Contains("Renseignez les champs obligatoires ", Ui.Answer(() => Ui.Click(form, "EnregClick"), DialogResult.Yes));
				Assert.Equal("0", Texte("SELECT count(*) FROM contrat_fournisseur WHERE ref_client = 'SANS-TYPE'"));
			});
		}

		[Fact]
		public void Order_quantity_beyond_what_the_contract_has_left_is_refused()
		{
			Achats(pere =>
			{
				// The contract line holds 50 at price 2 with a 5 percent reduction: 2 × 0.95 =
				// 1.9.
				string contrat = Contrat_Lance(pere, "9102", "ACH-ECROU-10", "50", "2", "REMISE5:5");
				// With 45 already used, 5 are left: ordering 5 passes, while 6 is refused with a
				// box naming the 5 left.
				Env.Sql("UPDATE article_contrat_fsseur SET quantite_utilise = 45 WHERE contrat_ref = 'CTF_9102'");
				Commande_Fournisseur form = Commande(pere, "ACH-ECROU-10", "5", contrat);
				Assert.Equal("1.9", form.dataGridView1.Rows[0].Cells["prix_unitaire"].Value);
				Assert.Contains(Quantite(form, "6"), m => m.Contains("dépasse le reste du contrat CTF_9102 : 5"));
				// The refused quantity leaves the line's price as it was.
				Assert.Equal("1.9", form.dataGridView1.Rows[0].Cells["prix_unitaire"].Value);
			});
		}

		[Fact]
		public void A_tax_in_the_detail_of_a_contract_line_is_not_taken_off_the_order_price()
		{
			Achats(pere =>
			{
				// TVA20 at 20 is a tax, not a reduction, so the order keeps the contract price
				// 0.08 rather than 0.08 × 0.8.
				string contrat = Contrat_Lance(pere, "9105", "ACH-VIS-10", "0", "0.08", "TVA20:20");
				Assert.Equal("0.08", Commande(pere, "ACH-VIS-10", "5", contrat).dataGridView1.Rows[0].Cells["prix_unitaire"].Value);
			});
		}

		[Fact]
		public void A_contract_line_given_as_a_percentage_takes_it_off_the_purchase_price()
		{
			Achats(pere =>
			{
				// Ticket 702 is ACH-ECROU-10 in the seed. With the contract price 0, its purchase
				// price 1.20 less the 10 percent set on the contract line gives 1.20 × 0.9 = 1.08.
				Env.Sql("INSERT INTO article_purchase_data (article_ticket, purchase_multiple, purchase_price) VALUES ('702', '1', '1.20')");
				string contrat = Contrat_Lance(pere, "9106", "ACH-ECROU-10", "0", "0");
				Env.Sql("UPDATE article_contrat_fsseur SET pourcent = 10 WHERE contrat_ref = 'CTF_9106'");
				Assert.Equal("1.08", Commande(pere, "ACH-ECROU-10", "5", contrat).dataGridView1.Rows[0].Cells["prix_unitaire"].Value);
			});
		}

		[Fact]
		public void An_order_launched_counts_on_its_contract_once_and_a_deleted_line_goes_with_its_reductions()
		{
			Achats(pere =>
			{
				string contrat = Contrat_Lance(pere, "9103", "ACH-VIS-10", "0", "3");
				Commande_Fournisseur form = Commande(pere, "ACH-VIS-10", "7", contrat);
				// The second line is not taken on the contract; it carries a reduction only so
				// that its removal can be checked.
				Article(form, form.dataGridView1, "ajouter", "ACH-ECROU-10");
				form.dataGridView1.Rows[1].Cells["quantite"].Value = "4";
				Clic(form, form.dataGridView1, 1, "detail");
				Commande_Detail_Poste detail = Ouvert<Commande_Detail_Poste>();
				Reductions(detail, detail.dataGridView1, "EnreglClick", "ESCOMPTE:3");
				// The order's detail table is named from its ticket. The second line's position is
				// read before that line is deleted.
				string table = form.ticket + "_CMD_FSSEUR";
				string position = form.dataGridView1.Rows[1].Cells["position"].Value.ToString();
				Ui.Answer(() => Ui.Click(form, "EnregClick"), DialogResult.Yes);
				string reference = Texte("SELECT ref_intern FROM commande_fournisseur WHERE ref_client = 'CMD-" + contrat + "'");

				Ui.Click(form, "Recherche_contratClick");
				Choisit(Ouvert<Recherche_Cmd_Fournisseur>(), ref_intern: reference);
				// Deleting a line of a saved order removes it from article_commande_fsseur and its
				// reductions from the detail table.
				Clic(form, form.dataGridView1, 1, "supprimer");
				Assert.Equal(1, form.dataGridView1.Rows.Count - 1);
				Assert.Equal("ACH-VIS-10", Texte("SELECT string_agg(article_ref, ',') FROM article_commande_fsseur WHERE commande_ref_intern = '" + reference + "'"));
				Assert.Equal("0", Texte("SELECT count(*) FROM \"" + table + "\" WHERE position = '" + position + "'"));

				Ui.Click(form, "LanceClick");
				// The order is loaded again through the service and launched a second time. The
				// call must return -1 and the used quantity stay at 7 rather than 14.
				My_Object.Commande_Fournisseur cmd = (My_Object.Commande_Fournisseur)pere.Service_Achat.Get_Commande_Fournisseur(form.id_cmd_fsseur, "", 0, 0, pere.Client_Param_Gle)._obj_retval;
				Assert.Equal(-1, pere.Service_Achat.Commande_Fsseur_Lancement(new Stack(), pere.Client_Param_Gle, cmd));
				Assert.Equal("7", Texte("SELECT quantite_utilise FROM article_contrat_fsseur WHERE contrat_ref = 'CTF_9103'"));
			});
		}

		[Fact]
		public void Updating_a_contract_keeps_what_orders_used_on_its_kept_lines()
		{
			Achats(pere =>
			{
				Contrat_Lance(pere, "9104", "ACH-VIS-10", "100", "3");
				// The contract line ACH-VIS-10 at position 01 now shows 30 used by orders.
				Env.Sql("UPDATE article_contrat_fsseur SET quantite_utilise = 30 WHERE contrat_ref = 'CTF_9104'");
				int id = Convert.ToInt32(Env.Scalar("SELECT id FROM contrat_fournisseur WHERE ref_intern = 'CTF_9104'"));
				My_Object.Contrat_Fournisseur ctrat = (My_Object.Contrat_Fournisseur)pere.Service_Achat.Get_Contrat_Fournisseur(id, "", 0, 0, pere.Client_Param_Gle)._obj_retval;
				Stack pile = new Stack();
				pile.Push("ACH-ECROU-10:10:1:02: :");
				// Pushed last, the ACH-VIS-10 entry sits on top of the stack; its price is written
				// with a comma, as under fr-FR.
				pile.Push("ACH-VIS-10:200:2,5:01:0:");
				// The update keeps position 01 with its 30 used while changing quantity to 200 and
				// price to 2.5, and adds ACH-ECROU-10 at 02 with none used.
				Assert.Equal(1, pere.Service_Achat.Update_Contrat_Fournisseur(ctrat, pile, "", pere.Client_Param_Gle)._int_retval);
				Assert.Equal("ACH-VIS-10 200 2.5 30,ACH-ECROU-10 10 1 0", Texte("SELECT string_agg(article_ref || ' ' || quantite || ' ' || prix_unit || ' ' || quantite_utilise, ',' ORDER BY position) FROM article_contrat_fsseur WHERE contrat_ref = 'CTF_9104'"));
			});
		}
	}
}
