/*
 * Plugs Paiment_Method into the shared record form: it supplies the object, Service_Admin's add,
 * update and get calls, and the search Rechercher_Methode_Paiement.
 */
using System.Windows.Forms;
using My_Object;

namespace Client
{
	/// <summary>
	/// Methode de paiement : ajout, recherche et mise à jour (menu "Methode paiement")
	/// </summary>
	public class Methode_Paiement : Fiche_Referentiel
	{
		public Methode_Paiement(MainForm pere) : base(pere, "Methode de paiement", "la methode de paiement")
		{
		}
		
		protected override object Nouvel_Objet()
		{
			return new Paiment_Method();
		}
		
		protected override Obj_Return Ajoute(object objet)
		{
			return pere.Service_Admin.Add_Paiment_Method((Paiment_Method)objet, pere.Client_Param_Gle);
		}
		
		protected override Obj_Return Met_A_Jour(object objet)
		{
			return pere.Service_Admin.Update_Paiment_Method((Paiment_Method)objet, pere.Client_Param_Gle);
		}
		
		/// <summary>
		/// The answer goes through the shared Lit, which shows a server error and gives null, so
		/// the fields stay as they were.
		/// </summary>
		protected override Obj_Return Lit(int id_objet)
		{
			return pere.Service_Admin.Get_Paiment_Method(id_objet, pere.Client_Param_Gle);
		}
		
		protected override Form Recherche()
		{
			return new Rechercher_Methode_Paiement(this);
		}
	}
}
