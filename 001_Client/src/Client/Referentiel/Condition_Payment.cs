/*
 * Plugs Term_Of_Paiement into the shared record form. The form fills its id, internal code, name,
 * designation and description. This class's Ajoute or Met_A_Jour then sends it to Service_Admin,
 * depending on whether id is -1, and Lit reads one back by id.
 */
using System.Windows.Forms;
using My_Object;

namespace Client
{
	/// <summary>
	/// Condition de paiement : ajout, recherche et mise à jour (menu "Conditions paiement")
	/// </summary>
	public class Condition_Payment : Fiche_Referentiel
	{
		public Condition_Payment(MainForm pere) : base(pere, "Condition de paiement", "la condition de paiement")
		{
		}
		
		protected override object Nouvel_Objet()
		{
			return new Term_Of_Paiement();
		}
		
		protected override Obj_Return Ajoute(object objet)
		{
			return pere.Service_Admin.Add_Term_Of_Paiement((Term_Of_Paiement)objet, pere.Client_Param_Gle);
		}
		
		protected override Obj_Return Met_A_Jour(object objet)
		{
			return pere.Service_Admin.Update_Term_Of_Paiement((Term_Of_Paiement)objet, pere.Client_Param_Gle);
		}
		
		protected override Obj_Return Lit(int id_objet)
		{
			return pere.Service_Admin.Get_Term_Of_Paiement(id_objet, pere.Client_Param_Gle);
		}
		
		protected override Form Recherche()
		{
			return new Recherche_Condition_Payment(this);
		}
	}
}
