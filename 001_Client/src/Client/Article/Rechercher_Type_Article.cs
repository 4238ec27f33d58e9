/*
 * Looks up an article type by name, then either opens it in a Type_Article child window of the
 * main form or, when built for an Article form, copies its designation into that form's type
 * field.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Client
{
	/// <summary>
	/// Recherche d'un type d'article : l'affiche (menu) ou le rend au formulaire Article.
	/// </summary>
	public class Rechercher_Type_Article : Recherche_Nom
	{
		public Rechercher_Type_Article(MainForm pere) : base(pere, "Recherche type article", "Type article", "id, designation, nom, description FROM type_article")
		{
		}

		public Rechercher_Type_Article(Article article_form) : this(article_form.pere)
		{
			this.article_form = article_form;
		}

		protected override Button Bouton_article()
		{
			return article_form.rech_type_article;
		}

		protected override bool Rend(DataRow row)
		{
			// The id is the first selected column; the type is read again so that one deleted
			// since the search is reported and false is returned.
			My_Object.Type_article type_ar = pere.Service_Admin.Get_Type_Article(pere.Client_Param_Gle, int.Parse(row.ItemArray[0].ToString()));
			if (type_ar == null)
			{
				new Client_Exception(pere, "Ce type d'article n'existe plus ", "mi");
				return false;
			}
			if (article_form != null)
			{
				article_form.type_article_v.Text = type_ar._designation;
			}
			else
			{
				pere.type_article = new Type_Article(pere, type_ar);
				pere.type_article.MdiParent = pere;
				pere.type_article.Show();
			}
			return true;
		}
	}
}
