/*
 * Saves the supplier purchase data entered on this form through the admin service. Form fields go
 * through pere.traite_chaine, the user confirms, and the service's message is shown via
 * Client_Exception, with pere.sortie colored by outcome. The currency field can be filled from a
 * Recherche_Devise search or cleared.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using My_Object;

namespace Client
{
	public partial class Add_Fournisseur: System.Windows.Forms.Form {

		void Button18Click(object sender, EventArgs e) {
			//Enregistrement des données
			Obj_Return obj_ret = new Obj_Return();

			try{
				My_Object.BP_Purchase_Data donnee = new My_Object.BP_Purchase_Data();
				donnee._Bp_code_interne = code_interne;
				donnee._Purchase_office = pere.traite_chaine(purch_off_v.Text);
				donnee._Price_group = "N/A";
				donnee._Currency = pere.traite_chaine(purch_currency_v.Text);

				donnee._Discount1 = pere.traite_chaine(purch_disct1_v.Text);
				donnee._Discount2 = pere.traite_chaine(purch_disct2_v.Text);
					
				// Answering No sends nothing and the handler just returns.
				if (MessageBox.Show("Confirmez la l'enregistrement des données ! "
						,"Confirmation",MessageBoxButtons.YesNo,MessageBoxIcon.Question)== DialogResult.Yes){
					
					obj_ret = pere.Service_Admin.Add_BP_Purchse_Data(pere.Client_Param_Gle ,donnee);
					
					// A -1 return marks failure; both branches show the service's message and
					// differ only in the color of pere.sortie.
					if (obj_ret._int_retval == ((-1))){
						
						new Client_Exception(pere,obj_ret._string_retval +"\n" , "mi");

						pere.sortie.ForeColor = Color.Red;
						pere.sortie.Show();                                                        
						return;
					}
					else{
						new Client_Exception(pere,obj_ret._string_retval +"\n" , "mi");

						pere.sortie.ForeColor = Color.Green;
						pere.sortie.Show();                                                        
						return;
					}
				}
			}
			
			catch (Exception  e1){
				// Unexpected errors are reported with their stack trace, using the "es" mode
				// instead of "mi".
				new Client_Exception(this.pere, e1.Message +"\n"+e1.StackTrace , "es");
			}
		}
		
		void Purc_cherche_deviseClick(object sender, EventArgs e) {
			// Disabling the button stops further clicks from opening another search form.
			purc_cherche_devise.Enabled = false;
			Recherche_Devise frm_cherch_devise = new Recherche_Devise(this,3);
			frm_cherch_devise.StartPosition=FormStartPosition.CenterScreen;
			frm_cherch_devise.Show();
		}
		
		void Del_pur_currClick(object sender, EventArgs e) {
			purch_currency_v.Text = "";
		}
	}
}
