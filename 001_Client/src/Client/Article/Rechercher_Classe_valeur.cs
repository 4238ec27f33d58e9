using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Client
{
	/// <summary>
	/// Recherche d'une classe de valeur : l'affiche (menu) ou la rend au formulaire Article.
	/// </summary>
	public class Rechercher_Classe_valeur : Recherche_Critere
	{
		private System.Windows.Forms.Label Nom;
		public System.Windows.Forms.TextBox nom_v;
		public Article article_form = null;

		public Rechercher_Classe_valeur(MainForm pere) : base(pere, "Recherche classe valeur", "Classe valeur")
		{
			Critere(this.Nom = new System.Windows.Forms.Label(), "Nom", "Nom", 36, this.nom_v = new System.Windows.Forms.TextBox(), "nom_v");
			this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
		}

		public Rechercher_Classe_valeur(Article article_form) : this(article_form.pere)
		{
			this.article_form = article_form;
		}

		void OnClosing(object sender, CancelEventArgs e)
		{
			if (article_form != null)
				article_form.rech_class_val.Enabled = true;
		}

		protected override string Requete()
		{
			return "SELECT id, designation, nom, code_interne, description FROM class_valeur WHERE valide = 1 "
				+ Recherche_Grille.Filtre("designation", designation_v.Text) + Recherche_Grille.Filtre("nom", nom_v.Text)
				+ " ORDER BY designation";
		}

		protected override bool Rend(DataRow row)
		{
			My_Object.Class_valeur class_val = pere.Service_Admin.Get_Class_valeur(pere.Client_Param_Gle, int.Parse(row.ItemArray[0].ToString()));
			if (class_val == null)
			{
				new Client_Exception(pere, "Cette classe de valeur n'existe plus ", "mi");
				return false;
			}
			if (article_form != null)
			{
				article_form.class_val_v.Text = class_val._designation;
			}
			else
			{
				pere.class_valeur_form = new Class_Valeur(pere, class_val);
				pere.class_valeur_form.MdiParent = pere;
				pere.class_valeur_form.Show();
			}
			return true;
		}
	}
}
