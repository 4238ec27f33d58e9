/*
 * Plugs Line_of_business into the shared record form, which fills and saves it. This class names
 * only the object, the three Service_Admin calls and the search form Recherche_Line_of_Bu.
 */
using System.Windows.Forms;
using My_Object;

namespace Client
{
	/// <summary>
	/// Line of Business : ajout, recherche et mise à jour (menu "Line of Business")
	/// </summary>
	public class Line_of_Business : Fiche_Referentiel
	{
		public Line_of_Business(MainForm pere) : base(pere, "Line of Business", "la line of business")
		{
		}
		
		protected override object Nouvel_Objet()
		{
			return new Line_of_business();
		}
		
		protected override Obj_Return Ajoute(object objet)
		{
			return pere.Service_Admin.Add_Line_of_business((Line_of_business)objet, pere.Client_Param_Gle);
		}
		
		protected override Obj_Return Met_A_Jour(object objet)
		{
			return pere.Service_Admin.Update_Line_of_business((Line_of_business)objet, pere.Client_Param_Gle);
		}
		
		protected override Obj_Return Lit(int id_objet)
		{
			return pere.Service_Admin.Get_Line_of_business(id_objet, pere.Client_Param_Gle);
		}
		
		/// <summary>
		/// The search form shows a chosen row again here through Affiche(int).
		/// </summary>
		protected override Form Recherche()
		{
			return new Recherche_Line_of_Bu(this);
		}
	}
}
