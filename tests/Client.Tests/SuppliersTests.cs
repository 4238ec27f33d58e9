/*
 * Drives the supplier window, Add_Fournisseur, and the supplier search, Recherche_Fournisseur,
 * through their event handlers, and checks the window's fields and the saved rows. Open reaches
 * the window through the menu and reads it back from the main window's active form. Create chains
 * Open, Name and Structure, picks a role and saves. Show opens a fresh window and picks a supplier
 * through that window's own search with Pick. The tests cover creating and updating a supplier,
 * refusals for missing fields, a record locked by another user, contacts, bank accounts,
 * subsidiaries, financial, sales and purchase data, the controller search, the menu search
 * filters, and five other forms that use the same search. Unlike the stock tests, these tests do
 * not switch the thread culture.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Client.Tests
{
	public class SuppliersTests
	{
		// The commercial structure chosen through the search of the supplier window (the first one found)
		static void Structure(Add_Fournisseur f)
		{
			// While the structure search window is open, the search button stays disabled, and the
			// pick enables it again. Both states are asserted here.
			Ui.Click(f, "Recherche_struct_comClick");
			Assert.False(f.recherche_struct_com.Enabled);
			Form r = Application.OpenForms.OfType<Recherche_Structure_Commerciale>().Last();
			// The search runs with no filter, then Affiche_OM takes the first result, and both
			// raise no message. The assertion after them only checks that a structure code was
			// set.
			Assert.Empty(Ui.Answer(() => Ui.Click(r, "Button1Click")));
			Assert.Empty(Ui.Answer(() => Ui.Click(r, "Affiche_OM")));
			Assert.True(f.recherche_struct_com.Enabled);
			Assert.NotEqual("", f.struct_com_code_interne);
		}

		// Tiers > Tiers: the supplier window, opened without any message
		static Add_Fournisseur Open(MainForm pere)
		{
			// The menu click must raise no message. The main window's active user form is then the
			// new supplier window.
			Assert.Empty(Ui.Answer(() => Ui.Call(pere, "FournisseurToolStripMenuItem1Click", Ui.Get<ToolStripMenuItem>(pere, "fournisseurToolStripMenuItem1"), EventArgs.Empty)));
			return Assert.IsType<Add_Fournisseur>(pere.User_Form_Actif);
		}

		// A name typed in the supplier window (its code_interne follows it)
		static void Name(Add_Fournisseur f, string nom)
		{
			// Enter and Leave run around the text change, as they do when someone types in the
			// field. The Leave handler fills the fields derived from the name, such as the second
			// designation checked in the add test.
			Ui.Call(f, "Nom_v_Enter", f.nom_v, EventArgs.Empty);
			f.nom_v.Text = nom;
			Ui.Call(f, "Nom_v_Leave", f.nom_v, EventArgs.Empty);
		}

		static Add_Fournisseur Create(MainForm pere, string nom)
		{
			Add_Fournisseur f = Open(pere);
			Name(f, nom);
			Structure(f);
			// Role index 1 is saved as role = 1, as the add test's row count checks.
			f.combo_role.SelectedIndex = 1;
			Assert.Contains("Le fournisseur a été correctement ajouté ", Ui.Answer(() => Ui.Click(f, "Enreg_fnClick"), DialogResult.Yes));
			return f;
		}

		// Searches by name from a form's search window and picks the first row
		static void Pick(Recherche_Fournisseur r, string nom)
		{
			Ui.Get<TextBox>(r, "nom_v").Text = nom;
			Assert.Empty(Ui.Answer(() => Ui.Click(r, "Button1Click")));
			// The double click uses the grid's current row, which is the first one after a search.
			// The search window disposes of itself once a supplier is picked.
			Assert.Empty(Ui.Answer(() => Ui.Double_Click(Ui.Get<DataGridView>(r, "dataGridView1"))));
			Assert.True(r.IsDisposed);
		}

		// A new supplier window that shows a supplier found through its search button
		static Add_Fournisseur Show(MainForm pere, string nom)
		{
			Add_Fournisseur f = Open(pere);
			Ui.Click(f, "RechercheClick");
			Pick(f.rech_fournisseur, nom);
			return f;
		}

		[Fact]
		public void Supplier_is_added_from_the_menu_then_found_shown_and_updated()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Add_Fournisseur f = Open(pere);
				Name(f, "Forges Martin");
				// Leaving the name field has already copied it into the second designation.
				Assert.Equal("Forges Martin", Ui.Get<TextBox>(f, "BP_designation2_v").Text);
				Structure(f);
				// Index 2 of the legal-form combo is the entry saved and shown again as SARL.
				f.combo_raison_social_v.SelectedIndex = 2;
				f.combo_role.SelectedIndex = 1;
				f.ville_v.Text = "Lens";
				Assert.Contains("Le fournisseur a été correctement ajouté ", Ui.Answer(() => Ui.Click(f, "Enreg_fnClick"), DialogResult.Yes));
				Assert.Equal(1L, Env.Scalar("SELECT count(*) FROM fournisseur WHERE nom = 'Forges Martin' AND raison_social = 'SARL' AND role = 1"
					+ " AND status = 0 AND structure_com = '" + f.struct_com_code_interne + "' AND code_interne = '" + f.code_interne + "'"));
				string structure = f.struct_com_v.Text;
				// A newly saved supplier becomes read-only in this window: the save button is
				// disabled and the name can no longer be edited.
				Assert.False(f.enreg_fn.Enabled);
				Assert.True(f.nom_v.ReadOnly);
				f.Close();

				// The search uses only a prefix of the name, and Pick takes the first row found.
				Add_Fournisseur g = Show(pere, "Forges Mar");
				Assert.Equal("Forges Martin", g.nom_v.Text);
				Assert.Equal("Lens", g.ville_v.Text);
				Assert.Equal("SARL", g.combo_raison_social_v.Text);
				Assert.Equal(structure, g.struct_com_v.Text);
				Assert.Equal("Business partner : Forges Martin ", g.titre.Text);
				Assert.False(g.nom_v.ReadOnly);
				g.ville_v.Text = "Arras";
				Assert.Contains("Le fournisseur a été correctement mis à jour ", Ui.Answer(() => Ui.Click(g, "Enreg_fnClick"), DialogResult.Yes));
				// The update writes the new city to the same row, found by the window's id.
				Assert.Equal("Arras", Env.Scalar("SELECT ville FROM fournisseur WHERE id = " + g.id));
				// After the save, the lock column is empty again, so the supplier is free for
				// other users.
				Assert.Equal("", Env.Scalar("SELECT utilisateur_actuel FROM fournisseur WHERE id = " + g.id));
				pere.Close();
			});
		}

		[Fact]
		public void Supplier_without_name_or_commercial_structure_is_refused()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Add_Fournisseur f = Open(pere);
				Structure(f);
				// With no name, the save is refused with exactly one message, even with a
				// structure chosen.
				Assert.Equal(new[] { "Renseignez les champs obligatoires " }, Ui.Answer(() => Ui.Click(f, "Enreg_fnClick"), DialogResult.Yes));
				Name(f, "Sans Structure");
				// With a name but an emptied structure field, the save is refused with the same
				// message, and no row is written.
				f.struct_com_v.Text = "";
				Assert.Equal(new[] { "Renseignez les champs obligatoires " }, Ui.Answer(() => Ui.Click(f, "Enreg_fnClick"), DialogResult.Yes));
				Assert.Equal(0L, Env.Scalar("SELECT count(*) FROM fournisseur WHERE nom = 'Sans Structure'"));
				pere.Close();
			});
		}

		[Fact]
		public void Supplier_held_by_another_user_is_shown_read_only_with_its_holder()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Create(pere, "Verrou SA").Close();
				// The lock is handed to another user with a current lock time, so it counts as
				// held when the supplier is shown.
				Env.Sql("UPDATE fournisseur SET utilisateur_actuel = 'USR0002', time_to_lock = now() WHERE nom = 'Verrou SA'");
				Add_Fournisseur f = Show(pere, "Verrou SA");
				// Showing a locked supplier reports who holds it, and turns off editing, saving
				// and the contact button.
				Assert.Contains("Le tiers est en cours de modification par Lecteur Simple", pere.sortie.Text);
				Assert.True(f.nom_v.ReadOnly);
				Assert.False(f.enreg_fn.Enabled);
				Assert.False(f.button7.Enabled);
				// Showing it read-only leaves the other user's lock in place.
				Assert.Equal("USR0002", Env.Scalar("SELECT utilisateur_actuel FROM fournisseur WHERE nom = 'Verrou SA'"));
				pere.Close();
			});
		}

		[Fact]
		public void Contacts_of_a_supplier_are_added_shown_updated_and_deleted()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Add_Fournisseur f = Create(pere, "Contacts SARL");
				// Civility index 1 is saved as Mme. The contact is tied to the supplier by
				// code_prop FN and by its internal code in nom_prop.
				Ui.Get<ComboBox>(f, "contact_combo_civilit_v").SelectedIndex = 1;
				Ui.Get<TextBox>(f, "contact_nom_v").Text = "Durand";
				Ui.Get<TextBox>(f, "contact_prenom_v").Text = "Anne";
				Ui.Get<TextBox>(f, "contact_tel_bur_v").Text = "0320000000";
				Assert.Contains("Le contact  a été correctement ajouté ", Ui.Answer(() => Ui.Click(f, "Button7Click"), DialogResult.Yes));
				Assert.Equal(1, f.contact_dataGrid.Rows.Count);
				Assert.Equal(1L, Env.Scalar("SELECT count(*) FROM personne WHERE nom = 'Durand' AND civilite = 'Mme.' AND tel_buro = '0320000000'"
					+ " AND code_prop = 'FN' AND valide = 1 AND nom_prop = '" + f.code_interne + "'"));

				// Contac_affic loads the contact into the edit fields, so the next Button7 click
				// updates it instead of adding a new one.
				Ui.Click(f, "Contac_afficClick");
				Assert.Equal("Anne", Ui.Get<TextBox>(f, "contact_prenom_v").Text);
				Assert.Equal("0320000000", Ui.Get<TextBox>(f, "contact_tel_bur_v").Text);
				Ui.Get<TextBox>(f, "contact_fonction_v").Text = "Acheteuse";
				Assert.Contains("Le contact  a été correctement mis à jour ", Ui.Answer(() => Ui.Click(f, "Button7Click"), DialogResult.Yes));
				Assert.Equal("Acheteuse", Env.Scalar("SELECT fonction FROM personne WHERE nom = 'Durand' AND nom_prop = '" + f.code_interne + "'"));

				Ui.Click(f, "Contac_afficClick");
				Assert.Contains("Le contact  a été correctement supprimé ", Ui.Answer(() => Ui.Click(f, "Contact_supprimClick"), DialogResult.Yes));
				Assert.Equal(0, f.contact_dataGrid.Rows.Count);
				// Deleting a contact keeps the row and marks it with valide -1. The grid then
				// shows no row.
				Assert.Equal(-1, Env.Scalar("SELECT valide FROM personne WHERE nom = 'Durand' AND nom_prop = '" + f.code_interne + "'"));
				pere.Close();
			});
		}

		[Fact]
		public void Bank_accounts_of_a_supplier_are_added_shown_updated_and_deleted()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Add_Fournisseur f = Create(pere, "Banque SAS");
				// An empty bank form is refused, and this message ends with "! ", unlike the other
				// mandatory-field messages.
				Assert.Equal(new[] { "Renseignez les champs obligatoires ! " }, Ui.Answer(() => Ui.Click(f, "Button5Click"), DialogResult.Yes));
				f.compta_nom_bque_v.Text = "Crédit du Nord";
				f.compta_num_cpte_v.Text = "000123";
				f.compta_pays_v.Text = "France";
				f.compta_iban_v.Text = "FR7600000000000123";
				f.comp_devise_v.Text = "EUR";
				Assert.Contains("Le compte bancaire a été correctement ajouté ", Ui.Answer(() => Ui.Click(f, "Button5Click"), DialogResult.Yes));
				Assert.Equal(1, f.compta_datagrid.Rows.Count);
				Assert.Equal(1L, Env.Scalar("SELECT count(*) FROM banque WHERE num_compte = '000123' AND devise = 'EUR' AND valide = 1 AND nom_prop = '" + f.code_interne + "'"));

				// Selectionner loads the account into the fields, and the next Button5 click
				// updates it.
				Ui.Click(f, "SelectionnerClick");
				Assert.Equal("FR7600000000000123", f.compta_iban_v.Text);
				f.compta_swift_v.Text = "NORDFRPP";
				Assert.Contains("Le compte bancaire a été correctement mis à jour ", Ui.Answer(() => Ui.Click(f, "Button5Click"), DialogResult.Yes));
				Assert.Equal("NORDFRPP", Env.Scalar("SELECT swift FROM banque WHERE num_compte = '000123'"));

				// The account is selected again before the delete, so the delete acts on a shown
				// account.
				Ui.Click(f, "SelectionnerClick");
				Assert.Contains("Le compte bancaire a été correctement supprimé ", Ui.Answer(() => Ui.Click(f, "SupprimerClick"), DialogResult.Yes));
				Assert.Equal(0, f.compta_datagrid.Rows.Count);
				pere.Close();
			});
		}

		[Fact]
		public void Subsidiaries_of_a_supplier_are_added_shown_updated_and_deleted()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Add_Fournisseur f = Create(pere, "Groupe Filiales");
				// Only a name and a city are filled in before the add.
				f.filiale_nom_v.Text = "Filiale Est";
				f.filiale_ville_v.Text = "Metz";
				Assert.Contains("La filiale a été correctement ajoutée ", Ui.Answer(() => Ui.Click(f, "Button4Click"), DialogResult.Yes));
				Assert.Equal(1, f.filiale_dataGrid1.Rows.Count);
				Assert.Equal(1L, Env.Scalar("SELECT count(*) FROM filiale WHERE nom = 'Filiale Est' AND ville = 'Metz' AND valide = 1 AND nom_prop = '" + f.code_interne + "'"));

				// Filial_affich loads the subsidiary into the fields, and the next Button4 click
				// updates it instead of adding one.
				Ui.Click(f, "Filial_affichClick");
				Assert.Equal("Metz", f.filiale_ville_v.Text);
				f.filiale_type_v.Text = "Usine";
				Assert.Contains("La filiale a été correctement mise à jour ", Ui.Answer(() => Ui.Click(f, "Button4Click"), DialogResult.Yes));
				Assert.Equal("Usine", Env.Scalar("SELECT type FROM filiale WHERE nom = 'Filiale Est'"));

				Ui.Click(f, "Filial_affichClick");
				Assert.Contains("La  filiale a été correctement supprimée ", Ui.Answer(() => Ui.Click(f, "Filial_supprimClick"), DialogResult.Yes));
				Assert.Equal(0, f.filiale_dataGrid1.Rows.Count);

				// the subsidiary deleted is the one shown, not the row selected since
				foreach (string nom in new[] { "Filiale Nord", "Filiale Sud" })
				{
					f.filiale_nom_v.Text = nom;
					Ui.Answer(() => Ui.Click(f, "Button4Click"), DialogResult.Yes);
				}
				// ligne returns the first visible cell of the row holding a name, because only a
				// visible cell can become the current cell.
				Func<string, DataGridViewCell> ligne = nom => f.filiale_dataGrid1.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => nom.Equals(c.Value))).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
				f.filiale_dataGrid1.CurrentCell = ligne("Filiale Nord");
				Ui.Click(f, "Filial_affichClick");
				f.filiale_dataGrid1.CurrentCell = ligne("Filiale Sud");
				Ui.Answer(() => Ui.Click(f, "Filial_supprimClick"), DialogResult.Yes);
				// Ordered by name, the result "-1 1" means Nord, the one shown, was marked deleted
				// and Sud, the row selected since, is still valid.
				Assert.Equal("-1 1", Env.Scalar("SELECT string_agg(valide::text, ' ' ORDER BY nom) FROM filiale WHERE nom IN ('Filiale Nord', 'Filiale Sud')"));
				pere.Close();
			});
		}

		[Fact]
		public void Financial_sales_and_purchase_data_are_saved_and_shown_again()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Add_Fournisseur f = Create(pere, "Donnees BP");
				f.credit_limit_v.Text = "5000";
				f.currency_v.Text = "EUR";
				// Financial and sales saves write their result to the main window's output box.
				// The purchase save shows a message instead.
				Ui.Answer(() => Ui.Click(f, "Finance_okClick"), DialogResult.Yes);
				Assert.Contains("Les données financières du tiers ont été enregistrées", pere.sortie.Text);
				f.sales_office_v.Text = "Ventes Nord";
				f.sales_discount1_v.Text = "2";
				Ui.Answer(() => Ui.Click(f, "Sales_OkClick"), DialogResult.Yes);
				Assert.Contains("Les données de vente du tiers ont été enregistrées", pere.sortie.Text);
				f.purch_off_v.Text = "Achats Nord";
				f.purch_currency_v.Text = "USD";
				Assert.Contains("Les données d'achat du tiers ont été enregistrées\n", Ui.Answer(() => Ui.Click(f, "Button18Click"), DialogResult.Yes));
				f.credit_limit_v.Text = "7000";
				Ui.Answer(() => Ui.Click(f, "Finance_okClick"), DialogResult.Yes);
				// The second financial save, with a credit limit of 7000, updates the supplier's
				// one financial row instead of adding another.
				Assert.Equal(1L, Env.Scalar("SELECT count(*) FROM bp_financial_data WHERE bp_code_interne = '" + f.code_interne + "'"));
				f.Close();

				Add_Fournisseur g = Show(pere, "Donnees BP");
				// A new window that shows the supplier reads back the last saved value of each
				// block.
				Assert.Equal("7000", g.credit_limit_v.Text);
				Assert.Equal("EUR", g.currency_v.Text);
				Assert.Equal("Ventes Nord", g.sales_office_v.Text);
				Assert.Equal("2", g.sales_discount1_v.Text);
				Assert.Equal("Achats Nord", g.purch_off_v.Text);
				Assert.Equal("USD", g.purch_currency_v.Text);
				pere.Close();
			});
		}

		[Fact]
		public void Controller_search_hands_the_chosen_user_to_the_financial_data()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Add_Fournisseur f = Open(pere);
				Ui.Click(f, "Cherche_contleurClick");
				// While the user search is open, the controller button stays disabled, and
				// choosing a user enables it again.
				Assert.False(f.cherche_contleur.Enabled);
				Rechercher_User_Sys r = Application.OpenForms.OfType<Rechercher_User_Sys>().Last();
				Ui.Get<TextBox>(r, "login_v").Text = "demo_user";
				Assert.Empty(Ui.Answer(() => Ui.Click(r, "Button1Click")));
				Assert.Empty(Ui.Answer(() => Ui.Click(r, "Affiche_OM")));
				// The chosen login is shown in the field as the user's display name.
				Assert.Equal("Demo Demo", f.controleur_v.Text);
				Assert.True(f.cherche_contleur.Enabled);
				// Button6 empties the controller field again.
				Ui.Click(f, "Button6Click");
				Assert.Equal("", f.controleur_v.Text);
				pere.Close();
			});
		}

		[Fact]
		public void Business_partner_data_of_a_supplier_not_yet_named_are_refused()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Add_Fournisseur f = Open(pere);
				f.credit_limit_v.Text = "100";
				// Financial data of a supplier not yet saved are refused, with a red message in
				// the main window's output box. No financial row is written.
				Ui.Answer(() => Ui.Click(f, "Finance_okClick"), DialogResult.Yes);
				Assert.Contains("Enregistrez d'abord le tiers : données financières non enregistrées", pere.sortie.Text);
				Assert.Equal(System.Drawing.Color.Red, pere.sortie.ForeColor);
				Assert.Equal(0L, Env.Scalar("SELECT count(*) FROM bp_financial_data WHERE credit_limit = '100'"));
				pere.Close();
			});
		}

		[Fact]
		public void Search_from_the_menu_filters_by_name_role_and_status()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				ToolStripMenuItem item = Ui.Get<ToolStripMenuItem>(pere, "rechercherToolStripMenuItem2");
				Assert.Empty(Ui.Answer(() => Ui.Call(pere, "RechercherToolStripMenuItem2Click", item, EventArgs.Empty)));
				Recherche_Fournisseur r = Assert.IsType<Recherche_Fournisseur>(pere.User_Form_Actif);
				DataGridView grid = Ui.Get<DataGridView>(r, "dataGridView1");
				Ui.Get<TextBox>(r, "pays_v").Text = "France";
				// With role index 1 and country France, one partner is in the results and the
				// other is not. The grid's first column stays hidden.
				r.combo_role_v.SelectedIndex = 1;
				Assert.Empty(Ui.Answer(() => Ui.Click(r, "Button1Click")));
				Assert.Contains("Dupont Distribution", r.ds.Tables[0].Rows.Cast<DataRow>().Select(x => x["nom"].ToString()));
				Assert.DoesNotContain("ACME Fournitures", r.ds.Tables[0].Rows.Cast<DataRow>().Select(x => x["nom"].ToString()));
				Assert.False(grid.Columns[0].Visible);

				r.combo_role_v.SelectedIndex = 2;
				r.combo_status_v.SelectedIndex = 2;
				// Role index 2 together with status index 2 matches no partner, and the search
				// reports exactly one message: no result found.
				Assert.Equal(new[] { "Aucun resultat trouvé ! " }, Ui.Answer(() => Ui.Click(r, "Button1Click")));
				pere.Close();
			});
		}

		// Each form that opens the search from its button gets the chosen partner back (name, code, its button enabled again)
		[Theory]
		[InlineData("commandeFournisseurToolStripMenuItem", "CommandeFournisseurToolStripMenuItemClick", "RechercheClick", "recherche", "ACME Fournitures", "fournisseur_v", "fsseur_code_intern", "FSSEUR_ACME")]
		[InlineData("commandeClientToolStripMenuItem1", "CommandeClientToolStripMenuItem1Click", "RechercheClick", "recherche", "Dupont Distribution", "client_v", "client_code_interne", "CLIENT_DUPONT")]
		[InlineData("contratFournisseurToolStripMenuItem", "ContratFournisseurToolStripMenuItemClick", "RechercheClick", "recherche", "ACME Fournitures", "fournisseur_v", "fsseur_code_intern", "FSSEUR_ACME")]
		[InlineData("contratClientToolStripMenuItem1", "ContratClientToolStripMenuItem1Click", "RechercheClick", "recherche", "Dupont Distribution", "client_v", "client_code_interne", "CLIENT_DUPONT")]
		[InlineData("readyToBeInvoicedToolStripMenuItem", "ReadyToBeInvoicedToolStripMenuItemClick", "Recherche_clientClick", "recherche_client", "Dupont Distribution", "client_v", null, null)]
		public void Search_hands_the_chosen_partner_to_the_form_that_opened_it(string item, string menu, string handler, string button, string nom, string champ, string code, string code_interne)
		{
			// Every data row opens a form from the menu, clicks its partner search button and
			// picks by name. It then checks the name field, the internal code (only when the row
			// gives one) and that the button is enabled again.
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Ui.Answer(() => Ui.Call(pere, menu, Ui.Get<ToolStripMenuItem>(pere, item), EventArgs.Empty));
				Form form = pere.User_Form_Actif;
				Ui.Answer(() => Ui.Click(form, handler));
				Recherche_Fournisseur r = Application.OpenForms.OfType<Recherche_Fournisseur>().Last();
				// The search window must point back to the main window as its pere.
				Assert.Same(pere, r.pere);
				Pick(r, nom);
				TextBox partner = Ui.Get<TextBox>(form, champ);
				Assert.Equal(nom, partner.Text);
				// The ready-to-be-invoiced row passes null for both the code field and the
				// expected value, so for that form only the name and the button are checked.
				if (code != null) Assert.Equal(code_interne, Ui.Get<string>(form, code));
				Assert.True(Ui.Get<Button>(form, button).Enabled);
				pere.Close();
			});
		}
	}
}
