/*
 * Drives the settings forms against the real server and database. Each test logs in and opens a
 * form through its menu handler. It fills fields, saves, and checks both the messages collected by
 * Ui.Answer and the rows read back with Env.Scalar. Search windows are taken from
 * Application.OpenForms, and a row is picked with a double-click. The chosen record then fills the
 * form or order that opened the search. Some tests also call the server directly to check series
 * numbering, workflow chains and updates of records that do not exist.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Archi_Brabetra_Server;

namespace Client.Tests
{
	// Order types, document types, numbering series, reasons, financial companies, commercial structures,
	// services and the client's configuration, from their menu items after a real login
	public class SettingsTests
	{
		// The form that a menu item of MainForm opens
		static T Open<T>(MainForm pere, string item, string handler) where T : Form
		{
			// Ui.Pump lets the handler's work finish before User_Form_Actif is read. The cast
			// throws InvalidCastException if the active form has another type.
			Ui.Call(pere, handler, Ui.Get<ToolStripMenuItem>(pere, item), EventArgs.Empty);
			Ui.Pump();
			return (T)pere.User_Form_Actif;
		}

		// The window that a click has just opened
		static T Opened<T>() where T : Form
		{
			// Takes the last form of type T in Application.OpenForms, the one the preceding click
			// is expected to have opened.
			return Application.OpenForms.OfType<T>().Last();
		}

		// Chooses the row of a grid whose column holds the value, then double-clicks it
		static void Choose(Form form, DataGridView grid, string column, string value)
		{
			// Cells are compared through Convert.ToString, so a null cell compares as an empty
			// string and numeric columns match by their text.
			DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[column].Value) == value);
			// CurrentCell is set first so that the double-click acts on the chosen row.
			grid.CurrentCell = row.Cells[column];
			Ui.Double_Click(grid);
		}

		static System.Collections.Generic.List<string> Save(Form form)
		{
			// Returns the messages shown while Button1Click runs. Tests compare them with the
			// expected confirmation or refusal text.
			return Ui.Answer(() => Ui.Click(form, "Button1Click"));
		}

		static void Check(Type_Order form, string transaction, bool value = true)
		{
			// Single throws unless exactly one checkbox in tab_auto carries that transaction text.
			form.tab_auto.Single(c => c.Text == transaction).Checked = value;
		}

		[Fact]
		public void Type_order_is_created_found_again_and_updated_with_its_chain_of_documents()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Type_Order form = Open<Type_Order>(pere, "typeOrderToolStripMenuItem", "TypeOrderToolStripMenuItemClick");
				// tab_auto holds one checkbox per transaction, with CMD_FN placed before
				// ENTREE_MDISE.
				Assert.Equal(new[] { "CMD_FN", "ENTREE_MDISE" }, form.tab_auto.Select(c => c.Text).Where(t => t == "CMD_FN" || t == "ENTREE_MDISE"));
				form.nom_complet_v.Text = "Vente export";
				form.Designation_v.Text = "EXPORT";
				form.description_v.Text = "Export hors CE";
				// Index 2 of the module combo is Vente, as the stored module and the reloaded
				// combo text confirm.
				form.combo_module_v.SelectedIndex = 2;
				Check(form, "CMD_CLIENT");
				Check(form, "INV");
				Assert.Contains("Type order enregistré", Save(form));
				// The ticked transactions are stored joined by colons, CMD_CLIENT:INV. They are
				// also stored as one row each in transactions_order_type, two here.
				Assert.Equal("CMD_CLIENT:INV", Env.Scalar("SELECT list_transaction FROM type_order WHERE designation = 'EXPORT' AND module = 'Vente'"));
				Assert.Equal(2L, Env.Scalar("SELECT count(*) FROM transactions_order_type WHERE order_type_designation = 'EXPORT' AND module = 'Vente'"));

				// Button2Click clears the form: id_type_order goes back to -1 and every checkbox
				// is unticked.
				Ui.Click(form, "Button2Click");
				Assert.Equal(-1, form.id_type_order);
				Assert.DoesNotContain(form.tab_auto, c => c.Checked);
				Ui.Click(form, "RechercheClick");
				Recherche_Type_Order rech = Opened<Recherche_Type_Order>();
				Ui.Get<TextBox>(rech, "Designation_v").Text = "EXPORT";
				// A matching search shows no message. Button2Click then sends the record to the
				// form, closes the search and makes the designation read-only.
				Assert.Empty(Ui.Answer(() => Ui.Click(rech, "Button1Click")));
				Ui.Answer(() => Ui.Click(rech, "Button2Click"));
				Assert.True(rech.IsDisposed);
				Assert.True(form.recherche.Enabled);
				Assert.Equal("Vente export", form.nom_complet_v.Text);
				Assert.True(form.Designation_v.ReadOnly);
				Assert.Equal("Vente", form.combo_module_v.Text);
				Assert.Equal(new[] { "CMD_CLIENT", "INV" }, form.tab_auto.Where(c => c.Checked).Select(c => c.Text));

				// SORTIE_MDISE is ticked last but stored between the others. The chain does not
				// follow the order of ticking, and the update rewrites all three link rows.
				Check(form, "SORTIE_MDISE");
				form.description_v.Text = "Export avec livraison";
				Assert.Contains("Type order mis(e) à jour", Save(form));
				// One type_order row after the update shows the save updated the record rather
				// than inserting a second one.
				Assert.Equal(1L, Env.Scalar("SELECT count(*) FROM type_order WHERE designation = 'EXPORT'"));
				Assert.Equal("CMD_CLIENT:SORTIE_MDISE:INV", Env.Scalar("SELECT list_transaction FROM type_order WHERE designation = 'EXPORT' AND description = 'Export avec livraison'"));
				Assert.Equal(3L, Env.Scalar("SELECT count(*) FROM transactions_order_type WHERE order_type_designation = 'EXPORT'"));

				// The documents that follow the order type: a delivery is in its flow
				Assert.Equal("CMD_CLIENT:SORTIE_MDISE:INV", pere.Service_Admin.Get_Next_Type_Doc(pere.Client_Param_Gle, "EXPORT", "SORTIE_MDISE")._string_retval);
				// Is_Workflow returns 1 when the document type is part of the order type's chain.
				Assert.Equal(1, pere.my_routine.Is_Workflow("EXPORT", "SORTIE_MDISE", ""));
				pere.Close();
			});
		}

		[Fact]
		public void Type_order_without_location_shown_after_one_with_location_is_not_ticked_location()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Type_Order form = Open<Type_Order>(pere, "typeOrderToolStripMenuItem", "TypeOrderToolStripMenuItemClick");
				foreach (string designation in new[] { "LOCATION", "VENTE_STD" })
				{
					Ui.Click(form, "RechercheClick");
					Recherche_Type_Order rech = Opened<Recherche_Type_Order>();
					Ui.Get<TextBox>(rech, "Designation_v").Text = designation;
					Ui.Answer(() => Ui.Click(rech, "Button1Click"));
					Ui.Click(rech, "Button2Click");
					// After LOCATION, the order type without location must leave location_v
					// unticked, so no tick is carried over from the previous record.
					Assert.Equal(designation == "LOCATION", form.location_v.Checked);
				}
				pere.Close();
			});
		}

		[Fact]
		public void Type_document_is_shown_from_the_list_and_updated()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Type_Document form = Open<Type_Document>(pere, "typeDocumentToolStripMenuItem", "TypeDocumentToolStripMenuItemClick");
				// The grid holds at least the nine seeded document types. Double-clicking a row
				// fills the form fields from it.
				Assert.True(((System.Data.DataTable)form.dataGridView1.DataSource).Rows.Count >= 9);
				Choose(form, form.dataGridView1, "designation", "TRANSFERT");
				Assert.Equal("Transfert magasin", form.nom_complet_v.Text);
				Assert.Equal("transfert_magasin", form.doc_table_v.Text);
				Assert.Equal("04", form.rang_v.Text);
				form.nom_complet_v.Text = "Transfert entre magasins";
				form.secure_v.Checked = true;
				Assert.Contains("Type document mis(e) à jour", Save(form));
				// secure is stored as 1, and doc_table keeps its value although only the name and
				// secure were edited.
				Assert.Equal(1L, Env.Scalar("SELECT count(*) FROM type_document WHERE designation = 'TRANSFERT' AND nom_complet = 'Transfert entre magasins' AND secure = 1 AND doc_table = 'transfert_magasin'"));
				// The grid is reloaded after saving, so the new name appears in nom_complet.
				Assert.Contains("Transfert entre magasins", ((System.Data.DataTable)form.dataGridView1.DataSource).Rows.Cast<System.Data.DataRow>().Select(r => r["nom_complet"].ToString()));
				pere.Close();
			});
		}

		// The search of the document of a line of the series
		static Recherche_Doc Document_Of_Line(Series_Parameters form, int line, string document)
		{
			// Each line has its own search button named recherche plus the line number. The shared
			// handler gets that button as sender.
			Ui.Call(form, "RechercheClick", form.Controls.Find("recherche" + line, true)[0], EventArgs.Empty);
			Recherche_Doc rech = Opened<Recherche_Doc>();
			Assert.DoesNotContain(form.nom_doc1.Text, rech.combo_type_doc.Items.Cast<object>().Skip(1).Select(o => o.ToString()));
			rech.combo_type_doc.SelectedItem = document;
			Ui.Answer(() => Ui.Click(rech, "Button2Click"));
			// Button2Click copies the choice to the line and closes the search.
			Assert.True(rech.IsDisposed);
			return rech;
		}

		[Fact]
		public void Series_take_their_documents_from_the_search_are_saved_and_number_the_documents()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Series_Parameters form = Open<Series_Parameters>(pere, "seriesToolStripMenuItem", "SeriesToolStripMenuItemClick");
				Document_Of_Line(form, 1, "Commande fournisseur");
				Assert.Equal("Commande fournisseur", form.nom_doc1.Text);
				// A document with an existing series brings its size and prefix, 10 and CF for
				// supplier orders. A document without one gets size 0.
				Assert.Equal("10", form.taille1_v.Text);
				Assert.Equal("CF", form.tranche1_v.Text);
				Document_Of_Line(form, 2, "Entree marchandise");
				Assert.Equal("Entree marchandise", form.nom_doc2.Text);
				Assert.Equal("0", form.taille2_v.Text);
				form.taille2_v.Text = "8";
				form.tranche2_v.Text = "EM";
				form.compteur2_v.Text = "41";
				Assert.Contains("Paramètres de séries enregistrés", Save(form));
				// The edited line becomes one row with size 8, prefix EM and counter 41. The
				// CMD_FN series already present stays a single row.
				Assert.Equal(1L, Env.Scalar("SELECT count(*) FROM series_parameters WHERE nom_doc = 'Entree marchandise' AND type_doc = 'ENTREE_MDISE' AND taille = 8 AND debut_serie = 'EM' AND compteur = '41'"));
				Assert.Equal(1L, Env.Scalar("SELECT count(*) FROM series_parameters WHERE type_doc = 'CMD_FN'"));

				// The references of the documents follow their series
				Assert.Equal("EM000042", Settings_Base.Next_Ref_Intern("ENTREE_MDISE"));
				Assert.Equal("EM000043", Settings_Base.Next_Ref_Intern("ENTREE_MDISE"));
				Assert.Equal("43", Env.Scalar("SELECT compteur FROM series_parameters WHERE type_doc = 'ENTREE_MDISE'"));
				// A document type without a series gets null.
				Assert.Null(Settings_Base.Next_Ref_Intern("TRANSFERT"));
				form.Close();
				form = Open<Series_Parameters>(pere, "seriesToolStripMenuItem", "SeriesToolStripMenuItemClick");
				Document_Of_Line(form, 1, "Entree marchandise");
				// Reopening the form reads the counter back from the database: 43 after the two
				// references.
				Assert.Equal("43", form.compteur1_v.Text);
				pere.Close();
			});
		}

		[Fact]
		public void Reason_of_a_document_type_is_created_shown_again_updated_and_given_to_a_client_order()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Raison form = Open<Raison>(pere, "raisonToolStripMenuItem", "RaisonToolStripMenuItemClick");
				Ui.Click(form, "Recherche_type_docClick");
				// The document search button stays disabled while its search is open and is
				// enabled again when the search closes.
				Assert.False(form.recherche_type_doc.Enabled);
				Recherche_Doc doc = Opened<Recherche_Doc>();
				Ui.Answer(() => doc.combo_type_doc.SelectedItem = "Commande client");
				Assert.Empty(Ui.Answer(() => Ui.Click(doc, "Button2Click")));
				// The form receives the document's table name, commande_client, not its display
				// name.
				Assert.Equal("commande_client", form.Type_doc_v.Text);
				Assert.True(form.recherche_type_doc.Enabled);
				form.nom_complet_v.Text = "Erreur de livraison";
				form.Designation_v.Text = "ERR_LIV";
				Assert.Contains("Raison enregistrée", Save(form));
				// The reason is stored under the company of the logged-in user.
				Assert.Equal(1L, Env.Scalar("SELECT count(*) FROM raison WHERE libelle = 'Erreur de livraison' AND designation = 'ERR_LIV' AND code_doc_prop = 'commande_client' AND societe = 'Brabetra'"));

				Ui.Click(form, "Button2Click");
				Ui.Click(form, "RechercheClick");
				Recherche_Raison rech = Opened<Recherche_Raison>();
				rech.nom_complet_v.Text = "livraison";
				Ui.Answer(() => Ui.Click(rech, "Button1Click"));
				// The search matches part of the name: livraison finds Erreur de livraison.
				Choose(rech, rech.dataGridView1, "designation", "ERR_LIV");
				Assert.True(form.recherche.Enabled);
				Assert.Equal("Erreur de livraison", form.nom_complet_v.Text);
				Assert.Equal("commande_client", form.Type_doc_v.Text);
				form.Designation_v.Text = "ERR_LIVR";
				// The update keeps the same row, found by its name, with the new designation.
				Assert.Contains("Raison mis(e) à jour", Save(form));
				Assert.Equal("ERR_LIVR", Env.Scalar("SELECT designation FROM raison WHERE libelle = 'Erreur de livraison'"));

				// The return of a client order takes its reason from the search
				Commande_Client cmd = new Commande_Client(pere);
				Ui.Click(cmd, "Button4Click");
				// As with the document search, the reason search button is disabled while its
				// search is open.
				Assert.False(cmd.recherche_raison.Enabled);
				rech = Opened<Recherche_Raison>();
				Ui.Answer(() => Ui.Click(rech, "Button1Click"));
				Choose(rech, rech.dataGridView1, "designation", "ERR_LIVR");
				Assert.Equal("ERR_LIVR", cmd.ret_raison_v.Text);
				Assert.True(cmd.recherche_raison.Enabled);
				pere.Close();
			});
		}

		[Fact]
		public void Financial_company_is_created_found_by_its_name_and_updated_through_the_finance_service()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Societe_Financiere form = Open<Societe_Financiere>(pere, "societeFinanciereToolStripMenuItem", "SocieteFinanciereToolStripMenuItemClick");
				form.nom_complet_v.Text = "Credit Brabetra";
				form.Designation_v.Text = "CRED_BRA";
				Assert.Contains("Société financière enregistrée", Save(form));
				Ui.Click(form, "Button2Click");
				// Searching by part of the name, Credit, returns exactly the one new company.
				form.nom_complet_v.Text = "Credit";
				Ui.Answer(() => Ui.Click(form, "RechercheClick"));
				Assert.Single(((System.Data.DataTable)form.dataGridView1.DataSource).Rows);
				Choose(form, form.dataGridView1, "designation", "CRED_BRA");
				Assert.Equal("Credit Brabetra", form.nom_complet_v.Text);
				form.description_v.Text = "Organisme de credit";
				Assert.Contains("Société financière mis(e) à jour", Save(form));
				// The financial company is stored under the logged-in user's company, with its
				// name in the nom column.
				Assert.Equal(1L, Env.Scalar("SELECT count(*) FROM societe_financiere WHERE nom = 'Credit Brabetra' AND description = 'Organisme de credit' AND societe = 'Brabetra'"));
				pere.Close();
			});
		}

		[Fact]
		public void Commercial_structure_is_created_under_another_given_to_a_shop_shown_again_and_updated()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Structure_Commerciale form = Open<Structure_Commerciale>(pere, "structureCommercialeToolStripMenuItem1", "StructureCommercialeToolStripMenuItem1Click");
				form.nom_complet_v.Text = "Region Nord";
				form.Designation_v.Text = "NORD";
				form.str_mere_v.SelectedItem = "SIEGE";
				Assert.Contains("Structure commerciale enregistrée", Save(form));
				// The server generates the internal code, which starts with the designation. The
				// parent SIEGE is stored in str_com_mere.
				string code = (string)Env.Scalar("SELECT code_interne FROM structure_commerciale WHERE designation = 'NORD' AND str_com_mere = 'SIEGE'");
				Assert.StartsWith("NORD", code);

				// A shop takes its structure from the search
				Magasin mag = new Magasin(pere);
				Ui.Click(mag, "Recherche_struct_comClick");
				Recherche_Structure_Commerciale rech = Opened<Recherche_Structure_Commerciale>();
				rech.Designation_v.Text = "NORD";
				Ui.Answer(() => Ui.Click(rech, "Button1Click"));
				Choose(rech, rech.dataGridView1, "designation", "NORD");
				// The shop receives the structure's internal code, not its designation.
				Assert.Equal(code, mag.struct_com_v.Text);
				Assert.True(mag.recherche_struct_com.Enabled);

				// The form is cleared before searching again, so the fields checked next come only
				// from the search.
				Ui.Click(form, "Button2Click");
				Ui.Click(form, "RechercheClick");
				rech = Opened<Recherche_Structure_Commerciale>();
				Ui.Answer(() => Ui.Click(rech, "Button1Click"));
				Choose(rech, rech.dataGridView1, "designation", "NORD");
				Assert.Equal("Region Nord", form.nom_complet_v.Text);
				Assert.Equal("SIEGE", form.str_mere_v.Text);
				form.comment_v.Text = "Lille et alentours";
				Assert.Contains("Structure commerciale mis(e) à jour", Save(form));
				Assert.Equal(1L, Env.Scalar("SELECT count(*) FROM structure_commerciale WHERE code_interne = '" + code + "' AND comment = 'Lille et alentours'"));
				pere.Close();
			});
		}

		[Fact]
		public void Service_is_created_in_a_structure_with_its_contact_given_to_orders_shown_again_and_updated()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Service form = Open<Service>(pere, "serviceToolStripMenuItem1", "ServiceToolStripMenuItem1Click");
				form.nom_complet_v.Text = "Service export";
				form.Designation_v.Text = "EXPORT";
				form.struct_com_v.SelectedItem = "SIEGE";
				Ui.Click(form, "Rech_contactClick");
				// The user search fills both the contact's internal code and full name, and
				// re-enables its button on close.
				Assert.False(form.rech_contact.Enabled);
				Rechercher_User_Sys users = Opened<Rechercher_User_Sys>();
				Ui.Get<TextBox>(users, "nom_v").Text = "Lecteur";
				Assert.Empty(Ui.Answer(() => Ui.Click(users, "Button1Click")));
				Ui.Answer(() => Ui.Click(users, "Button2Click"));
				Assert.Equal("USR0002", form.contact_code_intern);
				Assert.Equal("Lecteur Lecteur", form.contact_v.Text);
				Assert.True(form.rech_contact.Enabled);
				Assert.Contains("Service enregistré", Save(form));
				// The service is linked to the structure by its internal code STR0001 and to the
				// contact by USR0002.
				string code = (string)Env.Scalar("SELECT code_interne FROM service WHERE designation = 'EXPORT' AND struct_com_code_interne = 'STR0001' AND contact_code_interne = 'USR0002'");

				// The purchase and sales offices of the orders come from the search
				Commande_Fournisseur cmd_fsseur = new Commande_Fournisseur(pere);
				Ui.Click(cmd_fsseur, "Recherche_serviceClick");
				Recherche_Service rech = Opened<Recherche_Service>();
				rech.Designation_v.Text = "EXPORT";
				Ui.Answer(() => Ui.Click(rech, "Button1Click"));
				Choose(rech, rech.dataGridView1, "designation", "EXPORT");
				// Orders take the service's internal code: the purchase office gets the new
				// service's code, the sales office the seeded SRV0001.
				Assert.Equal(code, cmd_fsseur.purchase_off_v.Text);
				Assert.True(cmd_fsseur.recherche_service.Enabled);
				Commande_Client cmd_client = new Commande_Client(pere);
				Ui.Click(cmd_client, "Button12Click");
				rech = Opened<Recherche_Service>();
				Ui.Answer(() => Ui.Click(rech, "Button1Click"));
				Choose(rech, rech.dataGridView1, "designation", "VENTES");
				Assert.Equal("SRV0001", cmd_client.sales_off_v.Text);

				Ui.Click(form, "Button2Click");
				Ui.Click(form, "RechercheClick");
				rech = Opened<Recherche_Service>();
				Ui.Answer(() => Ui.Click(rech, "Button1Click"));
				Choose(rech, rech.dataGridView1, "designation", "VENTES");
				Assert.Equal("Service ventes", form.nom_complet_v.Text);
				Assert.Equal("SIEGE", form.struct_com_v.Text);
				// Showing the seeded sales service replaces the contact chosen earlier with its
				// own.
				Assert.Equal("USR0001", form.contact_code_intern);
				Assert.Equal("Demo Demo", form.contact_v.Text);
				form.description_v.Text = "Bureau de vente et export";
				Assert.Contains("Service mis(e) à jour", Save(form));
				Assert.Equal(1L, Env.Scalar("SELECT count(*) FROM service WHERE code_interne = 'SRV0001' AND description = 'Bureau de vente et export' AND contact_code_interne = 'USR0001'"));
				pere.Close();
			});
		}

		[Fact]
		public void Client_configuration_shows_and_changes_the_settings_that_MainForm_reads()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Client_Forms_Config form = Open<Client_Forms_Config>(pere, "configurationClientToolStripMenuItem", "ConfigurationClientToolStripMenuItemClick");
				DataGridViewRow[] rows = form.dataGridView1.Rows.Cast<DataGridViewRow>().ToArray();
				// The grid lists the names of Client_Forms_Config.Parametres in that order, each
				// with its value from the configuration file.
				Assert.Equal(Client_Forms_Config.Parametres, rows.Select(r => r.Cells[0].Value.ToString()));
				Assert.Equal("8086", rows.Single(r => r.Cells[0].Value.ToString() == "PORT").Cells[1].Value);
				DataGridViewRow queue = rows.Single(r => r.Cells[0].Value.ToString() == "NB_MES_QUEUE");
				// The test edits the application configuration file in place. The finally block
				// puts the queue size back to 10 so later runs read the usual value.
				string file = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
				try
				{
					queue.Cells[1].Value = "12";
					Assert.Contains("Configuration client enregistrée, elle vaut au prochain démarrage", Save(form));
					// Saving rewrites the value in the file and keeps the other keys such as
					// CONNECT_STRING. The message says the value applies at the next start.
					Assert.Contains("key=\"NB_MES_QUEUE\" value=\"12\"", System.IO.File.ReadAllText(file));
					Assert.Contains("key=\"CONNECT_STRING\"", System.IO.File.ReadAllText(file));
					form.Close();
					form = Open<Client_Forms_Config>(pere, "configurationClientToolStripMenuItem", "ConfigurationClientToolStripMenuItemClick");
					queue = form.dataGridView1.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == "NB_MES_QUEUE");
					Assert.Equal("12", queue.Cells[1].Value);

					queue.Cells[1].Value = "";
					// An empty value is refused with the mandatory-fields message and leaves the
					// file unchanged at 12.
					Assert.Equal(new[] { "Renseignez les champs obligatoires " }, Save(form).ToArray());
					Assert.Contains("key=\"NB_MES_QUEUE\" value=\"12\"", System.IO.File.ReadAllText(file));
				}
				finally
				{
					queue.Cells[1].Value = "10";
					Save(form);
				}
				Assert.Contains("key=\"NB_MES_QUEUE\" value=\"10\"", System.IO.File.ReadAllText(file));
				pere.Close();
			});
		}

		[Fact]
		public void Record_without_its_mandatory_fields_is_refused_and_nothing_is_saved()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				// The same refusal is expected from each form when a required choice is missing.
				// That is the module for an order type, the document for a reason or document
				// type, and the document or size for a series.
				string[] refus = { "Renseignez les champs obligatoires " };
				Type_Order order = Open<Type_Order>(pere, "typeOrderToolStripMenuItem", "TypeOrderToolStripMenuItemClick");
				order.nom_complet_v.Text = "Sans module";
				Assert.Equal(refus, Save(order).ToArray());
				order.Designation_v.Text = "SANS_MODULE";
				Assert.Equal(refus, Save(order).ToArray());
				// No row is written after a refusal.
				Assert.Equal(0L, Env.Scalar("SELECT count(*) FROM type_order WHERE designation = 'SANS_MODULE'"));

				Raison raison = Open<Raison>(pere, "raisonToolStripMenuItem", "RaisonToolStripMenuItemClick");
				raison.nom_complet_v.Text = "Sans document";
				raison.Designation_v.Text = "SANS_DOC";
				Assert.Equal(refus, Save(raison).ToArray());
				Assert.Equal(0L, Env.Scalar("SELECT count(*) FROM raison WHERE designation = 'SANS_DOC'"));

				Type_Document type_doc = Open<Type_Document>(pere, "typeDocumentToolStripMenuItem", "TypeDocumentToolStripMenuItemClick");
				type_doc.nom_complet_v.Text = "Aucun document choisi";
				type_doc.Designation_v.Text = "AUCUN";
				Assert.Equal(refus, Save(type_doc).ToArray());

				Series_Parameters series = Open<Series_Parameters>(pere, "seriesToolStripMenuItem", "SeriesToolStripMenuItemClick");
				Assert.Equal(refus, Save(series).ToArray());
				Document_Of_Line(series, 1, "Contrat client");
				series.taille1_v.Text = "";
				Assert.Equal(refus, Save(series).ToArray());
				Assert.Equal(0L, Env.Scalar("SELECT count(*) FROM series_parameters WHERE nom_doc = 'Contrat client'"));
				pere.Close();
			});
		}

		[Fact]
		public void Document_outside_the_chain_of_its_order_type_is_not_valid_for_the_flow()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				// The VENTE_STD chain starts with a colon, unlike the EXPORT chain built earlier.
				Assert.Equal(":CMD_CLIENT:SORTIE_MDISE:INV", pere.Service_Admin.Get_Next_Type_Doc(pere.Client_Param_Gle, "VENTE_STD", "CMD_CLIENT")._string_retval);
				Assert.Equal(1, pere.my_routine.Is_Workflow("LOCATION", "INV", ""));
				// Is_Workflow returns 0 and shows one message when the document is outside the
				// chain. It returns -1 and names the order type when that type does not exist.
				Assert.Equal(new[] { "Ce document n'est pas valide pour ce flux " }, Ui.Answer(() => Assert.Equal(0, pere.my_routine.Is_Workflow("ACHAT_STD", "SORTIE_MDISE", ""))).ToArray());
				Assert.Equal(new[] { "Type order inconnu : INCONNU" }, Ui.Answer(() => Assert.Equal(-1, pere.my_routine.Is_Workflow("INCONNU", "SORTIE_MDISE", ""))).ToArray());
				pere.Close();
			});
		}

		[Fact]
		public void Update_of_a_record_that_is_gone_is_refused_by_the_server()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				My_Object.Raison raison = new My_Object.Raison();
				// An id that no row has makes the update return -1 with a not-found text. The
				// finance service answers -1 the same way for an unknown id.
				raison._Id = 999999;
				My_Object.Obj_Return ret = pere.Service_Admin.Update_Raison(pere.Client_Param_Gle, raison);
				Assert.Equal(-1, ret._int_retval);
				Assert.Equal("Raison introuvable", ret._string_retval);
				Assert.Equal(-1, pere.Service_Finance.Get_Societe_Financiere(999999, pere.Client_Param_Gle)._int_retval);
				pere.Close();
			});
		}
	}
}
