/*
 * Edits currencies on the shared record form, with one more field, the ratio, and a delete button.
 * My_Object.Devise goes through the shared save, which calls Complete for the ratio. It comes back
 * through Affiche, which shows the ratio as well. Service_Admin takes the parameters first here.
 */
using System;
using System.Windows.Forms;
using My_Object;

namespace Client
{
	/// <summary>
	/// Devise : ajout, recherche, mise à jour et suppression (menu "Devise")
	/// </summary>
	public class Devise : Fiche_Referentiel
	{
		public Devise(MainForm pere) : base(pere, "Devise", "la devise")
		{
			ratio.Visible = true;
			ratio_v.Visible = true;
			supprimer.Visible = true;
			// The delete button's handler is attached in this constructor, together with making
			// the button visible.
			supprimer.Click += new EventHandler(SupprimerClick);
		}
		
		protected override object Nouvel_Objet()
		{
			return new My_Object.Devise();
		}
		
		protected override Obj_Return Ajoute(object objet)
		{
			return pere.Service_Admin.Add_Devise(pere.Client_Param_Gle, (My_Object.Devise)objet);
		}
		
		protected override Obj_Return Met_A_Jour(object objet)
		{
			return pere.Service_Admin.Update_Devise(pere.Client_Param_Gle, (My_Object.Devise)objet);
		}
		
		protected override Obj_Return Lit(int id_objet)
		{
			return pere.Service_Admin.Get_Devise(pere.Client_Param_Gle, id_objet);
		}
		
		protected override Form Recherche()
		{
			return new Recherche_Devise(this);
		}
		
		/// <summary>
		/// Runs after the shared fields are filled and before the add or update call.
		/// </summary>
		protected override void Complete(object objet)
		{
			((My_Object.Devise)objet)._ratio = ratio_v.Text.Trim();
		}
		
		protected override void Affiche(object objet)
		{
			base.Affiche(objet);
			ratio_v.Text = ((My_Object.Devise)objet)._ratio;
		}
		
		public override void Nettoyage_champs()
		{
			base.Nettoyage_champs();
			ratio_v.Text = "";
		}
		
		void SupprimerClick(object sender, EventArgs e)
		{
			try
			{
				// Nothing is deleted while no currency is shown.
				if(id < 0) return;
				if(MessageBox.Show("Confirmez la suppression de la devise " + Designation_v.Text + "  !  ", "Confirmation", MessageBoxButtons.YesNo,MessageBoxIcon.Question) != DialogResult.Yes)
					return;
				Obj_Return retour = pere.Service_Admin.DELETE_Devise(pere.Client_Param_Gle, id.ToString());
				if(retour._int_retval == -1)
				{
					new Client_Exception(pere,retour._string_retval,"mi");
					return;
				}
				new Client_Exception(pere,retour._string_retval,"i");
				// Clearing sets id back to -1, so the next save adds a currency rather than
				// updating the deleted one.
				Nettoyage_champs();
			}
			catch (Exception exp)
			{
				new Client_Exception(pere,exp.Message + "\n" + exp.StackTrace);
			}
		}
	}
}
