using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using My_Object;
using Xunit;

namespace Client.Tests
{
	// Stores, locations, goods receipts, transfers and stock (issue 11)
	public class StockTests
	{
		// The last window of a type that the program opened
		static T Fenetre<T>() where T : Form
		{
			return Application.OpenForms.OfType<T>().Last();
		}

		// A window that MainForm opens from one of its menu items
		static T Menu<T>(MainForm pere, string item, string handler) where T : Form
		{
			Ui.Call(pere, handler, Ui.Get<ToolStripMenuItem>(pere, item), EventArgs.Empty);
			return Fenetre<T>();
		}

		// A click on a cell of a grid: its handlers read the current cell
		static void Cellule(Form form, DataGridView grid, int row, string col, string handler)
		{
			grid.CurrentCell = grid.Rows[row].Cells[col];
			Ui.Call(form, handler, grid, new DataGridViewCellEventArgs(grid.Columns[col].Index, row));
		}

		// Searches in a search window, then double-clicks the row whose first columns hold a text
		static void Cherche(Form rech, string text)
		{
			Ui.Answer(() => Ui.Click(rech, "Button1Click"));
			DataGridView grid = Ui.Get<DataGridView>(rech, "dataGridView1");
			DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => (c.Value ?? "").ToString() == text));
			grid.CurrentCell = row.Cells[1];
			Ui.Answer(() => Ui.Call(rech, "Affiche_OM", grid, EventArgs.Empty));
		}

		// The program reads and writes its dates as a French desktop does (dd/MM/yyyy)
		static MainForm Login()
		{
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fr-FR");
			return Ui.Login();
		}

		static object Val(string sql)
		{
			return Env.Scalar(sql);
		}

		// A store with one location that receives and issues
		static void Magasin_Seed(string nom)
		{
			Env.Sql("INSERT INTO magasin (code_interne, nom) VALUES ('" + nom + "', '" + nom + "');"
				+ "INSERT INTO magasin_location (code_interne, code_prop, nom_prop, emplacement_des, entree, sortie, stock) VALUES ('" + nom + "_Q', '" + nom + "', '" + nom + "', 'Q', 1, 1, 1);");
		}

		[Fact]
		public void Store_is_created_with_a_location_then_shown_again_and_updated()
		{
			Ui.Run(() =>
			{
				MainForm pere = Login();
				Magasin mag = Menu<Magasin>(pere, "magasinToolStripMenuItem1", "MagasinToolStripMenuItem1Click");
				mag.nom_v.Text = "Depot Nord";
				mag.struct_com_v.Text = "SC_NORD";
				mag.ville_v.Text = "Lille";
				Ui.Answer(() => Ui.Click(mag, "Enreg_fnClick"), DialogResult.Yes);
				Assert.Equal("Lille", Val("SELECT ville FROM magasin WHERE nom = 'Depot Nord' AND valide = 1"));

				Cellule(mag, mag.dataGridView2, 0, "dataGridViewButtonColumn1", "DataGridView2CellContentClick");
				Emplacement emp = Fenetre<Emplacement>();
				emp.nom_complet_v.Text = "Allee un";
				emp.Designation_v.Text = "A1";
				Ui.Get<CheckBox>(emp, "entree_v").Checked = true;
				Ui.Get<CheckBox>(emp, "stock_v").Checked = true;
				Ui.Answer(() => Ui.Click(emp, "Button1Click"), DialogResult.Yes);
				Assert.Equal("A1", mag.dataGridView2.Rows[0].Cells["dataGridViewTextBoxColumn2"].Value);
				Assert.Equal("Depot Nord", Val("SELECT nom_prop FROM magasin_location WHERE emplacement_des = 'A1' AND valide = 1"));

				Ui.Click(mag, "NouveauClick");
				Ui.Click(mag, "RechercheClick");
				Recherche_Magasin rech = Fenetre<Recherche_Magasin>();
				Ui.Get<TextBox>(rech, "nom_v").Text = "Nord";
				Cherche(rech, "Depot Nord");
				Assert.Equal("Lille", mag.ville_v.Text);
				Assert.Equal("A1", mag.dataGridView2.Rows[0].Cells["dataGridViewTextBoxColumn2"].Value);
				mag.ville_v.Text = "Roubaix";
				Ui.Answer(() => Ui.Click(mag, "Enreg_fnClick"), DialogResult.Yes);
				Assert.Equal("Roubaix", Val("SELECT ville FROM magasin WHERE nom = 'Depot Nord' AND valide = 1"));
				pere.Close();
			});
		}

		[Fact]
		public void Sub_store_is_ranked_then_deleted()
		{
			Ui.Run(() =>
			{
				Magasin_Seed("Depot Est");
				Magasin_Seed("Annexe Est");
				MainForm pere = Login();
				Magasin mag = Menu<Magasin>(pere, "magasinToolStripMenuItem1", "MagasinToolStripMenuItem1Click");
				Ui.Click(mag, "RechercheClick");
				Recherche_Magasin rech = Fenetre<Recherche_Magasin>();
				Ui.Get<TextBox>(rech, "nom_v").Text = "Depot Est";
				Cherche(rech, "Depot Est");

				Cellule(mag, mag.dataGridView1, 0, "ajouter", "DataGridView1CellContentClick");
				rech = Fenetre<Recherche_Magasin>();
				Ui.Get<TextBox>(rech, "nom_v").Text = "Annexe Est";
				Cherche(rech, "Annexe Est");
				Rang rang = Fenetre<Rang>();
				rang.rang_v.Text = "2";
				Ui.Answer(() => Ui.Click(rang, "EnregClick"));
				Assert.Equal("2", mag.dataGridView1.Rows[0].Cells["rang"].Value);
				Assert.Equal(2, Val("SELECT rang FROM magasin_list WHERE code_prop = 'Depot Est' AND magasin_code_intern = 'Annexe Est'"));

				Cellule(mag, mag.dataGridView1, 0, "supprimer", "DataGridView1CellContentClick");
				Assert.Equal(0, Val("SELECT valide FROM magasin WHERE code_interne = 'Annexe Est'"));
				Assert.Equal(0L, Val("SELECT count(*) FROM magasin_list WHERE code_prop = 'Depot Est'"));
				pere.Close();
			});
		}
	}
}
