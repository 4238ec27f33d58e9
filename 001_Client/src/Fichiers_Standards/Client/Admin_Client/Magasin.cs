/*
 * Edits one store record through three tabs: its address and phone fields, its contacts, and two
 * grids of sub-stores and locations. Enreg_fnClick checks the required fields, builds a
 * My_Object.Magasin and calls Add_Magasin when id is negative or Update_Magasin otherwise, then
 * locks the fields with Inaccess_Magasin. code_interne is the state most handlers share: it is set
 * when a store is added, filters the contact query, becomes the owner of new contacts and is
 * passed when a location is removed. Every server call, the output log (sortie) and string cleanup
 * (traite_chaine) go through pere, so the form needs the constructor that takes a MainForm.
 * Several buttons open child windows that receive this form, and Nettoie_Champs puts everything
 * back to a blank, editable new record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Client
{
	public class Magasin : System.Windows.Forms.Form
	{
	
		/// <summary>
		/// Parent window; handlers and the Load event read it without a null check, so it must be
		/// set before the form is shown.
		/// </summary>
		public MainForm pere=null;
		/// <summary>
		/// Store key; when empty, contact loading and saving build a key from the name and the
		/// current date, and the location grid asks Make_Code_Interne for one.
		/// </summary>
		public string code_interne="" ;
		public int fn_id=-1 ;
		public System.Windows.Forms.Label titre;
			private System.Windows.Forms.TabControl tabControl1;
			private System.Windows.Forms.TabPage tabPage1;
			public System.Windows.Forms.Button nouveau;
			public System.Windows.Forms.Button enreg_fn;
			public System.Windows.Forms.Button button9;
			public System.Windows.Forms.Button recherche_struct_com;
			public System.Windows.Forms.TextBox struct_com_v;
			public System.Windows.Forms.Label label32;
			private System.Windows.Forms.GroupBox groupBox1;
			public System.Windows.Forms.CheckBox bloque_v;
			public System.Windows.Forms.Label label5;
			public System.Data.DataSet Compta_dataset=null;
			public System.Data.DataSet Filiale_dataset=null;
			/// <summary>
			/// Holds the result of the last contact query run by MAJ_Datagrid_contact; the grid is
			/// bound to its first table.
			/// </summary>
			public System.Data.DataSet contact_dataset=null;
			public routine_client Routine=new routine_client();
			public bool display_fourniss=false;
			public System.Windows.Forms.Button add_adr;
			public System.Windows.Forms.Label label18;
			public System.Windows.Forms.RichTextBox comment_v;
			public System.Windows.Forms.TextBox site_v;
			public System.Windows.Forms.Label label4;
			public System.Windows.Forms.TextBox code_postal_v;
			public System.Windows.Forms.Label label2;
			public System.Windows.Forms.TextBox fax_v;
			public System.Windows.Forms.TextBox tel2_v;
			public System.Windows.Forms.TextBox tel1_v;
			public System.Windows.Forms.TextBox pays_v;
			public System.Windows.Forms.TextBox ville_v;
			public System.Windows.Forms.TextBox adresse_v;
			public System.Windows.Forms.TextBox nom_v;
			public System.Windows.Forms.Label Fax;
			public System.Windows.Forms.Label Tel2;
			public System.Windows.Forms.Label Tel1;
			public System.Windows.Forms.Label Pays;
			public System.Windows.Forms.Label ville;
			public System.Windows.Forms.Label Adresse;
			public System.Windows.Forms.Label Nom;
			private System.Windows.Forms.TabPage tabPage2;
			public System.Windows.Forms.Label label27;
			public System.Windows.Forms.Label Prenom;
			public System.Windows.Forms.Label label22;
			public System.Windows.Forms.Label label21;
			public System.Windows.Forms.Label label20;
			public System.Windows.Forms.Label Email;
			public System.Windows.Forms.TextBox contact_nom_v;
			public System.Windows.Forms.TextBox contact_prenom_v;
			public System.Windows.Forms.TextBox contact_tel_bur_v;
			public System.Windows.Forms.TextBox contact_tel_port_v;
			public System.Windows.Forms.TextBox contact_fax_v;
			public System.Windows.Forms.TextBox contact_email_v;
			public System.Windows.Forms.Label label29;
			public System.Windows.Forms.TextBox contact_service_v;
			public System.Windows.Forms.Label label28;
			public System.Windows.Forms.TextBox contact_fonction_v;
			public System.Windows.Forms.Button button8;
			public System.Windows.Forms.Button button7;
			private System.Windows.Forms.Label label26;
			public System.Windows.Forms.ComboBox contact_combo_civilit_v;
			public System.Windows.Forms.DataGridView contact_dataGrid;
			private System.Windows.Forms.DataGridViewButtonColumn Edit;
			private System.Windows.Forms.DataGridViewButtonColumn contact_supprimer ;
			private System.Windows.Forms.DataGridViewTextBoxColumn type_emplacement;
			private System.Windows.Forms.DataGridViewTextBoxColumn Description;
			private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
			private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
			private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn2;
			private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn1;
			public System.Windows.Forms.DataGridView dataGridView2;
			public System.Windows.Forms.Label label1;
			private System.Windows.Forms.DataGridViewTextBoxColumn code_intern ;
			private System.Windows.Forms.DataGridViewTextBoxColumn rang ;
  		public System.Windows.Forms.Button rech_contact;
			private System.Windows.Forms.TabPage tabPage3;
			public System.Windows.Forms.Label label3;
			private System.Windows.Forms.DataGridViewTextBoxColumn liste_magasin;
			private System.Windows.Forms.DataGridViewTextBoxColumn mag_des;
			private System.Windows.Forms.DataGridViewButtonColumn supprimer;
			private System.Windows.Forms.DataGridViewButtonColumn ajouter;
			public System.Windows.Forms.DataGridView dataGridView1;
			public int identifiant=0;
			/// <summary>
			/// Store id; a negative value makes Enreg_fnClick add a new store, any other value
			/// makes it update.
			/// </summary>
			public int id=-1;
			public int id_bque=-1 ;
			public int id_magasn=-1 ;
			public string nom_magasin="" ;
			/// <summary>
			/// Contact being edited; -1 means the contact fields describe a new contact, a positive
			/// value means the next save is an update.
			/// </summary>
			public int id_contact=-1;
			public string  nom_dump="";
			public System.Windows.Forms.Button recherche;
			public  string struct_com_code_interne=""; 
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Leaves pere null and code_interne empty.
		/// </summary>
		public Magasin()
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();
			code_interne="";
		}

		/// <summary>
		/// Sets code_interne to "1", so contact loading and saving use "1" as the owner key until a
		/// store save replaces it.
		/// </summary>
		public Magasin(MainForm pere)
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();
			this.pere=pere;
			code_interne="1" ;
		}

		/// <summary>
		/// Disables the button so one click opens one window; the Adresse window gets the kind
		/// "MAG", the current store key and this form.
		/// </summary>
		private void Add_adrClick(object sender, System.EventArgs e)
		{
			add_adr.Enabled=false ;
			Adresse nouvelleadresse=null ;
			nouvelleadresse=new Adresse("MAG",code_interne,this) ;
			nouvelleadresse.Show() ;
		}


		/// <summary>
		/// Makes every coordinate field read-only and disables the structure search and the blocked
		/// box; runs after a successful add or update, and only Access_Magasin (called from
		/// Nettoie_Champs) undoes it.
		/// </summary>
		private void Inaccess_Magasin()
		{
		
				nom_v.ReadOnly = true;
  			ville_v.ReadOnly = true;
				nom_v.ReadOnly = true;
					tel1_v.ReadOnly = true;
					tel2_v.ReadOnly = true;
					adresse_v.ReadOnly = true;
					code_postal_v.ReadOnly = true;
					comment_v.ReadOnly = true;
					fax_v.ReadOnly = true;
					site_v.ReadOnly = true;
					pays_v.ReadOnly = true;
					struct_com_v.ReadOnly=true ;
					recherche_struct_com.Enabled=false ;
					bloque_v.Enabled=false ;
		}


		/// <summary>
		/// Exact reverse of Inaccess_Magasin, touching the same controls.
		/// </summary>
		private void Access_Magasin()
		{
			
					nom_v.ReadOnly = false;
					ville_v.ReadOnly = false;
					nom_v.ReadOnly = false;
					tel1_v.ReadOnly = false;
					tel2_v.ReadOnly = false;
					adresse_v.ReadOnly = false;
					code_postal_v.ReadOnly = false;
					comment_v.ReadOnly = false;
					fax_v.ReadOnly = false;
					site_v.ReadOnly = false;
					pays_v.ReadOnly = false;
					struct_com_v.ReadOnly=false ;
					recherche_struct_com.Enabled=true ;
					bloque_v.Enabled=true ;
		}
		/// <summary>
		/// Saves the store. The outer try sends unexpected errors to Client_Exception, while the
		/// inner try around the service calls shows them in a message box.
		/// </summary>
		private void Enreg_fnClick(object sender, System.EventArgs e)
		{
			try
			{
			// Name and commercial structure are both required; text made only of spaces counts as
			// empty.
			if(nom_v.Text.Trim()=="" )
			{
				MessageBox.Show("Renseignez les champs obligatoires ","Information ",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);				
					return ;
			}
			if(struct_com_v.Text.Trim()=="" )
			{
				MessageBox.Show("Renseignez les champs obligatoires ","Information ",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);				
					return ;
			}
			// Each text field passes through pere.traite_chaine before it goes into the object
			// sent to the server.
			My_Object.Magasin mysoc=new My_Object.Magasin() ;
			try
			{
				mysoc._nom=pere.traite_chaine(nom_v.Text) ;
				mysoc._codePostal=pere.traite_chaine(code_postal_v.Text) ;
				mysoc._fax=pere.traite_chaine(fax_v.Text) ;
				mysoc._pays=pere.traite_chaine(pays_v.Text) ;
				mysoc._tel1=pere.traite_chaine(tel1_v.Text) ;
				mysoc._tel2=pere.traite_chaine(tel2_v.Text) ;
				mysoc._adresse=pere.traite_chaine(adresse_v.Text) ;
				mysoc._comment=pere.traite_chaine(comment_v.Text) ;
				mysoc._ville=pere.traite_chaine(ville_v.Text) ;
				mysoc._site=pere.traite_chaine(site_v.Text) ;
				mysoc._structure_com=pere.traite_chaine(struct_com_v.Text) ;
				mysoc._id=id ;
				// The blocked state travels as the string "1" or "0".
				if(bloque_v.Checked)
					mysoc._bloque="1";
				else
					mysoc._bloque="0";
				int id_retval=-1;
				if( id < 0)
				{
					
					DialogResult reponse=MessageBox.Show("Confirmez l'ajout du magasin ! ","Confirmation",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
					if (reponse == DialogResult.Yes)
					{
						 // The key suffix joins the first three pieces of the date text, split on
						 // space, slash and colon. With a culture that prints day/month/year
						 // hour:minute:second, the pieces are day, month and year, so a store
						 // named Nord gets Nord followed by those digits; the result depends on
						 // the culture's date format.
						 System.DateTime aujourdhui=System.DateTime.Now ;
						 char[] delimiter ={' ','/',':'} ;
						string[] words=aujourdhui.ToString().Split(delimiter);
						
						string nom_socx=words[0]+words[1]+words[2];					
						code_interne=nom_v.Text+nom_socx;
						// The server receives the key built from the raw name text, before
						// traite_chaine.
						mysoc._code_interne=code_interne ;

						My_Object.Obj_Return ret_result = new My_Object.Obj_Return();
						ret_result=pere.Service_Admin.Add_Magasin(pere.Client_Param_Gle, mysoc) ;

						// The service reports failure as -1; the message is appended to the shared
						// log, which turns red and is shown.
						if(ret_result._int_retval == -1 )
						{
							MessageBox.Show("Impossible d'ajouter le magasin : ","Erreur ",MessageBoxButtons.OK,MessageBoxIcon.Error);
							pere.sortie.Text+="Impossible d'ajouter le magasin \n" ;
							pere.sortie.ForeColor=System.Drawing.Color.Red;
							pere.sortie.Show() ;
							return ;
						}
						
						MessageBox.Show("Le magasin a été correctement ajouté ","Information ",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);				
						pere.sortie.Text+="Le magasin a été correctement ajouté \n"  ;
						pere.sortie.ForeColor=System.Drawing.SystemColors.WindowText;
						// After success the key is rebuilt from the cleaned name, and contacts
						// added later use this value.
						code_interne=pere.traite_chaine(nom_v.Text+nom_socx);

						Inaccess_Magasin();

						return ;
					}
				}
				else
				{
					DialogResult reponse=MessageBox.Show("Confirmez la mise à jour du magasin ! ","Confirmation",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
					if (reponse == DialogResult.Yes)
					{

						mysoc._code_interne=code_interne ;

						My_Object.Obj_Return ret_result = new My_Object.Obj_Return();
						// The update sends this form's key inside the object and also
						// pere.code_interne as a separate argument.
						ret_result=pere.Service_Admin.Update_Magasin(pere.Client_Param_Gle, mysoc,pere.code_interne) ;

						if(ret_result._int_retval == -1 )
						{
							MessageBox.Show("Impossible de mettre à jour le magasin : ","Erreur ",MessageBoxButtons.OK,MessageBoxIcon.Error);
							pere.sortie.Text+="Impossible de mettre à jour le magasin \n" ;
							// Any explanation text from the server goes into the log as well.
							if(ret_result._string_retval!="")
								 pere.sortie.Text+="\t "+ret_result._string_retval+"\n" ;

							pere.sortie.ForeColor=System.Drawing.Color.Red;
							pere.sortie.Show() ;

							return ;
						}

						// Only 1 counts as success here; any other value apart from -1 falls
						// through with no message and the fields stay editable.
						if(ret_result._int_retval ==1 )
						{
							MessageBox.Show("Le magasin a été correctement mis à jour ","Information ",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);				
							pere.sortie.Text+="Le magasin a été correctement mis à jour \n" ;
							pere.sortie.ForeColor=System.Drawing.SystemColors.WindowText;
							Inaccess_Magasin(); 

							return  ;
						}

					}
				}
			}
			catch ( Exception en)
			{
				MessageBox.Show("Error : add magasin "+en.Message+en.StackTrace) ;
			}
			}
			catch(Exception ex)
			{
				new Client_Exception(pere,ex.Message+"\n"+ex.StackTrace) ;
			}
			
		}

		private void MagasinLoad(object sender, System.EventArgs e)
		{
			// Fills the structure field with the structure of the logged-in user.
			struct_com_v.Text=pere.Client_Param_Gle._Actual_User._struct_com ;

		}

		private void Recherche_struct_comClick(object sender, System.EventArgs e)
		{
			// Opens the structure search centred on screen and passes this form to it; the search
			// button is disabled first.
			recherche_struct_com.Enabled=false ;
			Recherche_Structure_Commerciale rech=new Recherche_Structure_Commerciale(this) ;			
			rech.StartPosition=FormStartPosition.CenterScreen ;
			rech.Show() ;
		}
		/// <summary>
		/// Reloads the contact grid from the server. It takes only rows marked valide='1' whose
		/// owner matches the store key, ordered by name.
		/// </summary>
		public void MAJ_Datagrid_contact()
		{
			string nom_prop=code_interne ;
			// Builds the same date-based key as Button7Click. Contacts saved without a store key
			// are found again only while the date digits stay the same.
			if(code_interne.ToString() == "") 
			{
				System.DateTime aujourdhui=System.DateTime.Now ;
				char[] delimiter ={' ','/',':'} ;
				string[] nom_socs=aujourdhui.ToString().Split(delimiter);
						
				string nom_socx=nom_socs[0]+nom_socs[1]+nom_socs[2];	
				nom_prop=pere.traite_chaine(nom_v.Text+nom_socx); 

				
			}

			string sql="SELECT id, civilite, prenom ,  nom ,  " ;
			sql+="  tel_buro  ,  tel_port  ,  email , fax, fonction, service  " ;
			// Doubling each single quote lets the key sit inside the SQL string literal, and ?? ""
			// turns a null key into an empty one.
			sql+= " FROM personne WHERE valide='1' AND nom_prop = '"+(nom_prop ?? "").Replace("'","''")+"' ORDER BY nom " ;
			contact_dataset=pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, sql) ;		

		try
			{
				// The designer's delete button column comes first, so index 1 is the first data
				// column (id), which is hidden and locked to its width.
				contact_dataGrid.DataSource=contact_dataset.Tables[0] ;
				contact_dataGrid.Columns[1].Visible=false ;
				contact_dataGrid.Columns[1].Resizable=DataGridViewTriState.False ;
				
			}
			catch(Exception ex)
			{
				// An error here, such as a missing table, is shown in a box and leaves the grid as
				// it was.
				MessageBox.Show("Erreur  :Add magasin  contact "+ex.Message,"Stop",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Saves the contact that is being edited, adding it when id_contact is negative and
		/// updating it when id_contact is positive.
		/// </summary>
		private void Button7Click(object sender, System.EventArgs e)
		{
			// Last and first name are both required; Client_Exception is called with the code
			// "co".
			if(contact_nom_v.Text.Trim()=="" || contact_prenom_v.Text.Trim()=="")
			{
					new Client_Exception(pere,"","co") ;
				return ;
			}
			
			My_Object.Personne contactP=new My_Object.Personne() ;
			// With no civility selected the value "N/A" is stored.
			int n=contact_combo_civilit_v.SelectedIndex ;
			if(n >=0 )
			{
				contactP._civilite=contact_combo_civilit_v.Items[n].ToString() ;
			}
			else
			{
				contactP._civilite="N/A" ;
			}
			contactP._nom=pere.traite_chaine(contact_nom_v.Text) ;
			contactP._prenom=pere.traite_chaine(contact_prenom_v.Text) ;

			contactP.tel_buro=pere.traite_chaine(contact_tel_bur_v.Text) ;
			contactP.tel_port=pere.traite_chaine(contact_tel_port_v.Text) ;
			contactP._email=pere.traite_chaine(contact_email_v.Text) ;

			contactP._fax=pere.traite_chaine(contact_fax_v.Text) ;
			contactP._service=pere.traite_chaine(contact_service_v.Text) ;
			contactP._fonction=pere.traite_chaine(contact_fonction_v.Text) ;


			contactP.id=id_contact ;
			contactP._code_prop="MAG";

			
			 // The date suffix is worked out the same way as in MAJ_Datagrid_contact, so a contact
			 // added without a store key is listed on the next reload that same day.
			 System.DateTime aujourdhui=System.DateTime.Now ;
			 char[] delimiter ={' ','/',':'} ;
			string[] nom_socs=aujourdhui.ToString().Split(delimiter);
					
			string nom_socx=nom_socs[0]+nom_socs[1]+nom_socs[2];					
			int id_retur=-1;
			// When id_contact is 0, neither the add branch nor the update branch (which needs a
			// positive id) runs, and nothing is saved.
			if( contactP.id < 0)
			{
					
				DialogResult reponse=MessageBox.Show("Confirmez l'ajout du contact  ! ","Confirmation",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
				if (reponse == DialogResult.Yes)
				{

					if(code_interne.ToString() == "") 
					{
						contactP._nom_prop=pere.traite_chaine(nom_v.Text+nom_socx); 
         			}
					else
					{
						contactP._nom_prop=code_interne; 
					}

					// Add_Personn reports failure as -1, and any other value counts as success.
					id_retur=pere.Service_Admin.Add_Personn(pere.Client_Param_Gle, contactP) ;

					if(id_retur == -1 )
					{
						MessageBox.Show("Impossible d'ajouter le contact : ","Erreur ",MessageBoxButtons.OK,MessageBoxIcon.Error);
						pere.sortie.Text+="Impossible d'ajouter le contact \n" ;
						pere.sortie.ForeColor=System.Drawing.Color.Red;
						pere.sortie.Show() ;
					}
					else
					{
						MessageBox.Show("Le contact  a été correctement ajouté ","Information ",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);				
						pere.sortie.Text+="Le contact  a été correctement ajouté \n"  ;
						pere.sortie.ForeColor=System.Drawing.SystemColors.WindowText;
						contact_email_v.Text="" ;
						contact_fonction_v.Text="" ;
						contact_nom_v.Text="" ;
						contact_prenom_v.Text="" ;
						contact_service_v.Text="" ;
						contact_tel_bur_v.Text="" ;
						contact_tel_port_v.Text="" ;
						// After a save the civility goes back to the first item, "M.", and the
						// grid is reloaded so the new row appears.
						contact_combo_civilit_v.SelectedIndex=0 ;

						contact_fax_v.Text="" ;
						contact_fonction_v.Text="" ;
				

						MAJ_Datagrid_contact() ;
					}
				}
			}
			else
			{
				if (id_contact > 0)
				{
					DialogResult reponse=MessageBox.Show("Confirmez la mise  jour du contact  !  ","Confirmation",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
					if (reponse == DialogResult.Yes)
					{

						// An update always uses the current store key as owner and sends the same
						// Add_Personn call with the contact id already filled in.
						contactP._nom_prop=code_interne; 

						id_retur=pere.Service_Admin.Add_Personn(pere.Client_Param_Gle, contactP) ;

						if(id_retur == -1 )
						{
							MessageBox.Show("Impossible de mettre à jour le contact  ","Erreur ",MessageBoxButtons.OK,MessageBoxIcon.Error);
							pere.sortie.Text+="Impossible de mettre à jour le contact  \n" ;
							pere.sortie.ForeColor=System.Drawing.Color.Red;
							pere.sortie.Show() ;
							// Fills the parent's error title and explanation text so they can be
							// shown to the user.
							pere.entete_erreur=" Impossible de mettre à jour le contact";
							pere.explication_text=" Verifiez que ce contact n'existe pas déjà.\n"; 
							pere.explication_text+="Si non contactez votre administrateur système.\n " ;
						}
						else
						{
							MessageBox.Show("Le contact  a été correctement mis à jour ","Information ",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);				
							pere.sortie.Text+="Le contact a été correctement mis à jour \n" ;
							pere.sortie.ForeColor=System.Drawing.SystemColors.WindowText;
							contact_email_v.Text="" ;
							contact_fonction_v.Text="" ;
							contact_nom_v.Text="" ;
							contact_prenom_v.Text="" ;
							contact_service_v.Text="" ;
							contact_tel_bur_v.Text="" ;
							contact_tel_port_v.Text="" ;
							contact_combo_civilit_v.SelectedIndex=0 ;

							contact_fax_v.Text="" ;
							contact_fonction_v.Text="" ;
							MAJ_Datagrid_contact() ;
						}

					}
					else
					{
					}
				}

			}



		}


		private void RechercheClick(object sender, System.EventArgs e)
		{
			recherche.Enabled=false ;
			// Opens the store search in mode 1 with row 0.
			Recherche_Magasin rech=new Recherche_Magasin(this,1,0) ;			
			rech.StartPosition=FormStartPosition.CenterScreen ;
			rech.Show() ;
		}
		/// <summary>
		/// Turns each sub-store row into "code:designation:rank". It goes from the last data row up
		/// to the first, so the first row ends on top of the stack. Example: rows A and B plus the
		/// blank new row give Count 3, x runs 1 then 0, B is pushed and then A, and Pop returns A.
		/// It returns 0 when there is no current row index, -1 on any exception (a null CurrentRow
		/// included), and 1 otherwise.
		/// </summary>
		private int EmpileSousMagasin(System.Collections.Stack pile)
		{
			try
			{
									
				int y=dataGridView1.CurrentRow.Index ;
				if(y < 0)
				{
					return 0 ;
				}
						
				int col_add=dataGridView1.Columns["ajouter"].Index ;
				int col_supp=dataGridView1.Columns["supprimer"].Index ;
				int col_desig=dataGridView1.Columns["mag_des"].Index ;
				int col_nom=dataGridView1.Columns["liste_magasin"].Index ;
				int col_rang=dataGridView1.Columns["rang"].Index ;
				int col_code_intern=dataGridView1.Columns["code_intern"].Index ;
				if (pile==null)  pile=new System.Collections.Stack() ;

				// Count minus 2 skips the last row, which is the blank row for new entries.
				for(int x=(dataGridView1.Rows.Count -2) ; x >= 0  ; x--)
				{
					string str=dataGridView1.Rows[x].Cells[col_code_intern].Value.ToString()+":" ;
					str+=dataGridView1.Rows[x].Cells[col_desig].Value.ToString()+":" ;
					// An empty rank is written as " 0".
					if(dataGridView1.Rows[x].Cells[col_rang].Value!="")
						str+=dataGridView1.Rows[x].Cells[col_rang].Value.ToString()  ;
					else
						str+=" 0"  ;
					pile.Push(str) ;
				}
			}
			catch(Exception e)
			{
				new Client_Exception(pere,e.Message+"\n"+e.StackTrace) ;
				return -1 ;
			}
			return 1 ;
		}

		/// <summary>
		/// Same walk over the location grid. Each string is "code:designation:type:" followed by
		/// the designation again, or "N/A" when the designation is empty.
		/// </summary>
		private int Empile_Emplacement( System.Collections.Stack pile)
		{
			try
			{								

				int y=dataGridView2.CurrentRow.Index ;
				if(y < 0)
				{
					return 0 ;
				}
						
				// The designer's column names hide their meaning: dataGridViewTextBoxColumn1 holds
				// the code, dataGridViewTextBoxColumn2 the designation and type_emplacement the
				// type.
				int col_add=dataGridView2.Columns["dataGridViewButtonColumn1"].Index ;
				int col_supp=dataGridView2.Columns["dataGridViewButtonColumn2"].Index ;
				int col_desig=dataGridView2.Columns["dataGridViewTextBoxColumn2"].Index ;
				int col_nom=dataGridView2.Columns["Description"].Index ;
				int col_rang=dataGridView2.Columns["type_emplacement"].Index ;
				int col_code_intern=dataGridView2.Columns["dataGridViewTextBoxColumn1"].Index ;
				if (pile==null)  pile=new System.Collections.Stack() ;

				for(int x=(dataGridView2.Rows.Count -2) ; x >= 0  ; x--)
				{
					string str=dataGridView2.Rows[x].Cells[col_code_intern].Value.ToString()+":" ;
					str+=dataGridView2.Rows[x].Cells[col_desig].Value.ToString()+":" ;
					str+=dataGridView2.Rows[x].Cells[col_rang].Value.ToString()+":" ;
					if(dataGridView2.Rows[x].Cells[col_desig].Value!="")
						str+=dataGridView2.Rows[x].Cells[col_desig].Value.ToString()  ;
					else
						str+="N/A"  ;
					pile.Push(str) ;
				}
			}
			catch(Exception e)
			{
				new Client_Exception(pere,e.Message+"\n"+e.StackTrace) ;
				return -1 ;
			}
			return 1 ;
		}


		/// <summary>
		/// Handles the "--" and "++" buttons of the sub-store grid, taking the row and column from
		/// CurrentRow and CurrentCell, which the click has already moved.
		/// </summary>
		private void DataGridView1CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			try
			{
				
				int y=dataGridView1.CurrentRow.Index ;
				if(y < 0) return ;
				int col_add=dataGridView1.Columns["ajouter"].Index ;
				int col_supp=dataGridView1.Columns["supprimer"].Index ;
				int col_desig=dataGridView1.Columns["mag_des"].Index ;
				int col_nom=dataGridView1.Columns["liste_magasin"].Index ;
				int col_code_intern=dataGridView1.Columns["code_intern"].Index ;
				int col_x=dataGridView1.CurrentCell.ColumnIndex ;				
				if(col_x == col_supp)
				{
					// Rows with an empty designation are ignored for both buttons.
					if(dataGridView1.Rows[y].Cells[col_desig].Value=="") 
					{
						return ;
					}
					// The check y+1 < Count keeps the blank new row, the last one, from being
					// deleted.
					if((y+1)< dataGridView1.Rows.Count)
					{
						
						My_Object.Obj_Return ret_retur =new My_Object.Obj_Return() ;
						string enreg_val=dataGridView1.Rows[y].Cells[col_code_intern].Value.ToString() ;
						// Deletes the sub-store on the server by its code, and the row leaves the
						// grid only when the result is not -1.
						ret_retur=pere.Service_Admin.Del_Magasin(enreg_val,pere.Client_Param_Gle) ;

						if(ret_retur._int_retval == -1)
						{
							new Client_Exception(ret_retur._string_retval) ;
							pere.sortie.Text+=ret_retur._string_retval+" \n";
							pere.sortie.ForeColor=System.Drawing.Color.Red;
							pere.sortie.Show() ;
							return ;
						}
						dataGridView1.Rows.RemoveAt(dataGridView1.CurrentCell.RowIndex) ;
					}
				}

				if(col_x == col_add)
				{
					if(dataGridView1.Rows[y].Cells[col_desig].Value=="") 
					{
						return ;
					}
								
					// Opens the store search in mode 2 with the clicked row index, placed at the
					// parent's saved position.
					Recherche_Magasin nv_contact=new Recherche_Magasin(this,2,y) ;			
					nv_contact.Location=new System.Drawing.Point(pere.pos_x,pere.pos_y) ;
					nv_contact.Show() ;
				}
			}
			catch(Exception ex)
			{
				new Client_Exception(pere,ex.Message) ;
			}
		}

  	/// <summary>
  	/// Opens the system user search for this form, disabling its button first.
  	/// </summary>
  	private void Rech_contactClick(object sender, System.EventArgs e)
				{
					rech_contact.Enabled=false ;
					Rechercher_User_Sys recherche=null ;
						recherche=new Rechercher_User_Sys(this) ;
						
					recherche.StartPosition=FormStartPosition.CenterScreen ;
					recherche.Show() ;
		}
		/// <summary>
		/// Runs on every click in the contact grid. It reads the id from the first column of the
		/// selected row and loads that contact from the server into the fields, setting id_contact
		/// so the next save becomes an update.
		/// </summary>
		private void Contac_afficClick(object sender, System.EventArgs e)
		{
			System.Data.DataRow dbrow=pere.my_routine.getCurrentRow(contact_dataGrid) ;
			if (dbrow==null) return ;
			// Int32.Parse throws if the id is not a whole number, and this handler has no catch.
			int id_contact_x=Int32.Parse(dbrow.ItemArray[0].ToString());
					
			My_Object.Personne contactP= pere.Service_Admin.Get_Personne(pere.Client_Param_Gle,id_contact_x);
			contact_email_v.Text=contactP._email ;
			contact_fax_v.Text=contactP._fax;
			contact_fonction_v.Text=contactP._fonction;
			contact_nom_v.Text=contactP._nom;
			contact_prenom_v.Text=contactP._prenom;
			contact_service_v.Text=contactP._service;
			contact_tel_bur_v.Text=contactP._tel_bureau;
			contact_tel_port_v.Text=contactP._tel_port;
			contact_service_v.Text=contactP._service;
			contact_fonction_v.Text=contactP._fonction;
			id_contact=contactP.id	;

			int i=0;
			int cmax=contact_combo_civilit_v.Items.Count ;
			// Looks for the stored civility among the combo items; when none matches, i ends at
			// cmax and the previous selection stays.
			while (i < cmax )
			{
				if(contact_combo_civilit_v.Items[i].ToString() == contactP._civilite)
					break ;
				i=i+1;
			}
			if(i<cmax)
				contact_combo_civilit_v.SelectedIndex=i ;
		}


		/// <summary>
		/// Deletes the selected contact on the server by id, then reloads the grid so it
		/// disappears; any exception is caught and ignored.
		/// </summary>
		private void Contact_supprimClick(object sender, System.EventArgs e)
		{
			try
			{
				System.Data.DataRow dbrow=pere.my_routine.getCurrentRow(contact_dataGrid) ;
				if (dbrow==null) return ;
				int id_contact_x=Int32.Parse(dbrow.ItemArray[0].ToString());

					
				My_Object.Personne mypers=new My_Object.Personne() ;
				mypers._id=	id_contact_x ;
				My_Object.Obj_Return ret_retur = new My_Object.Obj_Return();
				ret_retur=pere.Service_Admin.DEL_Person(pere.Client_Param_Gle,mypers );
				MAJ_Datagrid_contact()  ; 
			}
			catch ( Exception)
			{}
			finally{}
		}




		private void Button8Click(object sender, System.EventArgs e)
		{
			contact_email_v.Text="" ;
					contact_fax_v.Text="" ;
					contact_fonction_v.Text="" ;
					contact_nom_v.Text="" ;
					contact_prenom_v.Text="" ;
					contact_service_v.Text="" ;
					contact_tel_bur_v.Text="" ;
					contact_tel_port_v.Text="" ;
					contact_service_v.Text="" ;
					contact_fonction_v.Text="" ;
					id_contact=-1 ;

					contact_combo_civilit_v.SelectedIndex=0 ;

		}

		/// <summary>
		/// Only the contact_supprimer column acts. The grid's Click handler also fires for the same
		/// click and loads that contact into the fields.
		/// </summary>
		private void Contact_dataGridCellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			try
			{
				int col_supp=contact_dataGrid.Columns["contact_supprimer"].Index ;
				int y=contact_dataGrid.CurrentRow.Index ;
				int x=y ;
				int col_x=contact_dataGrid.CurrentCell.ColumnIndex ;				
				if(col_x == col_supp)
				{
					// Skips rows whose second cell, the id, is blank.
					if(contact_dataGrid.Rows[y].Cells[1].Value.ToString().Trim()=="") 
					{
						return ;
					}
					Contact_supprimClick(sender,e) ;
				}
			}
			catch(Exception ex)
			{
				new Client_Exception(pere,ex.Message+"\n"+ex.StackTrace) ;
			}

		}

		private void Bloque_vCheckedChanged(object sender, System.EventArgs e)
		{
		
		}

		private void NouveauClick(object sender, System.EventArgs e)
		{
			// "Nouveau" clears the whole form through Nettoie_Champs.
			Nettoie_Champs() ;
		}

		private void Nettoie_Champs()
		{
			// Selects index 1 ("Mme."), whereas Button8Click and a contact save reset to index 0.
			contact_combo_civilit_v.SelectedIndex=1 ;
			contact_email_v.Text="" ;
			contact_fax_v.Text="" ;
			contact_fonction_v.Text="" ;
			contact_nom_v.Text="" ;
			contact_prenom_v.Text="" ;
			contact_service_v.Text="" ;
			contact_tel_bur_v.Text="" ;
			contact_tel_port_v.Text="" ;
			contact_service_v.Text="" ;
			contact_fonction_v.Text="" ;
			id_contact=-1 ;
			bloque_v.Checked=false ;

			// Unbinds the contact grid and empties both structure grids through the parent's
			// routine.
			contact_dataGrid.DataSource=null ;
			pere.my_routine.Clear_Datagrid(dataGridView1);
			pere.my_routine.Clear_Datagrid(dataGridView2);

			nom_v.Text="" ;
				ville_v.Text="" ;
				nom_v.Text="" ;
				tel1_v.Text="" ;
				tel2_v.Text="" ;
				adresse_v.Text="" ;
				code_postal_v.Text="" ;
				comment_v.Text="" ;
				fax_v.Text="" ;
				site_v.Text="" ;
				pays_v.Text="" ;
				struct_com_v.Text="" ;
				
				ville_v.Text="" ;
				nom_v.Text="" ;
				tel1_v.Text="" ;
				tel2_v.Text="" ;
				adresse_v.Text="" ;
				code_postal_v.Text="" ;
				comment_v.Text="" ;
				fax_v.Text="" ;
				site_v.Text="" ;
				pays_v.Text="" ;
				struct_com_v.Text="" ;

			// Opens the fields again after a save had locked them.
			Access_Magasin() ;
			// With an empty key, the next contact query or save builds the date-based key, and a
			// location grid click asks Make_Code_Interne for a new one.
			code_interne=""  ;
			fn_id=-1 ;
			System.Data.DataSet Compta_dataset=null ;
			System.Data.DataSet Filiale_dataset=null ;
			System.Data.DataSet contact_dataset=null ;
			routine_client Routine=new routine_client() ;
			display_fourniss=false ;
			identifiant=0;
			id=-1 ;
			id_bque=-1 ;
			id_magasn=-1 ;
			nom_magasin="" ;
			id_contact=-1;
			nom_dump="";
		}

		/// <summary>
		/// Serialises both structure grids into stacks and stops with a Client_Exception if either
		/// returns -1.
		/// </summary>
		private void Enreg_magClick(object sender, System.EventArgs e)
		{
			try
			{
				
				System.Collections.Stack pile=new System.Collections.Stack() ;
				System.Collections.Stack pile2=new System.Collections.Stack() ;
				int ret=EmpileSousMagasin(pile) ;
				if(ret == -1 )
				{
					new Client_Exception(pere," Impossible d'enregistrer les données ") ;
					return ;
				}
				ret=Empile_Emplacement(pile2) ;
				if(ret == -1 )
				{
					new Client_Exception(pere," Impossible d'enregistrer les données ") ;
					return ;
				}
				My_Object.Obj_Return ret_result = new My_Object.Obj_Return();
				// When the store has no key yet, one is made from the name before the result is
				// reported.
				if(code_interne=="")
				{
					code_interne=pere.my_routine.Make_Code_Interne(nom_v.Text) ;
				}

				// The result decides between an error box with a red log line and an information
				// box; both show the returned text.
				if(ret_result._int_retval == -1 )
				{
					MessageBox.Show(ret_result._string_retval,"Erreur ",MessageBoxButtons.OK,MessageBoxIcon.Error);
					pere.sortie.Text+=ret_result._string_retval+" \n" ;
					pere.sortie.ForeColor=System.Drawing.Color.Red;
					pere.sortie.Show() ;
				}
				else
				{
					MessageBox.Show(ret_result._string_retval,"Information ",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					pere.sortie.Text+=ret_result._string_retval+" \n" ;
				}

			}
			catch(Exception ex)
			{
				new Client_Exception(pere,ex.Message+"\n"+ex.StackTrace)	 ;
			}
		}

		/// <summary>
		/// Handles the delete, add and edit buttons of the location grid. It first makes sure a
		/// store key exists, because the removal call needs one.
		/// </summary>
		private void DataGridView2CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			try
			{
				if(code_interne=="")
				{
					code_interne=pere.my_routine.Make_Code_Interne(nom_v.Text) ;
				}
				int y=dataGridView2.CurrentRow.Index ;
				if(y < 0) return ;
				int col_add=dataGridView2.Columns["dataGridViewButtonColumn1"].Index ;
				int col_supp=dataGridView2.Columns["dataGridViewButtonColumn2"].Index ;
				int col_desig=dataGridView2.Columns["dataGridViewTextBoxColumn2"].Index ;
				int col_nom=dataGridView2.Columns["Description"].Index ;
				int col_rang=dataGridView2.Columns["type_emplacement"].Index ;
				int col_code_intern=dataGridView2.Columns["dataGridViewTextBoxColumn1"].Index ;
				int edit=dataGridView2.Columns["Edit"].Index ;
					int col_x=dataGridView2.CurrentCell.ColumnIndex ;				
				if(col_x == col_supp)
				{
					if(dataGridView2.Rows[y].Cells[col_desig].Value=="") 
					{
						return ;
					}
					// As in the sub-store grid, the blank new row is never removed.
					if((y+1)< dataGridView2.Rows.Count)
					{
						
						
						string enreg_val=dataGridView2.Rows[y].Cells[col_code_intern].Value.ToString() ;
						My_Object.Obj_Return ret_retur = new My_Object.Obj_Return();
						ret_retur=pere.Service_Admin.Remove_Emplacement(enreg_val,pere.Client_Param_Gle,code_interne);
						// Here only a result of exactly 1 removes the row; any other value is
						// reported in the log.
						if(ret_retur._int_retval != 1 )
						{
							new Client_Exception(ret_retur._string_retval) ;
							pere.sortie.Text+=ret_retur._string_retval+" \n";
							pere.sortie.ForeColor=System.Drawing.Color.Red;
							pere.sortie.Show() ;
						}
						else
						{
							dataGridView2.Rows.RemoveAt(dataGridView2.CurrentCell.RowIndex) ;

						}
					}
				}

				if(col_x == col_add)
				{
					if(dataGridView2.Rows[y].Cells[col_desig].Value=="") 
					{
						return ;
					}
								
					// Opens the Emplacement window in mode 1 for the clicked row.
					Emplacement nv_contact=new Emplacement(this,1,y) ;			
					nv_contact.StartPosition=FormStartPosition.CenterScreen ;
					nv_contact.Show() ;
				}
				if(col_x == edit  )
				{
					// Editing needs a non-empty code; a null cell makes ToString throw, and the
					// catch below reports it.
					if( dataGridView2.Rows[y].Cells[col_code_intern].Value.ToString().Trim()=="")
					{
						

						return ;
					}
									
					string desig=dataGridView2.Rows[y].Cells[col_code_intern].Value.ToString()   ;

					// Opens the Emplacement window for editing, passing the row index, the trimmed
					// code and this form.
					Emplacement edit_sousmag=new Emplacement(y,desig.Trim(),this ) ;			
					edit_sousmag.StartPosition=FormStartPosition.CenterScreen ;
					edit_sousmag.Show() ;
				}
			}
			catch(Exception ex)
			{
				new Client_Exception(pere,ex.Message) ;
			}
		}

		/// <summary>
		/// Frees the designer's components container, then lets the base Form dispose its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Handlers find grid columns by their Name values set here, so renaming a
		/// column breaks those lookups. The contact grid keeps only contact_supprimer as a designer
		/// column, so the bound data columns start at index 1.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Magasin));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.titre = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.nouveau = new System.Windows.Forms.Button();
			this.enreg_fn = new System.Windows.Forms.Button();
			this.button9 = new System.Windows.Forms.Button();
			this.recherche_struct_com = new System.Windows.Forms.Button();
			this.struct_com_v = new System.Windows.Forms.TextBox();
			this.label32 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.add_adr = new System.Windows.Forms.Button();
			this.recherche = new System.Windows.Forms.Button();
			this.label18 = new System.Windows.Forms.Label();
			this.comment_v = new System.Windows.Forms.RichTextBox();
			this.site_v = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.code_postal_v = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.fax_v = new System.Windows.Forms.TextBox();
			this.tel2_v = new System.Windows.Forms.TextBox();
			this.tel1_v = new System.Windows.Forms.TextBox();
			this.pays_v = new System.Windows.Forms.TextBox();
			this.ville_v = new System.Windows.Forms.TextBox();
			this.adresse_v = new System.Windows.Forms.TextBox();
			this.nom_v = new System.Windows.Forms.TextBox();
			this.Fax = new System.Windows.Forms.Label();
			this.Tel2 = new System.Windows.Forms.Label();
			this.Tel1 = new System.Windows.Forms.Label();
			this.Pays = new System.Windows.Forms.Label();
			this.ville = new System.Windows.Forms.Label();
			this.Adresse = new System.Windows.Forms.Label();
			this.Nom = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.rech_contact = new System.Windows.Forms.Button();
			this.contact_dataGrid = new System.Windows.Forms.DataGridView();
			this.contact_supprimer = new System.Windows.Forms.DataGridViewButtonColumn();
			this.contact_combo_civilit_v = new System.Windows.Forms.ComboBox();
			this.label26 = new System.Windows.Forms.Label();
			this.button7 = new System.Windows.Forms.Button();
			this.button8 = new System.Windows.Forms.Button();
			this.contact_fonction_v = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.contact_service_v = new System.Windows.Forms.TextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.contact_email_v = new System.Windows.Forms.TextBox();
			this.contact_fax_v = new System.Windows.Forms.TextBox();
			this.contact_tel_port_v = new System.Windows.Forms.TextBox();
			this.contact_tel_bur_v = new System.Windows.Forms.TextBox();
			this.contact_prenom_v = new System.Windows.Forms.TextBox();
			this.contact_nom_v = new System.Windows.Forms.TextBox();
			this.Email = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.Prenom = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.label1 = new System.Windows.Forms.Label();
			this.dataGridView2 = new System.Windows.Forms.DataGridView();
			this.label3 = new System.Windows.Forms.Label();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.ajouter = new System.Windows.Forms.DataGridViewButtonColumn();
			this.supprimer = new System.Windows.Forms.DataGridViewButtonColumn();
			this.code_intern = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.mag_des = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.liste_magasin = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.rang = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewButtonColumn1 = new System.Windows.Forms.DataGridViewButtonColumn();
			this.dataGridViewButtonColumn2 = new System.Windows.Forms.DataGridViewButtonColumn();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.type_emplacement = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Edit = new System.Windows.Forms.DataGridViewButtonColumn();
			this.bloque_v = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.contact_dataGrid)).BeginInit();
			this.tabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// titre
			// 
			this.titre.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.titre.BackColor = System.Drawing.Color.Silver;
			this.titre.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titre.Location = new System.Drawing.Point(205, 72);
			this.titre.Name = "titre";
			this.titre.Size = new System.Drawing.Size(886, 23);
			this.titre.TabIndex = 31;
			this.titre.Text = "Magasin";
			this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControl1.Location = new System.Drawing.Point(205, 124);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(894, 532);
			this.tabControl1.TabIndex = 32;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.White;
			this.tabPage1.Controls.Add(this.bloque_v);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.nouveau);
			this.tabPage1.Controls.Add(this.enreg_fn);
			this.tabPage1.Controls.Add(this.button9);
			this.tabPage1.Controls.Add(this.recherche_struct_com);
			this.tabPage1.Controls.Add(this.struct_com_v);
			this.tabPage1.Controls.Add(this.label32);
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Controls.Add(this.add_adr);
			this.tabPage1.Controls.Add(this.recherche);
			this.tabPage1.Controls.Add(this.label18);
			this.tabPage1.Controls.Add(this.comment_v);
			this.tabPage1.Controls.Add(this.site_v);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.code_postal_v);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.fax_v);
			this.tabPage1.Controls.Add(this.tel2_v);
			this.tabPage1.Controls.Add(this.tel1_v);
			this.tabPage1.Controls.Add(this.pays_v);
			this.tabPage1.Controls.Add(this.ville_v);
			this.tabPage1.Controls.Add(this.adresse_v);
			this.tabPage1.Controls.Add(this.nom_v);
			this.tabPage1.Controls.Add(this.Fax);
			this.tabPage1.Controls.Add(this.Tel2);
			this.tabPage1.Controls.Add(this.Tel1);
			this.tabPage1.Controls.Add(this.Pays);
			this.tabPage1.Controls.Add(this.ville);
			this.tabPage1.Controls.Add(this.Adresse);
			this.tabPage1.Controls.Add(this.Nom);
			this.tabPage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(886, 506);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Coordonnées";
			// 
			// nouveau
			// 
			this.nouveau.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.nouveau.BackColor = System.Drawing.Color.Lavender;
			this.nouveau.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.nouveau.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nouveau.Location = new System.Drawing.Point(384, 436);
			this.nouveau.Name = "nouveau";
			this.nouveau.Size = new System.Drawing.Size(152, 24);
			this.nouveau.TabIndex = 140;
			this.nouveau.Text = "Nouveau";
			this.nouveau.UseVisualStyleBackColor = false;
			this.nouveau.Click += new System.EventHandler(this.NouveauClick);
			// 
			// enreg_fn
			// 
			this.enreg_fn.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.enreg_fn.BackColor = System.Drawing.Color.Lavender;
			this.enreg_fn.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.enreg_fn.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.enreg_fn.Location = new System.Drawing.Point(63, 436);
			this.enreg_fn.Name = "enreg_fn";
			this.enreg_fn.Size = new System.Drawing.Size(152, 24);
			this.enreg_fn.TabIndex = 130;
			this.enreg_fn.Text = "Enregistrer";
			this.enreg_fn.UseVisualStyleBackColor = false;
			this.enreg_fn.Click += new System.EventHandler(this.Enreg_fnClick);
			// 
			// button9
			// 
			this.button9.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.button9.BackColor = System.Drawing.Color.Lavender;
			this.button9.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button9.Location = new System.Drawing.Point(660, 436);
			this.button9.Name = "button9";
			this.button9.Size = new System.Drawing.Size(152, 24);
			this.button9.TabIndex = 150;
			this.button9.Text = "Annuler";
			this.button9.UseVisualStyleBackColor = false;
			// 
			// recherche_struct_com
			// 
			this.recherche_struct_com.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("recherche_struct_com.BackgroundImage")));
			this.recherche_struct_com.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.recherche_struct_com.Location = new System.Drawing.Point(377, 48);
			this.recherche_struct_com.Name = "recherche_struct_com";
			this.recherche_struct_com.Size = new System.Drawing.Size(37, 23);
			this.recherche_struct_com.TabIndex = 91;
			this.recherche_struct_com.Text = "?";
			this.recherche_struct_com.UseVisualStyleBackColor = true;
			this.recherche_struct_com.Click += new System.EventHandler(this.Recherche_struct_comClick);
			// 
			// struct_com_v
			// 
			this.struct_com_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.struct_com_v.BackColor = System.Drawing.Color.Cornsilk;
			this.struct_com_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.struct_com_v.Location = new System.Drawing.Point(171, 48);
			this.struct_com_v.MaxLength = 100;
			this.struct_com_v.Name = "struct_com_v";
			this.struct_com_v.Size = new System.Drawing.Size(200, 23);
			this.struct_com_v.TabIndex = 20;
			// 
			// label32
			// 
			this.label32.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label32.AutoSize = true;
			this.label32.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label32.Location = new System.Drawing.Point(69, 48);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(106, 16);
			this.label32.TabIndex = 73;
			this.label32.Text = "Structure Com.";
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(465, 23);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(12, 381);
			this.groupBox1.TabIndex = 88;
			this.groupBox1.TabStop = false;
			// 
			// add_adr
			// 
			this.add_adr.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.add_adr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.add_adr.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.add_adr.Location = new System.Drawing.Point(377, 135);
			this.add_adr.Name = "add_adr";
			this.add_adr.Size = new System.Drawing.Size(67, 23);
			this.add_adr.TabIndex = 78;
			this.add_adr.Text = "Adresse +";
			this.add_adr.UseVisualStyleBackColor = true;
			this.add_adr.Click += new System.EventHandler(this.Add_adrClick);
			// 
			// recherche
			// 
			this.recherche.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("recherche.BackgroundImage")));
			this.recherche.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.recherche.Location = new System.Drawing.Point(377, 89);
			this.recherche.Name = "recherche";
			this.recherche.Size = new System.Drawing.Size(37, 23);
			this.recherche.TabIndex = 75;
			this.recherche.Text = "?";
			this.recherche.UseVisualStyleBackColor = true;
			this.recherche.Click += new System.EventHandler(this.RechercheClick);
			// 
			// label18
			// 
			this.label18.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label18.AutoSize = true;
			this.label18.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label18.Location = new System.Drawing.Point(504, 203);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(93, 16);
			this.label18.TabIndex = 86;
			this.label18.Text = "Commentaire";
			// 
			// comment_v
			// 
			this.comment_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.comment_v.BackColor = System.Drawing.SystemColors.MenuBar;
			this.comment_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comment_v.Location = new System.Drawing.Point(612, 200);
			this.comment_v.MaxLength = 150;
			this.comment_v.Name = "comment_v";
			this.comment_v.Size = new System.Drawing.Size(200, 73);
			this.comment_v.TabIndex = 120;
			this.comment_v.Text = "";
			// 
			// site_v
			// 
			this.site_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.site_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.site_v.Location = new System.Drawing.Point(612, 144);
			this.site_v.MaxLength = 100;
			this.site_v.Name = "site_v";
			this.site_v.Size = new System.Drawing.Size(200, 23);
			this.site_v.TabIndex = 110;
			// 
			// label4
			// 
			this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(507, 144);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(90, 16);
			this.label4.TabIndex = 84;
			this.label4.Text = "Site internet";
			// 
			// code_postal_v
			// 
			this.code_postal_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.code_postal_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.code_postal_v.Location = new System.Drawing.Point(171, 241);
			this.code_postal_v.MaxLength = 100;
			this.code_postal_v.Name = "code_postal_v";
			this.code_postal_v.Size = new System.Drawing.Size(200, 23);
			this.code_postal_v.TabIndex = 60;
			// 
			// label2
			// 
			this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(69, 241);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(84, 16);
			this.label2.TabIndex = 83;
			this.label2.Text = "Code Postal";
			// 
			// fax_v
			// 
			this.fax_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.fax_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fax_v.Location = new System.Drawing.Point(612, 96);
			this.fax_v.MaxLength = 100;
			this.fax_v.Name = "fax_v";
			this.fax_v.Size = new System.Drawing.Size(200, 23);
			this.fax_v.TabIndex = 100;
			// 
			// tel2_v
			// 
			this.tel2_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.tel2_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tel2_v.Location = new System.Drawing.Point(612, 48);
			this.tel2_v.MaxLength = 100;
			this.tel2_v.Name = "tel2_v";
			this.tel2_v.Size = new System.Drawing.Size(200, 23);
			this.tel2_v.TabIndex = 90;
			// 
			// tel1_v
			// 
			this.tel1_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.tel1_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tel1_v.Location = new System.Drawing.Point(171, 342);
			this.tel1_v.MaxLength = 100;
			this.tel1_v.Name = "tel1_v";
			this.tel1_v.Size = new System.Drawing.Size(200, 23);
			this.tel1_v.TabIndex = 80;
			// 
			// pays_v
			// 
			this.pays_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pays_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pays_v.Location = new System.Drawing.Point(171, 289);
			this.pays_v.MaxLength = 100;
			this.pays_v.Name = "pays_v";
			this.pays_v.Size = new System.Drawing.Size(200, 23);
			this.pays_v.TabIndex = 70;
			// 
			// ville_v
			// 
			this.ville_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ville_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ville_v.Location = new System.Drawing.Point(171, 193);
			this.ville_v.MaxLength = 100;
			this.ville_v.Name = "ville_v";
			this.ville_v.Size = new System.Drawing.Size(200, 23);
			this.ville_v.TabIndex = 50;
			// 
			// adresse_v
			// 
			this.adresse_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.adresse_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.adresse_v.Location = new System.Drawing.Point(171, 137);
			this.adresse_v.MaxLength = 100;
			this.adresse_v.Name = "adresse_v";
			this.adresse_v.Size = new System.Drawing.Size(200, 23);
			this.adresse_v.TabIndex = 40;
			// 
			// nom_v
			// 
			this.nom_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.nom_v.BackColor = System.Drawing.Color.Cornsilk;
			this.nom_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nom_v.Location = new System.Drawing.Point(171, 89);
			this.nom_v.MaxLength = 100;
			this.nom_v.Name = "nom_v";
			this.nom_v.Size = new System.Drawing.Size(200, 23);
			this.nom_v.TabIndex = 30;
			// 
			// Fax
			// 
			this.Fax.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Fax.AutoSize = true;
			this.Fax.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Fax.Location = new System.Drawing.Point(507, 96);
			this.Fax.Name = "Fax";
			this.Fax.Size = new System.Drawing.Size(29, 16);
			this.Fax.TabIndex = 76;
			this.Fax.Text = "Fax";
			// 
			// Tel2
			// 
			this.Tel2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Tel2.AutoSize = true;
			this.Tel2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Tel2.Location = new System.Drawing.Point(507, 48);
			this.Tel2.Name = "Tel2";
			this.Tel2.Size = new System.Drawing.Size(34, 16);
			this.Tel2.TabIndex = 74;
			this.Tel2.Text = "Tel2";
			// 
			// Tel1
			// 
			this.Tel1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Tel1.AutoSize = true;
			this.Tel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Tel1.Location = new System.Drawing.Point(66, 342);
			this.Tel1.Name = "Tel1";
			this.Tel1.Size = new System.Drawing.Size(34, 16);
			this.Tel1.TabIndex = 72;
			this.Tel1.Text = "Tel1";
			// 
			// Pays
			// 
			this.Pays.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Pays.AutoSize = true;
			this.Pays.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Pays.Location = new System.Drawing.Point(69, 289);
			this.Pays.Name = "Pays";
			this.Pays.Size = new System.Drawing.Size(39, 16);
			this.Pays.TabIndex = 70;
			this.Pays.Text = "Pays";
			// 
			// ville
			// 
			this.ville.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ville.AutoSize = true;
			this.ville.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ville.Location = new System.Drawing.Point(69, 193);
			this.ville.Name = "ville";
			this.ville.Size = new System.Drawing.Size(34, 16);
			this.ville.TabIndex = 69;
			this.ville.Text = "Ville";
			// 
			// Adresse
			// 
			this.Adresse.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Adresse.AutoSize = true;
			this.Adresse.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Adresse.Location = new System.Drawing.Point(69, 137);
			this.Adresse.Name = "Adresse";
			this.Adresse.Size = new System.Drawing.Size(62, 16);
			this.Adresse.TabIndex = 68;
			this.Adresse.Text = "Adresse";
			// 
			// Nom
			// 
			this.Nom.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Nom.AutoSize = true;
			this.Nom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Nom.Location = new System.Drawing.Point(69, 89);
			this.Nom.Name = "Nom";
			this.Nom.Size = new System.Drawing.Size(35, 16);
			this.Nom.TabIndex = 67;
			this.Nom.Text = "Nom";
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.Color.White;
			this.tabPage2.Controls.Add(this.rech_contact);
			this.tabPage2.Controls.Add(this.contact_dataGrid);
			this.tabPage2.Controls.Add(this.contact_combo_civilit_v);
			this.tabPage2.Controls.Add(this.label26);
			this.tabPage2.Controls.Add(this.button7);
			this.tabPage2.Controls.Add(this.button8);
			this.tabPage2.Controls.Add(this.contact_fonction_v);
			this.tabPage2.Controls.Add(this.label28);
			this.tabPage2.Controls.Add(this.contact_service_v);
			this.tabPage2.Controls.Add(this.label29);
			this.tabPage2.Controls.Add(this.contact_email_v);
			this.tabPage2.Controls.Add(this.contact_fax_v);
			this.tabPage2.Controls.Add(this.contact_tel_port_v);
			this.tabPage2.Controls.Add(this.contact_tel_bur_v);
			this.tabPage2.Controls.Add(this.contact_prenom_v);
			this.tabPage2.Controls.Add(this.contact_nom_v);
			this.tabPage2.Controls.Add(this.Email);
			this.tabPage2.Controls.Add(this.label20);
			this.tabPage2.Controls.Add(this.label21);
			this.tabPage2.Controls.Add(this.label22);
			this.tabPage2.Controls.Add(this.Prenom);
			this.tabPage2.Controls.Add(this.label27);
			this.tabPage2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(886, 506);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Contacts";
			// 
			// rech_contact
			// 
			this.rech_contact.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rech_contact.BackgroundImage")));
			this.rech_contact.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.rech_contact.Location = new System.Drawing.Point(324, 76);
			this.rech_contact.Name = "rech_contact";
			this.rech_contact.Size = new System.Drawing.Size(37, 23);
			this.rech_contact.TabIndex = 21;
			this.rech_contact.Text = "?";
			this.rech_contact.UseVisualStyleBackColor = true;
			this.rech_contact.Click += new System.EventHandler(this.Rech_contactClick);
			// 
			// contact_dataGrid
			// 
			this.contact_dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.contact_dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.contact_supprimer});
			this.contact_dataGrid.Location = new System.Drawing.Point(30, 315);
			this.contact_dataGrid.Name = "contact_dataGrid";
			this.contact_dataGrid.ReadOnly = true;
			this.contact_dataGrid.Size = new System.Drawing.Size(772, 175);
			this.contact_dataGrid.TabIndex = 106;
			this.contact_dataGrid.Click += new System.EventHandler(this.Contac_afficClick);
			this.contact_dataGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Contact_dataGridCellContentClick);
			// 
			// contact_supprimer
			// 
			this.contact_supprimer.HeaderText = "--";
			this.contact_supprimer.Name = "contact_supprimer";
			this.contact_supprimer.ReadOnly = true;
			this.contact_supprimer.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.contact_supprimer.ToolTipText = "Supprimer";
			this.contact_supprimer.Width = 30;
			// 
			// contact_combo_civilit_v
			// 
			this.contact_combo_civilit_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.contact_combo_civilit_v.BackColor = System.Drawing.Color.Cornsilk;
			this.contact_combo_civilit_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.contact_combo_civilit_v.FormattingEnabled = true;
			this.contact_combo_civilit_v.Items.AddRange(new object[] {
				"M.",
				"Mme.",
				"Mlle"});
			this.contact_combo_civilit_v.Location = new System.Drawing.Point(118, 39);
			this.contact_combo_civilit_v.Name = "contact_combo_civilit_v";
			this.contact_combo_civilit_v.Size = new System.Drawing.Size(200, 24);
			this.contact_combo_civilit_v.TabIndex = 10;
			// 
			// label26
			// 
			this.label26.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label26.AutoSize = true;
			this.label26.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label26.Location = new System.Drawing.Point(30, 41);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(50, 16);
			this.label26.TabIndex = 104;
			this.label26.Text = "Civilite";
			// 
			// button7
			// 
			this.button7.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.button7.BackColor = System.Drawing.Color.Lavender;
			this.button7.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button7.Location = new System.Drawing.Point(30, 261);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(152, 24);
			this.button7.TabIndex = 100;
			this.button7.Text = "Enregistrer";
			this.button7.UseVisualStyleBackColor = false;
			this.button7.Click += new System.EventHandler(this.Button7Click);
			// 
			// button8
			// 
			this.button8.BackColor = System.Drawing.Color.Lavender;
			this.button8.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button8.Location = new System.Drawing.Point(650, 261);
			this.button8.Name = "button8";
			this.button8.Size = new System.Drawing.Size(152, 24);
			this.button8.TabIndex = 110;
			this.button8.Text = "RAZ";
			this.button8.UseVisualStyleBackColor = false;
			this.button8.Click += new System.EventHandler(this.Button8Click);
			// 
			// contact_fonction_v
			// 
			this.contact_fonction_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.contact_fonction_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.contact_fonction_v.Location = new System.Drawing.Point(602, 136);
			this.contact_fonction_v.MaxLength = 100;
			this.contact_fonction_v.Name = "contact_fonction_v";
			this.contact_fonction_v.Size = new System.Drawing.Size(200, 23);
			this.contact_fonction_v.TabIndex = 70;
			// 
			// label28
			// 
			this.label28.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label28.AutoSize = true;
			this.label28.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label28.Location = new System.Drawing.Point(506, 136);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(62, 16);
			this.label28.TabIndex = 102;
			this.label28.Text = "Fonction";
			// 
			// contact_service_v
			// 
			this.contact_service_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.contact_service_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.contact_service_v.Location = new System.Drawing.Point(602, 184);
			this.contact_service_v.MaxLength = 100;
			this.contact_service_v.Name = "contact_service_v";
			this.contact_service_v.Size = new System.Drawing.Size(200, 23);
			this.contact_service_v.TabIndex = 80;
			// 
			// label29
			// 
			this.label29.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label29.AutoSize = true;
			this.label29.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label29.Location = new System.Drawing.Point(506, 184);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(56, 16);
			this.label29.TabIndex = 101;
			this.label29.Text = "Service";
			// 
			// contact_email_v
			// 
			this.contact_email_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.contact_email_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.contact_email_v.Location = new System.Drawing.Point(602, 88);
			this.contact_email_v.MaxLength = 100;
			this.contact_email_v.Name = "contact_email_v";
			this.contact_email_v.Size = new System.Drawing.Size(200, 23);
			this.contact_email_v.TabIndex = 60;
			// 
			// contact_fax_v
			// 
			this.contact_fax_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.contact_fax_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.contact_fax_v.Location = new System.Drawing.Point(602, 40);
			this.contact_fax_v.MaxLength = 100;
			this.contact_fax_v.Name = "contact_fax_v";
			this.contact_fax_v.Size = new System.Drawing.Size(200, 23);
			this.contact_fax_v.TabIndex = 50;
			// 
			// contact_tel_port_v
			// 
			this.contact_tel_port_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.contact_tel_port_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.contact_tel_port_v.Location = new System.Drawing.Point(118, 220);
			this.contact_tel_port_v.MaxLength = 100;
			this.contact_tel_port_v.Multiline = true;
			this.contact_tel_port_v.Name = "contact_tel_port_v";
			this.contact_tel_port_v.Size = new System.Drawing.Size(200, 20);
			this.contact_tel_port_v.TabIndex = 40;
			// 
			// contact_tel_bur_v
			// 
			this.contact_tel_bur_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.contact_tel_bur_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.contact_tel_bur_v.Location = new System.Drawing.Point(118, 172);
			this.contact_tel_bur_v.MaxLength = 100;
			this.contact_tel_bur_v.Name = "contact_tel_bur_v";
			this.contact_tel_bur_v.Size = new System.Drawing.Size(200, 23);
			this.contact_tel_bur_v.TabIndex = 40;
			// 
			// contact_prenom_v
			// 
			this.contact_prenom_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.contact_prenom_v.BackColor = System.Drawing.Color.Cornsilk;
			this.contact_prenom_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.contact_prenom_v.Location = new System.Drawing.Point(118, 124);
			this.contact_prenom_v.MaxLength = 100;
			this.contact_prenom_v.Name = "contact_prenom_v";
			this.contact_prenom_v.Size = new System.Drawing.Size(200, 23);
			this.contact_prenom_v.TabIndex = 30;
			// 
			// contact_nom_v
			// 
			this.contact_nom_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.contact_nom_v.BackColor = System.Drawing.Color.Cornsilk;
			this.contact_nom_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.contact_nom_v.Location = new System.Drawing.Point(118, 76);
			this.contact_nom_v.MaxLength = 100;
			this.contact_nom_v.Name = "contact_nom_v";
			this.contact_nom_v.Size = new System.Drawing.Size(200, 23);
			this.contact_nom_v.TabIndex = 20;
			// 
			// Email
			// 
			this.Email.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Email.AutoSize = true;
			this.Email.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Email.Location = new System.Drawing.Point(506, 88);
			this.Email.Name = "Email";
			this.Email.Size = new System.Drawing.Size(48, 16);
			this.Email.TabIndex = 100;
			this.Email.Text = "E-m@il";
			// 
			// label20
			// 
			this.label20.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label20.AutoSize = true;
			this.label20.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label20.Location = new System.Drawing.Point(506, 40);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(29, 16);
			this.label20.TabIndex = 99;
			this.label20.Text = "Fax";
			// 
			// label21
			// 
			this.label21.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label21.AutoSize = true;
			this.label21.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label21.Location = new System.Drawing.Point(30, 220);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(58, 16);
			this.label21.TabIndex = 98;
			this.label21.Text = "Tel port";
			// 
			// label22
			// 
			this.label22.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label22.AutoSize = true;
			this.label22.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label22.Location = new System.Drawing.Point(30, 172);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(76, 16);
			this.label22.TabIndex = 97;
			this.label22.Text = "Tel Bureau";
			// 
			// Prenom
			// 
			this.Prenom.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Prenom.AutoSize = true;
			this.Prenom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Prenom.Location = new System.Drawing.Point(30, 124);
			this.Prenom.Name = "Prenom";
			this.Prenom.Size = new System.Drawing.Size(57, 16);
			this.Prenom.TabIndex = 96;
			this.Prenom.Text = "Prenom";
			// 
			// label27
			// 
			this.label27.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label27.AutoSize = true;
			this.label27.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label27.Location = new System.Drawing.Point(30, 76);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(35, 16);
			this.label27.TabIndex = 95;
			this.label27.Text = "Nom";
			// 
			// tabPage3
			// 
			this.tabPage3.BackColor = System.Drawing.Color.White;
			this.tabPage3.Controls.Add(this.label1);
			this.tabPage3.Controls.Add(this.dataGridView2);
			this.tabPage3.Controls.Add(this.label3);
			this.tabPage3.Controls.Add(this.dataGridView1);
			this.tabPage3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(886, 506);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Structure";
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(212, 269);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(163, 16);
			this.label1.TabIndex = 133;
			this.label1.Text = "Liste des emplacements";
			// 
			// dataGridView2
			// 
			this.dataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.dataGridViewButtonColumn1,
				this.dataGridViewButtonColumn2,
				this.dataGridViewTextBoxColumn1,
				this.dataGridViewTextBoxColumn2,
				this.Description,
				this.type_emplacement,
				this.Edit});
			this.dataGridView2.Location = new System.Drawing.Point(63, 313);
			this.dataGridView2.MultiSelect = false;
			this.dataGridView2.Name = "dataGridView2";
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dataGridView2.RowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView2.Size = new System.Drawing.Size(479, 156);
			this.dataGridView2.StandardTab = true;
			this.dataGridView2.TabIndex = 132;
			this.dataGridView2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView2CellContentClick);
			// 
			// label3
			// 
			this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(212, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(141, 16);
			this.label3.TabIndex = 72;
			this.label3.Text = "Liste sous magasins ";
			// 
			// dataGridView1
			// 
			this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.ajouter,
				this.supprimer,
				this.code_intern,
				this.mag_des,
				this.liste_magasin,
				this.rang});
			this.dataGridView1.Location = new System.Drawing.Point(63, 53);
			this.dataGridView1.MultiSelect = false;
			this.dataGridView1.Name = "dataGridView1";
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridView1.Size = new System.Drawing.Size(479, 147);
			this.dataGridView1.StandardTab = true;
			this.dataGridView1.TabIndex = 71;
			this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1CellContentClick);
			// 
			// ajouter
			// 
			this.ajouter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ajouter.Frozen = true;
			this.ajouter.HeaderText = "++";
			this.ajouter.Name = "ajouter";
			this.ajouter.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.ajouter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.ajouter.Text = "++";
			this.ajouter.UseColumnTextForButtonValue = true;
			this.ajouter.Width = 30;
			// 
			// supprimer
			// 
			this.supprimer.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.supprimer.Frozen = true;
			this.supprimer.HeaderText = "--";
			this.supprimer.Name = "supprimer";
			this.supprimer.Text = "--";
			this.supprimer.UseColumnTextForButtonValue = true;
			this.supprimer.Width = 30;
			// 
			// code_intern
			// 
			this.code_intern.HeaderText = "";
			this.code_intern.MinimumWidth = 2;
			this.code_intern.Name = "code_intern";
			this.code_intern.ReadOnly = true;
			this.code_intern.Width = 2;
			// 
			// mag_des
			// 
			this.mag_des.HeaderText = "Designation";
			this.mag_des.Name = "mag_des";
			this.mag_des.ReadOnly = true;
			// 
			// liste_magasin
			// 
			this.liste_magasin.HeaderText = "Magasin";
			this.liste_magasin.Name = "liste_magasin";
			this.liste_magasin.ReadOnly = true;
			// 
			// rang
			// 
			this.rang.HeaderText = "Rang";
			this.rang.MaxInputLength = 5;
			this.rang.Name = "rang";
			this.rang.ReadOnly = true;
			// 
			// dataGridViewButtonColumn1
			// 
			this.dataGridViewButtonColumn1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.dataGridViewButtonColumn1.Frozen = true;
			this.dataGridViewButtonColumn1.HeaderText = "++";
			this.dataGridViewButtonColumn1.Name = "dataGridViewButtonColumn1";
			this.dataGridViewButtonColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewButtonColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dataGridViewButtonColumn1.Text = "++";
			this.dataGridViewButtonColumn1.UseColumnTextForButtonValue = true;
			this.dataGridViewButtonColumn1.Width = 30;
			// 
			// dataGridViewButtonColumn2
			// 
			this.dataGridViewButtonColumn2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.dataGridViewButtonColumn2.Frozen = true;
			this.dataGridViewButtonColumn2.HeaderText = "--";
			this.dataGridViewButtonColumn2.Name = "dataGridViewButtonColumn2";
			this.dataGridViewButtonColumn2.Text = "--";
			this.dataGridViewButtonColumn2.UseColumnTextForButtonValue = true;
			this.dataGridViewButtonColumn2.Width = 30;
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.HeaderText = "Code interne";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.Width = 5;
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.HeaderText = "Designation";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			// 
			// Description
			// 
			this.Description.HeaderText = "Description";
			this.Description.Name = "Description";
			this.Description.ReadOnly = true;
			// 
			// type_emplacement
			// 
			this.type_emplacement.HeaderText = "Type";
			this.type_emplacement.Name = "type_emplacement";
			this.type_emplacement.ReadOnly = true;
			// 
			// Edit
			// 
			this.Edit.HeaderText = "edit";
			this.Edit.Name = "Edit";
			this.Edit.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Edit.Text = "Edit";
			this.Edit.ToolTipText = "Edit";
			this.Edit.Width = 50;
			// 
			// bloque_v
			// 
			this.bloque_v.AutoSize = true;
			this.bloque_v.ForeColor = System.Drawing.Color.Red;
			this.bloque_v.Location = new System.Drawing.Point(613, 316);
			this.bloque_v.Name = "bloque_v";
			this.bloque_v.Size = new System.Drawing.Size(15, 14);
			this.bloque_v.TabIndex = 130;
			this.bloque_v.UseVisualStyleBackColor = true;
			this.bloque_v.CheckedChanged += new System.EventHandler(this.Bloque_vCheckedChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.ForeColor = System.Drawing.Color.Red;
			this.label5.Location = new System.Drawing.Point(504, 314);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(97, 16);
			this.label5.TabIndex = 151;
			this.label5.Text = "Desactivation";
			// 
			// Magasin
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(1214, 746);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.titre);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Magasin";
			this.Text = "Magasin";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.MagasinLoad);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.contact_dataGrid)).EndInit();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);

		}

		}
}
