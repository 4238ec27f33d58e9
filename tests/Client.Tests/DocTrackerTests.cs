/*
 * Opens tracked documents through the main window's Doc Tracker under xUnit. Track runs the menu
 * handler, sets the type combo, makes the row of the wanted reference current, clicks TrackerClick
 * and returns the first button of the newest Display_Object. The first test writes its own
 * supplier, contract and order under a random suffix, so rows left by other runs never match its
 * references. The second test registers a document type whose table is empty and expects the
 * no-result message.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Client.Tests
{
	// The document tracker: Recherche_Doc lists the documents of a type, Display_Object opens the chosen one in its own form
	public class DocTrackerTests
	{
		// The program reads and writes its dates as dd/MM/yyyy, as under a French system
		static void Fr(Action action)
		{
			// The previous culture is restored in finally, so an assert that throws inside the
			// action does not leave fr-FR on the thread.
			System.Globalization.CultureInfo avant = System.Threading.Thread.CurrentThread.CurrentCulture;
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fr-FR");
			try { action(); }
			finally { System.Threading.Thread.CurrentThread.CurrentCulture = avant; }
		}

		// Doc Tracker from the menu, the type chosen, the document of that reference tracked; gives the button of Display_Object
		static Button Track(MainForm pere, string type, string reference)
		{
			Ui.Call(pere, "DocTrackerToolStripMenuItemClick", pere, EventArgs.Empty);
			// The search form is taken from pere.User_Form_Actif right after the menu handler
			// runs.
			Recherche_Doc rech = (Recherche_Doc)pere.User_Form_Actif;
			Ui.Pump();
			Ui.Answer(() => rech.combo_type_doc.SelectedItem = type);
			DataGridView grid = Ui.Get<DataGridView>(rech, "dataGridView1");
			// reference.Equals compares with the cell's object, so only a cell holding that exact
			// string matches; First throws when no row does.
			DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => reference.Equals(r.Cells["ref_intern"].Value));
			grid.CurrentCell = row.Cells["ref_intern"];
			Ui.Answer(() => { Ui.Click(rech, "TrackerClick"); Ui.Pump(); });
			Display_Object disp = Application.OpenForms.OfType<Display_Object>().Last();
			return Ui.Get<Button[]>(disp, "tab_button")[0];
		}

		[Fact]
		public void Supplier_contract_and_customer_order_are_opened_in_their_forms()
		{
			Ui.Run(() => Fr(() =>
			{
				// The first 8 of the 32 hexadecimal digits of a GUID in "N" format make the suffix
				// shared by every key inserted below.
				string ticket = Guid.NewGuid().ToString("N").Substring(0, 8);
				// The contract runs from 30 days ago to 60 days ahead, so it is current on the day
				// the test runs.
				Env.Sql("INSERT INTO fournisseur (code_interne, nom, valide) VALUES ('FN_TRK_" + ticket + "', 'Suivi " + ticket + "', 1);"
					+ "INSERT INTO contrat_fournisseur (ref_intern, ref_client, fournisseur, type_contrat, devise, lance, valide_du, valide_au, societe) VALUES ('CTF_TRK_" + ticket + "', 'RC_TRK_" + ticket
					+ "', 'FN_TRK_" + ticket + "', 'ACHAT_STD', 'EUR', 1, CURRENT_DATE - 30, CURRENT_DATE + 60, 'Brabetra');"
					+ "INSERT INTO commande_client (ref_intern, client, type_order, devise, lance, societe, valide_du, valide_au) VALUES ('CC_TRK_" + ticket + "', 'FN_TRK_" + ticket
					+ "', 'VENTE_STD', 'EUR', 1, 'Brabetra', CURRENT_DATE, CURRENT_DATE)");
				MainForm pere = Ui.Login();

				Button bouton = Track(pere, "Contrat fournisseur", "CTF_TRK_" + ticket);
				// The button must open the tracked document with no message, in a form that shows
				// the same reference.
				Assert.Empty(Ui.Answer(() => { bouton.PerformClick(); Ui.Pump(); }));
				Contrat_Fournisseur contrat = Application.OpenForms.OfType<Contrat_Fournisseur>().Last();
				Assert.Equal("CTF_TRK_" + ticket, contrat.contrat_v.Text);

				bouton = Track(pere, "Commande client", "CC_TRK_" + ticket);
				Assert.Empty(Ui.Answer(() => { bouton.PerformClick(); Ui.Pump(); }));
				Commande_Client commande = Application.OpenForms.OfType<Commande_Client>().Last();
				Assert.Equal("CC_TRK_" + ticket, commande.commande_v.Text);
			}));
		}

		[Fact]
		public void Document_type_without_documents_finds_nothing()
		{
			Ui.Run(() =>
			{
				// CREATE TABLE IF NOT EXISTS and the WHERE NOT EXISTS guard let this setup run
				// again on the same database without errors or duplicate types.
				Env.Sql("CREATE TABLE IF NOT EXISTS suivi_vide (id serial PRIMARY KEY, ref_intern varchar(50) DEFAULT '', valide int DEFAULT 1);"
					+ "INSERT INTO type_document (designation, nom_complet, doc_table, societe) SELECT 'VIDE', 'Suivi vide', 'suivi_vide', 'Brabetra' "
					+ "WHERE NOT EXISTS (SELECT 1 FROM type_document WHERE designation = 'VIDE')");
				MainForm pere = Ui.Login();
				Ui.Call(pere, "DocTrackerToolStripMenuItemClick", pere, EventArgs.Empty);
				Recherche_Doc rech = (Recherche_Doc)pere.User_Form_Actif;
				Ui.Pump();
				Assert.Equal(new[] { "Aucun resultat trouvé ! " }, Ui.Answer(() => rech.combo_type_doc.SelectedItem = "Suivi vide"));
				// The grid's new-row placeholder is left out of the count, so an empty result
				// gives exactly 0.
				Assert.Equal(0, Ui.Get<DataGridView>(rech, "dataGridView1").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
			});
		}
	}
}
