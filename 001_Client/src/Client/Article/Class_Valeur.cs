/*
 * Value-class form on top of Fiche_Designation: the base supplies the fields, confirmation and
 * messages, and this class gives its message phrases, fills the fields from a loaded Class_valeur
 * and sends them to add_class_valeur.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Client
{
	/// <summary>
	/// Classe de valeur : ajout, affichage et mise a jour (add_class_valeur, Get_Class_valeur).
	/// </summary>
	public class Class_Valeur : Fiche_Designation
	{
		public Class_Valeur(MainForm pere) : base(pere, "Classe valeur", "de la classe de valeur", "la classe de valeur", "enregistrée")
		{
		}

		public Class_Valeur(MainForm pere, My_Object.Class_valeur class_val) : this(pere)
		{
			Affiche(class_val._id, class_val._designation, class_val._nom, class_val._description);
		}

		protected override int Enregistre()
		{
			My_Object.Class_valeur class_val = new My_Object.Class_valeur();
			// -1 for a new entry, or the id set by Affiche; the base uses it to word the
			// confirmation as an add or an update.
			class_val._id = id;
			class_val._valide = 1;
			class_val._designation = pere.traite_chaine(designation_v.Text);
			class_val._nom = pere.traite_chaine(nom_v.Text);
			class_val._description = pere.traite_chaine(description_v.Text);
			return pere.Service_Admin.add_class_valeur(pere.Client_Param_Gle, class_val);
		}
	}
}
