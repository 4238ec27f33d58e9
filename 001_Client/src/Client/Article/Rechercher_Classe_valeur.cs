/*
 * Looks up a value class by name, then either opens its record in a Class_Valeur child window of
 * the main form or, when started from an Article form, writes its designation into that form.
 */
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
	public class Rechercher_Classe_valeur : Recherche_Nom
	{
		public Rechercher_Classe_valeur(MainForm pere) : base(pere, "Recherche classe valeur", "Classe valeur", "id, designation, nom, code_interne, description FROM class_valeur")
		{
		}

		public Rechercher_Classe_valeur(Article article_form) : this(article_form.pere)
		{
			this.article_form = article_form;
		}

		protected override Button Bouton_article()
		{
			return article_form.rech_class_val;
		}

		/// <summary>
		/// Reads the record again by the id in the first column of the chosen row; if it no longer
		/// exists, returns false and leaves the Article form untouched.
		/// </summary>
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
