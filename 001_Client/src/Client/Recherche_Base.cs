using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using My_Object;

namespace Client
{
	/// <summary>
	/// What the simple searches of the settings share: a name and a designation as criteria,
	/// the rows found (first column: the id), the chosen row handed to the form that opened the search.
	/// </summary>
	public partial class Recherche_Base : Form
	{
		public DataSet ds;
		public MainForm pere = null;

		public Recherche_Base()
		{
			InitializeComponent();
		}

		protected void Init(MainForm pere, string titre_text)
		{
			this.pere = pere;
			this.BackColor = pere.BackColor;
			this.titre.Text = titre_text;
			this.tabPage1.Text = titre_text;
			this.Text = titre_text;
		}

		// The rows that match the criteria (already escaped)
		protected virtual DataSet Cherche(string nom, string designation)
		{
			return null;
		}

		// Hands the chosen row to the form that opened the search
		protected virtual void Choisir(DataRow row)
		{
		}

		// The caller's search button comes back
		protected virtual void Fermeture()
		{
		}

		// The rows of a settings table whose name and designation hold the criteria
		protected DataSet Cherche_Table(string table, string nom, string designation)
		{
			return pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, "SELECT id, code_interne, nom, designation FROM " + table + " WHERE valide = 1 AND nom LIKE '%" + nom + "%' AND designation LIKE '%" + designation + "%' ORDER BY designation");
		}

		// Shows the rows found in a grid whose first column, the id, stays hidden
		public static void Affiche_Liste(DataGridView grid, DataSet ds)
		{
			grid.DataSource = ds.Tables[0];
			grid.Show();
			if (ds.Tables[0].Rows.Count <= 0)
			{
				MessageBox.Show("Aucun resultat trouvé ! ", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			grid.Columns[0].Visible = false;
		}

		protected void Button1Click(object sender, EventArgs e)
		{
			try
			{
				ds = Cherche(nom_complet_v.Text.Trim().Replace("'", "''"), Designation_v.Text.Trim().Replace("'", "''"));
				if (ds != null) Affiche_Liste(dataGridView1, ds);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Erreur: " + ex.Message, "Stop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		protected void Affiche_OM(object sender, EventArgs e)
		{
			DataRow row = pere.my_routine.getCurrentRow(dataGridView1);
			if (row == null) return;
			try
			{
				Choisir(row);
			}
			catch (Exception ex)
			{
				new Client_Exception(pere, ex.Message + "\n" + ex.StackTrace);
			}
		}

		protected void OnClosing(object sender, CancelEventArgs e)
		{
			Fermeture();
		}
	}
}
