/*
 * Lets the user create or edit a supplier ("fournisseur") and manage the bank accounts, contacts
 * and branches attached to it. Supplier and bank changes go through pere.Service_Admin, and three
 * grids are reloaded from the tables banque, personne and filiale, filtered on nom_prop.
 * Button1Click and Charge_fournisseur instead run SQL directly on pere.Connexion. The shared
 * fields id, id_bque, code_interne, display_fourniss and identifiant decide whether each save adds
 * or updates a record. NouveauClick resets all of them so the form starts in add mode.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Npgsql;
using My_Object;

namespace Client
{
	public partial class Add_Fournisseur : System.Windows.Forms.Form
	{
		/// <summary>
		/// Empty handler, so cancelling a minimize has no effect here.
		/// </summary>
		private void OnMinimize(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}
		#region PROPRIETE - Contour
		/// <summary>
		/// clear screen
		/// </summary>
		public void clear_champ()
		{
			// Resets only the main supplier text boxes and the commercial-structure selection;
			// pays_v, comment_v, the other combos and the id fields keep their values.
			adresse_v.Text = "";
			nom_v.Text = "";
			fax_v.Text = "";
			tel1_v.Text = "";
			tel2_v.Text = "";
			ville_v.Text = "";
			code_postal_v.Text = "";

			// Resets only when the index is above 0, so a combo with no selection (-1) stays
			// unselected.
			if (combo_raison_social_v.SelectedIndex > 0)
				combo_raison_social_v.SelectedIndex = 0;
			// Clearing the stored code together with its displayed text keeps the two from
			// disagreeing on the next Enreg_fnClick.
			struct_com_code_interne = "";
			struct_com_v.Text = "";

		}
		#endregion
		#region BOUTON - Fournisseur
		void Button3Click(object sender, System.EventArgs e)
		{
			// Clears the entries before hiding, so the next showing of the form starts blank;
			// Button2Click hides without clearing, so the entries stay.
			clear_champ();
			this.Hide();
		}
		void Button2Click(object sender, System.EventArgs e)
		{
			this.Hide();
		}
		
		void Button1Click(object sender, System.EventArgs e)
		{
			
			// libelle stays empty when no legal form is selected (index -1), and that empty value
			// is then written to raison_social.
			string libelle ="";
			int raison ;
			raison = combo_raison_social_v.SelectedIndex;
			if(raison >= 0)
				libelle = combo_raison_social_v.Items[raison].ToString();
			// The name is the only field checked; every other column may be saved empty.
			if(nom_v.Text.Trim() =="")
			{
				MessageBox.Show("Donnes fournisseur incorrectes ","Stop ",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return ;
			}

			// display_fourniss selects the branch: true updates the row whose id equals
			// identifiant, false inserts a new row.
			if(display_fourniss) //modifier
			{
				// Execution du scrip;
				if(MessageBox.Show("Confirmez la mise à  jour du fournisseur  ! ","Confirmation",MessageBoxButtons.YesNo,MessageBoxIcon.Question)== DialogResult.Yes)
				{
					// Builds the statement by concatenating the form values into quoted SQL
					// literals; most values first pass through pere.traite_chaine. This UPDATE
					// writes no comment column, although the INSERT below does.
					string cmd =" UPDATE  fournisseur  SET  ";
					cmd +=" raison_social  = '"+libelle+"', ";
					cmd +=" nom  = '"+pere.traite_chaine(nom_v.Text)+"', ";
					cmd +=" adresse  = '"+pere.traite_chaine(adresse_v.Text)+"', ";
					cmd +=" ville  = '"+pere.traite_chaine(ville_v.Text)+"', ";
					cmd +=" code_postal  = '"+pere.traite_chaine(code_postal_v.Text)+"', ";
					cmd +=" pays  = '"+pere.traite_chaine(pays_v.Text)+"', ";
					cmd +=" tel1  = '"+pere.traite_chaine(tel1_v.Text)+"', ";
					cmd +=" tel2  = '"+pere.traite_chaine(tel2_v.Text)+"', ";
					cmd +=" fax  = '"+pere.traite_chaine(fax_v.Text)+"' ";
					cmd +="  WHERE id= '"+identifiant+"' ";

					// On a database error the method returns before clearing the fields, so the
					// user can retry with the same entries.
					try
					{
						NpgsqlCommand reader_cmd = new NpgsqlCommand(cmd,pere.Connexion);
						reader_cmd.ExecuteNonQuery();
					}
					catch (Exception ex)
					{
						MessageBox.Show("Impossible de mettre  jour le fournisseur : "+ex.Message,"Erreur ",MessageBoxButtons.OK,MessageBoxIcon.Error);
						return;
					}

					MessageBox.Show("Fournisseur mis à  jour. ","Information ",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					clear_champ();
				}
			}
			else //ajouter
			{
				// Execution du scrip;
				if(MessageBox.Show("Confirmez l'ajout  du fournisseur  ! ","Confirmation",MessageBoxButtons.YesNo,MessageBoxIcon.Question)== DialogResult.Yes)
				{ 
					// The column list and the VALUES list must stay in the same order; there are
					// ten of each, from raison_social to comment.
					string cmd = "INSERT INTO fournisseur (raison_social , nom , adresse , ville , code_postal ,";
					cmd +=" pays , tel1 , tel2 , fax , comment ) VALUES ( ";
					cmd +=" '"+pere.traite_chaine(libelle)+"', ";
					cmd +=" '"+pere.traite_chaine(nom_v.Text)+"', ";
					cmd +=" '"+pere.traite_chaine(adresse_v.Text)+"', ";
					cmd +=" '"+pere.traite_chaine(ville_v.Text)+"', ";
					cmd +=" '"+pere.traite_chaine(code_postal_v.Text)+"', ";
					cmd +=" '"+pere.traite_chaine(pays_v.Text)+"', ";
					cmd +=" '"+pere.traite_chaine(tel1_v.Text)+"', ";
					cmd +=" '"+pere.traite_chaine(tel2_v.Text)+"', ";
					cmd +=" '"+pere.traite_chaine(fax_v.Text)+"', ";
					cmd +=" '"+pere.traite_chaine(comment_v.Text)+"' ) ";
					
					try
					{
						NpgsqlCommand reader_cmd = new NpgsqlCommand(cmd,pere.Connexion);
						reader_cmd.ExecuteNonQuery();
					}
					catch (Exception ex)
					{
						MessageBox.Show("Impossible d'ajouter le fournisseur : "+ex.Message,"Erreur ",MessageBoxButtons.OK,MessageBoxIcon.Error);
						return;
					}

					MessageBox.Show(" Nouveau  fournisseur ajout. ","Information ",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					clear_champ();
				}
			}
		}
		#endregion

		#region METHODE BASE DE DONNEE - fournisseur
		/// <summary>
		/// get value from database
		/// </summary>
		void Charge_fournisseur()
		{
			// Only runs in display mode; after NouveauClick sets display_fourniss to false this
			// returns at once.
			if(!display_fourniss) return ;

			// Only rows with valide='1' are read, so a record with any other valide value loads
			// nothing and the fields keep their current content.
			string cmd ="SELECT  *  FROM fournisseur WHERE valide='1' AND id='"+identifiant+"'";
			NpgsqlDataReader reader = null;
			try
			{
				NpgsqlCommand reader_cmd = new NpgsqlCommand(cmd,pere.Connexion);
				reader = reader_cmd.ExecuteReader();

				// The values buffer is allocated once, on the first row, with the reader's column
				// count, and is reused for any later rows.
				Object[] values = null;
				while (reader.Read())
				{
					if (values == null)
					{
						values = new Object[reader.FieldCount];
					}
					reader.GetValues(values);
					// Fields are read by position: index 1 is the legal form and indexes 2 to 9
					// are nom, adresse, ville, code_postal, pays, tel1, tel2 and fax. A change in
					// the table's column order would put values into the wrong controls.
					if(values[0].ToString() !="")
					{
						// Linear search for the combo item whose text equals the stored legal
						// form. If nothing matches, i ends equal to Items.Count and the current
						// selection is left as it is.
						int i=0;
						for (;i<combo_raison_social_v.Items.Count;i++)
							if(combo_raison_social_v.Items[i].ToString() == values[1].ToString()) break;
						if(i < combo_raison_social_v.Items.Count)
							combo_raison_social_v.SelectedIndex = i;

						nom_v.Text = values[2].ToString();
						adresse_v.Text = values[3].ToString();
						ville_v.Text = values[4].ToString();
						code_postal_v.Text = values[5].ToString();
						pays_v.Text = values[6].ToString();
						tel1_v.Text = values[7].ToString();
						tel2_v.Text = values[8].ToString();
						fax_v.Text = values[9].ToString();
					}
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Impossible d'acceder aux donnes fournisseur "+ex.Message,"Erreur",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			finally
			{
				// Closing in finally releases the reader even when reading fails, which the shared
				// connection needs before it can run another command.
				if (reader != null && !reader.IsClosed) reader.Close();
			}
		}
		#endregion
		void Add_FournisseurLoad(object sender, System.EventArgs e)
		{
			// Bank-account entry starts disabled and is enabled only by NouveauClick.
			add_adr.Enabled = false;
			// The three grids load before any save, so in add mode they query with the name+date
			// key built from the current nom_v text.
			MAJ_Datagrid_compt();
			MAJ_Datagrid_contact();
			MAJ_Datagrid_filiale();
			Charge_combo();
			pere.Retrecir_Menu();
			recherche_struct_com.Enabled = true;

			// Selecting index 0 requires both combos to already hold items.
			combo_role.SelectedIndex = 0;
			combo_statut_v.SelectedIndex = 0;
		}
		#region service
		/// <summary>
		/// Empty body, so the combos keep only the items they already contain.
		/// </summary>
		void Charge_combo()
		{
		}
		#endregion
		#region METHODE - datagrid Fournisseur
		/// <summary>
		/// Lists the bank accounts whose nom_prop matches the supplier key. When code_interne is
		/// empty (add mode) the key is rebuilt from the name plus the date.
		/// </summary>
		public void MAJ_Datagrid_compt()
		{
			string libelle = code_interne;
			// This rebuild must match the key that Enreg_fnClick and Button5Click store, or the
			// grid will not find the records just saved.
			if(code_interne.ToString()=="") //méthode d'ajout
			{
				DateTime date_jour = DateTime.Now;
				char[] delim = {' ','/',':'};
				// Splitting DateTime.Now.ToString() on space, '/' and ':' and joining the first
				// three pieces gives the date without separators. With a dd/MM/yyyy HH:mm:ss
				// format, name "Alpha" becomes "Alpha" + DD + MM + YYYY. The result depends on the
				// current culture's format: with a '-' date separator, piece 0 is the whole date
				// and pieces 1 and 2 are the hour and minute.
				string[] split = date_jour.ToString().Split(delim);
				string day = split[0]+split[1]+split[2];
				libelle = pere.traite_chaine(nom_v.Text+day);
			}
			string cmd = "SELECT id, nom_banque, num_compte, ";
			cmd +=" iban, swift, pays, devise FROM banque WHERE valide='1' AND nom_prop = '"+libelle+"' ";

			// The dataset comes from the service, not from pere.Connexion; if it has no table or
			// no "id" column, the try below catches the error and shows a message.
			Compta_dataset = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle,cmd);
			try
			{
			compta_datagrid.DataSource = Compta_dataset.Tables[0];
			// The id column stays in the data but is hidden, because SelectionnerClick and
			// SupprimerClick read it as ItemArray[0] of the current row.
			compta_datagrid.Columns["id"].Visible = false;
			compta_datagrid.Columns["id"].Resizable = System.Windows.Forms.DataGridViewTriState.False;
			}
			catch(Exception ex)
			{
				MessageBox.Show("Erreur  :Add founisseur compta "+ex.Message,"Stop",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Same key logic as MAJ_Datagrid_compt, applied to the personne table. The first selected
		/// column must stay id.
		/// </summary>
		public void MAJ_Datagrid_contact()
		{
			string libelle = code_interne;
			if(code_interne.ToString()=="") //méthode d'ajout
			{
				DateTime date_jour = DateTime.Now;
				char[] delim = {' ','/',':'};
				string[] split = date_jour.ToString().Split(delim);
				string day = split[0]+split[1]+split[2];
				libelle = pere.traite_chaine(nom_v.Text+day);
			}
			string cmd = "SELECT id, civilite, prenom ,  nom ,  ";
			cmd +="  tel_buro  ,  tel_port  ,  email , fax, fonction, service  ";
			cmd +=" FROM personne WHERE valide='1' AND nom_prop = '"+libelle+"' ";

			contact_dataset = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle,cmd);
			try
			{
				contact_dataGrid.DataSource =  contact_dataset.Tables[0];
				contact_dataGrid.Columns["id"].Visible = false;
				contact_dataGrid.Columns["id"].Resizable = System.Windows.Forms.DataGridViewTriState.False;
			}
			catch(Exception ex)
			{
				MessageBox.Show("Erreur  :Add founisseur contact "+ex.Message,"Stop",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// Same key logic as MAJ_Datagrid_compt, applied to the filiale table. The first selected
		/// column must stay id.
		/// </summary>
		public void MAJ_Datagrid_filiale()
		{
			string libelle = code_interne;
			if(code_interne.ToString()=="") //méthode d'ajout
			{
				DateTime date_jour = DateTime.Now;
				char[] delim = {' ','/',':'};
				string[] split = date_jour.ToString().Split(delim);
				string day = split[0]+split[1]+split[2];
				libelle = pere.traite_chaine(nom_v.Text+day);
			}
			string cmd = "SELECT id, nom ,type, adresse ,ville, ";
			cmd +=" code_postal  ,pays ,tel ,fax, site  FROM filiale WHERE valide='1' AND nom_prop = '"+libelle+"' ";

			Filiale_dataset = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle,cmd);
			try
			{
				filiale_dataGrid1.DataSource =  Filiale_dataset.Tables[0];
				filiale_dataGrid1.Columns["id"].Visible = false;
				filiale_dataGrid1.Columns["id"].Resizable = System.Windows.Forms.DataGridViewTriState.False;
			}
			catch(Exception ex)
			{
				MessageBox.Show("Erreur  :Add founisseur filiale "+ex.Message,"Stop",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		#endregion
		#region BOUTON - banque
		/// <summary>
		/// Saves the bank account shown in the compta fields. id_bque below 0 adds a new account;
		/// otherwise it updates the account with that id. Both paths call Add_banque and treat a
		/// return of -1 as failure.
		/// </summary>
		void Button5Click(object sender, System.EventArgs e)
		{
			try
			{
				// IBAN and SWIFT are optional; bank name, account number, country and currency are
				// required.
				if(compta_nom_bque_v.Text.Trim() == ""
				|| compta_num_cpte_v.Text.Trim() == ""
				|| compta_pays_v.Text.Trim() == ""
				|| comp_devise_v.Text.Trim() == "")
				{
					MessageBox.Show("Renseignez les champs obligatoires ! ","Stop",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return ;
				}
				int retour = -1;
				Banque bq = new Banque();
				bq._nom_banque = pere.traite_chaine(compta_nom_bque_v.Text);
				bq.num_compte = pere.traite_chaine(compta_num_cpte_v.Text);
				bq._pays = pere.traite_chaine(compta_pays_v.Text);
				bq._iban = pere.traite_chaine(compta_iban_v.Text);
				bq._swift = pere.traite_chaine(compta_swift_v.Text);
				// Passing id_bque through _id is what lets the same service call either add
				// (negative id) or update an existing account.
				bq._id = id_bque;
				bq._devise = pere.traite_chaine(comp_devise_v.Text);
				DateTime date_jour = DateTime.Now;
				char[] delim = {' ','/',':'};
				string[] split = date_jour.ToString().Split(delim);
				string day = split[0]+split[1]+split[2];		
				
				if(id_bque < 0)//ajouter
				{
					if(MessageBox.Show("Confirmez l'ajout du nouveau compte bancaire ! ","Confirmation",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes )
					{
						// A new account is attached to code_interne when the supplier already has
						// one, otherwise to the name+date key that MAJ_Datagrid_compt queries
						// with. The update branch sets no _nom_prop.
						if( code_interne.ToString()=="") 
						{
							bq._nom_prop = pere.traite_chaine(nom_v.Text+day);
						}
						else
						{
							bq._nom_prop =code_interne;
						}
						retour =pere.Service_Admin.Add_banque(pere.Client_Param_Gle,bq);
						if(retour == -1)	
						{
							MessageBox.Show("Impossible d'ajouter le compte bancaire : ","Erreur ",MessageBoxButtons.OK,MessageBoxIcon.Error);
							pere.sortie.Text+="Impossible d'ajouter le compte bancaire \n";
							pere.sortie.ForeColor = Color.Red;
							return;
						}
						MessageBox.Show("Le compte bancaire a été correctement ajouté ","Information ",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
						pere.sortie.Text+="Le compte bancaire a été correctement ajouté\n";
						pere.sortie.ForeColor = SystemColors.WindowText;
						
						compta_iban_v.Text = "";
						compta_nom_bque_v.Text = "";
						compta_num_cpte_v.Text = "";
						compta_swift_v.Text = "";
						compta_pays_v.Text = "";
						comp_devise_v.Text = "";
	
						// The grid reloads and id_bque returns to -1, so the next save through
						// this button is an add unless an account is selected again.
						MAJ_Datagrid_compt();
						id_bque = -1;
					}
				}
				else
				{
					if(MessageBox.Show("Confirmez la mise a jour du  compte bancaire ! ","Confirmation",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes )
					{
						retour =pere.Service_Admin.Add_banque(pere.Client_Param_Gle,bq);
						if(retour == -1)	
						{
							MessageBox.Show("Impossible de mettre à jour le compte bancaire : ","Erreur ",MessageBoxButtons.OK,MessageBoxIcon.Error);
							pere.sortie.Text+="Impossible de mettre à jour le compte bancaire \n";
							pere.sortie.ForeColor = Color.Red;
							pere.sortie.Show();
							return;
						}
						MessageBox.Show("Le compte bancaire a été correctement mis à jour ","Information ",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
						pere.sortie.Text+="Le compte bancaire a été correctement mis a jour \n";
						pere.sortie.ForeColor = SystemColors.WindowText;
						
						compta_iban_v.Text = "";
						compta_nom_bque_v.Text = "";
						compta_num_cpte_v.Text = "";
						compta_swift_v.Text = "";
						compta_pays_v.Text = "";
						comp_devise_v.Text = "";
						id_bque = -1;
						MAJ_Datagrid_compt();
					}
				}		
			}
			catch (Exception ex)
			{
				// Any exception in this handler, including one from a service call, is passed to
				// Client_Exception with its message and stack trace.
				new Client_Exception(pere,ex.Message+"\n"+ex.StackTrace,"es");
			}
		}
		#endregion
		/// <summary>
		/// enregistrer un fournsseur
		/// </summary>
		void Enreg_fnClick(object sender, System.EventArgs e)
		{
			try
			{
				// A supplier needs both a name and a commercial structure before it can be saved.
				if(nom_v.Text.Trim()=="")
				{
					MessageBox.Show("Renseignez les champs obligatoires ","Information ",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return ;
				}
				if(struct_com_v.Text.Trim()=="")
				{
					MessageBox.Show("Renseignez les champs obligatoires ","Information ",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return ;
				}

				// The compta, contact and filiale tabs are enabled as soon as validation passes,
				// even if the user then declines the confirmation.
				tabCompta.Enabled = true;
				tabContact.Enabled = true;
				tabFiliale.Enabled = true;

				int indx = combo_raison_social_v.SelectedIndex;
				Fournisseur frsseur = new Fournisseur();
				try
				{
					// Index 0 counts as no legal form here and is saved as "N/A", while for the
					// language index 0 is a real choice and only -1 gives "N/A".
					if(indx >0)
						frsseur._raison_sociale = pere.traite_chaine(combo_raison_social_v.Items[indx].ToString());
					else
						frsseur._raison_sociale = "N/A";
					indx = combo_langue_v.SelectedIndex;
					if(indx >= 0)
						frsseur._langue = pere.traite_chaine(combo_langue_v.Items[indx].ToString());
					else
						frsseur._langue = "N/A";
					frsseur._nom = pere.traite_chaine(nom_v.Text);
					frsseur._codePostal = pere.traite_chaine(code_postal_v.Text);
					frsseur._fax = pere.traite_chaine(fax_v.Text);
					frsseur._ident_national = pere.traite_chaine(identifiant_nle_v.Text);
					frsseur._pays = pere.traite_chaine(pays_v.Text);
					frsseur._tel1 = pere.traite_chaine(tel1_v.Text);
					frsseur._tel2 = pere.traite_chaine(tel2_v.Text);
					frsseur._adresse = pere.traite_chaine(adresse_v.Text);
					frsseur._comment = pere.traite_chaine(comment_v.Text);
					frsseur._ville = pere.traite_chaine(ville_v.Text);
					frsseur._site = pere.traite_chaine(site_v.Text);
					// Role and status are stored as the combos' selected indexes, not as their
					// text, so the order of the combo items is part of the saved meaning.
					frsseur._role = combo_role.SelectedIndex;
					frsseur._status = combo_statut_v.SelectedIndex;
					frsseur._structure_com = struct_com_code_interne;
					frsseur.id = id;
					// The same id < 0 rule used for bank accounts selects add or update.
					if(id < 0)//ajouter
					{
						if(MessageBox.Show("Confirmez l'ajout du fournisseur ! ","Confirmation",MessageBoxButtons.YesNo,MessageBoxIcon.Question)== DialogResult.Yes)
						{
							DateTime date_jour = DateTime.Now;
							char[] delim = {' ','/',':'};
							string[] split = date_jour.ToString().Split(delim);
							string day = split[0]+split[1]+split[2];
							// The internal code is the raw name plus the date pieces, built the
							// same way as in MAJ_Datagrid_compt. For name "Alpha" it is "Alpha"
							// followed by day, month and year.
							code_interne = nom_v.Text+day;
							frsseur._code_interne = code_interne;
							Obj_Return retour = new Obj_Return();
							retour =pere.Service_Admin.Add_fournisseur(pere.Client_Param_Gle,frsseur);
							if(retour._int_retval == -1)	
							{
								MessageBox.Show("Impossible d'ajouter le fournisseur : ","Erreur ",MessageBoxButtons.OK,MessageBoxIcon.Error);
								pere.sortie.Text+="Impossible d'ajouter le fournisseur \n";
								pere.sortie.ForeColor = Color.Red;
								pere.sortie.Show();
								return;
							}
							MessageBox.Show("Le fournisseur a été correctement ajouté ","Information ",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
							pere.sortie.Text+="Le fournisseur a été correctement ajouté \n";
							pere.sortie.ForeColor = SystemColors.WindowText;
							// After a successful add, code_interne is set again, this time through
							// traite_chaine, which is the form the grid queries and Button5Click
							// use as nom_prop.
							code_interne = pere.traite_chaine(nom_v.Text+day);
							// Locking every field and disabling enreg_fn leaves the supplier
							// read-only until NouveauClick re-enables editing.
							nom_v.ReadOnly = true;
							ville_v.ReadOnly = true;
							nom_v.ReadOnly = true;
							tel1_v.ReadOnly = true;
							tel2_v.ReadOnly = true;
							adresse_v.ReadOnly = true;
							code_postal_v.ReadOnly = true;
							comment_v.ReadOnly = true;
							fax_v.ReadOnly = true;
							identifiant_nle_v.ReadOnly =  true;
							site_v.ReadOnly =  true;
							pays_v.ReadOnly =  true;
							combo_raison_social_v.Enabled = false;
							combo_langue_v.Enabled = false;
							combo_role.Enabled = false;
							combo_statut_v.Enabled = false;
							recherche_struct_com.Enabled = false;
							enreg_fn.Enabled = false;
							// id returns to -1 after the add, so a later save from this form, once
							// re-enabled, would go down the add path again.
							id = -1;
							MAJ_Datagrid_compt();
							MAJ_Datagrid_contact();
							MAJ_Datagrid_filiale();
						}
					}
					else//modifier
					{
						if(MessageBox.Show("Confirmez la mise à jour du fournisseur ! ","Confirmation",MessageBoxButtons.YesNo,MessageBoxIcon.Question)== DialogResult.Yes)
						{
							frsseur._code_interne = code_interne;
							Obj_Return retour = new Obj_Return();
							// The update passes pere.code_interne as its third argument, separate
							// from the supplier's own code_interne set on frsseur.
							retour =pere.Service_Admin.Update_Fournisseur(pere.Client_Param_Gle,frsseur,pere.code_interne);
							if(retour._int_retval == -1)	
							{
								MessageBox.Show("Impossible de mettre à jour le fournisseur : ","Erreur ",MessageBoxButtons.OK,MessageBoxIcon.Error);
								pere.sortie.Text+="Impossible de mettre à jour le fournisseur \n";
								// The service may return an explanation in _string_retval, which
								// is appended to the parent's output panel.
								if(retour._string_retval !="")
									pere.sortie.Text+="\t "+retour._string_retval+"\n";
								pere.sortie.ForeColor = Color.Red;
								pere.sortie.Show();
								return;
							}
							// Only a return of 1 is handled as success; any value other than -1
							// and 1 ends with no message and the form left editable.
							if( retour._int_retval == 1)
							{
								MessageBox.Show("Le fournisseur a été correctement mis à jour ","Information ",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
								pere.sortie.Text+="Le fournisseur a été correctement mis à jour \n";
								pere.sortie.ForeColor = SystemColors.WindowText;
								nom_v.ReadOnly = true;
								ville_v.ReadOnly = true;
								nom_v.ReadOnly = true;
								tel1_v.ReadOnly = true;
								tel2_v.ReadOnly = true;
								adresse_v.ReadOnly = true;
								code_postal_v.ReadOnly = true;
								comment_v.ReadOnly = true;
								fax_v.ReadOnly = true;
								identifiant_nle_v.ReadOnly =  true;
								site_v.ReadOnly =  true;
								pays_v.ReadOnly =  true;
								combo_raison_social_v.Enabled = false;
								combo_langue_v.Enabled = false;
								combo_role.Enabled = false;
								combo_statut_v.Enabled = false;
								recherche_struct_com.Enabled = false;
								enreg_fn.Enabled = false;
								MAJ_Datagrid_compt();
								MAJ_Datagrid_contact();
								MAJ_Datagrid_filiale();	
							}							
						}
					}
				}
				catch(Exception ex)
				{
					// Errors while building or saving the supplier show a message here; only
					// errors outside this inner try reach the outer Client_Exception.
					MessageBox.Show("Error : add fournisseur "+ex.Message);
				}
			}
			catch(Exception)
			{
				new Client_Exception();
			}
		}
		#region METHODE - banque
		/// <summary>
		/// Empty handler with the older grid navigation signature.
		/// </summary>
		void Compta_datagridNavigate(object sender, System.Windows.Forms.NavigateEventArgs ne)
		{
		}
		/// <summary>
		/// we view the bank account
		/// </summary>
		void SelectionnerClick(object sender, System.EventArgs e)
		{
			// Reads the selected grid row; if nothing is selected, the fields and id_bque are left
			// unchanged.
			System.Data.DataRow row = pere.my_routine.getCurrentRow(compta_datagrid);
			if(row == null) return ;
			// The hidden first column holds the bank record id; it is parsed as an integer and
			// used to fetch the full account.
			int row_id = Int32.Parse(row.ItemArray[0].ToString());
			Banque bq= pere.Service_Admin.Get_banque(pere.Client_Param_Gle,row_id);
			compta_nom_bque_v.Text = bq._nom_banque;
			compta_pays_v.Text = bq._pays;
			compta_num_cpte_v.Text = bq.num_compte;
			compta_swift_v.Text = bq._swift;
			compta_iban_v.Text = bq._iban;
			// Storing the id switches Button5Click to update mode for this account.
			id_bque = row_id;
			comp_devise_v.Text = bq._devise;
		}
		/// <summary>
		/// we delete the bank account
		/// </summary>
		void SupprimerClick(object sender, System.EventArgs e)
		{
			try
			{
				// The check only requires that some account's fields are displayed; the id
				// actually deleted comes from the grid's current row, not from id_bque.
				if(compta_nom_bque_v.Text.Trim() == ""
				|| compta_num_cpte_v.Text.Trim() == ""
				|| compta_pays_v.Text.Trim() == "")
				{
					MessageBox.Show("Affichez le compte bancaire à supprimer ! ","Stop",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return ;
				}
				int retour = -1;
				System.Data.DataRow row = pere.my_routine.getCurrentRow(compta_datagrid);
				// If no row is selected, row is null and the exception is handled by the outer
				// catch through Client_Exception.
				int row_id = Int32.Parse(row.ItemArray[0].ToString());
				Banque bq = new Banque();
				bq._id = row_id;
				// Deletion sends a Banque with _valide set to -1 through Add_banque; only its id
				// and this flag are set.
				bq._valide = -1;
					if(MessageBox.Show("Confirmez la suppression du compte bancaire ! ","Confirmation",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes )
					{
						retour =pere.Service_Admin.Add_banque(pere.Client_Param_Gle,bq);
						if(retour == -1)	
						{
							MessageBox.Show("Impossible de supprimer le compte bancaire : ","Erreur ",MessageBoxButtons.OK,MessageBoxIcon.Error);
							pere.sortie.Text+="Impossible de supprimer le compte bancaire \n";
							pere.sortie.ForeColor = Color.Red;
							return;
						}
						MessageBox.Show("Le compte bancaire a été correctement supprimé ","Information ",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
						pere.sortie.Text+="Le compte bancaire a été correctement supprimé \n";
						pere.sortie.ForeColor = SystemColors.ControlText;
						
						compta_iban_v.Text = "";
						compta_nom_bque_v.Text = "";
						compta_num_cpte_v.Text = "";
						compta_swift_v.Text = "";
						compta_pays_v.Text = "";
						comp_devise_v.Text = "";
	
						// After deletion the grid reloads and id_bque returns to -1, like after a
						// save.
						MAJ_Datagrid_compt();
						id_bque = -1;
					}			
			}
			catch(Exception)
			{
				new Client_Exception();
			}
		}
		#endregion
		void TabPage1Click(object sender, System.EventArgs e)
		{
			
		}
		/// <summary>
		/// Puts the form in add mode: it unlocks every field, clears the entries and grids, and
		/// resets all the shared state so the next saves insert new records.
		/// </summary>
		void NouveauClick(object sender, System.EventArgs e)
		{
			try
			{
				titre.Text = "Business partner";
				ville_v.ReadOnly = false;
				nom_v.ReadOnly = false;

				combo_raison_social_v.Enabled = true;
				combo_role.Enabled = true;
				combo_statut_v.Enabled = true;
				combo_langue_v.Enabled = true;

				tel1_v.ReadOnly = false;
				tel2_v.ReadOnly = false;
				adresse_v.ReadOnly = false;
				code_postal_v.ReadOnly = false;
				comment_v.ReadOnly = false;
				fax_v.ReadOnly = false;
				identifiant_nle_v.ReadOnly =  false;
				site_v.ReadOnly =  false;
				pays_v.ReadOnly =  false;

				add_adr.Enabled = true;
				enreg_fn.Enabled = true;

				ville_v.Text = "";
				nom_v.Text = "";
				// Setting SelectedIndex to 0 requires these combos to have at least one item; the
				// error is caught below and passed to Client_Exception.
				combo_raison_social_v.SelectedIndex = 0;
				combo_langue_v.SelectedIndex = 0;
				tel1_v.Text = "";
				tel2_v.Text = "";
				adresse_v.Text = "";
				code_postal_v.Text = "";
				comment_v.Text = "";
				fax_v.Text = "";
				identifiant_nle_v.Text =  "";
				site_v.Text =  "";
				pays_v.Text =  "";

				combo_langue_v.SelectedIndex = 0;
				combo_role.SelectedIndex = 0;
				combo_statut_v.SelectedIndex = 0;

				id =-1;

				// The grids are emptied directly, not reloaded, because the new supplier has no
				// key yet.
				pere.my_routine.Clear_Datagrid(compta_datagrid);
				pere.my_routine.Clear_Datagrid(contact_dataGrid);
				pere.my_routine.Clear_Datagrid(filiale_dataGrid1);

				fn_id = -1;
				// display_fourniss false makes Button1Click insert and Charge_fournisseur return
				// at once; identifiant 0 is the id used otherwise.
				display_fourniss = false;
				identifiant = 0;
				id=-1;
				id_bque=-1;
				id_filiale=-1;
				nom_fsseur="";
				id_contact = -1;
				// An empty code_interne makes the grid refreshes and Button5Click fall back to the
				// name+date key until Enreg_fnClick assigns a real code.
				code_interne = "";
				nom_dump="";
				struct_com_code_interne = "";

				// These commercial fields are cleared here, but Enreg_fnClick does not send them
				// to Add_fournisseur or Update_Fournisseur.
				line_of_business_v.Text="";
				incoterme_v.Text="";
				sales_currency_v.Text="";
				sales_price_grp_v.Text="";
				credit_limit_v.Text = "";
				currency_v.Text = "";
				controleur_v.Text = "";
				payement_term_v.Text = "";
				payment_method_v.Text = "";
			}
			catch(Exception ex)
			{
				new Client_Exception(pere,ex.Message);
			}
		}
	}
}
