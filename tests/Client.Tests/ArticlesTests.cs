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
		// The menu item of the menu strip, clicked as the user clicks it
		static void Menu(MainForm pere, string item)
		{
			Ui.Get<ToolStripMenuItem>(pere, item).PerformClick();
			Ui.Pump();
		}

		static T Ouverte<T>() where T : Form
		{
			return Application.OpenForms.OfType<T>().Last();
		}

		// Searches with the criteria set, chooses the row whose column col holds val, and selects it (double click's handler)
		static List<string> Choisit(Form recherche, string col, string val, string handler = "Button2Click")
		{
			var found = Ui.Answer(() => Ui.Click(recherche, "Button1Click"));
			Assert.True(found.Count == 0, string.Join(" | ", found));
			DataGridView grille = Ui.Get<DataGridView>(recherche, "dataGridView1");
			DataGridViewRow row = grille.Rows.Cast<DataGridViewRow>().First(r => r.Cells[col].Value.ToString() == val);
			grille.CurrentCell = row.Cells[col];
			return Ui.Answer(() => Ui.Click(recherche, handler), DialogResult.Yes);
		}

		// The Article form from its menu, showing the article found by its designation through Recherche_Article
		static Article Affiche(MainForm pere, string designation)
		{
			Menu(pere, "articleToolStripMenuItem1");
			Article art = pere.article;
			Ui.Click(art, "RechercheClick");
			Ui.Get<TextBox>(art.rech_art, "designation_v").Text = designation;
			Choisit(art.rech_art, "designation", designation);
			return art;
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
				Ui.Click(art, "Rech_type_articleClick");
				Choisit(Ouverte<Rechercher_Type_Article>(), "designation", "Marchandise");
				Ui.Click(art, "Rech_class_valClick");
				Choisit(Ouverte<Rechercher_Classe_valeur>(), "designation", "Standard");
				Assert.Equal("Marchandise", art.type_article_v.Text);
				Assert.Equal("Standard", art.class_val_v.Text);
				Assert.True(art.rech_type_article.Enabled && art.rech_class_val.Enabled);
				var shown = Ui.Answer(() => Ui.Click(art, "EnregClick"), DialogResult.Yes);
				Assert.Contains("L'article TV-PLAT a été ajouté", shown);
				Assert.Equal("Standard", Env.Scalar("SELECT class_valeur FROM article WHERE valide = 1 AND designation = 'TV-PLAT'"));

				art.Close();
				art = Affiche(pere, "TV-PLAT");
				Assert.Equal("Tournevis plat", art.nom_complet_v.Text);
				Assert.Equal("Unite", art.combo_unit_mesure_v.Text);
				Assert.True(art.id_article > 0);
				art.comment_v.Text = "Manche bois";
				shown = Ui.Answer(() => Ui.Click(art, "EnregClick"), DialogResult.Yes);
				Assert.Contains("L'article TV-PLAT a été mis a jour", shown);
				Assert.Equal("Manche bois", Env.Scalar("SELECT comment FROM article WHERE designation = 'TV-PLAT'"));
				pere.Close();
			});
		}
	}
}
