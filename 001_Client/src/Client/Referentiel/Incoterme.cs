/*
 * Plugs Incoterm into the shared record form: it supplies the object, Service_Admin's add, update
 * and get calls, and Recherche_Incoterme.
 */
using System.Windows.Forms;
using My_Object;

namespace Client
{
	/// <summary>
	/// Incoterme : ajout, recherche et mise à jour (menu "Incoterme")
	/// </summary>
	public class Incoterme : Fiche_Referentiel
	{
		/// <summary>
		/// The label completes the confirmation text, so adding asks "Confirmez l'ajout de
		/// l'incoterme  !  ".
		/// </summary>
		public Incoterme(MainForm pere) : base(pere, "Incoterme", "l'incoterme")
		{
		}
		
		protected override object Nouvel_Objet()
		{
			return new Incoterm();
		}
		
		protected override Obj_Return Ajoute(object objet)
		{
			return pere.Service_Admin.Add_Incoterm((Incoterm)objet, pere.Client_Param_Gle);
		}
		
		protected override Obj_Return Met_A_Jour(object objet)
		{
			return pere.Service_Admin.Update_Incoterm((Incoterm)objet, pere.Client_Param_Gle);
		}
		
		protected override Obj_Return Lit(int id_objet)
		{
			return pere.Service_Admin.Get_Incoterm(id_objet, pere.Client_Param_Gle);
		}
		
		protected override Form Recherche()
		{
			return new Recherche_Incoterme(this);
		}
	}
}
