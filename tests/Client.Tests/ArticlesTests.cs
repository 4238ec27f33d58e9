/*
 * Drives the client's article forms end to end under xUnit. Each test logs in, opens a form from
 * the main window's menu, tree or search handlers, fills its controls and clicks its handlers by
 * name. It then checks both the messages given back and the rows the database holds afterwards.
 * The helpers build on each other: Menu opens a form and Sans_Message requires that no message
 * comes, Choisit picks and validates a row of a search grid, and Affiche uses both to load an
 * existing article into the Article form. The tests expect rows that they never create, such as
 * the article VIS-M6 with ticket ART1, the type Marchandise, the value class Standard and the tax
 * TVA20.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Client.Tests
{
	public class ArticlesTests
	{
		// Runs what opens a window or fills a form: no message box may come (it would be answered and reported)
		static void Sans_Message(Action action)
		{
			// The assert fails when the list that Ui.Answer gives for the action has any entry,
			// and its message joins every entry with " | ", so the failure names each unexpected
			// text.
			var shown = Ui.Answer(action);
			Assert.True(shown.Count == 0, string.Join(" | ", shown));
		}

		// The menu item of the menu strip, clicked as the user clicks it
		static void Menu(MainForm pere, string item)
		{
			// PerformClick raises the item's Click event the way a user's click does, and it runs
			// under Sans_Message, so the form it opens must show nothing.
			Sans_Message(() => Ui.Get<ToolStripMenuItem>(pere, item).PerformClick());
			Ui.Pump();
		}

		static T Ouverte<T>() where T : Form
		{
			// Takes the last form of type T in Application.OpenForms, which is the latest window
			// of that type added to the list; Last throws InvalidOperationException when none of
			// that type is open.
			return Application.OpenForms.OfType<T>().Last();
		}

		// Searches with the criteria set (Rechercher), chooses the row whose column col holds val, and selects it
		static List<string> Choisit(Form recherche, string col, string val, string handler = "Button2Click", bool cherche = true)
		{
			// With cherche false no search is run, for lists that are already filled when they
			// open.
			if (cherche)
				Sans_Message(() => Ui.Click(recherche, "Button1Click"));
			DataGridView grille = Ui.Get<DataGridView>(recherche, "dataGridView1");
			// The match is on the exact text of column col; First throws when no row matches, and
			// a row whose cell Value is null throws on ToString before a later row can match.
			DataGridViewRow row = grille.Rows.Cast<DataGridViewRow>().First(r => r.Cells[col].Value.ToString() == val);
			// Making the row current is the only selection done before the handler runs.
			grille.CurrentCell = row.Cells[col];
			// The handler's messages, from Ui.Answer called with DialogResult.Yes, are returned
			// for the caller to check; for example, Affiche requires them to be empty.
			return Ui.Answer(() => Ui.Click(recherche, handler), DialogResult.Yes);
		}

		// The Article form from its menu, showing the article found by its designation through Recherche_Article
		static Article Affiche(MainForm pere, string designation)
		{
			// A fresh Article form is opened from the menu each time, and the form that
			// pere.article then holds is the one returned.
			Menu(pere, "articleToolStripMenuItem1");
			Article art = pere.article;
			Sans_Message(() => Ui.Click(art, "RechercheClick"));
			Ui.Get<TextBox>(art.rech_art, "designation_v").Text = designation;
			// The selection must give no message at all, so a designation that is missing or
			// ambiguous fails here rather than at a later assert.
			Assert.Empty(Choisit(art.rech_art, "designation", designation));
			return art;
		}

		static TreeNode Noeud(TreeNodeCollection nodes, string text)
		{
			// Depth-first: each node is compared before its children, the first match in that
			// order wins, and null is returned only when no node of the whole subtree has that
			// text.
			foreach (TreeNode node in nodes)
			{
				TreeNode found = node.Text == text ? node : Noeud(node.Nodes, text);
				if (found != null) return found;
			}
			return null;
		}

		[Fact]
		public void Article_is_created_from_its_menu_then_found_and_updated()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Menu(pere, "articleToolStripMenuItem1");
				Article art = pere.article;
				art.nom_complet_v.Text = "Tournevis plat";
				art.designation_v.Text = "TV-PLAT";
				art.combo_unit_mesure_v.SelectedItem = "Unite";
				// Type and value class are chosen through their search windows rather than typed,
				// and the asserts below check that each choice reached its text box and left both
				// search buttons enabled.
				Sans_Message(() => Ui.Click(art, "Rech_type_articleClick"));
				Choisit(Ouverte<Rechercher_Type_Article>(), "designation", "Marchandise");
				Sans_Message(() => Ui.Click(art, "Rech_class_valClick"));
				Choisit(Ouverte<Rechercher_Classe_valeur>(), "designation", "Standard");
				Assert.Equal("Marchandise", art.type_article_v.Text);
				Assert.Equal("Standard", art.class_val_v.Text);
				Assert.True(art.rech_type_article.Enabled && art.rech_class_val.Enabled);
				var shown = Ui.Answer(() => Ui.Click(art, "EnregClick"), DialogResult.Yes);
				Assert.Contains("L'article TV-PLAT a été ajouté", shown);
				// The saved row must carry the value class chosen above; Assert.Equal compares a
				// string here, so the column must come back as text.
				Assert.Equal("Standard", Env.Scalar("SELECT class_valeur FROM article WHERE valide = 1 AND designation = 'TV-PLAT'"));

				// Closing and reloading by designation means the name, unit and id checked next
				// come from the database, not from what was typed.
				art.Close();
				art = Affiche(pere, "TV-PLAT");
				Assert.Equal("Tournevis plat", art.nom_complet_v.Text);
				Assert.Equal("Unite", art.combo_unit_mesure_v.Text);
				Assert.True(art.id_article > 0);
				art.comment_v.Text = "Manche bois";
				// A second save of the reloaded article must report an update, and the new comment
				// must reach the same row.
				shown = Ui.Answer(() => Ui.Click(art, "EnregClick"), DialogResult.Yes);
				Assert.Contains("L'article TV-PLAT a été mis a jour", shown);
				Assert.Equal("Manche bois", Env.Scalar("SELECT comment FROM article WHERE designation = 'TV-PLAT'"));

				// and deleted (Supprimer goes through Add_Article with _valide -1)
				art = Affiche(pere, "TV-PLAT");
				Assert.Contains("L'article a été supprimé", Ui.Answer(() => Ui.Click(art, "SupClick"), DialogResult.Yes));
				// Deletion leaves the row with valide at 0; Assert.Equal compares boxed objects
				// here, so the value must be an Int32 0, not a long.
				Assert.Equal(0, Env.Scalar("SELECT valide FROM article WHERE designation = 'TV-PLAT'"));
				pere.Close();
			});
		}

		[Fact]
		public void Article_refuses_a_missing_mandatory_field()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Menu(pere, "articleToolStripMenuItem1");
				pere.article.nom_complet_v.Text = "Sans designation";
				pere.article.type_article_v.Text = "Marchandise";
				pere.article.class_val_v.Text = "Standard";
				// Designation is the one field left empty, so the mandatory-field message must
				// come.
				Assert.Contains("Renseignez les champs obligatoires ", Ui.Answer(() => Ui.Click(pere.article, "EnregClick")));
				// count(*) is bigint in PostgreSQL, so the expected value is written 0L, because
				// an int 0 would not equal a boxed long.
				Assert.Equal(0L, Env.Scalar("SELECT count(*) FROM article WHERE nom = 'Sans designation'"));
				pere.Close();
			});
		}

		[Fact]
		public void Article_keeps_its_sales_and_purchase_data_under_its_ticket()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Article art = Affiche(pere, "VIS-M6");
				// VIS-M6 is expected to hold purchase data already: price 0.2 and multiple 100.
				Sans_Message(() => Ui.Click(art, "Purchase_Data_Load"));
				Assert.Equal("0.2", art.purch_price_v.Text);
				Assert.Equal("100", art.purch_multiple_v.Text);
				art.sales_price_v.Text = "0.75";
				art.sales_multiple_v.Text = "10";
				Assert.Contains("Les données de vente de l'article ont été enregistrées", Ui.Answer(() => Ui.Click(art, "Sales_enregClick"), DialogResult.Yes));
				// ART1 is the ticket of VIS-M6; emptying sales_price_v before Sales_Data_Load
				// shows that the reload reads the stored 0.75 back.
				Assert.Equal("0.75", Env.Scalar("SELECT sales_price FROM article_sales_data WHERE valide = 1 AND article_ticket = 'ART1'"));
				art.sales_price_v.Text = "";
				Sans_Message(() => Ui.Click(art, "Sales_Data_Load"));
				Assert.Equal("0.75", art.sales_price_v.Text);

				// a new article keeps the ticket that its form took when its designation is typed
				art.Close();
				Menu(pere, "articleToolStripMenuItem1");
				pere.article.designation_v.Text = "NOUVEAU";
				pere.article.purch_price_v.Text = "0.4";
				Ui.Answer(() => Ui.Click(pere.article, "Enreg_purchClick"), DialogResult.Yes);
				// The ticket is read from the form's global_article_ticket, so the check finds the
				// purchase row only if it was written under the new form's own ticket.
				Assert.Equal("0.4", Env.Scalar("SELECT purchase_price FROM article_purchase_data WHERE valide = 1 AND article_ticket = '" + pere.article.global_article_ticket + "'"));
				pere.Close();
			});
		}

		[Fact]
		public void Article_bill_of_materials_takes_a_component_found_by_Recherche_Article()
		{
			Ui.Run(() =>
			{
				// KIT-FIX is written straight into article with nature Composé, which the form
				// must then show in combo_nature_v.
				Env.Sql("INSERT INTO article (code_interne, ticket, nom, designation, unite_mesure, type_article, class_valeur, nature) "
					+ "VALUES ('KITFIX', 'ART-KIT', 'Kit de fixation', 'KIT-FIX', 'Unite', 'Marchandise', 'Standard', 'Composé')");
				MainForm pere = Ui.Login();
				Article art = Affiche(pere, "KIT-FIX");
				Assert.Equal("Composé", art.combo_nature_v.Text);
				// The article search opened by Button1Click is then driven through art.rech_art to
				// pick VIS-M6 as the component, whose name must reach compo_nom_art_v.
				Sans_Message(() => Ui.Click(art, "Button1Click"));
				Ui.Get<TextBox>(art.rech_art, "designation_v").Text = "VIS-M6";
				Choisit(art.rech_art, "designation", "VIS-M6");
				Assert.Equal("Vis M6 inox", art.compo_nom_art_v.Text);
				art.compo_qtite_v.Text = "4";
				Assert.Contains("Le composant article a été correctement ajouté ", Ui.Answer(() => Ui.Click(art, "Compo_enregClick"), DialogResult.Yes));
				Assert.Equal("VISM6", Ui.Get<DataGridView>(art, "compo_datagrid").Rows[0].Cells["code_interne"].Value);
				// The component appears in the grid by its code_interne VISM6, and its quantity is
				// compared as the text "4".
				Assert.Equal("4", Env.Scalar("SELECT quantite FROM article_compo WHERE valide = 1 AND code_interne_art_pere = 'KITFIX'"));
				pere.Close();
			});
		}

		[Fact]
		public void Article_designations_by_language_are_saved_and_shown_again()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Article art = Affiche(pere, "VIS-M6");
				Sans_Message(() => Ui.Click(art, "Designation_plusClick"));
				Article_Designations des = Ouverte<Article_Designations>();
				// A grid row is added in code and filled as a user would type its language and
				// designation.
				int ligne = des.dataGridView1.Rows.Add();
				des.dataGridView1.Rows[ligne].Cells["langue"].Value = "EN";
				des.dataGridView1.Rows[ligne].Cells["designation"].Value = "Screw M6";
				Assert.Contains("Les designations de l'article ont été enregistrées", Ui.Answer(() => Ui.Click(des, "Enreg_fnClick"), DialogResult.Yes));
				des.Close();
				Assert.True(art.designation_plus.Enabled);
				Sans_Message(() => Ui.Click(art, "Designation_plusClick"));
				des = Ouverte<Article_Designations>();
				Assert.Equal("Screw M6", des.dataGridView1.Rows[0].Cells["designation"].Value);
				// Reopening must show the saved row first, and exactly one valid row may exist for
				// VISM6; the count is compared with 1L because count(*) is bigint.
				Assert.Equal(1L, Env.Scalar("SELECT count(*) FROM article_designation_langue WHERE valide = 1 AND code_interne_article = 'VISM6'"));
				des.Close();
				pere.Close();
			});
		}

		[Fact]
		public void Article_instances_are_added_listed_updated_and_given_a_father()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Article art = Affiche(pere, "VIS-M6");
				art.inst_code_barre_v.Text = "VIS-0001";
				art.inst_designation_v.Text = "Lot 1";
				// The validity dates are set for the first instance, and VIS-0002 reuses them
				// since the controls are not cleared between saves.
				art.inst_du_v.Value = new DateTime(2026, 1, 5);
				art.inst_au_v.Value = new DateTime(2026, 12, 5);
				Assert.Contains("L'instance VIS-0001 a été ajoutée", Ui.Answer(() => Ui.Click(art, "Inst_enregClick")));

				// the second one has the first as father, found by Recherche_Instance
				art.inst_code_barre_v.Text = "VIS-0002";
				art.inst_designation_v.Text = "Lot 2";
				Sans_Message(() => Ui.Click(art, "Recherche_inst_pereClick"));
				Recherche_Instance rech = Ouverte<Recherche_Instance>();
				rech.code_barre_v.Text = "VIS-0001";
				Choisit(rech, "code_barre", "VIS-0001");
				// Choosing the father in Recherche_Instance must copy its code barre into
				// inst_pere_code_barre_v and leave the search button enabled.
				Assert.Equal("VIS-0001", art.inst_pere_code_barre_v.Text);
				Assert.True(art.recherche_inst_pere.Enabled);
				Assert.Contains("L'instance VIS-0002 a été ajoutée", Ui.Answer(() => Ui.Click(art, "Inst_enregClick")));
				Assert.Equal("VIS-0001", Env.Scalar("SELECT inst_pere_code_barre FROM article_instance WHERE code_barre = 'VIS-0002'"));

				// a code barre is unique
				art.inst_code_barre_v.Text = "VIS-0001";
				art.inst_designation_v.Text = "Doublon";
				// A duplicate gives no message box; the error is expected in the main window's
				// sortie text instead.
				Assert.Empty(Ui.Answer(() => Ui.Click(art, "Inst_enregClick")));
				Assert.Contains("Le code barre VIS-0001 existe deja", pere.sortie.Text);

				// Liste instances shows one again, and the update keeps it
				Ui.Click(art, "Inst_annuleClick");
				Sans_Message(() => Ui.Click(art, "List_instClick"));
				// The list is filled when it opens, so cherche is false, and AfficherClick rather
				// than Button2Click loads the chosen instance back into the form.
				Assert.Empty(Choisit(Ouverte<Liste_Instance_Article>(), "code_barre", "VIS-0001", "AfficherClick", false));
				Assert.Equal("Lot 1", art.inst_designation_v.Text);
				// inst_id above 0 shows the instance was loaded, so the next save must report an
				// update of VIS-0001 rather than an add.
				Assert.True(art.inst_id > 0);
				art.inst_designation_v.Text = "Lot 1 bis";
				Assert.Contains("L'instance VIS-0001 a été mise a jour", Ui.Answer(() => Ui.Click(art, "Inst_enregClick")));
				Assert.Equal("Lot 1 bis", Env.Scalar("SELECT designation FROM article_instance WHERE code_barre = 'VIS-0001'"));

				// its Nomenclature lists the instances it holds
				art.inst_code_barre_v.Text = "VIS-0001";
				Sans_Message(() => Ui.Click(art, "Inst_compClick"));
				Liste_Instance_Article compo = Ouverte<Liste_Instance_Article>();
				DataGridView grille = Ui.Get<DataGridView>(compo, "dataGridView1");
				// The first listed row must be VIS-0002, the instance given VIS-0001 as father
				// earlier in this test.
				Assert.Equal("VIS-0002", grille.Rows[0].Cells["code_barre"].Value);
				pere.Close();
			});
		}

		[Fact]
		public void Type_article_is_created_from_its_menu_then_found_and_updated()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Menu(pere, "typeArticleToolStripMenuItem");
				Type_Article form = Ouverte<Type_Article>();
				// The menu must open the form as a child window of the main form.
				Assert.Same(pere, form.MdiParent);
				Assert.Contains("Renseignez les champs obligatoires ", Ui.Answer(() => Ui.Click(form, "EnregClick")));
				form.designation_v.Text = "Consommable";
				form.nom_v.Text = "Consommables";
				Assert.Contains("Le type d'article Consommable a été enregistré ", Ui.Answer(() => Ui.Click(form, "EnregClick"), DialogResult.Yes));
				form.designation_v.Text = "Consommable";
				// The same designation saved a second time must be refused with the cannot-save
				// message.
				Assert.Contains("Impossible d'enregistrer le type d'article Consommable ", Ui.Answer(() => Ui.Click(form, "EnregClick"), DialogResult.Yes));

				// the handler of the search menu, which no menu item holds: the right asked is the menu's, "Type article"
				Sans_Message(() => Ui.Call(pere, "ChercherToolStripMenuItemClick", new ToolStripMenuItem("Type article"), EventArgs.Empty));
				Rechercher_Type_Article rech = Ouverte<Rechercher_Type_Article>();
				// Only Conso is typed, so the search must find Consommable from part of its
				// designation.
				rech.designation_v.Text = "Conso";
				Choisit(rech, "designation", "Consommable");
				form = Ouverte<Type_Article>();
				Assert.Equal("Consommables", form.nom_v.Text);
				form.description_v.Text = "Pieces d'usure";
				Ui.Answer(() => Ui.Click(form, "EnregClick"), DialogResult.Yes);
				// The chosen type reopens in Type_Article, and a save after editing must change
				// the same row.
				Assert.Equal("Pieces d'usure", Env.Scalar("SELECT description FROM type_article WHERE designation = 'Consommable'"));
				pere.Close();
			});
		}

		[Fact]
		public void Value_class_is_created_from_its_menu_and_found_from_the_tree()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Menu(pere, "classeValeurToolStripMenuItem");
				Class_Valeur form = Ouverte<Class_Valeur>();
				form.designation_v.Text = "Premium";
				Assert.Contains("La classe de valeur Premium a été enregistrée ", Ui.Answer(() => Ui.Click(form, "EnregClick"), DialogResult.Yes));
				// The code_interne generated for the value class must start with CV.
				Assert.StartsWith("CV", (string)Env.Scalar("SELECT code_interne FROM class_valeur WHERE designation = 'Premium'"));

				TreeNode node = Noeud(pere.treeView1.Nodes, "Classe Valeur");
				// The node is looked up by its text anywhere in the tree, and its click is raised
				// through the main window's handler as one left click at 0,0.
				Sans_Message(() => Ui.Call(pere, "treeView1_NodeMouseClick", pere.treeView1, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0)));
				Choisit(Ouverte<Rechercher_Classe_valeur>(), "designation", "Premium");
				Assert.Equal("Premium", Ouverte<Class_Valeur>().designation_v.Text);
				Assert.True(Ouverte<Class_Valeur>().id > 0);
				pere.Close();
			});
		}

		[Fact]
		public void Tax_and_price_schema_element_are_created_found_and_deleted()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Menu(pere, "taxeToolStripMenuItem");
				Taxe form = Ouverte<Taxe>();
				form.designation_v.Text = "TVA55";
				// Designation alone is not enough: the value is still missing, so the save is
				// refused.
				Assert.Contains("Renseignez les champs obligatoires ", Ui.Answer(() => Ui.Click(form, "EnregClick")));
				form.valeur_v.Text = "5.5";
				form.combo_class_val_v.SelectedItem = "Standard";
				Assert.Contains("La taxe TVA55 a été enregistrée ", Ui.Answer(() => Ui.Click(form, "EnregClick"), DialogResult.Yes));
				// The same form is reused for a second element; with the type Reduction it is
				// stored in schema_prix, while TVA55 goes to taxe, as the two queries below check.
				form.designation_v.Text = "REMISE10";
				form.valeur_v.Text = "10";
				form.combo_type_v.SelectedItem = "Reduction";
				Ui.Answer(() => Ui.Click(form, "EnregClick"), DialogResult.Yes);
				// CV000001 is expected as the code of Standard, the value class chosen in
				// combo_class_val_v for TVA55.
				Assert.Equal("CV000001", Env.Scalar("SELECT class_val_code_interne FROM taxe WHERE designation = 'TVA55'"));
				Assert.Equal("Reduction", Env.Scalar("SELECT type FROM schema_prix WHERE designation = 'REMISE10'"));

				Sans_Message(() => Ui.Call(pere, "RechercherToolStripMenuItem4Click", new ToolStripMenuItem("Taxe"), EventArgs.Empty));
				Recherche_Taxe rech = Ouverte<Recherche_Taxe>();
				// The search is filtered on the type Reduction so that REMISE10 is found among the
				// schema_prix elements.
				rech.combo_type_v.SelectedItem = "Reduction";
				Choisit(rech, "designation", "REMISE10");
				form = Ouverte<Taxe>();
				Assert.Equal("10", form.valeur_v.Text);
				Assert.Contains("La taxe REMISE10 a été supprimée ", Ui.Answer(() => Ui.Click(form, "SupClick"), DialogResult.Yes));
				// Deleting through the Taxe form leaves the schema_prix row with valide at 0,
				// compared as an Int32.
				Assert.Equal(0, Env.Scalar("SELECT valide FROM schema_prix WHERE designation = 'REMISE10'"));
				pere.Close();
			});
		}

		[Fact]
		public void Recherche_Taxe_fills_the_line_of_an_order_detail()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				// the line form as Commande_Fournisseur makes it (its own window is the purchase domain's)
				Commande_Detail_Poste detail = new Commande_Detail_Poste(new Commande_Fournisseur(pere), "VIS-M6", "10", "ART1");
				Recherche_Taxe rech = new Recherche_Taxe(detail, 0);
				rech.Show();
				Choisit(rech, "designation", "TVA20");
				// After TVA20 is chosen, its designation and rate 20 must be in the taxe and
				// pourcent cells of the detail's first line.
				Assert.Equal("TVA20", detail.dataGridView1.Rows[0].Cells["taxe"].Value);
				Assert.Equal("20", detail.dataGridView1.Rows[0].Cells["pourcent"].Value);
				pere.Close();
			});
		}

		[Fact]
		public void Recherche_Article_fills_the_line_of_a_transfer()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				// the transfer as its menu makes it; its window (and the currencies it loads) is the stock domain's
				Transfert_Article tr = new Transfert_Article(pere);
				Recherche_Article rech = new Recherche_Article(tr, 0);
				rech.Show();
				Ui.Get<TextBox>(rech, "nom_v").Text = "Vis";
				Choisit(rech, "designation", "VIS-M6");
				Assert.Equal("VIS-M6", tr.dataGridView1.Rows[0].Cells["article"].Value);
				// The expected unit price is read from the database rather than fixed, so the
				// check holds whatever sales price ART1 holds at that moment.
				Assert.Equal(Env.Scalar("SELECT sales_price FROM article_sales_data WHERE valide = 1 AND article_ticket = 'ART1'"), tr.dataGridView1.Rows[0].Cells["prix_unitaire"].Value);
				pere.Close();
			});
		}
	}
}
