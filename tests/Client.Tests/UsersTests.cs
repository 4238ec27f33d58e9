/*
 * Exercises user, group, rights, menu-entry and task screens end to end: each test starts inside
 * Ui.Run, opens a session with Ui.Login, and reaches a form through the same MainForm menu handler
 * a click would call. Fields are filled directly, handlers are invoked by name through Ui, and
 * every message the UI raises is gathered into one string that the asserts search. Effects are
 * then checked twice: in the database through Env.Scalar, and in the next session, where rights or
 * menu entries saved by the administrator must change what another login sees. Search forms act as
 * pickers: a test opens one from a form's button, runs a search, picks the first row, and checks
 * the calling form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using My_Object;
using Xunit;

namespace Client.Tests
{
	// Users, groups, rights, menu manager and tasks, driven from MainForm after a real login
	public class UsersTests
	{
		// A menu item of MainForm clicked as the program does it: its handler gets the item, whose text is the transaction
		static string Menu(MainForm pere, string item, string handler)
		{
			// Ui.Answer gathers the messages raised while the handler runs; joining them with "|"
			// lets a test check any of them with one Contains, and an empty string means no
			// message appeared.
			return string.Join("|", Ui.Answer(() => Ui.Call(pere, handler, Ui.Get<ToolStripMenuItem>(pere, item), EventArgs.Empty)));
		}

		/// <summary>
		/// Takes the last open form of type T, which is taken to be the one just opened by the
		/// preceding click; Last throws if none is open, so a click that opened nothing fails here.
		/// </summary>
		static T Ouverte<T>() where T : Form
		{
			return Application.OpenForms.OfType<T>().Last();
		}

		static string Clique(object form, string handler)
		{
			// Same joining as Menu, for a handler of an already open form or picker.
			return string.Join("|", Ui.Answer(() => Ui.Click(form, handler)));
		}

		// Searches users by name in the search form that the button opened, and selects the first one
		static void Choisit_User(string nom)
		{
			Rechercher_User_Sys rech = Ouverte<Rechercher_User_Sys>();
			Ui.Get<TextBox>(rech, "nom_v").Text = nom;
			// Button1Click runs the search and must raise no message containing "Erreur";
			// Button2Click then hands the first result back to whichever form opened the picker.
			Assert.DoesNotContain("Erreur", Clique(rech, "Button1Click"));
			Clique(rech, "Button2Click");
		}

		/// <summary>
		/// Group counterpart of Choisit_User: filters on Designation_v instead of nom_v, with the
		/// same search-then-pick order.
		/// </summary>
		static void Choisit_Groupe(string designation)
		{
			Recherche_User_Grpe rech = Ouverte<Recherche_User_Grpe>();
			Ui.Get<TextBox>(rech, "Designation_v").Text = designation;
			Assert.DoesNotContain("Erreur", Clique(rech, "Button1Click"));
			Clique(rech, "Button2Click");
		}

		// User_Groupe on a group found by its designation, with the transactions of a module on show
		static User_Groupe Groupe_Droits(MainForm pere, string designation, string module)
		{
			Menu(pere, "userGroupeToolStripMenuItem", "UserGroupeToolStripMenuItemClick");
			User_Groupe form = pere.user_grp;
			Ui.Click(form, "RechercheClick");
			Choisit_Groupe(designation);
			// The module is chosen only after the group is loaded, so transactions_v lists that
			// module's transactions with the checks stored for that group.
			form.combo_module_v.SelectedItem = module;
			return form;
		}

		/// <summary>
		/// IndexOf returns -1 when the transaction is not listed in the chosen module, and
		/// SetItemChecked then throws, so a misspelt transaction name fails at this point. The save
		/// must answer with "enregistrees".
		/// </summary>
		static void Accorde(User_Groupe form, string transaction, bool accorde)
		{
			form.transactions_v.SetItemChecked(form.transactions_v.Items.IndexOf(transaction), accorde);
			Assert.Contains("enregistrees", Clique(form, "Enreg_droitsClick"));
		}

		[Fact]
		public void Add_User_creates_shows_updates_and_blocks_a_user()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Menu(pere, "userSystemeToolStripMenuItem", "UserSystemeToolStripMenuItemClick");
				Add_User form = pere.user;
				form.nom_v.Text = "Dupont";
				form.prenom_v.Text = "Jean";
				form.ville_v.Text = "Lyon";
				form.combo_societe_v.SelectedItem = "Brabetra";
				form.group_v.SelectedItem = "LECTURE";
				form.langue_v.Text = "Anglais";
				form.priorite_v.Text = "2";
				// The reply names the generated login, built from the first-name initial and the
				// lower-cased surname; the query then confirms that the group, company, language
				// and priority picked in the form were all stored.
				Assert.Contains("login : jdupont", Clique(form, "Button1Click"));
				Assert.Equal("LECTURE", Env.Scalar("SELECT groupe FROM systeme_user WHERE login = 'jdupont' AND nom = 'Dupont' AND societe = 'Brabetra' AND langue = 'Anglais' AND priorite = '2'"));

				// Nettoyage_champs empties the form so that the values checked after the search
				// can only come from the database.
				form.Nettoyage_champs();
				Assert.Equal("", form.ville_v.Text);
				Ui.Click(form, "RechercheClick");
				// The search button stays disabled while its picker is open and is enabled again
				// once a user is chosen.
				Assert.False(form.recherche.Enabled);
				Choisit_User("Dupont");
				Assert.True(form.recherche.Enabled);
				Assert.Equal("Lyon", form.ville_v.Text);
				Assert.Equal("LECTURE", form.group_v.Text);
				Assert.Equal("Brabetra", form.combo_societe_v.Text);
				Assert.Equal("jdupont", form.my_login);
				// The picked user is shown as surname, comma, first name, and my_login holds the
				// login that the next Button1Click updates instead of inserting a new user.
				Assert.Equal("Dupont, Jean", form.user_name1.Text);

				form.ville_v.Text = "Paris";
				form.bloque_v.Checked = true;
				// With my_login set, Button1Click updates the row, so exactly one row must carry
				// the new town and bloque = 1.
				Assert.Contains("mis a jour", Clique(form, "Button1Click"));
				Assert.Equal(1L, Convert.ToInt64(Env.Scalar("SELECT count(*) FROM systeme_user WHERE login = 'jdupont' AND ville = 'Paris' AND bloque = 1")));
				pere.Close();
			});
		}

		[Fact]
		public void A_new_user_logs_in_with_its_login_as_password_until_blocked()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Menu(pere, "userSystemeToolStripMenuItem", "UserSystemeToolStripMenuItemClick");
				Add_User form = pere.user;
				form.nom_v.Text = "Durand";
				form.prenom_v.Text = "Paul";
				form.combo_societe_v.SelectedItem = "Brabetra";
				form.group_v.SelectedItem = "LECTURE";
				// A new account's initial password equals its login, which is why the second
				// session logs in with the same string twice.
				Clique(form, "Button1Click");
				pere.Close();

				MainForm session = Ui.Login("pdurand", "pdurand");
				Assert.True(session.user_connect);
				session.Close();
				// Blocking is done directly in SQL; the same credentials must then leave
				// user_connect false.
				Env.Sql("UPDATE systeme_user SET bloque = 1 WHERE login = 'pdurand'");
				session = Ui.Login("pdurand", "pdurand");
				Assert.False(session.user_connect);
				session.Close();
			});
		}

		[Fact]
		public void Add_User_refuses_a_missing_name_and_Make_Login_numbers_a_taken_login()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Menu(pere, "userSystemeToolStripMenuItem", "UserSystemeToolStripMenuItemClick");
				Add_User form = pere.user;
				form.prenom_v.Text = "Sans nom";
				form.combo_societe_v.SelectedItem = "Brabetra";
				form.group_v.SelectedItem = "LECTURE";
				// Without a surname nothing is inserted, as the count on the first name confirms.
				Assert.Contains("Renseignez les champs obligatoires", Clique(form, "Button1Click"));
				Assert.Equal(0L, Convert.ToInt64(Env.Scalar("SELECT count(*) FROM systeme_user WHERE prenom = 'Sans nom'")));

				// Occupying the base login forces Make_Login to append a number: the next
				// candidate for the same names becomes that login plus "1". The second call shows
				// accents being dropped from both names.
				Env.Sql("INSERT INTO systeme_user (login, nom, prenom) VALUES ('mmartin', 'Martin', 'Marie')");
				Assert.Equal("mmartin1", pere.Service_Admin.Make_Login("Martin", "Marie", pere.Client_Param_Gle));
				Assert.Equal("enunez", pere.Service_Admin.Make_Login("Nuñez", "Éloïse", pere.Client_Param_Gle));
				pere.Close();
			});
		}

		[Fact]
		public void Rechercher_User_finds_a_name_with_an_apostrophe()
		{
			Ui.Run(() =>
			{
				// The doubled quote is SQL escaping; the stored surname holds a single apostrophe,
				// which the search must take without breaking its query.
				Env.Sql("INSERT INTO systeme_user (login, nom, prenom) VALUES ('andiaye', 'N''Diaye', 'Awa')");
				MainForm pere = Ui.Login();
				Menu(pere, "rechercherToolStripMenuItem1", "RechercherToolStripMenuItem1Click");
				Ui.Get<TextBox>(pere.rech_user_sys, "nom_v").Text = "N'Diaye";
				// Equal to "" means the search raised no message at all, not even an error.
				Assert.Equal("", Clique(pere.rech_user_sys, "Button1Click"));
				Assert.Equal("Awa", Ui.Get<DataGridView>(pere.rech_user_sys, "dataGridView1").Rows[0].Cells["prenom"].Value);
				pere.Close();
			});
		}

		[Fact]
		public void User_Groupe_creates_a_group_with_a_sub_group_and_shows_it_again()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Menu(pere, "userGroupeToolStripMenuItem", "UserGroupeToolStripMenuItemClick");
				User_Groupe form = pere.user_grp;
				Assert.Contains("Renseignez les champs obligatoires", Clique(form, "Button1Click"));
				form.nom_complet_v.Text = "Comptables";
				form.Designation_v.Text = "COMPTA";
				form.description_v.Text = "Service comptable";
				form.combo_niveau_v.SelectedItem = "3";
				form.display_menu.Checked = true;
				// Clicking the "ajouter" cell of row 0 opens the group picker; the grid stays
				// disabled until a group is chosen.
				Ui.Call(form, "DataGridView1CellContentClick", form.dataGridView1, new DataGridViewCellEventArgs(form.ajouter.Index, 0));
				Assert.False(form.dataGridView1.Enabled);
				Choisit_Groupe("LECTURE");
				Assert.True(form.dataGridView1.Enabled);
				// The picked group lands in row 0 as its internal code, which the test expects to
				// be GRP0002 for LECTURE.
				Assert.Equal("GRP0002", form.dataGridView1.Rows[0].Cells["datagridview_id"].Value);
				Assert.Contains("Groupe COMPTA enregistre", Clique(form, "Button1Click"));
				// Sub-groups are stored in groupe_list, with id_prop holding the new group's
				// code_interne and id_fils the picked group's code.
				Assert.Equal(1L, Convert.ToInt64(Env.Scalar("SELECT count(*) FROM groupe_user g, groupe_list l WHERE g.designation = 'COMPTA' AND g.niveau = 3 AND g.is_menu = 1 AND l.id_prop = g.code_interne AND l.id_fils = 'GRP0002'")));

				// NouveauClick clears the form, so everything read after the search comes back
				// from the saved rows, including the sub-group shown by designation this time.
				Ui.Click(form, "NouveauClick");
				Ui.Click(form, "RechercheClick");
				Choisit_Groupe("COMPTA");
				Assert.Equal("Comptables", form.nom_complet_v.Text);
				Assert.Equal("Service comptable", form.description_v.Text);
				Assert.Equal("3", form.combo_niveau_v.Text);
				Assert.True(form.display_menu.Checked);
				Assert.True(form.display_user_group);
				Assert.Equal("LECTURE", form.dataGridView1.Rows[0].Cells["datagridview_designation"].Value);
				pere.Close();
			});
		}

		[Fact]
		public void User_Groupe_saves_a_shown_group_with_its_new_full_name_and_description()
		{
			Ui.Run(() =>
			{
				// The group is seeded directly so that the save goes down the update path for an
				// existing designation, not the insert path.
				Env.Sql("INSERT INTO groupe_user (code_interne, designation, nom_complet, description) VALUES ('GRP_MAJ', 'MAJ', 'Ancien nom', 'Ancienne description')");
				MainForm pere = Ui.Login();
				Menu(pere, "userGroupeToolStripMenuItem", "UserGroupeToolStripMenuItemClick");
				User_Groupe form = pere.user_grp;
				Ui.Click(form, "RechercheClick");
				Choisit_Groupe("MAJ");
				form.nom_complet_v.Text = "Nouveau nom";
				// The apostrophe checks that the update quotes text correctly; the query doubles
				// it to match.
				form.description_v.Text = "L'autre description";
				Assert.Contains("Groupe MAJ enregistre", Clique(form, "Button1Click"));
				Assert.Equal(1L, Convert.ToInt64(Env.Scalar("SELECT count(*) FROM groupe_user WHERE designation = 'MAJ' AND nom_complet = 'Nouveau nom' AND description = 'L''autre description'")));
				pere.Close();
			});
		}

		[Fact]
		public void Group_search_opened_from_the_menu_lets_a_row_be_chosen_without_error()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Menu(pere, "rechercherToolStripMenuItem", "RechercherToolStripMenuItemClick");
				Recherche_User_Grpe rech = Ouverte<Recherche_User_Grpe>();
				Clique(rech, "Button1Click");
				// The log is read before the row is chosen, so any text Button2Click added to
				// sortie would make the second assert fail.
				string journal = pere.sortie.Text;
				Assert.Empty(Clique(rech, "Button2Click"));
				Assert.Equal(journal, pere.sortie.Text);
				pere.Close();
			});
		}

		[Fact]
		public void Rights_saved_by_User_Groupe_open_or_refuse_the_menu_item_at_the_next_login()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				User_Groupe form = Groupe_Droits(pere, "LECTURE", "Société");
				// The group starts without this right, so the first grant is a real change.
				Assert.False(form.transactions_v.GetItemChecked(form.transactions_v.Items.IndexOf("User Systeme")));
				Accorde(form, "User Systeme", true);
				pere.Close();

				// A new session reads rights at login; the test expects the "lecteur" account to
				// belong to LECTURE, so the granted transaction must open the form.
				MainForm lecteur = Ui.Login("lecteur", "lecteur");
				Menu(lecteur, "userSystemeToolStripMenuItem", "UserSystemeToolStripMenuItemClick");
				Assert.NotNull(lecteur.user);
				lecteur.Close();

				pere = Ui.Login();
				form = Groupe_Droits(pere, "LECTURE", "Société");
				Assert.True(form.transactions_v.GetItemChecked(form.transactions_v.Items.IndexOf("User Systeme")));
				Accorde(form, "User Systeme", false);
				pere.Close();

				lecteur = Ui.Login("lecteur", "lecteur");
				// Once revoked, the menu handler refuses with a message, leaves lecteur.user null,
				// and writes the transaction name to sortie.
				Assert.Contains("n'a pas le droit", Menu(lecteur, "userSystemeToolStripMenuItem", "UserSystemeToolStripMenuItemClick"));
				Assert.Null(lecteur.user);
				Assert.Contains("User Systeme", lecteur.sortie.Text);
				lecteur.Close();
			});
		}

		[Fact]
		public void User_Groupe_offers_the_search_invoicing_and_order_profile_rights_in_their_modules()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				User_Groupe form = Groupe_Droits(pere, "LECTURE", "Article");
				// Each entry is "module:transaction"; choosing the module refills transactions_v,
				// which must then list that transaction.
				foreach (string droit in new[] { "Article:Chercher", "Tiers:Rechercher", "Tiers:Facture", "Tiers:Commande profil", "Outils:Rechercher", "Société:Rechercher" })
				{
					form.combo_module_v.SelectedItem = droit.Split(':')[0];
					Assert.Contains(droit.Split(':')[1], form.transactions_v.Items.Cast<string>());
				}
				pere.Close();
			});
		}

		[Fact]
		public void Menu_manager_adds_an_entry_that_the_tree_shows_once_the_group_may_use_it()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Menu(pere, "menuToolStripMenuItem", "MenuToolStripMenuItemClick");
				Client.Menu manager = Ouverte<Client.Menu>();
				Assert.Contains("Renseignez les champs obligatoires", Clique(manager, "Button1Click"));
				manager.designation_v.Text = "Rapports";
				manager.pere_v.SelectedItem = "Articles";
				// The new entry is placed under the "Articles" parent, and it then appears as a
				// transaction of that module in User_Groupe.
				Assert.Contains("Menu Rapports ajoute", Clique(manager, "Button1Click"));
				User_Groupe form = Groupe_Droits(pere, "ADMIN", "Articles");
				Accorde(form, "Rapports", true);
				pere.Close();

				// The tree is rebuilt at login, so only a new session shows the entry that ADMIN
				// was granted.
				pere = Ui.Login();
				TreeNode articles = pere.treeView1.Nodes.Cast<TreeNode>().First(n => n.Text == "Articles");
				Assert.Contains("Rapports", articles.Nodes.Cast<TreeNode>().Select(n => n.Text));
				pere.Close();
			});
		}

		[Fact]
		public void TODO_sends_a_task_to_an_addressee_and_a_copy()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Menu(pere, "créationToolStripMenuItem1", "CréationToolStripMenuItem1Click");
				TODO todo = pere.todo;
				todo.tache_v.Text = "Valider la commande";
				// A task alone is not enough; an addressee is required.
				Assert.Contains("Renseignez les champs obligatoires", Clique(todo, "Button1Click"));
				Ui.Click(todo, "RechercheClick");
				Choisit_User("Lecteur");
				Ui.Click(todo, "Recherche_copieClick");
				Choisit_User("Demo");
				// The addressee field shows the chosen user's full name, while the copy is kept
				// only as its login in copie_login.
				Assert.Equal("Lecteur Lecteur", todo.destinataire_v.Text);
				Assert.Equal("demo_user", todo.copie_login);
				Assert.Contains("envoyee", Clique(todo, "Button1Click"));
				Assert.Equal("", todo.destinataire_v.Text);
				Assert.Equal(1L, Convert.ToInt64(Env.Scalar("SELECT count(*) FROM todo WHERE tache = 'Valider la commande' AND destinataire = 'lecteur' AND copie = 'demo_user' AND expediteur_id = 'USR0001' AND ref_intern LIKE 'TODO%'")));
				pere.Close();
			});
		}

		[Fact]
		public void TODO_names_a_document_found_through_Recherche_Doc()
		{
			Ui.Run(() =>
			{
				// type_document (settings) and fournisseur (suppliers): their columns that Recherche_Doc reads, when run alone
				Env.Sql("CREATE TABLE IF NOT EXISTS type_document (id serial, designation varchar(100) DEFAULT '', nom_complet varchar(100) DEFAULT '', doc_table varchar(100) DEFAULT '', societe varchar(100) DEFAULT '', by_cpny int DEFAULT 0, valide int DEFAULT 1);"
					+ "CREATE TABLE IF NOT EXISTS fournisseur (id serial, code_interne varchar(255) DEFAULT '', nom varchar(255) DEFAULT '', valide int DEFAULT 1);"
					+ "INSERT INTO type_document (designation, nom_complet, doc_table, societe) VALUES ('FTODO', 'Fournisseurs TODO', 'fournisseur', 'Brabetra');"
					+ "INSERT INTO fournisseur (code_interne, nom) VALUES ('FN_TODO', 'Fournisseur du TODO');");
				MainForm pere = Ui.Login();
				Menu(pere, "créationToolStripMenuItem1", "CréationToolStripMenuItem1Click");
				TODO todo = pere.todo;
				Ui.Click(todo, "Recherche_docClick");
				// The document search button stays disabled until a document is picked.
				Assert.False(todo.recherche_doc.Enabled);
				Recherche_Doc rech = Ouverte<Recherche_Doc>();
				// Selecting the type inside Ui.Answer catches any message its change handler
				// raises; the handler loads the matching table into rech.ds, and sortie must then
				// hold no "Erreur".
				Ui.Answer(() => rech.combo_type_doc.SelectedItem = "Fournisseurs TODO");
				Assert.DoesNotContain("Erreur", pere.sortie.Text);
				System.Data.DataTable docs = rech.ds.Tables[0];
				// The grid row is found through the DataTable's row index, which assumes the grid
				// shows the DataSet rows in order; column 1 is only a visible cell to make
				// current.
				int ligne = docs.Rows.IndexOf(docs.Select("code_interne = 'FN_TODO'")[0]);
				Ui.Get<DataGridView>(rech, "dataGridView1").CurrentCell = Ui.Get<DataGridView>(rech, "dataGridView1").Rows[ligne].Cells[1];
				Clique(rech, "Button2Click");
				Assert.True(todo.recherche_doc.Enabled);
				Assert.Equal("Fournisseurs TODO", todo.type_doc_v.Text);
				// doc_code takes the type's designation and doc_table its table name, while
				// document_v shows the picked row's name.
				Assert.Equal("FTODO", todo.doc_code);
				Assert.Equal("fournisseur", todo.doc_table);
				Assert.Equal("Fournisseur du TODO", todo.document_v.Text);
				Ui.Click(todo, "RechercheClick");
				Choisit_User("Lecteur");
				todo.tache_v.Text = "Relancer le fournisseur";
				Clique(todo, "Button1Click");
				// document_id <> '' checks that the picked row's identifier was stored alongside
				// the type code and name.
				Assert.Equal(1L, Convert.ToInt64(Env.Scalar("SELECT count(*) FROM todo WHERE tache = 'Relancer le fournisseur' AND document_code_prop = 'FTODO' AND document_nom_prop = 'Fournisseur du TODO' AND document_id <> ''")));
				pere.Close();
			});
		}

		[Fact]
		public void Affiche_TODO_lists_my_tasks_by_sender_updates_and_deletes_one()
		{
			Ui.Run(() =>
			{
				// Three tasks are seeded: one whose addressee list, separated by semicolons,
				// includes demo_user, one addressed to demo_user alone, and one for another login.
				// The list must show only the first two.
				Env.Sql("INSERT INTO todo (expediteur, expediteur_id, destinataire, tache) VALUES ('Lecteur Lecteur', 'USR0002', 'x;demo_user', 'Inventaire'), ('Autre', 'USR9999', 'demo_user', 'Autre tache'), ('Autre', 'USR9999', 'personne', 'Pas pour moi')");
				MainForm pere = Ui.Login();
				Menu(pere, "créationToolStripMenuItem", "CréationToolStripMenuItemClick");
				Affiche_TODO form = pere.affiche_todo;
				Clique(form, "Button1Click");
				string[] taches = form.ds.Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r["tache"].ToString()).ToArray();
				Assert.Contains("Inventaire", taches);
				Assert.Contains("Autre tache", taches);
				Assert.DoesNotContain("Pas pour moi", taches);

				Ui.Click(form, "Recherche_expedClick");
				Choisit_User("Lecteur");
				// login_exped holds the picked sender's user id, not a login, and it narrows the
				// next search to that sender's tasks.
				Assert.Equal("USR0002", form.login_exped);
				Clique(form, "Button1Click");
				Assert.Equal(new[] { "Inventaire" }, form.ds.Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r["tache"].ToString()).ToArray());
				// Affiche_OM loads the grid's current row into the edit fields, which
				// ModifierClick and SupprimerClick then act on.
				Ui.Call(form, "Affiche_OM", form.dataGridView1, EventArgs.Empty);
				Assert.Equal("Inventaire", form.tache_v.Text);
				form.realiser_v.Checked = true;
				form.comment_perso_v.Text = "Fait";
				Assert.Contains("mise a jour", Clique(form, "ModifierClick"));
				Assert.Equal(1L, Convert.ToInt64(Env.Scalar("SELECT count(*) FROM todo WHERE tache = 'Inventaire' AND realiser = 1 AND comment_perso = 'Fait'")));
				// Deleting removes the row from the shown DataSet but leaves it in the table with
				// valide set to 0, as the next two asserts check.
				Assert.Contains("Tache supprimee", Clique(form, "SupprimerClick"));
				Assert.Equal(0, form.ds.Tables[0].Rows.Count);
				Assert.Equal(0, Convert.ToInt32(Env.Scalar("SELECT valide FROM todo WHERE tache = 'Inventaire'")));
				pere.Close();
			});
		}
	}
}
