/*
 * Shows stock quantities for an article, store and location, typed by hand or picked through three
 * search windows, by binding the first table returned by the stock status service to the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using My_Object;

namespace Client
{
	// Quantités en stock d'un article par magasin et emplacement
	public partial class Details_Stock : Form
	{
		public MainForm pere = null;
		
		public Details_Stock()
		{
			InitializeComponent();
		}
		
		public Details_Stock(MainForm pere)
		{
			InitializeComponent();
			this.pere = pere;
		}
		
		void Recherche_articleClick(object sender, EventArgs e)
		{
			// The button is disabled as its search window opens; the store and location searches
			// do the same.
			recherche_article.Enabled = false;
			Recherche_Article rech = new Recherche_Article(this);
			rech.StartPosition = FormStartPosition.CenterScreen;
			rech.Show();
		}
		
		void Recherche_magClick(object sender, EventArgs e)
		{
			recherche_mag.Enabled = false;
			Recherche_Magasin rech = new Recherche_Magasin(this);
			rech.StartPosition = FormStartPosition.CenterScreen;
			rech.Show();
		}
		
		void Recherche_emplacementClick(object sender, EventArgs e)
		{
			recherche_emplacement.Enabled = false;
			Recherche_Location rech = new Recherche_Location(this);
			rech.StartPosition = FormStartPosition.CenterScreen;
			rech.Show();
		}
		
		void RechercherClick(object sender, EventArgs e)
		{
			// All three filters are sent trimmed, empty ones included.
			Obj_Return retour = pere.Service_Admin.Get_Stock_Status(pere.Client_Param_Gle, article_v.Text.Trim(), magasin_v.Text.Trim(), emplacement_v.Text.Trim());
			if (retour._int_retval == -1)
			{
				new Client_Exception(pere, retour._string_retval, "mi");
				return;
			}
			DataSet ds = (DataSet)retour._obj_retval;
			dataGridView1.DataSource = ds.Tables[0];
			if (ds.Tables[0].Rows.Count == 0)
				MessageBox.Show("Aucun resultat trouvé ! ", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}
}
