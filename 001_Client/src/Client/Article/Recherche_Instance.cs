/*
 * Searches article instances by barcode and designation, keeping only valid instances of valid
 * articles. The chosen instance is fetched by id, and its barcode goes into the Article form's
 * inst_pere_code_barre_v. Closing re-enables the Article form's recherche_inst_pere button.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Client
{
	/// <summary>
	/// Recherche d'une instance d'article : la rend au formulaire Article comme instance pere.
	/// </summary>
	public class Recherche_Instance : Recherche_Critere
	{
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.TextBox code_barre_v;
		public Article article_form = null;

		public Recherche_Instance(Article article_form) : base(article_form.pere, "Recherche instance", "Instance article")
		{
			this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
			this.article_form = article_form;
		}

		protected override void Critere()
		{
			// Runs from the base InitializeComponent, before article_form is set, so it only
			// creates the controls that Requete reads later.
			Place_Critere(this.label1 = new System.Windows.Forms.Label(), "label1", "Code barre", 80, this.code_barre_v = new System.Windows.Forms.TextBox(), "code_barre_v");
		}

		void OnClosing(object sender, CancelEventArgs e)
		{
			// Checked because Closing can fire without an Article form.
			if (article_form != null)
				article_form.recherche_inst_pere.Enabled = true;
		}

		protected override string Requete()
		{
			return "SELECT i.id, i.code_barre, i.designation, a.designation AS article, i.magasin, i.emplacement "
				+ " FROM article_instance i, article a WHERE i.valide = 1 AND a.valide = 1 AND a.code_interne = i.code_interne_article "
				+ Recherche_Grille.Filtre("i.code_barre", code_barre_v.Text) + Recherche_Grille.Filtre("i.designation", designation_v.Text)
				+ " ORDER BY i.code_barre";
		}

		protected override bool Rend(DataRow row)
		{
			// Column 0 of the row is i.id. On failure this returns false, so the window stays
			// open.
			My_Object.Obj_Return retour = pere.Service_Admin.Get_Article_Instance(pere.Client_Param_Gle, int.Parse(row.ItemArray[0].ToString()), pere.Client_Param_Gle._Actual_User._code_interne);
			if (retour._int_retval == -1)
			{
				new Client_Exception(pere, retour._string_retval, "mi");
				pere.sortie.ForeColor = Color.Red;
				return false;
			}
			article_form.inst_pere_code_barre_v.Text = ((My_Object.Article_Instance)retour._obj_retval)._inst_code_barre_Instance;
			return true;
		}
	}
}
