/*
 * Exercises the main client window end to end against a seeded server and database: startup, login
 * success and refusal, showing and hiding the tree, output panel and menu, group rights on menu
 * items, search forms, logout and second login, company switching and the test form. Each test
 * builds its own MainForm inside Ui.Run and drives it by passing event handler names as strings.
 * It then checks public fields such as user_connect, sortie.Text, User_Form_Actif and the window
 * title, and closes the form. The expectations depend on seeded data: a demo_user account titled
 * "Demo Demo" in group ADMIN, a restricted "lecteur" account and exactly two companies.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Client.Tests
{
	public class SessionTests
	{
		static string[] Nodes(MainForm pere)
		{
			return pere.treeView1.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
		}

		[Fact]
		public void Start_shows_login_panel_connected_to_server_and_database()
		{
			Ui.Run(() =>
			{
				MainForm pere = new MainForm();
				pere.Show();
				Ui.Pump();
				// Before any login, the form must be launched, show the login panel and have
				// logged both the server and database connection messages in sortie.
				Assert.True(pere.launched);
				Assert.True(pere.my_login.Visible);
				Assert.Contains("Connexion au serveur", pere.sortie.Text);
				Assert.Contains("Connexion BDD", pere.sortie.Text);
				Assert.NotNull(pere.Connexion);
				pere.Close();
			});
		}

		[Fact]
		public void Seeded_user_logs_in_and_sees_menu_and_company()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Assert.True(pere.user_connect);
				Assert.Contains("[Demo Demo]", pere.Text);
				Assert.Contains("Brabetra", pere.Text);
				Assert.NotNull(pere.Service_Achat);
				Assert.NotNull(pere.Service_Vente);
				Assert.NotNull(pere.Service_Finance);
				// The seeded account is in group ADMIN with security level "9"; the exact back
				// color is part of the expected post-login state.
				Assert.Equal("ADMIN", pere.Client_Param_Gle._Actual_User._groupe);
				Assert.Equal("9", pere.user_group_security);
				Assert.Equal(System.Drawing.Color.FromArgb(230, 235, 245), pere.BackColor);
				Assert.True(pere.menuStrip1.Visible);
				Assert.Contains("Articles", Nodes(pere));
				Assert.Contains("Achats", Nodes(pere));
				pere.Close();
			});
		}

		/// <summary>
		/// Both a wrong password and an empty login must leave user_connect false, log the failure
		/// line and keep the login panel up with the menu hidden.
		/// </summary>
		[Theory]
		[InlineData("demo_user", "faux")]
		[InlineData("", "")]
		public void Wrong_password_or_empty_login_is_refused(string login, string passwd)
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login(login, passwd);
				Assert.False(pere.user_connect);
				Assert.Contains("Connexion ................. failed", pere.sortie.Text);
				Assert.True(pere.my_login.Visible);
				Assert.False(pere.menuStrip1.Visible);
				pere.Close();
			});
		}

		[Fact]
		public void Tree_output_panel_and_menu_can_be_shown_and_hidden()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				TreeNode first = pere.treeView1.Nodes[0];
				// Clicking the first node toggles the tree width and relabels that node, so the
				// two clicks must yield "Reduire" then "Agrandir"; this relies on the tree
				// starting narrow after login.
				Ui.Call(pere, "treeView1_NodeMouseClick", pere.treeView1, new TreeNodeMouseClickEventArgs(first, MouseButtons.Left, 1, 0, 0));
				Assert.True(pere.treeview_large);
				Assert.Equal("Reduire", first.Text);
				Ui.Call(pere, "treeView1_NodeMouseClick", pere.treeView1, new TreeNodeMouseClickEventArgs(first, MouseButtons.Left, 1, 0, 0));
				Assert.False(pere.treeview_large);
				Assert.Equal("Agrandir", first.Text);

				Ui.Click(pere, "SelectionnerToolStripMenuItemClick");
				Assert.True(pere.sortie.Visible);
				Ui.Click(pere, "MasquerToolStripMenuItemClick");
				Assert.False(pere.sortie.Visible);
				// The output panel is shown again so that affiche_Menu_bas can be checked to hide
				// it.
				Ui.Click(pere, "SelectionnerToolStripMenuItemClick");
				Ui.Click(pere, "affiche_Menu_bas");
				Assert.False(pere.sortie.Visible);

				// HideMenuToolStripMenuItemClick toggles the tree, so two calls must restore its
				// visibility.
				Ui.Click(pere, "HideMenuToolStripMenuItemClick");
				Assert.False(pere.treeView1.Visible);
				Ui.Click(pere, "HideMenuToolStripMenuItemClick");
				Assert.True(pere.treeView1.Visible);
				pere.Close();
			});
		}

		[Fact]
		public void Menu_item_of_another_group_is_refused_and_a_permitted_one_opens()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login("lecteur", "lecteur");
				// Searches second-level node texts, so "Achats" must be absent under every
				// top-level node for lecteur.
				Assert.DoesNotContain("Achats", pere.treeView1.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Select(n => n.Text));
				ToolStripMenuItem users = Ui.Get<ToolStripMenuItem>(pere, "userSystemeToolStripMenuItem");
				var shown = Ui.Answer(() => Ui.Call(pere, "UserSystemeToolStripMenuItemClick", users, EventArgs.Empty));
				// A refused transaction must yield exactly one entry from Ui.Answer and a refusal
				// line naming the transaction in sortie.
				Assert.Single(shown);
				Assert.Contains("n'a pas le droit d'utiliser la transaction User Systeme", pere.sortie.Text);
				Ui.Answer(() => Ui.Call(pere, "FactureToolStripMenuItemClick", Ui.Get<ToolStripMenuItem>(pere, "factureToolStripMenuItem"), EventArgs.Empty));
				Ui.Answer(() => Ui.Call(pere, "ReadyToBeInvoicedToolStripMenuItemClick", Ui.Get<ToolStripMenuItem>(pere, "readyToBeInvoicedToolStripMenuItem"), EventArgs.Empty));
				Assert.Contains("n'a pas le droit d'utiliser la transaction Facture", pere.sortie.Text);
				Assert.Contains("n'a pas le droit d'utiliser la transaction Ready to be invoiced", pere.sortie.Text);
				// None of the refused handlers may set User_Form_Actif, while Devise, permitted
				// for lecteur, then opens as a visible Devise form.
				Assert.Null(pere.User_Form_Actif);

				ToolStripMenuItem devise = Ui.Get<ToolStripMenuItem>(pere, "deviseToolStripMenuItem");
				Ui.Call(pere, "DeviseToolStripMenuItemClick", devise, EventArgs.Empty);
				Assert.Equal("Devise", pere.User_Form_Actif.GetType().Name);
				Assert.True(pere.User_Form_Actif.Visible);
				pere.Close();
			});
		}

		/// <summary>
		/// Each row pairs a menu item field, its click handler and the expected form type name.
		/// </summary>
		[Theory]
		[InlineData("rechercherToolStripMenuItem1", "RechercherToolStripMenuItem1Click", "Rechercher_User_Sys")]
		[InlineData("rechercherToolStripMenuItem", "RechercherToolStripMenuItemClick", "Recherche_User_Grpe")]
		[InlineData("chercherToolStripMenuItem", "ChercherToolStripMenuItemClick", "Rechercher_Type_Article")]
		[InlineData("rechercherToolStripMenuItem4", "RechercherToolStripMenuItem4Click", "Recherche_Taxe")]
		public void Search_menu_items_open_their_search(string item, string handler, string form)
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				ToolStripMenuItem menu = Ui.Get<ToolStripMenuItem>(pere, item);
				// A non-null OwnerItem confirms the item sits inside a submenu rather than on the
				// top bar.
				Assert.NotNull(menu.OwnerItem);
				Ui.Answer(() => Ui.Call(pere, handler, menu, EventArgs.Empty));
				Assert.Equal(form, pere.User_Form_Actif.GetType().Name);
				Assert.True(pere.User_Form_Actif.Visible);
				// Only the group search also runs its search, requiring a row whose third cell
				// holds "LECTURE".
				if (form == "Recherche_User_Grpe")
				{
					Ui.Answer(() => Ui.Click(pere.User_Form_Actif, "Button1Click"));
					Assert.Contains(Ui.Get<DataGridView>(pere.User_Form_Actif, "dataGridView1").Rows.Cast<DataGridViewRow>(), r => "LECTURE".Equals(r.Cells[2].Value));
				}
				pere.Close();
			});
		}

		[Fact]
		public void Logout_confirmed_closes_windows_and_a_second_login_works()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Ui.Click(pere, "TestToolStripMenuItemClick");
				Form child = pere.User_Form_Actif;
				// Logout is confirmed with Yes; the child form opened before it must end disposed
				// or hidden, and the title loses its "[user]" marker.
				Ui.Answer(() => Ui.Click(pere, "LogoutToolStripMenuItemClick"), DialogResult.Yes);
				Assert.True(child.IsDisposed || !child.Visible);
				Assert.True(pere.my_login.Visible);
				Assert.False(pere.menuStrip1.Visible);
				Assert.DoesNotContain("[", pere.Text);

				// The second login goes through the login panel's own text boxes and button rather
				// than through Ui.Login.
				Ui.Get<TextBox>(pere.my_login, "login_v").Text = "demo_user";
				Ui.Get<TextBox>(pere.my_login, "passwd_v").Text = "<password>";
				Ui.Answer(() => Ui.Click(pere.my_login, "Button1Click"));
				Assert.True(pere.user_connect);
				Assert.Contains("[Demo Demo]", pere.Text);
				pere.Close();
			});
		}

		[Fact]
		public void Change_company_switches_the_session_to_the_chosen_one()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				ToolStripMenuItem item = Ui.Get<ToolStripMenuItem>(pere, "changeCompanyToolStripMenuItem");
				Ui.Call(pere, "ChangeCompanyToolStripMenuItemClick", item, EventArgs.Empty);
				Change_Data_Base form = (Change_Data_Base)pere.User_Form_Actif;
				ComboBox combo = Ui.Get<ComboBox>(form, "combo_societe_v");
				// Index 0 is the "Choisissez" prompt, so SelectedIndex 2 picks "Brabetra
				// Services"; saving must update the user's company, _Current_BDD and the title
				// suffix.
				Assert.Equal(new[] { "Choisissez", "Brabetra", "Brabetra Services" }, combo.Items.Cast<object>().Select(o => o.ToString()).ToArray());
				combo.SelectedIndex = 2;
				Ui.Answer(() => Ui.Click(form, "EnregClick"));
				Assert.Equal("Brabetra Services", pere.Client_Param_Gle._Actual_User._societe);
				Assert.Equal("Brabetra Services", pere.Client_Param_Gle._Current_BDD);
				Assert.EndsWith("- Brabetra Services", pere.Text);
				pere.Close();
			});
		}

		[Fact]
		public void Test_menu_opens_the_test_form_on_the_dataset_of_check_datagrid()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				// ds is assigned before the Test menu is clicked so that the opened form shows it;
				// the two seeded companies give two rows in the grid's DataTable.
				pere.ds = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, "SELECT libelle FROM societe ORDER BY id");
				Ui.Click(pere, "TestToolStripMenuItemClick");
				test form = (test)pere.User_Form_Actif;
				Assert.Equal(2, ((System.Data.DataTable)form.dataGridView1.DataSource).Rows.Count);
				pere.Close();
			});
		}
	}
}
