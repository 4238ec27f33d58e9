using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Client
{
	/// <summary>
	/// Recherche par designation et nom d'un objet du formulaire Article (type d'article, classe de valeur) :
	/// l'affiche (menu) ou le rend au formulaire Article, dont le bouton est reactive a la fermeture.
	/// </summary>
	public abstract class Recherche_Nom : Recherche_Critere
	{
		private System.Windows.Forms.Label Nom;
		public System.Windows.Forms.TextBox nom_v;
		public Article article_form = null;
		// "colonnes FROM table" de la requete
		private string source;

		protected Recherche_Nom(MainForm pere, string texte, string onglet, string source) : base(pere, texte, onglet)
		{
			this.source = source;
			this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
		}

		protected override void Critere()
		{
			Place_Critere(this.Nom = new System.Windows.Forms.Label(), "Nom", "Nom", 36, this.nom_v = new System.Windows.Forms.TextBox(), "nom_v");
		}

		// Le bouton du formulaire Article qui a ouvert la recherche
		protected abstract Button Bouton_article();

		void OnClosing(object sender, CancelEventArgs e)
		{
			if (article_form != null)
				Bouton_article().Enabled = true;
		}

		protected override string Requete()
		{
			return "SELECT " + source + " WHERE valide = 1 "
				+ Recherche_Grille.Filtre("designation", designation_v.Text) + Recherche_Grille.Filtre("nom", nom_v.Text)
				+ " ORDER BY designation";
		}
	}
}
