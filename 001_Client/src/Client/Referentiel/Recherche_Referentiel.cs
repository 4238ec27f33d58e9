using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using My_Object;

namespace Client
{
	/// <summary>
	/// What the search forms share: two criteria (a name and a designation, or two columns of a table),
	/// the rows found (first column: the id), and the chosen row handed back to the form that opened
	/// the search (the field it fills, or the record form that shows it again).
	/// </summary>
	public partial class Recherche_Referentiel : Form
	{
		public DataSet ds;
		public MainForm pere = null;
		string table = "";
		protected string colonne1 = "nom_complet";
		protected string colonne2 = "designation";
		protected string autres_colonnes = ", description";
		protected string condition = "";
		Control cible = null;
		Button bouton = null;
		Fiche_Referentiel fiche = null;
		
		// The criteria under the names of the settings' searches
		public TextBox nom_complet_v { get { return critere1_v; } }
		public TextBox Designation_v { get { return critere2_v; } }
		
		#region constructeur
		public Recherche_Referentiel()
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
		
		// cible: the field of the caller that gets the chosen value of colonne2; bouton: the caller's button that opened the search
		protected Recherche_Referentiel(MainForm pere, string table, string titre, Control cible, Button bouton) : this()
		{
			Init(pere, titre);
			this.table = table;
			this.cible = cible;
			this.bouton = bouton;
		}
		
		// from the record form of the same table, which shows the chosen record again
		protected Recherche_Referentiel(Fiche_Referentiel fiche, string table)
			: this(fiche.pere, table, "Recherche " + fiche.Text, null, fiche.recherche)
		{
			this.fiche = fiche;
		}
		#endregion
		
		// The rows that match the criteria (already escaped)
		protected virtual DataSet Cherche(string critere1, string critere2)
		{
			string req = "SELECT id, " + colonne1 + ", " + colonne2 + autres_colonnes + " FROM " + table + " WHERE valide='1' " + condition;
			if(critere1 != "")
				req += " AND " + colonne1 + " LIKE '%" + critere1 + "%' ";
			if(critere2 != "")
				req += " AND " + colonne2 + " LIKE '%" + critere2 + "%' ";
			req += " ORDER BY " + colonne1 + ", " + colonne2;
			return pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, req);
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
				ds = Cherche(critere1_v.Text.Trim().Replace("'", "''"), critere2_v.Text.Trim().Replace("'", "''"));
				if (ds != null) Affiche_Liste(dataGridView1, ds);
			}
			catch (Exception exception)
			{
				MessageBox.Show("Erreur: " + exception.Message, "Stop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		
		// Hands the chosen row to the form that opened the search
		protected virtual void Choisir(DataRow ligne)
		{
			if(fiche != null)
				fiche.Affiche(int.Parse(ligne[0].ToString()));
			else
				cible.Text = ligne[colonne2].ToString().Trim();
			Close();
		}
		
		protected void Affiche_OM(object sender, EventArgs e)
		{
			DataRow ligne = pere.my_routine.getCurrentRow(dataGridView1);
			if(ligne == null) return;
			try
			{
				Choisir(ligne);
			}
			catch (Exception exception)
			{
				new Client_Exception(pere, exception.Message + "\n" + exception.StackTrace);
			}
		}
		
		// The caller's search button comes back
		protected virtual void Fermeture()
		{
			if(bouton != null)
				bouton.Enabled = true;
		}
		
		protected void OnClosing(object sender, CancelEventArgs e)
		{
			Fermeture();
		}
	}
}
