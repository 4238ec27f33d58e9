/*
 * Fills in the hooks of Fiche_Referentiel for a sales price group. It supplies an empty object to
 * edit, the add, update and read-by-id calls to pere.Service_Admin (each with the session's
 * Client_Param_Gle), and the search form to open.
 */
using System.Windows.Forms;
using My_Object;

namespace Client
{
	/// <summary>
	/// Groupe de prix de vente : ajout, recherche et mise à jour (menu "Sales price Groupe")
	/// </summary>
	public class Sales_Price_Grp : Fiche_Referentiel
	{
		public Sales_Price_Grp(MainForm pere) : base(pere, "Groupe de prix de vente", "le groupe de prix")
		{
		}
		
		protected override object Nouvel_Objet()
		{
			// Qualified with My_Object because, inside this class, Sales_Price_Grp alone would
			// name this form.
			return new My_Object.Sales_Price_Grp();
		}
		
		protected override Obj_Return Ajoute(object objet)
		{
			return pere.Service_Admin.Add_Sales_Price_Grp((My_Object.Sales_Price_Grp)objet, pere.Client_Param_Gle);
		}
		
		protected override Obj_Return Met_A_Jour(object objet)
		{
			return pere.Service_Admin.Update_Sales_Price_Grp((My_Object.Sales_Price_Grp)objet, pere.Client_Param_Gle);
		}
		
		protected override Obj_Return Lit(int id_objet)
		{
			return pere.Service_Admin.Get_Sales_Price_Grp(id_objet, pere.Client_Param_Gle);
		}
		
		protected override Form Recherche()
		{
			return new Recherche_Sales_Price_Grp(this);
		}
	}
}
