using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using My_Object;

namespace Client
{
	/// <summary>
	/// What the master data search forms share: a search on two columns of a table, and the chosen row
	/// handed back to the form that opened the search (the field it fills, or the record form that shows it again).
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
		
		#region constructeur
		// cible: the field of the caller that gets the chosen value of colonne2; bouton: the caller's button that opened the search
		protected Recherche_Referentiel(MainForm pere, string table, string titre, Control cible, Button bouton)
		{
			InitializeComponent();
			this.pere = pere;
			this.BackColor = this.pere.BackColor;
			this.table = table;
			this.titre.Text = titre;
			this.tabPage1.Text = titre;
			this.Text = titre;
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
		
		protected void Button1Click(object sender, EventArgs e)
		{
			string req = "SELECT id, " + colonne1 + ", " + colonne2 + autres_colonnes + " FROM " + table + " WHERE valide='1' " + condition;
			if(critere1_v.Text.Trim() != "")
				req += " AND " + colonne1 + " LIKE '%" + critere1_v.Text.Trim().Replace("'", "''") + "%' ";
			if(critere2_v.Text.Trim() != "")
				req += " AND " + colonne2 + " LIKE '%" + critere2_v.Text.Trim().Replace("'", "''") + "%' ";
			req += " ORDER BY " + colonne1 + ", " + colonne2;
			try
			{
				ds = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, req);
				dataGridView1.DataSource = ds.Tables[0];
				if(ds.Tables[0].Rows.Count <= 0)
				{
					MessageBox.Show("Aucun resultat trouvé ! ", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else
				{
					dataGridView1.Columns[0].Visible = false;
				}
			}
			catch (Exception exception)
			{
				MessageBox.Show("Erreur: " + exception.Message, "Stop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		
		protected void Affiche_OM(object sender, EventArgs e)
		{
			try
			{
				DataRow ligne = pere.my_routine.getCurrentRow(dataGridView1);
				if(ligne == null) return;
				if(fiche != null)
					fiche.Charge(int.Parse(ligne[0].ToString()));
				else
					cible.Text = ligne[colonne2].ToString().Trim();
				Close();
			}
			catch (Exception exception)
			{
				new Client_Exception(pere, exception.Message + "\n" + exception.StackTrace);
			}
		}
		
		protected void OnClosing(object sender, CancelEventArgs e)
		{
			if(bouton != null)
				bouton.Enabled = true;
		}
	}
}
