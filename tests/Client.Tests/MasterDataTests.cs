/*
 * Drives the master-data windows end to end on the shared UI thread: each test logs in, opens a
 * window from MainForm's menu, types into its controls and calls its private handlers by name. The
 * test then checks both the controls and the rows that Env.Scalar reads back from the test
 * database. Search forms opened by a button are handled by Choisit, which takes the newest one
 * among the open forms, so each search is finished before the next button is clicked. Refusals are
 * asserted through the message-box texts that Ui.Answer collects, and each test closes its
 * MainForm at the end.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Client.Tests
{
	/// <summary>
	/// Env.Start creates the database once per run, so rows one test adds are still there for later
	/// ones; the designations typed here differ from test to test, so lookups and counts by
	/// designation find only the test's own rows.
	/// </summary>
	public class MasterDataTests
	{
		// Opens a form from its item of MainForm's menu
		static T Menu<T>(MainForm pere, string item) where T : Form
		{
			// The menu item is a private field of MainForm. Pump lets the child open, and the last
			// MDI child of type T is the window just opened, since each test logs in with a new
			// MainForm.
			Ui.Get<ToolStripMenuItem>(pere, item).PerformClick();
			Ui.Pump();
			return pere.MdiChildren.OfType<T>().Last();
		}

		// In the search form that a button just opened: searches on the second criterion and chooses the first row
		static void Choisit(string valeur)
		{
			// Application.OpenForms holds every open window; the newest Recherche_Referentiel is
			// the one the caller's button opened just before.
			Recherche_Referentiel rech = Application.OpenForms.OfType<Recherche_Referentiel>().Last();
			rech.critere2_v.Text = valeur;
			// No box is expected: an empty search shows a no-result box, as the currency test
			// checks, and Double_Click would then find no row to choose.
			Assert.Empty(Ui.Answer(() => Ui.Click(rech, "Button1Click")));
			// Pumps so the grid shows its rows before the double-click takes its current row.
			Ui.Pump();
			Ui.Double_Click(rech.dataGridView1);
		}

		/// <summary>
		/// Each case pairs a menu item field of MainForm with the table its form writes. The
		/// designation and name are built from the table name, so the six runs never meet in the
		/// shared database.
		/// </summary>
		[Theory]
		[InlineData("deviseToolStripMenuItem", "devise")]
		[InlineData("incotermeToolStripMenuItem", "incoterme")]
		[InlineData("lineOfBusinessToolStripMenuItem", "line_of_business")]
		[InlineData("methodePaiementToolStripMenuItem", "paiment_method")]
		[InlineData("conditionsPaiementToolStripMenuItem", "term_of_paiement")]
		[InlineData("salesPriceGroupeToolStripMenuItem", "sales_price_grp")]
		public void Record_is_added_then_found_again_and_updated_from_its_menu(string item, string table)
		{
			// Ui.Run rethrows whatever the body throws, so an Assert failing inside this lambda
			// fails the test.
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Fiche_Referentiel fiche = Menu<Fiche_Referentiel>(pere, item);
				fiche.nom_complet_v.Text = "Nouveau " + table;
				fiche.Designation_v.Text = "NEW_" + table;
				fiche.description_v.Text = "creee";
				// The save asks a question answered Yes; every box it shows is closed the same
				// way.
				Ui.Answer(() => Ui.Click(fiche, "Button1Click"), DialogResult.Yes);
				// Filtering on valide = 1 keeps to live rows; the same clause serves every read
				// below.
				string where = " FROM " + table + " WHERE designation = 'NEW_" + table + "' AND valide = 1";
				// The form's id and code_interne must be those of the inserted row, and
				// code_interne must be filled by the save, not left empty.
				Assert.Equal(fiche.id, Env.Scalar("SELECT id" + where));
				Assert.Equal(fiche.code_interne, Env.Scalar("SELECT code_interne" + where));
				Assert.NotEqual("", fiche.code_interne);

				// NouveauClick clears the form back to id -1, so whatever is shown next can only
				// come from the search.
				Ui.Click(fiche, "NouveauClick");
				Assert.Equal(-1, fiche.id);
				Ui.Click(fiche, "RechercheClick");
				// The search button stays disabled while its search form is open and is enabled
				// again once a row is chosen.
				Assert.False(fiche.recherche.Enabled);
				Choisit("NEW_" + table);
				Assert.True(fiche.recherche.Enabled);
				Assert.Equal("Nouveau " + table, fiche.nom_complet_v.Text);
				Assert.Equal("creee", fiche.description_v.Text);

				fiche.description_v.Text = "mise a jour";
				// With an id already set, saving updates. A count still at 1 shows no second row
				// was inserted; count(*) comes back as a 64-bit integer, hence 1L.
				Ui.Answer(() => Ui.Click(fiche, "Button1Click"), DialogResult.Yes);
				Assert.Equal("mise a jour", Env.Scalar("SELECT description" + where));
				Assert.Equal(1L, Env.Scalar("SELECT count(*)" + where));
				pere.Close();
			});
		}

		[Fact]
		public void Currency_keeps_its_ratio_and_is_deleted()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Devise devise = Menu<Devise>(pere, "deviseToolStripMenuItem");
				devise.nom_complet_v.Text = "Franc suisse";
				devise.Designation_v.Text = "CHF";
				// ratio_v belongs to Devise only. The test expects NouveauClick to clear it and
				// the search to fill it again from the saved row.
				devise.ratio_v.Text = "0.95";
				Ui.Answer(() => Ui.Click(devise, "Button1Click"), DialogResult.Yes);
				Ui.Click(devise, "NouveauClick");
				Assert.Equal("", devise.ratio_v.Text);
				Ui.Click(devise, "RechercheClick");
				Choisit("CHF");
				Assert.Equal("0.95", devise.ratio_v.Text);

				// Deleting keeps the row with valide set to 0 and sends the form back to id -1. A
				// search for the same designation must then show the no-result box.
				Ui.Answer(() => Ui.Click(devise, "SupprimerClick"), DialogResult.Yes);
				Assert.Equal(0, Env.Scalar("SELECT valide FROM devise WHERE designation = 'CHF'"));
				Assert.Equal(-1, devise.id);
				Ui.Click(devise, "RechercheClick");
				Recherche_Referentiel rech = Application.OpenForms.OfType<Recherche_Referentiel>().Last();
				rech.critere2_v.Text = "CHF";
				Assert.Contains("Aucun resultat trouvé ! ", Ui.Answer(() => Ui.Click(rech, "Button1Click")));
				// After an empty search the search form stays open, so it is closed here by hand.
				rech.Close();
				pere.Close();
			});
		}

		[Fact]
		public void Record_without_its_designation_is_refused()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Incoterme incoterme = Menu<Incoterme>(pere, "incotermeToolStripMenuItem");
				incoterme.nom_complet_v.Text = "Sans designation";
				// With Designation_v empty, the save answers with the mandatory-fields box; the id
				// stays -1 and no row with that name is written.
				Assert.Contains("Renseignez les champs obligatoires ", Ui.Answer(() => Ui.Click(incoterme, "Button1Click"), DialogResult.Yes));
				Assert.Equal(-1, incoterme.id);
				Assert.Equal(0L, Env.Scalar("SELECT count(*) FROM incoterme WHERE nom_complet = 'Sans designation'"));
				pere.Close();
			});
		}

		[Fact]
		public void Contract_gets_its_currency_line_of_business_and_price_group_from_the_searches()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				// Each search button of the contract fills its own field from the chosen row. The
				// values searched must already be in the database's master data.
				Contrat_Client contrat = Menu<Contrat_Client>(pere, "contratClientToolStripMenuItem1");
				Ui.Click(contrat, "Recherche_deviseClick");
				Assert.False(contrat.recherche_devise.Enabled);
				Choisit("USD");
				Assert.Equal("USD", contrat.devise_v.Text);
				Assert.True(contrat.recherche_devise.Enabled);
				Ui.Click(contrat, "Recherche_line_of_buClick");
				Choisit("INDUSTRIE");
				Assert.Equal("INDUSTRIE", contrat.line_of_business_v.Text);
				Ui.Click(contrat, "Recherche_group_prixClick");
				Choisit("GROSSISTE");
				Assert.Equal("GROSSISTE", contrat.sales_price_groupe_v.Text);
				Assert.True(contrat.recherche_sales_price_grp.Enabled);
				pere.Close();
			});
		}

		[Fact]
		public void Order_gets_its_incoterm_payment_method_and_term_from_the_searches()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Commande_Client commande = Menu<Commande_Client>(pere, "commandeClientToolStripMenuItem1");
				// The incoterm search re-enables the button kept in the field named recherche.
				Ui.Click(commande, "Cherche_incotermeClick");
				Choisit("FOB");
				Assert.Equal("FOB", commande.incoterme_v.Text);
				Assert.True(commande.recherche.Enabled);
				Ui.Click(commande, "Recherche_payment_methodClick");
				Choisit("Virement");
				Assert.Equal("Virement", commande.meth_payment_v.Text);
				Assert.True(commande.recherche_payment_method.Enabled);
				Ui.Click(commande, "Recherche_cond_paymentClick");
				Choisit("30JFM");
				Assert.Equal("30JFM", commande.cond_payment_v.Text);
				Ui.Click(commande, "Recherche_deviseClick");
				Choisit("EUR");
				Assert.Equal("EUR", commande.devise_v.Text);
				pere.Close();
			});
		}

		[Fact]
		public void Bank_account_search_offers_the_accounts_of_the_order_partner_only()
		{
			Ui.Run(() =>
			{
				// Two accounts with two owners: the search from the order must list only the one
				// whose owner matches client_code_interne. The doubled quote escapes the
				// apostrophe in SQL.
				Env.Sql("INSERT INTO banque (nom_prop, nom_banque, num_compte, iban, swift, pays, devise, valide) VALUES "
					+ "('CLT_BQ', 'Banque du client', 'FR761111', 'FR76', 'BQCLFRPP', 'France', 'EUR', 1), "
					+ "('AUTRE_BQ', 'Banque d''un autre', 'FR762222', '', '', 'France', 'EUR', 1)");
				MainForm pere = Ui.Login();
				Commande_Client commande = Menu<Commande_Client>(pere, "commandeClientToolStripMenuItem1");
				// Set directly, in place of a partner search; the account search is expected to
				// filter on it.
				commande.client_code_interne = "CLT_BQ";
				Ui.Click(commande, "Rech_compteClick");
				Recherche_Compte_Bancaire rech = Application.OpenForms.OfType<Recherche_Compte_Bancaire>().Last();
				Assert.Empty(Ui.Answer(() => Ui.Click(rech, "Button1Click")));
				// rech.ds holds the rows behind the search grid. Comparing the whole column proves
				// the other owner's account is absent.
				Assert.Equal(new[] { "FR761111" }, rech.ds.Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r["num_compte"].ToString()));
				Ui.Pump();
				// Affiche_OM hands the current row back to the order that opened the search.
				Ui.Click(rech, "Affiche_OM");
				Assert.Equal("FR761111", commande.compte_bancaire_v.Text);
				Assert.True(commande.rech_compte.Enabled);
				pere.Close();
			});
		}

		[Fact]
		public void Partner_address_is_kept_then_handed_to_the_order_as_payment_and_delivery_address()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Commande_Client commande = Menu<Commande_Client>(pere, "commandeClientToolStripMenuItem1");
				// The address saved below is expected under code_prop 'FN' with this code as
				// code_interne_prop.
				commande.client_code_interne = "CLT_ADR";
				Ui.Click(commande, "Reche_paiement_adrClick");
				Adresse adresse = Application.OpenForms.OfType<Adresse>().Last();
				// Pumps so the address form loads its grid before the fields are typed.
				Ui.Pump();
				adresse.designation_v.Text = "Siege";
				adresse.adresse_v.Text = "1 rue de la Paix";
				adresse.code_postal_v.Text = "75002";
				adresse.ville_v.Text = "Paris";
				adresse.pays_v.Text = "France";
				Ui.Answer(() => Ui.Click(adresse, "EnregistrerClick"), DialogResult.Yes);
				Assert.Equal("Paris", Env.Scalar("SELECT ville FROM adresse WHERE code_prop = 'FN' AND code_interne_prop = 'CLT_ADR' AND valide = 1"));
				// Leaving out the grid's new row, the grid shows the one address just saved.
				Assert.Equal(1, adresse.dataGridView1.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
				Ui.Click(adresse, "SelectionnerClick");
				// The order gets the address on three lines: street, then postal code and city,
				// then country.
				Assert.Equal("1 rue de la Paix\n75002 Paris\nFrance", commande.paiement_adr_v.Text);
				Assert.True(commande.reche_paiement_adr.Enabled);

				// The delivery search opens another Adresse form that lists the address saved
				// above; a double-click on its current row chooses it.
				Ui.Click(commande, "Reche_livraison_adrClick");
				adresse = Application.OpenForms.OfType<Adresse>().Last();
				Ui.Pump();
				Ui.Double_Click(adresse.dataGridView1);
				Assert.Equal("1 rue de la Paix\n75002 Paris\nFrance", commande.livraison_adr_v.Text);
				pere.Close();
			});
		}

		[Fact]
		public void Date_picked_goes_into_the_contract_line_cell()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Contrat_Client contrat = Menu<Contrat_Client>(pere, "contratClientToolStripMenuItem1");
				// The contract is marked as a rental one before the start-date button of a new
				// line is clicked.
				contrat.is_Location_Contract = true;
				contrat.type_order_v.Text = "LOCATION";
				DataGridViewRow ligne = contrat.dataGridView1.Rows[contrat.dataGridView1.Rows.Add()];
				contrat.dataGridView1.CurrentCell = ligne.Cells["b_date_deb"];
				// The handler is called with the sender and arguments that a click on the
				// b_date_deb cell would give it.
				Ui.Call(contrat, "DataGridView1CellContentClick", contrat.dataGridView1, new DataGridViewCellEventArgs(ligne.Cells["b_date_deb"].ColumnIndex, ligne.Index));
				Date_Time date = Application.OpenForms.OfType<Date_Time>().Last();
				date.calendrier.SetDate(new DateTime(2026, 3, 7));
				Ui.Click(date, "ValiderClick");
				// The button column b_date_deb opens the picker, but the date lands in date_debut,
				// day first, with two digits for day and month.
				Assert.Equal("07/03/2026", ligne.Cells["date_debut"].Value);
				pere.Close();
			});
		}

		[Fact]
		public void Supplier_currency_search_fills_the_field_that_its_number_names()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				// Four buttons open the same currency search. Alternating EUR and USD shows that
				// each choice landed in the field of the button that opened it.
				Add_Fournisseur fsseur = Menu<Add_Fournisseur>(pere, "fournisseurToolStripMenuItem1");
				Ui.Click(fsseur, "Rech_deviseClick");
				Choisit("EUR");
				Ui.Click(fsseur, "Rech_compt_deviseClick");
				Choisit("USD");
				// The third search, from Button14Click, is expected to fill sales_currency_v.
				Ui.Click(fsseur, "Button14Click");
				Choisit("EUR");
				Ui.Click(fsseur, "Purc_cherche_deviseClick");
				Choisit("USD");
				Assert.Equal(new[] { "EUR", "USD", "EUR", "USD" }, new[] { fsseur.currency_v.Text, fsseur.comp_devise_v.Text, fsseur.sales_currency_v.Text, fsseur.purch_currency_v.Text });
				Assert.True(fsseur.rech_devise.Enabled && fsseur.rech_compt_devise.Enabled && fsseur.v_recherch_devise.Enabled && fsseur.purc_cherche_devise.Enabled);
				pere.Close();
			});
		}

		[Fact]
		public void Supplier_financial_and_sales_data_get_their_master_data_from_the_searches()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Add_Fournisseur fsseur = Menu<Add_Fournisseur>(pere, "fournisseurToolStripMenuItem1");
				Ui.Click(fsseur, "Cherche_incotermeClick");
				Choisit("EXW");
				Ui.Click(fsseur, "Recherche_payment_methodClick");
				Choisit("Cheque");
				Ui.Click(fsseur, "Recherche_payement_termClick");
				Choisit("COMPTANT");
				Ui.Click(fsseur, "Recherche_line_of_businessClick");
				Choisit("DISTRIBUTION");
				Ui.Click(fsseur, "Recherche_sales_price_grpClick");
				Choisit("PUBLIC");
				Assert.Equal(new[] { "EXW", "Cheque", "COMPTANT", "DISTRIBUTION", "PUBLIC" }, new[] { fsseur.incoterme_v.Text,
					fsseur.payment_method_v.Text, fsseur.payement_term_v.Text, fsseur.line_of_business_v.Text, fsseur.sales_price_grp_v.Text });
				// Only three of the five search buttons are checked for being enabled again.
				Assert.True(fsseur.recherche.Enabled && fsseur.recherche_payment_method.Enabled && fsseur.recherche_line_of_business.Enabled);
				pere.Close();
			});
		}

		[Fact]
		public void Store_address_fills_the_store_fields_and_is_deleted()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Magasin magasin = Menu<Magasin>(pere, "magasinToolStripMenuItem1");
				Ui.Click(magasin, "Add_adrClick");
				Adresse adresse = Application.OpenForms.OfType<Adresse>().Last();
				Ui.Pump();
				adresse.designation_v.Text = "Entrepot";
				adresse.ville_v.Text = "Lille";
				// The first save lacks street, postal code and country, so it is refused and the
				// id stays -1.
				Assert.Contains("Renseignez les champs obligatoires ", Ui.Answer(() => Ui.Click(adresse, "EnregistrerClick"), DialogResult.Yes));
				Assert.Equal(-1, adresse.id);
				adresse.adresse_v.Text = "5 quai du Port";
				adresse.code_postal_v.Text = "59000";
				adresse.pays_v.Text = "France";
				Ui.Answer(() => Ui.Click(adresse, "EnregistrerClick"), DialogResult.Yes);
				// An address saved from the store is kept under code_prop 'MAG'.
				Assert.Equal("MAG", Env.Scalar("SELECT code_prop FROM adresse WHERE ville = 'Lille' AND valide = 1"));
				// SelectionnerClick spreads the chosen address over the store's four fields and
				// re-enables the store's button.
				Ui.Click(adresse, "SelectionnerClick");
				Assert.Equal(new[] { "5 quai du Port", "59000", "Lille", "France" }, new[] { magasin.adresse_v.Text, magasin.code_postal_v.Text, magasin.ville_v.Text, magasin.pays_v.Text });
				Assert.True(magasin.add_adr.Enabled);

				Ui.Click(magasin, "Add_adrClick");
				adresse = Application.OpenForms.OfType<Adresse>().Last();
				Ui.Pump();
				// Affiche_Adresse is the grid handler that shows a row in the fields; cell (1, 0)
				// picks the first row, the address saved above.
				Ui.Call(adresse, "Affiche_Adresse", adresse.dataGridView1, new DataGridViewCellEventArgs(1, 0));
				Assert.Equal("Entrepot", adresse.designation_v.Text);
				// Deleting sets valide to 0 and takes the row out of the grid, so only the new row
				// is left.
				Ui.Answer(() => Ui.Click(adresse, "SupprimerClick"), DialogResult.Yes);
				Assert.Equal(0, Env.Scalar("SELECT valide FROM adresse WHERE ville = 'Lille'"));
				Assert.Equal(0, adresse.dataGridView1.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
				adresse.Close();
				pere.Close();
			});
		}
	}
}
