/*
 * Handles the buttons and fields of the supplier entry window. It adds, updates and deletes
 * subsidiaries and contacts, saves and reloads the financial, sales and purchase data sets, and
 * opens the search windows that fill lookup fields. Each save copies the text boxes into a data
 * object, passing most values through pere.traite_chaine. It then asks for a Yes/No confirmation,
 * calls pere.Service_Admin with pere.Client_Param_Gle, and reports the outcome in a dialog and/or
 * the shared pere.sortie output area. The fields id_filiale and id_contact choose the mode: a
 * negative value means add, and a stored record id means update. The string code_interne is built
 * from the supplier name plus a date-based suffix, and it is the key that ties subsidiaries,
 * contacts, addresses and the data sets to the supplier.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using System.Resources;

using My_Object;
using Npgsql;
using NpgsqlTypes;




namespace Client
{
    public partial class Add_Fournisseur: Form 
    {
        #region INITIALISATION
        
        //formulaire d'ajout d'un tier

        #endregion


        #region Filiale
        private void Button4Click(object sender, EventArgs e)
        {
            
            // Two levels of handling: the inner catch reports errors from filling the object and
            // calling the service, and anything that still escapes ends here, where a
            // Client_Exception is constructed with no arguments.
            try
            {
                // A name made only of spaces counts as empty. All other subsidiary fields are
                // optional and are sent as typed once traite_chaine has processed them.
                if (filiale_nom_v.Text.Trim() == "")
                {
                    MessageBox.Show("Renseignez les champs obligatoires ", "Information ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }
                
               Filiale filiale= new Filiale();
             #region REMPLISSAGE DE L'OBJET
               try
               {
               // The _nom_prop set here from the supplier name box does not reach the service as
               // is. Both the add and the update branch assign nom_prop again before calling
               // Add_filiale.
               filiale._nom = pere.traite_chaine(filiale_nom_v.Text);
                filiale._nom_prop=pere.traite_chaine(nom_v.Text);
               filiale._adresse = pere.traite_chaine(filiale_adress_v.Text);
                filiale._codePostal = pere.traite_chaine(filiale_cp_v.Text);
               filiale._site = pere.traite_chaine(filiale_site_v.Text);
               filiale._fax = pere.traite_chaine(filiale_fax_v.Text);
               filiale._ident_national = pere.traite_chaine(filiale_numero_v.Text);
               filiale._pays = pere.traite_chaine(filiale_pays_v.Text);
               filiale._tel = pere.traite_chaine(filiale_tel_v.Text);
               filiale._type = pere.traite_chaine(filiale_type_v.Text);
               filiale._ville = pere.traite_chaine(filiale_ville_v.Text);
               // id_filiale picks the branch below. It is -1 after an add, a delete or a cancel,
               // which means add. It holds the id set by Filial_affichClick when an existing
               // subsidiary is displayed, which means update.
               filiale.id = id_filiale;
               #endregion

                    // rt stays -1 if the user answers No, but in that case it is never tested.
                    // After a service call, -1 is the only failure value checked.
                    int rt=-1;
                    if (filiale.id < 0)
                    {
                        if (MessageBox.Show("Confirmez l'ajout de la filiale ! ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {

                        #region CODE INTERNE

                        //on ecrit la date pour generer le code interne
                        DateTime stTime = DateTime.Now;

                        // DateTime.Now.ToString() follows the current culture, and the result is
                        // split on spaces, slashes and colons. With a day/month/year pattern the
                        // first three pieces are the date parts, so the suffix is the date digits
                        // with the separators dropped. The string must split into at least three
                        // pieces, otherwise indexing mots[2] throws and the inner catch reports
                        // it.
                        char[] delimiterChars = { ' ', '/', ':' };
                        string[] mots = stTime.ToString().Split(delimiterChars);
                        string something = mots[0] + mots[1] + mots[2];
                       
                        // If no internal code exists yet, the subsidiary's owner code is the raw
                        // supplier name followed by the date suffix. Otherwise the existing
                        // code_interne is reused, so the subsidiary is linked to the same supplier
                        // as the other records.
                        if (code_interne.ToString() == "")
                        {
                            filiale.nom_prop = nom_v.Text + something;
                        }
                        else
                        {
                        filiale.nom_prop = code_interne;
                        }
                        #endregion
                        // Add_filiale handles add, update and logical delete. The update branch
                        // below makes the same call, and Filial_supprimClick makes it with _valide
                        // set to -1.
                        rt=pere.Service_Admin.Add_filiale(pere.Client_Param_Gle, filiale);

                        // On failure the message goes both to a dialog and to pere.sortie in red.
                        // The typed fields are left in place so the user can correct them and
                        // retry.
                        if (rt == -1)
                        {
                            MessageBox.Show("Impossible d'ajouter la filiale  : ", "Erreur ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            pere.sortie.Text += "Impossible d'ajouter la filiale " + "\n";
                            pere.sortie.ForeColor = System.Drawing.Color.Red;
                            pere.sortie.Show();
                            return;
                        }
                        MessageBox.Show("La filiale a été correctement ajoutée ", "Information ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        pere.sortie.Text += "La filiale a été correctement joutée " + "\n";
                        pere.sortie.ForeColor = System.Drawing.SystemColors.WindowText;
                        //RAZ
                        filiale_nom_v.Text = "";
                        filiale_numero_v.Text = "";
                        filiale_pays_v.Text = "";
                        filiale_site_v.Text = "";
                        filiale_tel_v.Text = "";
                        filiale_type_v.Text = "";
                        filiale_ville_v.Text = "";
                        filiale_adress_v.Text = "";
                        filiale_cp_v.Text = "";
                        filiale_fax_v.Text = "";

                        //on raz l'id_filliale ce qui permet de devenir en  mode ajout
                        id_filiale = -1;

                        // The grid reload comes after id_filiale is reset to -1, so the new
                        // subsidiary shows in the list and the next click on this button adds
                        // again.
                        MAJ_Datagrid_filiale();
                    }
                }

                    else
                    {//mise a jour
                        // The update branch does not regenerate the code. The subsidiary keeps the
                        // current code_interne as its owner code.
                        if (MessageBox.Show("Confirmez la mise à jour de la filiale ! ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            filiale.nom_prop = code_interne;
                            rt=pere.Service_Admin.Add_filiale(pere.Client_Param_Gle, filiale);

                            if (rt == -1)
                            {
                                MessageBox.Show("Impossible de mettre à jour la filiale  : ", "Erreur ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                pere.sortie.Text += "Impossible de mettre à jour la filiale " + "\n";
                                pere.sortie.ForeColor = System.Drawing.Color.Red;
                                pere.sortie.Show();
                                return;
                            }
                            MessageBox.Show("La filiale a été correctement mise à jour ", "Information ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            pere.sortie.Text += "La filiale a été correctement mise à jour " + "\n";
                            pere.sortie.ForeColor = System.Drawing.SystemColors.WindowText;
                            //RAZ
                            filiale_nom_v.Text = "";
                            filiale_numero_v.Text = "";
                            filiale_pays_v.Text = "";
                            filiale_site_v.Text = "";
                            filiale_tel_v.Text = "";
                            filiale_type_v.Text = "";
                            filiale_ville_v.Text = "";
                            filiale_adress_v.Text = "";
                            filiale_cp_v.Text = "";
                            filiale_fax_v.Text = "";

                            // Unlike the add branch, this path clears the fields but leaves
                            // id_filiale unchanged. A further click therefore still goes down the
                            // update path for the same id until the cancel button or a delete
                            // resets it.
                            MAJ_Datagrid_filiale();
                        }


                    }

                }
                catch (Exception t)
                {
                    // Shows only the exception message in a plain dialog. pere.sortie is not
                    // updated on this path.
                    MessageBox.Show("Error : add fournisseur : filiale " + t.Message);
                }


            }
            catch (Exception)
            {
                new Client_Exception();
            }

        }
        #endregion


        /// <summary>
        /// Saves the contact form. Name and first name are required. id_contact selects the mode: a
        /// negative value adds, a positive value updates, and exactly 0 matches neither branch, so
        /// the click does nothing after validation. Add, update and logical delete all go through
        /// Add_Personn.
        /// </summary>
        private void Button7Click(object sender, EventArgs e)
        {
            if (contact_nom_v.Text.Trim() == "" || contact_prenom_v.Text.Trim() == "")
            {
                MessageBox.Show("Renseignez les champs obligatoires ", "Erreur ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;

            }

            Personne personne = new Personne();
            #region REMPLISSAGE DE L'OBJET
           // The civility is read by position from the combo items. With no selection the index is
           // -1, and the literal "N/A" is stored instead.
           int month= contact_combo_civilit_v.SelectedIndex;
           if (month >= 0)
               personne._civilite = contact_combo_civilit_v.Items[month].ToString();
           else
               personne._civilite = "N/A";

            personne._nom = pere.traite_chaine(contact_nom_v.Text);
            personne._prenom = pere.traite_chaine(contact_prenom_v.Text);
            personne.tel_buro = pere.traite_chaine(contact_tel_bur_v.Text);
            personne.tel_port = pere.traite_chaine(contact_tel_port_v.Text);
            personne._email = pere.traite_chaine(contact_email_v.Text);
            personne._fax = pere.traite_chaine(contact_fax_v.Text);
            personne._service = pere.traite_chaine(contact_service_v.Text);
            personne._fonction = pere.traite_chaine(contact_fonction_v.Text);
            personne.id = id_contact;
            // "FN" is the owner-type code stored with each contact. The same literal is passed to
            // the Adresse window in Add_adrClick.
            personne._code_prop="FN";
            #endregion
            #region CODE INTERNE

            //on ecrit la date pour generer le code interne
            DateTime stTime = DateTime.Now;

            // Builds the same date-based suffix as the subsidiary save. It is computed before the
            // branch, but only the add branch reads it.
            char[] delimiterChars = { ' ', '/', ':' };
            string[] mots = stTime.ToString().Split(delimiterChars);
            string something = mots[0] + mots[1] + mots[2];
            int rt=-1;
            #endregion

            if (personne.id<0)
            {//ajout
               if (MessageBox.Show("Confirmez l'ajout du contact  ! ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Without an internal code, the contact's owner code is the supplier name plus
                    // the date suffix, cleaned by traite_chaine. Otherwise the current
                    // code_interne links the contact to the supplier.
                    if (code_interne.ToString() == "")
                    {
                        personne._nom_prop = pere.traite_chaine(nom_v.Text + something);
                    }
                    else
                    {
                        personne._nom_prop = code_interne;
                    }

                    // A return value of -1 means the service refused or failed. Any other value is
                    // treated as success.
                    rt=pere.Service_Admin.Add_Personn(pere.Client_Param_Gle, personne);

                     //personne
                    if (rt == -1)
                    {
                        MessageBox.Show("Impossible d'ajouter le contact : ", "Erreur ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        pere.sortie.Text += "Impossible d'ajouter le contact " + "\n";
                        pere.sortie.ForeColor = System.Drawing.Color.Red;
                        pere.sortie.Show();
                    }
                    else
                    {
                        MessageBox.Show("Le contact  a été correctement ajouté ", "Information ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        pere.sortie.Text += "Le contact  a été correctement ajouté " + "\n";
                        pere.sortie.ForeColor = System.Drawing.SystemColors.WindowText;

                        contact_email_v.Text = "";
                        contact_fonction_v.Text = "";
                        contact_nom_v.Text = "";
                        contact_prenom_v.Text = "";
                        contact_service_v.Text = "";
                        contact_tel_bur_v.Text = "";
                        contact_tel_port_v.Text = "";
                        // Resetting the combo to index 0 requires it to hold at least one item,
                        // because setting SelectedIndex to 0 on an empty ComboBox throws
                        // ArgumentOutOfRangeException.
                        contact_combo_civilit_v.SelectedIndex = 0;
                        contact_fax_v.Text = "";
                        id_contact = -1;

                        // Reloading after the id reset makes the new contact appear, and the form
                        // is back in add mode.
                        MAJ_Datagrid_contact();
                    }
                }
            }
            
                else if (id_contact > 0)
                {//mise a jour
                   if (MessageBox.Show("Confirmez la mise  jour du contact  !  ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // An update always keeps the current code_interne as the contact's owner
                        // code.
                        personne._nom_prop = code_interne;
                        rt=pere.Service_Admin.Add_Personn(pere.Client_Param_Gle, personne);

                         //personne
                        if (rt == -1)
                        {
                            MessageBox.Show("Impossible de mettre à jour le contact  ", "Erreur ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            pere.sortie.Text += "Impossible de mettre à jour le contact  " + "\n";
                            pere.sortie.ForeColor = System.Drawing.Color.Red;
                            pere.sortie.Show();



                            // Only this failure path also fills pere.entete_erreur and
                            // pere.explication_text, with a header and a hint that the contact may
                            // already exist.
                            pere.entete_erreur = " Impossible de mettre à jour le contact";
                            pere.explication_text = " Verifiez que ce contact n'existe pas déjà.\n";
                            pere.explication_text += "Si non contactez votre administrateur système.\n ";
                        }
                        else
                        {
                            MessageBox.Show("Le contact  a été correctement mis à jour ", "Information ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            pere.sortie.Text += "Le contact a été correctement mis à jour " + "\n";
                            pere.sortie.ForeColor = System.Drawing.SystemColors.WindowText;

                            contact_email_v.Text = "";
                            contact_fonction_v.Text = "";
                            contact_nom_v.Text = "";
                            contact_prenom_v.Text = "";
                            contact_service_v.Text = "";
                            contact_tel_bur_v.Text = "";
                            contact_tel_port_v.Text = "";
                            contact_combo_civilit_v.SelectedIndex = 0;
                            contact_fax_v.Text = "";
                            id_contact = -1;

                            MAJ_Datagrid_contact();
                        }
                    }
            }


        }//button 7

        /// <summary>
        /// Loads the contact selected in contact_dataGrid. The first column of the current row is
        /// parsed as the id, the record is fetched from the service and copied into the boxes, and
        /// setting id_contact switches Button7Click to update mode. With no current row the method
        /// returns without changing anything.
        /// </summary>
        private void Contac_afficClick(object sender, EventArgs e)
        {
            DataRow ligne = pere.my_routine.getCurrentRow(contact_dataGrid);
            if (ligne == null) return;

            // Int32.Parse throws FormatException if the first column is not an integer, and
            // nothing in this method catches it.
            int id = Int32.Parse(ligne.ItemArray[0].ToString());
            Personne compte = pere.Service_Admin.Get_Personne(pere.Client_Param_Gle, id);
            contact_email_v.Text = compte._email;
            contact_fax_v.Text = compte._fax;
            contact_fonction_v.Text = compte._fonction;
            contact_nom_v.Text = compte._nom;
            contact_prenom_v.Text = compte._prenom;
            contact_service_v.Text = compte._service;
            contact_tel_bur_v.Text = compte._tel_bureau;
            contact_tel_port_v.Text = compte._tel_port;
            contact_service_v.Text = compte._service;
            id_contact = compte.id;
            // A linear search for the item whose text equals the stored civility. For example,
            // with items {A, B, C} and stored value B the loop stops at i = 1. If no item matches,
            // i ends equal to j and the current selection is kept.
            int i = 0;
            int j = contact_combo_civilit_v.Items.Count;
            for (; ((i < j) && (contact_combo_civilit_v.Items[i].ToString() != compte._civilite)); i++)
            {
            }
            if (i < j)
                contact_combo_civilit_v.SelectedIndex = i;


        }

        /// <summary>
        /// Cancels contact editing: it clears every contact box and sets id_contact to -1, so the
        /// next save adds a new contact.
        /// </summary>
        private void Button8Click(object sender, EventArgs e)
        {
            id_contact = -1;
            contact_email_v.Text = "";
            contact_fonction_v.Text = "";
            contact_nom_v.Text = "";
            contact_prenom_v.Text = "";
            contact_service_v.Text = "";
            contact_tel_bur_v.Text = "";
            contact_tel_port_v.Text = "";
            contact_combo_civilit_v.SelectedIndex = 0;
            contact_fax_v.Text = "";
        }


        #region gestion de la filiale


        #endregion


        /// <summary>
        /// Cancels subsidiary editing. Clearing the boxes and setting id_filiale to -1 makes the
        /// next Button4Click an add.
        /// </summary>
        private void Filial_annulClick(object sender, EventArgs e)
        {
            filiale_nom_v.Text = "";
            filiale_numero_v.Text = "";
            filiale_pays_v.Text = "";
            filiale_site_v.Text = "";
            filiale_tel_v.Text = "";
            filiale_type_v.Text = "";
            filiale_ville_v.Text = "";
            filiale_adress_v.Text = "";
            filiale_cp_v.Text = "";
            filiale_fax_v.Text = "";

            id_filiale = -1;
        }

        /// <summary>
        /// Clears the bank fields and sets id_bque back to -1, the same reset convention used for
        /// id_filiale and id_contact.
        /// </summary>
        private void Compta_annulClick(object sender, EventArgs e)
        {
            id_bque = -1;
            compta_iban_v.Text = "";
            compta_nom_bque_v.Text = "";
            compta_num_cpte_v.Text = "";
            compta_swift_v.Text = "";
            compta_pays_v.Text = "";
            comp_devise_v.Text = "";

        }


        /// <summary>
        /// Deletion is logical: a Filiale carrying only id_filiale and _valide = -1 is sent through
        /// Add_filiale. It needs a displayed subsidiary (a non-blank name and id_filiale of 0 or
        /// more) and a current row in filiale_dataGrid1. The id sent comes from id_filiale, not
        /// from that row.
        /// </summary>
        private void Filial_supprimClick(object sender, EventArgs e)
        {


            if (filiale_nom_v.Text.Trim() == "" || id_filiale < 0)
            {
                MessageBox.Show("Affichez la filiale  à supprimer ! ", "Stop", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                return;
            }
            int rt = -1;
            // With no current grid row the method returns silently, even when a subsidiary is
            // displayed.
            DataRow ligne = pere.my_routine.getCurrentRow(filiale_dataGrid1);
            if (ligne == null) return;
            int id = id_filiale;

            Filiale filiale = new Filiale();
            filiale.id = id;
            filiale._valide = -1;
            // If the user answers No, nothing is sent and the displayed subsidiary stays in update
            // mode.
            if (MessageBox.Show("Confirmez la suppression de la filiale ! ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                rt = pere.Service_Admin.Add_filiale(pere.Client_Param_Gle, filiale);
                if (rt == -1)
                {
                    MessageBox.Show("Impossible de supprimer la filiale : ", "Erreur ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    pere.sortie.Text += "Impossible de supprimer la filiale " + "\n";
                    pere.sortie.ForeColor = System.Drawing.Color.Red;
                    pere.sortie.Show();
                }
                else
                {
                    MessageBox.Show("La  filiale a été correctement supprimée ", "Information ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    pere.sortie.Text += "La  filiale a été correctement supprimée " + "\n";
                    pere.sortie.ForeColor = System.Drawing.SystemColors.WindowText;

                    // After a successful delete the boxes are cleared, the grid is reloaded and
                    // id_filiale is reset, so the form returns to add mode.
                    filiale_fax_v.Text = "";
                    filiale_nom_v.Text = "";
                    filiale_numero_v.Text = "";
                    filiale_pays_v.Text = "";
                    filiale_site_v.Text = "";
                    filiale_tel_v.Text = "";
                    filiale_type_v.Text = "";
                    filiale_ville_v.Text = "";

                    MAJ_Datagrid_filiale();
                    //on raz l'id_filliale ce qui permet de devenir en  mode ajout
                    id_filiale = -1;

                }
            }
        }//supprimer filiale

        /// <summary>
        /// Loads the subsidiary whose id is in the first column of the current row of
        /// filiale_dataGrid1. Storing that id in id_filiale makes Button4Click update it and lets
        /// Filial_supprimClick delete it.
        /// </summary>
        private void Filial_affichClick(object sender, EventArgs e)
        {
            DataRow ligne = pere.my_routine.getCurrentRow(filiale_dataGrid1);
            if (ligne == null) return;
            int id = Int32.Parse(ligne.ItemArray[0].ToString());
            Filiale compte = pere.Service_Admin.Get_Filiale(pere.Client_Param_Gle, id);
            filiale_fax_v.Text = compte._fax;
            filiale_nom_v.Text = compte._nom;
            filiale_numero_v.Text = compte._ident_national;
            filiale_pays_v.Text = compte._pays;
            filiale_site_v.Text = compte._site;
            filiale_tel_v.Text = compte._tel;
            filiale_type_v.Text = compte._type;
            filiale_ville_v.Text = compte._ville;
            filiale_cp_v.Text = compte._codePostal;
            filiale_adress_v.Text = compte._adresse;
            id_filiale = id;
        }

        /// <summary>
        /// Logically deletes the displayed contact by sending a Personne that holds only id_contact
        /// and valide = -1 to Add_Personn. A blank name or first name stops it with a dialog. A
        /// non-positive id_contact passes that check, but nothing is sent.
        /// </summary>
        private void Contact_supprimClick(object sender, EventArgs e)
        {
            if (contact_nom_v.Text.Trim() == "" || contact_prenom_v.Text.Trim() == "")
            {
                MessageBox.Show("Affichez le contat a supprimer ", "Erreur ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;

            }

            Personne personne = new Personne();

            personne.id = id_contact;
            personne.valide = -1;
            int rt = -1;
            if (personne.id > 0)
            {//suppression
                if (MessageBox.Show("Confirmez la suppression du contact  ! ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    rt = pere.Service_Admin.Add_Personn(pere.Client_Param_Gle, personne);

                    //personne
                    if (rt == -1)
                    {
                        MessageBox.Show("Impossible de supprimer le contact : ", "Erreur ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        pere.sortie.Text += "Impossible de supprimer le contact " + "\n";
                        pere.sortie.ForeColor = System.Drawing.Color.Red;
                        pere.sortie.Show();
                    }
                    else
                    {
                        MessageBox.Show("Le contact  a été correctement supprimé ", "Information ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        pere.sortie.Text += "Le contact  a été correctement supprilé " + "\n";
                        pere.sortie.ForeColor = System.Drawing.SystemColors.WindowText;

                        contact_email_v.Text = "";
                        contact_fonction_v.Text = "";
                        contact_nom_v.Text = "";
                        contact_prenom_v.Text = "";
                        contact_service_v.Text = "";
                        contact_tel_bur_v.Text = "";
                        contact_tel_port_v.Text = "";
                        contact_combo_civilit_v.SelectedIndex = 0;
                        // Setting id_contact to -1 before the grid reload returns the form to add
                        // mode.
                        id_contact = -1;

                        MAJ_Datagrid_contact();
                    }
                }
            }




        }


        /// <summary> 
        /// recherche d'un fournisseur existant
        /// </summary>
        private void RechercheClick(object sender, EventArgs e)
        {
            // Disables the search button, then opens Recherche_Fournisseur centered on screen,
            // with this form passed to its constructor. Nothing in this method turns the button
            // back on.
            recherche.Enabled = false;

            rech_fournisseur = new Recherche_Fournisseur(this);
            rech_fournisseur.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            rech_fournisseur.Show();
        }

        /// <summary> 
        /// Lancement de l'ajout d'une nouvelle adress
        /// </summary>
        private void Add_adrClick(object sender, EventArgs e)
        {
            // The address window receives the owner type "FN" and the current code_interne. The
            // button is only enabled while nom_v holds a non-blank name, which Nom_vTextChanged
            // enforces.
            add_adr.Enabled = false;
            Adresse ad = new Adresse("FN", code_interne, this);
            ad.Show();
        }

        /// <summary> 
        /// soit nom est généré automatiquement
        /// on gère aussi le boutton lancement de l'ajout d'une nouvelle adress
        /// </summary>
        private void Nom_vTextChanged(object sender, EventArgs e)
        {
            // add_adr is enabled exactly when the name is not blank. On every change the name is
            // then copied into the six BP designation boxes, so the sales, purchase, financial,
            // supply, third-party relation and address tabs always show the current name.
            if (nom_v.Text.Trim() == "")
               add_adr.Enabled = false;
            else
               add_adr.Enabled = true;


          
            //BP : Sales data
            BP_designation_v.Text = nom_v.Text;


            //BP :Purchase_data
            BP_designation1_v.Text = nom_v.Text;

            //BP :Financial_data
            BP_designation2_v.Text = nom_v.Text;

            //BP :Supply_data
            BP_designation3_v.Text = nom_v.Text;

            //BP :Bp_third_rel
            BP_designation4_v.Text = nom_v.Text;

            //BP :Bp_address
            BP_designation5_v.Text = nom_v.Text;
        }


         /// <summary> 
        /// on gère le passage du nom dans les différents champs de la page
        /// </summary>
        private void Nom_v_Enter(object sender, EventArgs e)
        {
            // nom_dump keeps the name as it was when the box got focus, so Nom_v_Leave can tell
            // whether it was edited. A code is generated on entry only if none exists yet.
            nom_dump = nom_v.Text;

            //code intern
            if (code_interne.ToString() == "")
            {
                //on ecrit la date pour generer le code interne
                DateTime stTime = DateTime.Now;

                char[] delimiterChars = { ' ', '/', ':' };
                string[] mots = stTime.ToString().Split(delimiterChars);
                string something = mots[0] + mots[1] + mots[2];

                // The code comes from the name as it was on entry plus the date suffix. For
                // example, an empty box on entry gives traite_chaine of the suffix alone, and
                // Nom_v_Leave later replaces it if the name changed and id is negative.
                code_interne = pere.traite_chaine(nom_v.Text + something);

            }
        }

        /// <summary> 
        /// on gère le passage du nom dans les différents champs de la page
        /// </summary>
        private void Nom_v_Leave(object sender, EventArgs e)
        {
            // Regenerates code_interne only when the text differs from nom_dump and id is
            // negative. Otherwise the existing code is kept, including one loaded through the
            // search windows.
            if (nom_dump != nom_v.Text && id < 0)
            {

                DateTime stTime = DateTime.Now;

                char[] delimiterChars = { ' ', '/', ':' };
                string[] mots = stTime.ToString().Split(delimiterChars);
                string something = mots[0] + mots[1] + mots[2];

                code_interne = pere.traite_chaine(nom_v.Text + something);

            }

        }

        /// <summary> 
        /// recherche d'une nouvelle strucure commerciale 
        /// </summary>
        private void Recherche_struct_comClick(object sender, EventArgs e)
        {
            // Opens Recherche_Structure_Commerciale centered, with this form as argument, after
            // disabling its button. This method does not re-enable the button.
            recherche_struct_com.Enabled = false;

            Recherche_Structure_Commerciale eft = new Recherche_Structure_Commerciale(this);
            eft.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            eft.Show();
        }

        private void Button9Click(object sender, EventArgs e)
        {
            // Delegates entirely to clear_champ.
            clear_champ();
        }



/// BP_FINANCIAL_DATA
        
         private void Finance_okClick(object sender, System.EventArgs e) //pour ajout financial data
        {
            // Saves the financial data set keyed by code_interne. The service returns an
            // Obj_Return whose _int_retval of -1 signals failure; _string_retval holds the text
            // appended to pere.sortie in both cases.
            Obj_Return objret = new Obj_Return();
            try
            {
                Bp_financial_data bpfin = new Bp_financial_data();

               
               
                
                bpfin._Bp_code_interne = code_interne;
                bpfin._Controler_code_intern=pere.traite_chaine(controleur_v.Text);
                bpfin._Credit_limit=pere.traite_chaine(credit_limit_v.Text);
                bpfin._Currency =pere.traite_chaine(currency_v.Text);
                bpfin._Payment_method =pere.traite_chaine(payment_method_v.Text);
                bpfin._Term_of_payement =pere.traite_chaine(payement_term_v.Text);
                bpfin._Line_Of_Business =pere.traite_chaine(line_of_business_v.Text);
                bpfin._Incoterme =pere.traite_chaine(incoterme_v.Text);

                if (MessageBox.Show("Confirmez la l'enregistrement des données  ! ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    objret= pere.Service_Admin.Add_Bp_financial_data(pere.Client_Param_Gle, bpfin);

                    // On failure the message is shown in red and the method returns, leaving the
                    // form fields as typed.
                    if (objret._int_retval == -1)
                    {//erreur
                        pere.sortie.Text+=objret._string_retval + "\n";

                        pere.sortie.ForeColor = System.Drawing.Color.Red;

                        pere.sortie.Show();
                        return;
                    }

                    //ajout ok
                    pere.sortie.Text += objret._string_retval + "\n";
                    // Success is shown in green in pere.sortie only. Unlike the subsidiary and
                    // contact saves, no dialog is shown.
                    pere.sortie.ForeColor = System.Drawing.Color.Green;

                    pere.sortie.Show();


                    return;
                }

            }
            catch (Exception er)
            {
                // Any exception is passed to Client_Exception together with pere, the message plus
                // stack trace, and "es".
                new Client_Exception(pere, er.Message + "\n" + er.StackTrace, "es");

            }
        }


        /// <summary>
        /// Public, so other windows can call it to fill the financial tab for the current
        /// code_interne. On a -1 return the error goes to pere.sortie and the boxes keep their
        /// previous values.
        /// </summary>
        public void Get_Financial_form_info()
        {
            try
            {
                Obj_Return retobj = new Obj_Return();
                Bp_financial_data bpfin = new Bp_financial_data();


                //recherche des données
                retobj = pere.Service_Admin.Get_Bp_financial_data(pere.Client_Param_Gle, code_interne);
                
                if (retobj._int_retval == -1)
                {//erreur
                    pere.sortie.Text += retobj._string_retval + "\n";

                    pere.sortie.ForeColor = System.Drawing.Color.Red;

                    pere.sortie.Show();
                    return;
                }

                // The cast requires _obj_retval to be a Bp_financial_data. Another type throws
                // InvalidCastException, and a null value makes the field reads throw; both end in
                // the catch below.
                bpfin = (Bp_financial_data)retobj._obj_retval;

                credit_limit_v.Text = bpfin._Credit_limit;
                controleur_v.Text = bpfin._Controler_code_intern;
                currency_v.Text = bpfin._Currency;
                payment_method_v.Text = bpfin._Payment_method;
                line_of_business_v.Text = bpfin._Line_Of_Business;
                incoterme_v.Text = bpfin._Incoterme;
                payement_term_v.Text = bpfin._Term_of_payement;

            
            }
            catch (Exception er)
            {
                new Client_Exception(pere, er.Message + "\n" + er.StackTrace, "es");

            }
        }


        /// <summary> 
        ///  on recherche la devise
        /// </summary>
        private void Rech_deviseClick(object sender, EventArgs e)
        {
            // Opens Recherche_Devise with only this form as argument. Rech_compt_deviseClick
            // passes 1 and Button14Click passes 2 to the same constructor.
            rech_devise.Enabled = false;
            Recherche_Devise rd = new Recherche_Devise(this);
            rd.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            rd.Show();
        }

        #region Bp_Sales_Data

        /// <summary>
        /// When the first discount box loses focus, Controle_Saisie_Double checks the sender
        /// control. Any exception is discarded, so leaving the box never raises an error.
        /// </summary>
        private void Discount1_v_leave(object sender, System.EventArgs e)
        {
            try
            {
                object oo = sales_discount1_v;
                pere.my_routine.Controle_Saisie_Double(sender);
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same check for the second discount box, with any exception likewise discarded.
        /// </summary>
        private void Discount2_v_leave(object sender, System.EventArgs e)
        {
            try
            {
                object oo = sales_discount2_v;
                pere.my_routine.Controle_Saisie_Double(sender);
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clears currency_v, the currency box of the financial tab.
        /// </summary>
        private void Sup_pwdClick(object sender, System.EventArgs e)
        {
            currency_v.Text = "";
        }

        /// <summary> 
        ///  on recherche la devise du compte
        /// </summary>
        private void Rech_compt_deviseClick(object sender, EventArgs e)
        {
            rech_compt_devise.Enabled = false;
            // Opens the currency search with 1 as the second argument. Supp_comp_deviseClick
            // clears comp_devise_v.
            Recherche_Devise rd = new Recherche_Devise(this, 1);
            rd.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;

            rd.Show();
        }

        private void Supp_comp_deviseClick(object sender, System.EventArgs e)
        {
            comp_devise_v.Text = "";
        }



        #region Recherche de sales office, account payable, currency ,Sales price grp 

        /// <summary> 
        /// recherche du prix group des ventes
        /// </summary>
        private void Recherche_sales_price_grpClick(object sender, EventArgs e)
        {
            // Disables its button and opens Recherche_Sales_Price_Grp centered, with this form as
            // argument.
            recherche_sales_price_grp.Enabled = false;
            Recherche_Sales_Price_Grp sg = new Recherche_Sales_Price_Grp(this);
            sg.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            sg.Show();

        }


        /// <summary> 
        /// recherche de la line of business
        /// </summary>
        private void Recherche_line_of_businessClick(object sender, EventArgs e)
        {
            // Disables its button and opens Recherche_Line_of_Bu centered, with this form as
            // argument.
            recherche_line_of_business.Enabled = false;
            Recherche_Line_of_Bu al = new Recherche_Line_of_Bu(this);
            al.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            al.Show();

        }



        /// <summary> 
        /// Supprime la devise sales data ou donner par fournisseur
        /// </summary>
        private void Button11Click(object sender, EventArgs e)
        {
            sales_currency_v.Text = "";
        }

        /// <summary> 
        /// Supprime le grp des prix sales data
        /// </summary>
        private void Button15Click(object sender, System.EventArgs e) 
        {
            sales_price_grp_v.Text = "";
        }

            /// <summary>
            /// Clears controleur_v, which Finance_okClick sends as _Controler_code_intern.
            /// </summary>
            private void Button6Click(object sender, System.EventArgs e)
        {
            controleur_v.Text = "";
        }

        /// <summary> 
        /// Supprime la line_of_business
        /// </summary>
        private void Button16Click(object sender, System.EventArgs e)
        {
            line_of_business_v.Text = "";
        }

        /// <summary> 
        /// Supprime la condition de paiement
        /// </summary>
        private void Supp_cpaiementClick(object sender, EventArgs e)
        {
            payement_term_v.Text = "";
        }

       
       

        #endregion
        /// <summary> 
        /// Supprime le mode de paiement
        /// </summary>
        private void Supp_mpaiementClick(object sender, EventArgs e)
        {
            payment_method_v.Text = "";
        }
        

        /// <summary>
        /// Saves the sales data set keyed by code_interne. The discounts are sent as processed
        /// text; their numeric check only runs when the boxes are left. It uses the same Obj_Return
        /// convention and red/green reporting as Finance_okClick.
        /// </summary>
        private void Sales_OkClick(object sender, System.EventArgs e)
        {
            Obj_Return objret = new Obj_Return();
            try
            {
                BP_Sales_Data bpsales = new BP_Sales_Data();

                bpsales._Bp_code_interne = code_interne;


                bpsales._Sales_office = pere.traite_chaine(sales_office_v.Text);
                bpsales._Price_group =pere.traite_chaine(sales_price_grp_v.Text);
                bpsales._Currency= pere.traite_chaine(sales_currency_v.Text);
                bpsales._Discount1=pere.traite_chaine(sales_discount1_v.Text);
                bpsales._Discount2=pere.traite_chaine(sales_discount2_v.Text);

                // If the user answers No, nothing is sent and the method simply ends.
                if (MessageBox.Show("Confirmez la l'enregistrement des données ! ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    objret= pere.Service_Admin.Add_BP_Sales_Data(pere.Client_Param_Gle, bpsales);

                    if (objret._int_retval == -1)
                    {//erreur
                        pere.sortie.Text+=objret._string_retval + "\n";

                        pere.sortie.ForeColor = System.Drawing.Color.Red;

                        pere.sortie.Show();
                        return;
                    }

                    //ajout ok
                    pere.sortie.Text += objret._string_retval + "\n";
                    pere.sortie.ForeColor = System.Drawing.Color.Green;

                    pere.sortie.Show();


                    return;
                }

            }
            catch (Exception er)
            {
                new Client_Exception(pere, er.Message + "\n" + er.StackTrace, "es");

            }
        }

        /// <summary>
        /// Disables the recherche button, the same one RechercheClick disables, then opens
        /// Recherche_Incoterme centered, with this form as argument.
        /// </summary>
        private void Cherche_incotermeClick(object sender, EventArgs e)
        {
            recherche.Enabled = false;

            Recherche_Incoterme rch_incoterme = new Recherche_Incoterme( this);

            rch_incoterme.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;

            rch_incoterme.Show();


        }



        /// <summary>
        /// Public loader for the sales tab, keyed by code_interne. On success it copies five fields
        /// from the returned BP_Sales_Data.
        /// </summary>
        public void Get_Sales_form_info()
        {
            try
            {
                Obj_Return retobj = new Obj_Return();
                BP_Sales_Data bpsales = new BP_Sales_Data();


                //recherche des données
                retobj = pere.Service_Admin.Get_Bp_Sales_data(pere.Client_Param_Gle, code_interne);

                if (retobj._int_retval == -1)
                {//erreur
                    // On failure this method reports through Client_Exception with "mi" instead of
                    // appending to pere.sortie itself, then sets the output color to red. The
                    // sales boxes keep their previous values.
                    new Client_Exception(pere, retobj._string_retval + "\n", "mi");
                    pere.sortie.ForeColor = System.Drawing.Color.Red;

                    pere.sortie.Show();
                    return;
                }

                // The cast requires _obj_retval to be a BP_Sales_Data. Otherwise, or if it is
                // null, the exception ends in the catch below.
                bpsales = (BP_Sales_Data)retobj._obj_retval;

                sales_currency_v.Text = bpsales._Currency;
                sales_office_v.Text = bpsales._Sales_office;
                sales_price_grp_v.Text = bpsales._Price_group;
                sales_discount1_v.Text = bpsales._Discount1;
                sales_discount2_v.Text = bpsales._Discount2;

                
            }
            catch (Exception er)
            {
                new Client_Exception(pere, er.Message + "\n" + er.StackTrace, "es");

            }
        }


        #endregion /// BP_SALES_DATA







        /// BP_PURHASE_DATA



        public void Get_Purchase_form_info()
        {
            // Loads the purchase tab for the current code_interne. It follows the same failure
            // handling as Get_Sales_form_info: a -1 return goes to Client_Exception with "mi", and
            // the boxes are left unchanged.
            try
            {
                Obj_Return retobj = new Obj_Return();
                BP_Purchase_Data bppurch = new BP_Purchase_Data();


                //recherche des données
                retobj = pere.Service_Admin.Get_Bp_Purchase_data(pere.Client_Param_Gle, code_interne);

                if (retobj._int_retval == -1)
                {//erreur
                   
                    new Client_Exception(pere, retobj._string_retval + "\n", "mi");
                    pere.sortie.ForeColor = System.Drawing.Color.Red;

                    pere.sortie.Show();
                    return;
                }

                // On success only the currency, purchase office and two discount boxes are filled
                // from the returned BP_Purchase_Data.
                bppurch = (BP_Purchase_Data)retobj._obj_retval;

                purch_currency_v.Text = bppurch._Currency;
                purch_off_v.Text = bppurch._Purchase_office;
                purch_disct1_v.Text = bppurch._Discount1;
                purch_disct2_v.Text = bppurch._Discount2;


            }
            catch (Exception er)
            {
                // Any exception, including a failed cast, goes to Client_Exception with the stack
                // trace and "es".
                new Client_Exception(pere, er.Message + "\n" + er.StackTrace, "es");

            }
        }




        #region Recherche de user_interne, incoterme, payment_method,
        /// <summary> 
        ///  on recherche l'contleur d'activites Bp_Financial_Datad, Bp_Purchase_Data
        /// </summary>
        private void Cherche_contleurClick(object sender, EventArgs e)
        {
            // Disables its button and opens Rechercher_User_Sys centered, with this form as
            // argument. The null assignment just before is replaced immediately.
            cherche_contleur.Enabled = false;

            //créer une variable qui sera appellée
            Rechercher_User_Sys rur = null;

           
            rur = new Rechercher_User_Sys(this);
           
            rur.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;

            rur.Show();


        }



        /// <summary> 
        /// recherche de la methode de paiment d'un fournisseur Bp_Financial_Datad, Bp_Purchase_Data
        /// </summary>
        private void Recherche_payment_methodClick(object sender, EventArgs e)
        {
            // Disables its button and opens Rechercher_Methode_Paiement centered, with this form
            // as argument.
            recherche_payment_method.Enabled = false;
            Rechercher_Methode_Paiement rmd = new Rechercher_Methode_Paiement(this);
            rmd.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            rmd.Show();

        }


        /// <summary> 
        /// recherche de la condition de paiement
        /// </summary>
        private void Recherche_payement_termClick(object sender, EventArgs e)
        {
            // Disables its button and opens Recherche_Condition_Payment centered, with this form
            // as argument.
            recherche_payement_term.Enabled = false;
            Recherche_Condition_Payment rmd = new Recherche_Condition_Payment(this);
            rmd.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            rmd.Show();

        }


       



       /// <summary> 
        /// Recherche_devise  purchase data
        /// </summary>
        private void Button14Click(object sender, EventArgs e)
        {
            // Opens the currency search with 2 as the second argument, after disabling
            // v_recherch_devise.
            v_recherch_devise.Enabled = false;
            Recherche_Devise al = new Recherche_Devise(this,2);
            al.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            al.Show();
        }
        #endregion/// recherche de l'contleur et le mode de paiement






    }    
}
