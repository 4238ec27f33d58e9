/*
 * Entry form for an article type, built on the shared designation form; the second constructor
 * shows an existing type, and Enregistre sends the edited fields to the admin service.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Client
{
	/// <summary>
	/// Type d'article : ajout, affichage et mise a jour (add_type_article, Get_Type_Article).
	/// </summary>
	public class Type_Article : Fiche_Designation
	{
		public Type_Article(MainForm pere) : base(pere, "Type article", "du type d'article", "le type d'article", "enregistré")
		{
		}

		public Type_Article(MainForm pere, My_Object.Type_article type_ar) : this(pere)
		{
			Affiche(type_ar._id, type_ar._designation, type_ar._nom, type_ar._description);
		}

		protected override int Enregistre()
		{
			My_Object.Type_article type_ar = new My_Object.Type_article();
			// The id held by the form goes out unchanged, and each text field passes through
			// pere.traite_chaine first.
			type_ar._id = id;
			type_ar._designation = pere.traite_chaine(designation_v.Text);
			type_ar._nom = pere.traite_chaine(nom_v.Text);
			type_ar._description = pere.traite_chaine(description_v.Text);
			return pere.Service_Admin.add_type_article(pere.Client_Param_Gle, type_ar);
		}
	}
}
