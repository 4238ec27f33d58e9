/*
 * Runs a supplier purchase order screen: a header (supplier, currency, order type, payment mode,
 * incoterm, validity dates, addresses, purchasing service, comment) and a grid of order lines.
 * Grid button clicks and the header "?" buttons open child search, detail and address forms that
 * receive this form, and for grid buttons a row index. Saving packs the header into a
 * My_Object.Commande_Fournisseur and the lines, through EmpileArticle, into a Stack of
 * colon-separated strings, then calls pere.Service_Achat to add or update depending on
 * id_cmd_fsseur and ref_contrat. Launching sends the same data to Commande_Fsseur_Lancement and,
 * on success, sets lance_value to 1 and locks the form; deleting or adding a line sets it back to
 * -1. The ticket taken in the constructor names the session's line table and is reset to -1 by
 * Nettoyage_champs.
 */
namespace Client
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Windows.Forms;
    using System.Linq;
    using Npgsql;
    using NpgsqlTypes;
    using My_Object;	
    

    public partial class Commande_Fournisseur : System.Windows.Forms.Form
    {
		/// <summary>
		/// Filled by ImprimerClick with the order header rows, then merged with the line result
		/// sets before it is written to the XML file.
		/// </summary>
		public DataSet ds;
		/// <summary>
		/// Order id used by EnregClick: zero or less, together with an empty ref_contrat, selects
		/// the add path; otherwise the update path sends this value as commande._id. LanceClick
		/// always sends it as _id.
		/// </summary>
		public int id_cmd_fsseur;
		/// <summary>
		/// Main window that supplies services (Service_Admin, Service_Achat), client settings,
		/// helper routines and the "sortie" output pane. The parameterless constructor leaves it
		/// null, and every handler here reaches the services through it.
		/// </summary>
		public MainForm pere = null;
		/// <summary>
		/// Supplier code sent as commande._fournisseur, used in the bp_purchase_data query and
		/// passed to the Adresse forms.
		/// </summary>
		public string fsseur_code_intern = "";
		public string fsseur_nom = "";
		/// <summary>
		/// Appended to each line string in EmpileArticle and Get_Article_Poste, so every line
		/// carries the order reference.
		/// </summary>
		public string ref_commande = "";
		/// <summary>
		/// A non-empty value sends EnregClick to the update path and copies commande_v into
		/// _ref_intern in both EnregClick and LanceClick.
		/// </summary>
		public string ref_contrat = "";
        /// <summary>
        /// Launch state: -1 before launch, 1 after Commande_Fsseur_Lancement returns 1. While it is
        /// 1, the delete, contract and add grid buttons return at once; deleting or adding a line
        /// sets it back to -1 and repaints the lance button red.
        /// </summary>
        public int lance_value = -1; // pas lancé
        /// <summary>
        /// Session ticket from Get_Ticket, sent as commande._ticket and used to build the
        /// "&lt;ticket&gt;_CMD_FSSEUR" name that Get_Article_Poste and ImprimerClick use.
        /// Nettoyage_champs sets it to -1.
        /// </summary>
        public int ticket = -1;
        private DataGridViewRow ligne;
        private double total_facture = 0.0d;
        private double total_sans_reduct = 0.0d;
        private double total_reduction = 0.0d;
        /// <summary>
        /// Last supplier text seen. Fournisseur_vTextChanged compares the new text with it to tell
        /// a real supplier change from a repeat.
        /// </summary>
        public string fsseur_dump = "";
        /// <summary>
        /// Article search form opened by the "++" grid button; it is given this form and the
        /// clicked row index.
        /// </summary>
        public Recherche_Article rech_art;
        public string workflow_order = "";
        /// <summary>
        /// Supplier search form opened by RechercheClick.
        /// </summary>
        public Recherche_Fournisseur rech_fournisseur = null;

        /// <summary>
        /// Constructeur
        /// </summary>
        public Commande_Fournisseur()
        {
			// Builds only the controls; pere stays null and ticket stays -1.
			InitializeComponent();
        }
        public Commande_Fournisseur( MainForm pere )
        {
			InitializeComponent();
            this.pere = pere;
            // A new ticket is requested for each form instance, so two open order forms never
            // share a line table name.
            this.ticket = this.pere.Service_Admin.Get_Ticket(this.pere.Client_Param_Gle); // get next ticket
        }
        /// <summary>
        /// Dispatches grid button clicks on the column of the current cell (delete, detail,
        /// contract, add), not on the event arguments. Any exception is reported through
        /// Client_Exception with its stack trace, and the handler returns.
        /// </summary>
        private void DataGridView1CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // hit line index
                int index_ligne = dataGridView1.CurrentRow.Index;
                // A negative index means no usable current row, so there is nothing to act on.
                if (index_ligne < 0) return;
                // fournisseur inconnu
                if (fournisseur_v.Text.Trim() == "")
                {
                    string msg = "Fournisseur inconnu ";
                    new Client_Exception( pere , msg , "mi");
                    return;
                }
                // user selection
                int idx_ajouter = dataGridView1.Columns["ajouter"].Index;
                int idx_contrat_ref_interne = dataGridView1.Columns["contrat_ref_interne"].Index;
                int idx_contrat_ref_fournisseur = dataGridView1.Columns["contrat_ref_fournisseur"].Index;
                int idx_contrat_bouton = dataGridView1.Columns["contrat_bouton"].Index;
                int idx_supprimer = dataGridView1.Columns["supprimer"].Index;
                int idx_btn_detail = dataGridView1.Columns["detail"].Index;
                int idx_article = dataGridView1.Columns["article"].Index;
                int idx_nom = dataGridView1.Columns["nom_Complet"].Index;
                int idx_quantite = dataGridView1.Columns["quantite"].Index;
                int idx_prix = dataGridView1.Columns["prix_unitaire"].Index;
                int idx_classe_val = dataGridView1.Columns["classe_de_valeur"].Index;
                int idx_unite_mesure = dataGridView1.Columns["unite_de_mesure"].Index;
                int idx_position = dataGridView1.Columns["position"].Index;
                int idx_ticket = dataGridView1.Columns["art_ticket"].Index;
                int idx_curs_col = dataGridView1.CurrentCell.ColumnIndex;

                // Delete branch: refused once the order is launched, and on the placeholder row.
                if (idx_curs_col == idx_supprimer)
                {
                    if (lance_value == 1)
                    {
                        return;
                    }
                    if (dataGridView1.Rows[index_ligne].Cells[idx_article].Value == "")
                    {
                        return;
                    }
                    // Keeps the last grid row out of deletion; it is the new-row placeholder.
                    // Example: with two filled lines, Rows.Count is 3, so indices 0 and 1 pass and
                    // index 2 does not.
                    if ((index_ligne + 1) < dataGridView1.Rows.Count)
                    {
                        string chaine = "";
                        // Builds the server-side key of the line. An empty result means the row is
                        // out of range or reading it failed, so nothing is sent.
                        chaine = Get_Article_Poste(chaine, dataGridView1.CurrentCell.RowIndex);
                        if (chaine == "")
                        {
                            new Client_Exception(pere, "Impossible de supprimer ce poste");
                            return;
                        }
                        My_Object.Obj_Return ret_obj = new My_Object.Obj_Return();
                        string position_art = dataGridView1.Rows[index_ligne].Cells[idx_position].Value.ToString().Trim();
                        // The server deletes the line first, and the grid row is removed only when
                        // the call does not return -1, so the grid never drops a line the server
                        // still holds.
                        ret_obj = pere.Service_Achat.Del_Poste_Cmd_Fsseur(chaine, pere.Client_Param_Gle, position_art);
                        if (ret_obj._int_retval == -1)
                        {
                            new Client_Exception(pere, "Impossible de supprimer ce poste ");
                            return;
                        }
                        dataGridView1.Rows.RemoveAt(dataGridView1.CurrentCell.RowIndex);
                        // Changing the line set invalidates any launch, so the state and the lance
                        // button go back to "not launched".
                        lance_value = -1;
                        lance.BackColor = System.Drawing.Color.Red;
                        lance.Text = "Lancement ";
                        lance.ForeColor = Color.Black;
                    }
                    return;
				}
                else if (idx_curs_col == idx_btn_detail) // affichage du détail du poste de commande fournisseur
                {
                    string position = dataGridView1.Rows[index_ligne].Cells[idx_position].Value.ToString();
                    if (dataGridView1.Rows[index_ligne].Cells[idx_article].Value == "")
                    {
                        return;
                    }
                    // More than one row means at least one real line besides the placeholder row.
                    if (dataGridView1.Rows.Count > 1)
                    {
                        // The grid is disabled while the detail form is open; this handler does
                        // not enable it again.
                        dataGridView1.Enabled = false;
                        string article_det = dataGridView1.Rows[index_ligne].Cells[idx_article].Value.ToString();
                        string art_ticket = dataGridView1.Rows[index_ligne].Cells[idx_ticket].Value.ToString();
                        Commande_Detail_Poste ccp = new Commande_Detail_Poste(this, article_det, position , art_ticket );
                        ccp.Show();
                    }
                    return;
				}
                else if (idx_curs_col == idx_contrat_bouton)
                {
                    if (lance_value == 1)
                    {
                        return;
                    }
                    if (dataGridView1.Rows[index_ligne].Cells[idx_article].Value == null ||
                        dataGridView1.Rows[index_ligne].Cells[idx_article].Value.ToString() == "")
                    {
                        new Client_Exception(pere, " Article inconnu ");
                        return;
                    }
                    string article_code_intern = dataGridView1.Rows[index_ligne].Cells[idx_article].Value.ToString();
                    // Order search and grid stay disabled while the contract search is open, so
                    // the row index given to it keeps pointing at the same line.
                    recherche_commande.Enabled = false;
                    dataGridView1.Enabled = false;
                    Recherche_Contrat_Fsseur recherche_contrat_fsseur = new Recherche_Contrat_Fsseur(this, index_ligne, article_code_intern);
                    recherche_contrat_fsseur.Show();
                    recherche_contrat_fsseur.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				}
                else if (idx_curs_col == idx_ajouter)
                {
                    if (lance_value == 1) return;
                    if (dataGridView1.Rows[index_ligne].Cells[idx_article].Value == "") return;
                    dataGridView1.Enabled = false;
                    rech_art = new Recherche_Article(this, index_ligne);
                    rech_art.Location = new Point(pere.pos_x, pere.pos_y);
                    rech_art.Show();
                    lance_value = -1;
                    lance.BackColor = System.Drawing.Color.Red;
                    lance.Text = "Lancement ";
                    lance.ForeColor = Color.Black;
                }
            }
            catch (Exception eeee)
            {
                new Client_Exception(pere, eeee.StackTrace);
                return;
			}
		}
        /// <summary>
        /// Runs when the form gets focus: the main window's context menu and the
        /// "specifiqueToolStripMenuItem" dropdown switch to this form's menu (Validation runs
        /// LanceClick, Imprimer runs ImprimerClick).
        /// </summary>
        private void Enter_Local(object sender, EventArgs e)
        {
            this.pere.contextMenuStrip1 = contextMenuStrip1;
            ((ToolStripMenuItem)(this.pere.menuStrip1.Items)["specifiqueToolStripMenuItem"]).DropDown = ((ToolStripDropDown)(contextMenuStrip1));
        }
        /// <summary>
        /// Load sequence. Column index 1 is the supprimer button column (second in the AddRange
        /// order), so the first row's delete cell is made read-only. The combos are then filled,
        /// and the purchasing office defaults to the current user's service.
        /// </summary>
        private void Contrat_FournisseurLoad(object sender, System.EventArgs e)
        {
			dataGridView1.Rows[0].Cells[1].ReadOnly = true;
			Charge_combo();
			pere.Retrecir_Menu();
            // Selects the "Choisissez" placeholder that Charge_combo puts at index 0.
            combo_mode_paiement_v.SelectedIndex = 0;
            compte_bancaire_v.ReadOnly = true;
            rech_compte.Enabled = true;
            comment_v.ReadOnly = false;
            purchase_off_v.Text = this.pere.Client_Param_Gle._Actual_User._service;
		}
        /// <summary>
        /// Fills the payment-mode and incoterm combos from the database through charge_Pile_req,
        /// replacing the designer's items. Each combo starts with "Choisissez" at index 0, so a
        /// SelectedIndex of 0 or less means "no choice": EnregClick treats it as missing, and the
        /// save paths map incoterm 0 to "N/A".
        /// </summary>
        private void Charge_combo()
        {
			string req = "";
            Stack my_pile = new Stack();
            int count = 0;
            string z = "";
            //***********************type contrat ***********
            req = "SELECT DISTINCT (designation) FROM type_contrat WHERE valide='1' ORDER BY  designation DESC";
            Stack my_pile2 = new Stack();
            my_pile2 = pere.Service_Admin.charge_Pile_req(pere.Client_Param_Gle ,my_pile, req);
            count = my_pile2.Count;
            z = "";
            //************************ latablemode_payement  ********************
            req = "SELECT DISTINCT(designation) FROM  paiment_method WHERE valide='1' ORDER BY  designation DESC";
            my_pile2 = new Stack();
            my_pile2 = pere.Service_Admin.charge_Pile_req(pere.Client_Param_Gle ,my_pile2, req);
            count = my_pile2.Count;
            z = "";
            combo_mode_paiement_v.Items.Clear();
            combo_mode_paiement_v.Items.Add("Choisissez");            
            combo_mode_paiement_v.SelectedIndex = 0;
            // Pops exactly the number of values counted, adding them in pop order after the
            // placeholder.
            for (; count > 0; count--)
            {
                z = my_pile2.Pop().ToString();
                combo_mode_paiement_v.Items.Add(z.ToString());
            }
            //*********** incoterme  ********************************************        
            req = "SELECT DISTINCT(designation) FROM incoterme  WHERE valide='1' ORDER BY  designation DESC";
            Stack my_pile3 = new Stack();
            my_pile3 = pere.Service_Admin.charge_Pile_req(pere.Client_Param_Gle, my_pile3, req);
            count = my_pile3.Count;
            z = "";
            combo_incoterme_v.Items.Clear();            
            combo_incoterme_v.Items.Add("Choisissez");
            combo_incoterme_v.SelectedIndex = 0;   
            for (; count > 0; count--)
            {
                z = my_pile3.Pop().ToString();
                combo_incoterme_v.Items.Add(z.ToString());
            }
		}
        /// <summary>
        /// Stores the current supplier text before the search form can change it, and disables the
        /// button so only one supplier search is open at a time.
        /// </summary>
        private void RechercheClick(object sender, System.EventArgs e)
        {
            fsseur_dump = fournisseur_v.Text;
            recherche.Enabled = false;
            rech_fournisseur = new Recherche_Fournisseur(this);
            rech_fournisseur.Show();
            rech_fournisseur.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        }
        /// <summary>
        /// Serialises every real grid line into a colon-separated string and pushes it on the
        /// stack. The loop starts at Rows.Count - 2 to skip the placeholder row and runs backwards,
        /// so row 0 is pushed last and popped first. Example: three rows give i = 1 then i = 0.
        /// </summary>
        private void EmpileArticle(Stack pile)
        {
            try
            {               
                int index_btn_detail = dataGridView1.Columns["detail"].Index;
                int idx_article = dataGridView1.Columns["article"].Index;
                int idx_nom = dataGridView1.Columns["nom_Complet"].Index;
                int idx_quantite = dataGridView1.Columns["quantite"].Index;
                int idx_prix = dataGridView1.Columns["prix_unitaire"].Index;
                int idx_classe_val = dataGridView1.Columns["classe_de_valeur"].Index;
                int index_unite_mesure = dataGridView1.Columns["unite_de_mesure"].Index;
                int idx_contrat_ref_fournisseur = dataGridView1.Columns["contrat_ref_fournisseur"].Index;
                int idx_contrat_ref_interne = dataGridView1.Columns["contrat_ref_interne"].Index;
                int idx_position = dataGridView1.Columns["position"].Index;
                int idx_art_multiple = dataGridView1.Columns["art_multiple"].Index;
                int idx_art_ticket = dataGridView1.Columns["art_ticket"].Index;
                string chaine4 = "";
                // A null argument gets a fresh local stack that the caller never sees; both
                // callers here pass their own stack.
                if (pile == null) pile = new Stack();
                for (int i = dataGridView1.Rows.Count - 2; i >= 0; i--)
                {
                    // Field order: article, quantity, price, contract supplier ref, contract
                    // internal ref, price again, then ref_commande, position and multiple when
                    // their checks pass, and finally the article ticket. Empty quantity, price or
                    // contract values are written as a single space, so a missing field is " " and
                    // the colon count stays fixed.
                    chaine4 = pere.traite_chaine(dataGridView1.Rows[i].Cells[idx_article].Value.ToString()) + ":";
                    if (Convert.ToString(dataGridView1.Rows[i].Cells[idx_quantite].Value) != "")
                        chaine4 = chaine4 + pere.traite_chaine(dataGridView1.Rows[i].Cells[idx_quantite].Value.ToString()) + ":";
                    else
                        chaine4 = chaine4 + " " + ":";
                    if (Convert.ToString(dataGridView1.Rows[i].Cells[idx_prix].Value) != "")
                        chaine4 = chaine4 + pere.traite_chaine(dataGridView1.Rows[i].Cells[idx_prix].Value.ToString()) + ":";
                    else
                        chaine4 = chaine4 + " " + ":";
                    if (dataGridView1.Rows[i].Cells[idx_contrat_ref_fournisseur].Value != null && dataGridView1.Rows[i].Cells[idx_contrat_ref_fournisseur].Value != "")
                        chaine4 = chaine4 + pere.traite_chaine(dataGridView1.Rows[i].Cells[idx_contrat_ref_fournisseur].Value.ToString()) + ":";
                    else
                        chaine4 = chaine4 + " " + ":";
                    if (dataGridView1.Rows[i].Cells[idx_contrat_ref_interne].Value != null && dataGridView1.Rows[i].Cells[idx_contrat_ref_interne].Value != "")
                        chaine4 = chaine4 + pere.traite_chaine(dataGridView1.Rows[i].Cells[idx_contrat_ref_interne].Value.ToString()) + ":";
                    else
                        chaine4 = chaine4 + " " + ":";
                    if (Convert.ToString(dataGridView1.Rows[i].Cells[idx_prix].Value) != "")
                        chaine4 = chaine4 + pere.traite_chaine(dataGridView1.Rows[i].Cells[idx_prix].Value.ToString()) + ":";
                    else
                        chaine4 = chaine4 + " " + ":";
                    if (dataGridView1.Rows[i].Cells[idx_prix].Value != "")
                        chaine4 = chaine4 + pere.traite_chaine(this.ref_commande) + ":";
                    if (dataGridView1.Rows[i].Cells[idx_position].Value != "")
                        chaine4 = chaine4 + pere.traite_chaine(dataGridView1.Rows[i].Cells[idx_position].Value.ToString()) + ":";
                    if (dataGridView1.Rows[i].Cells[idx_art_multiple].Value != "")
                        chaine4 = chaine4 + pere.traite_chaine(dataGridView1.Rows[i].Cells[idx_art_multiple].Value.ToString()) + ":";
                    // An empty ticket cell is written as -1. A null cell throws here; the catch
                    // shows the message and rethrows.
                    if (dataGridView1.Rows[i].Cells[idx_art_ticket].Value.ToString().Trim() != "")
                        chaine4 = chaine4 + dataGridView1.Rows[i].Cells[idx_art_ticket].Value.ToString() + ":";
                    else
                        chaine4 = chaine4 + "-1" + ":";
                    // The assembled string goes through traite_chaine once more, on top of the
                    // per-field calls.
                    chaine4 = pere.traite_chaine(chaine4);
                    pile.Push(chaine4);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("Error commande fournisseur : EmpileArticle " + exp.StackTrace);
                // Rethrown so that LanceClick aborts the launch and EnregClick reports the failure
                // in its own catch.
                throw;
            }
        }
        /// <summary>
        /// Builds the key of one line for deletion. The layout is close to EmpileArticle, but
        /// "&lt;ticket&gt;_CMD_FSSEUR" comes before the position, and the multiple and article
        /// ticket fields are left out. The incoming chaine value is discarded.
        /// </summary>
        private string Get_Article_Poste(string chaine, int index_ligne)
        {
            chaine = "";
            try
            {
                int idx_btn_detail = dataGridView1.Columns["detail"].Index;
                int idx_article = dataGridView1.Columns["article"].Index;
                int idx_nom = dataGridView1.Columns["nom_Complet"].Index;
                int index_qtt = dataGridView1.Columns["quantite"].Index;
                int index_price = dataGridView1.Columns["prix_unitaire"].Index;
                int index_type_val = dataGridView1.Columns["classe_de_valeur"].Index;
                int index_unite_mesure = dataGridView1.Columns["unite_de_mesure"].Index;
                int idx_contrat_ref_fournisseur = dataGridView1.Columns["contrat_ref_fournisseur"].Index;
                int idx_contrat_ref_interne = dataGridView1.Columns["contrat_ref_interne"].Index;
                int idx_position = dataGridView1.Columns["position"].Index;
                // Index of the last real line, skipping the placeholder row. Example: Rows.Count 3
                // allows indices 0 and 1. Any index outside 0..that value returns "".
                int idx_rows_count = dataGridView1.Rows.Count - 2;
                if (index_ligne >= 0 && index_ligne <= idx_rows_count)
                {
                    chaine = pere.traite_chaine(dataGridView1.Rows[index_ligne].Cells[idx_article].Value.ToString()) + ":";
                    if (dataGridView1.Rows[index_ligne].Cells[index_qtt].Value != "")
                        chaine = chaine + pere.traite_chaine(dataGridView1.Rows[index_ligne].Cells[index_qtt].Value.ToString()) + ":";
                    else
                        chaine = chaine + " " + ":";
                    if (dataGridView1.Rows[index_ligne].Cells[index_price].Value != "")
                        chaine = chaine + pere.traite_chaine(dataGridView1.Rows[index_ligne].Cells[index_price].Value.ToString()) + ":";
                    else
                        chaine = chaine + " " + ":";
                    if (dataGridView1.Rows[index_ligne].Cells[idx_contrat_ref_fournisseur].Value != null && dataGridView1.Rows[index_ligne].Cells[idx_contrat_ref_fournisseur].Value != "")
                        chaine = chaine + pere.traite_chaine(dataGridView1.Rows[index_ligne].Cells[idx_contrat_ref_fournisseur].Value.ToString()) + ":";
                    else
                        chaine = chaine + " " + ":";
                    if (dataGridView1.Rows[index_ligne].Cells[idx_contrat_ref_interne].Value != null && dataGridView1.Rows[index_ligne].Cells[idx_contrat_ref_interne].Value != "")
                        chaine = chaine + pere.traite_chaine(dataGridView1.Rows[index_ligne].Cells[idx_contrat_ref_interne].Value.ToString()) + ":";
                    else
                        chaine = chaine + " " + ":";
                    if (dataGridView1.Rows[index_ligne].Cells[index_price].Value != "")
                        chaine = chaine + pere.traite_chaine(dataGridView1.Rows[index_ligne].Cells[index_price].Value.ToString()) + ":";
                    else
                        chaine = chaine + " " + ":";
                    if (dataGridView1.Rows[index_ligne].Cells[index_price].Value != "")
                        chaine = chaine + pere.traite_chaine(this.ref_commande) + ":";
                    else
                        chaine = chaine + " " + ":";
                    // Example: ticket 57 gives "57_CMD_FSSEUR", the same name that ImprimerClick
                    // queries as a table.
                    string ticket_ref = this.ticket + "_CMD_FSSEUR";
                    chaine = chaine + pere.traite_chaine(ticket_ref) + ":";
                    if (dataGridView1.Rows[index_ligne].Cells[idx_position].Value != "")
                        chaine = chaine + pere.traite_chaine(dataGridView1.Rows[index_ligne].Cells[idx_position].Value.ToString()) + ":";
                }
            }
            catch (Exception msg_err)
            {
                MessageBox.Show("Error commande fournisseur : Get_Article_Poste " + msg_err.StackTrace);
                // On an exception the caller gets "", which DataGridView1CellContentClick treats
                // as "cannot delete".
                chaine = "";
                return chaine;
            }
            return chaine;
		}
        /// <summary>
        /// Saves the order. Supplier, currency, order type, payment mode and purchasing office are
        /// required; if any is missing, only a Client_Exception with code "co" is raised. Otherwise
        /// the header and lines are sent to the add or update service after a Yes/No confirmation.
        /// </summary>
        private void EnregClick(object sender, System.EventArgs e)
        {            
            if ((fournisseur_v.Text.Trim() == "") ||
                    (devise_v.Text.Trim() == "")|| 
                    (type_order_v.Text.Trim() == "") ||
                    (combo_mode_paiement_v.SelectedIndex <= 0) ||
                    (purchase_off_v.Text.Trim() == ""))
                
            {
                new Client_Exception(pere , "" , "co");     
            }
            else
            {                
                // Text fields pass through pere.traite_chaine before being placed in the transfer
                // object.
                My_Object.Commande_Fournisseur commande = new My_Object.Commande_Fournisseur();
                commande._ticket = this.ticket.ToString();
                try
                {
                    commande._fournisseur = this.fsseur_code_intern;
                    commande._ref_client = pere.traite_chaine( ref_fournisseur_v.Text );
                    commande._lance = lance_value;
                    commande._comment = pere.traite_chaine(this.comment_v.Text);
                    commande._adresse_paiement = pere.traite_chaine(this.paiement_adr_v.Text);
                    // The required-field check guarantees an index of at least 1 here, so the
                    // placeholder text is never sent as a payment mode.
                    int idx = this.combo_mode_paiement_v.SelectedIndex;
                    commande._mode_paiement = pere.traite_chaine(this.combo_mode_paiement_v.Items[idx].ToString());
                    commande._compte_paiement = pere.traite_chaine(this.compte_bancaire_v.Text);
                    commande._adresse_livraison = pere.traite_chaine(this.livraison_adr_v.Text);
                    commande._purchase_office = pere.traite_chaine(purchase_off_v.Text);
                    commande._type_order = pere.traite_chaine(type_order_v.Text);
                    if (ref_contrat != "")
                        commande._ref_intern = this.commande_v.Text;
                    int cur_idx = 0;
                    // The contract type is always sent as "N/A" from this form.
                    commande._type_contrat = "N/A";
                    cur_idx = this.combo_incoterme_v.SelectedIndex;
                    // Index 0 is the "Choisissez" placeholder, so only a real incoterm is sent;
                    // otherwise "N/A".
                    if (cur_idx >0)
                        commande._incoterme = pere.traite_chaine(this.combo_incoterme_v.Items[cur_idx].ToString());
                    else
                        commande._incoterme = "N/A";
                    // Currency                    
                    if (this.devise_v.Text.Trim() != "")
                        commande._devise = pere.traite_chaine(this.devise_v.Text);
                    else
                        commande._devise = "N/A";
                    char[] sep = new char[3];
                    sep[0] = ' ';
                    sep[1] = '/';
                    sep[2] = ':';
                    // Both validity dates go from the pickers' Value text through
                    // pere.my_routine.Make_Date.
                    string chaine = du_v.Value.ToString();
                    chaine = pere.my_routine.Make_Date(chaine);
                    string chaine2 = au_v.Value.ToString();
                    chaine2 = pere.my_routine.Make_Date(chaine2);
                    commande._valide_au = pere.traite_chaine(chaine2);
                    commande._valide_du = pere.traite_chaine(chaine);
                    My_Object.Obj_Return ret_data = new My_Object.Obj_Return();
                    Stack pile = new Stack();
                    // Lines are collected before the confirmation dialog. An exception here
                    // reaches the catch below and nothing is sent.
                    this.EmpileArticle(pile);                    
                    // ADD
                    if (this.id_cmd_fsseur <= 0 && this.ref_contrat == "")
                    {
                        if (MessageBox.Show("Confirmez l'ajout de la commande fournisseur  ! ", "Confirmation", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            ret_data = pere.Service_Achat.Add_Commande_Fournisseur(commande, pile, pere.Client_Param_Gle);
                            // The service reports failure as _int_retval -1. On success,
                            // _ref_doc_retval holds the new order number shown in the output pane.
                            if (ret_data._int_retval == -1)
                            {
                                MessageBox.Show("Impossible d'ajouter la commande fournisseur : ", "Erreur ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                pere.sortie.Text += "Impossible d'ajouter la commande fournisseur \n";
                                pere.sortie.ForeColor = Color.Red;
                                pere.sortie.Show();
                                return;
                            }
                            MessageBox.Show("La commande fournisseur a été correctement ajoutée ", "Information ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            pere.sortie.Text += "La commande fournisseur a été correctement ajoutée \n" + "\t Numéro commande fournisseur : " + ret_data._ref_doc_retval + "\n";
                            if (ret_data._string_retval != "")
                                pere.sortie.Text += ret_data._string_retval;
                            pere.sortie.Show();
                            pere.sortie.ForeColor = Color.Green;
                            // After a successful add, the form is cleared and ticket becomes -1.
                            Nettoyage_champs();
                        }
                    }
                    // update
                    else
                    {
                        if (MessageBox.Show("Confirmez la mise à jour de la commande fournisseur  ! ", "Confirmation", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // The id is set only for updates; the add path leaves _id unset on the
                            // transfer object.
                            commande._id = this.id_cmd_fsseur;
                            // The update call also passes pere.code_interne.
                            ret_data = pere.Service_Achat.Update_Commande_Fournisseur(commande, pile, pere.code_interne , pere.Client_Param_Gle);
                            if (ret_data._int_retval == -1)
                            {
                                MessageBox.Show("Impossible de mettre à jour  la commande fournisseur : ", "Erreur ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                pere.sortie.Text += "Impossible de mettre à jour  la commande fournisseur \n";
                                pere.sortie.Text +="\t" + ret_data._string_retval;
                                pere.sortie.ForeColor = Color.Red;
                                pere.sortie.Show();
                                return;
                            }                            
                            MessageBox.Show("La commande fournisseur a été correctement mise à jour ", "Information ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            pere.sortie.Text += "La commande fournisseur a été correctement mis à ajoutée \n" + "\t Numéro contrat fournisseur : " + commande_v.Text + "\n";
                            if (ret_data._string_retval != "")
                                pere.sortie.Text += ret_data._string_retval;
                            pere.sortie.Show();
                            pere.sortie.ForeColor = Color.Green;
                            Nettoyage_champs();
                            this.commande_v.Text = "";
                        }
                    }
                }
                catch (Exception exp)
                {
                    MessageBox.Show("Impossible d'ajouter ou de mettre à jour la commande fournisseur : " + exp.StackTrace, "Erreur ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);                    
                    pere.sortie.Text += "Impossible d'ajouter la commande fournisseur \n";
                    pere.sortie.ForeColor = Color.Red;
                    pere.sortie.Show();
                }
            }
        }
        /// <summary>
        /// Resets the header fields, empties the grid, repaints the lance button as not launched,
        /// sets ticket to -1 and enables the search buttons again. lance_value itself is left as it
        /// is.
        /// </summary>
        public void Nettoyage_champs()
        {
		    this.fournisseur_v.Text = "";
		    this.ref_fournisseur_v.Text = "";
		    this.commande_v.Text = "";
		    dataGridView1.Rows.Clear();
		    lance.BackColor = System.Drawing.Color.Red;
		    lance.Text = "Lancement ";
		    lance.ForeColor = System.Drawing.Color.Black;
		    this.ticket = -1;
		    this.recherche.Enabled = true;
		    this.type_order_v.ReadOnly = false;
		    this.recherche_commande.Enabled = true;
            this.paiement_adr_v.Text = "";
		    this.compte_bancaire_v.Text = "";
		    this.comment_v.Text = "";
            this.purchase_off_v.Text = "";
            // Combo indices are set only when items exist, since selecting index 0 in an empty
            // combo throws.
            if (this.combo_incoterme_v.Items.Count > 0)
                this.combo_incoterme_v.SelectedIndex = 0;
            this.devise_v.Text = "";
		    if (combo_mode_paiement_v.Items.Count > 0 )
                this.combo_mode_paiement_v.SelectedIndex = 0;
            this.type_order_v.Text = "";
            this.livraison_adr_v.Text = "";            
		}
        /// <summary>
        /// Cancel clears everything and then unlocks the form, undoing a previous
        /// Desactive_Formulaire.
        /// </summary>
        private void AnnuleClick(object sender, System.EventArgs e)
        {
            Nettoyage_champs();
            Active_Formulaire();
        }
        /// <summary>
        /// Opens the order search, disabling its button while it is open; the search form gets this
        /// form as its owner reference.
        /// </summary>
        private void Recherche_contratClick(object sender, System.EventArgs e)
        {
            this.recherche_commande.Enabled = false;
            Recherche_Cmd_Fournisseur recherche_cmd_fsseur = new Recherche_Cmd_Fournisseur(this);
            recherche_cmd_fsseur.StartPosition = FormStartPosition.CenterScreen;
            recherche_cmd_fsseur.Show();
        }
        /// <summary>
        /// Unlocks the header controls, the search buttons and the grid columns. It is the
        /// counterpart of Desactive_Formulaire and is called after clearing.
        /// </summary>
        public void Active_Formulaire()
		{
			try
            {
				fournisseur_v.ReadOnly = false;
				dataGridView1.ReadOnly = false;
                reche_paiement_adr.Enabled = false;
				commande_v.ReadOnly = false;
				comment_v.ReadOnly = false;
				compte_bancaire_v.ReadOnly = false;
				paiement_adr_v.ReadOnly = false;
				livraison_adr_v.ReadOnly = false;
                recherche_service.Enabled = true;
				du_v.Enabled = true;
				au_v.Enabled = true;
				enreg.Enabled = true;
                combo_mode_paiement_v.Enabled = true;
                devise_v.ReadOnly = false;
				recherche.Enabled = true;
				rech_compte.Enabled = true;
                reche_paiement_adr.Enabled = true;
				dataGridView1.Enabled = true;
				recherche_commande.Enabled = true;
				reche_livraison_adr.Enabled = true;
                type_order_v.ReadOnly = false;
                ajouter.ReadOnly = false;
				supprimer.ReadOnly = false;
				article.ReadOnly = false;
				nom_Complet.ReadOnly = false;
				contrat_bouton.ReadOnly = false;
                contrat_ref_fournisseur.ReadOnly = false;
				contrat_ref_interne.ReadOnly = false;
				quantite.ReadOnly = false;
				prix_unitaire.ReadOnly = false;
				classe_de_valeur.ReadOnly = false;
				unite_de_mesure.ReadOnly = false;
			}
			catch (Exception err_exp)
			{
				new Client_Exception(pere , err_exp.StackTrace+ "\n" +err_exp.Message);
				return;
			}
		}
        /// <summary>
        /// Locks the form after a successful launch. The order search stays enabled and the detail
        /// column stays clickable, so the user can still open another order or view line details.
        /// </summary>
        public void Desactive_Formulaire()
		{
			try
			{				
				fournisseur_v.ReadOnly = true;
                reche_paiement_adr.Enabled = true;
				commande_v.ReadOnly = true;
				comment_v.ReadOnly = true;
				compte_bancaire_v.ReadOnly = true;
				paiement_adr_v.ReadOnly = true;
				livraison_adr_v.ReadOnly = true;
				dataGridView1.ReadOnly = true;
				du_v.Enabled = false;
				au_v.Enabled = false;
				enreg.Enabled = false;
                recherche_service.Enabled = false;
				combo_mode_paiement_v.Enabled = false;
                type_order_v.ReadOnly = true;
				devise_v.ReadOnly = true;
				recherche.Enabled = false;
				rech_compte.Enabled = false;
                reche_paiement_adr.Enabled = false;
				combo_incoterme_v.Enabled = false;
				reche_livraison_adr.Enabled = false; 				
				recherche_commande.Enabled = true;
                ajouter.ReadOnly = true;
				supprimer.ReadOnly = true;
				article.ReadOnly = true;
				nom_Complet.ReadOnly = true;
				contrat_bouton.ReadOnly = true;
				contrat_ref_fournisseur.ReadOnly = true;
				contrat_ref_interne.ReadOnly = true;
				quantite.ReadOnly = true;
				prix_unitaire.ReadOnly = true;
				classe_de_valeur.ReadOnly = true;
				unite_de_mesure.ReadOnly = true;
                detail.ReadOnly = false;
			}
			catch (Exception err_exce)
			{
				new Client_Exception(pere , err_exce.StackTrace+ "\n" +err_exce.Message);
				return;
			}
		}        
		/// <summary>
		/// Launches the order. Without a supplier it does nothing; it does not run EnregClick's
		/// required-field check. The header is built as in EnregClick, plus the current id.
		/// </summary>
		private void LanceClick(object sender, EventArgs e)
		{
            if (fournisseur_v.Text.Trim() == "") return;
			My_Object.Commande_Fournisseur commande = new My_Object.Commande_Fournisseur();
			commande._ticket = this.ticket.ToString();
			commande._fournisseur = this.fsseur_code_intern;
			commande._ref_client = pere.traite_chaine(this.ref_fournisseur_v.Text);
			// The current state is sent, so a not-yet-launched order goes out with -1.
			commande._lance = lance_value;
			commande._comment = pere.traite_chaine(this.comment_v.Text);
			commande._adresse_paiement = pere.traite_chaine(this.paiement_adr_v.Text);
			int idx = this.combo_mode_paiement_v.SelectedIndex;
			commande._mode_paiement = pere.traite_chaine(this.combo_mode_paiement_v.Items[idx].ToString());
			commande._compte_paiement = pere.traite_chaine(this.compte_bancaire_v.Text);
			commande._adresse_livraison = pere.traite_chaine(this.livraison_adr_v.Text);
            commande._purchase_office = pere.traite_chaine(purchase_off_v.Text);
            commande._type_order = pere.traite_chaine(type_order_v.Text);
            if (ref_contrat != "")
                commande._ref_intern = this.commande_v.Text;
            int cur_idx = 0;
            commande._type_contrat = "N/A";
            cur_idx = this.combo_incoterme_v.SelectedIndex;
            if (cur_idx > 0)
                commande._incoterme = pere.traite_chaine(this.combo_incoterme_v.Items[cur_idx].ToString());
            else
                commande._incoterme = "N/A";
            // Currency                    
            if (this.devise_v.Text.Trim() != "")
                commande._devise = pere.traite_chaine(this.devise_v.Text);
            else
                commande._devise = "N/A";
            char[] sep = new char[3];
			sep[0] = ' ';
			sep[1] = '/';
			sep[2] = ':';
			string chaine = du_v.Value.ToString();
			chaine = pere.my_routine.Make_Date(chaine);
			string chaine2 = au_v.Value.ToString();
			chaine2 = pere.my_routine.Make_Date(chaine2);
			commande._valide_au = pere.traite_chaine(chaine2);
			commande._valide_du = pere.traite_chaine(chaine);
			commande._id = this.id_cmd_fsseur;
			int retour = -1;
			Stack pile = new Stack();
			try
			{
				// EmpileArticle already showed its own message box on failure, so the launch just
				// stops here.
				this.EmpileArticle(pile);
			}
			catch (Exception)
			{
				return;
			}
			retour = pere.Service_Achat.Commande_Fsseur_Lancement(pile, pere.Client_Param_Gle, commande);
			// Only a return value of 1 counts as launched. Any other value leaves the form
			// unchanged and shows nothing.
			if (retour == 1)
			{
				this.lance.BackColor = System.Drawing.Color.Lime;
				this.lance.Text = "Lancé"; 
				this.lance.ForeColor = System.Drawing.SystemColors.WindowText;
				// From now on the grid handlers refuse edits until a line change resets this to
				// -1.
				this.lance_value = 1;
				Desactive_Formulaire();
			}
		}
        private void Paiemant_adrClick(object sender, EventArgs e)
        {
            this.reche_paiement_adr.Enabled = false;
            // Mode 1 opens the address picker for the payment address; Reche_livraison_adrClick
            // uses mode 2 for delivery.
            Adresse adr_pmt = new Adresse(this.fsseur_code_intern, this, 1);
			adr_pmt.Show();
		}
        /// <summary>
        /// Only the "Virement" payment mode makes the bank account editable and searchable. Any
        /// other choice clears and locks it. This also runs when Charge_combo selects the
        /// placeholder.
        /// </summary>
        private void Combo_mode_paiement_vSelectedIndexChanged(object sender, EventArgs e)
        {
            int idx = combo_mode_paiement_v.SelectedIndex;
            // The index check covers a cleared selection, where SelectedIndex is -1 and Items[-1]
            // would throw.
            if ( idx >= 0 && combo_mode_paiement_v.Items[idx].ToString() == "Virement")
            {
                compte_bancaire_v.ReadOnly = false;                
                rech_compte.Enabled = true;
            }
            else
            {
                compte_bancaire_v.Text = "";
                compte_bancaire_v.ReadOnly = true;                
                rech_compte.Enabled = false;
            }
        }
        /// <summary>
        /// Opens the bank account search and disables its button while that form is open.
        /// </summary>
        private void Rech_compteClick(object sender, EventArgs e)
        {            
            rech_compte.Enabled = false;
            Recherche_Compte_Bancaire cpt_bc = new Recherche_Compte_Bancaire(this);
            cpt_bc.Show();
        }
        /// <summary>
        /// Exports the order to a user-chosen XML file. The header is read by ref_intern from
        /// commande_v, the lines by commande_ref_intern, and the session line table by the ticket
        /// name. Each result set is merged into ds, and ds.Tables[0] is written with writeHierarchy
        /// true.
        /// </summary>
        private void ImprimerClick(object sender, System.EventArgs e)
        {
            try
            {                
                MessageBox.Show(" Entrez le ficher XML de sortie ");
                My_Object.Obj_Return ret_save = new My_Object.Obj_Return();
                // The output path comes from pere.my_routine.Save_File_Name; -1 means no usable
                // file name, so the export stops.
                ret_save = pere.my_routine.Save_File_Name();
                if (ret_save._int_retval == -1)
                {
                    MessageBox.Show(ret_save._string_retval, "Erreur ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    pere.sortie.Text += ret_save._string_retval + "\n";
                    pere.sortie.ForeColor = Color.Red;
                    pere.sortie.Show();
                    return;
                }
                string saved_file = ret_save._string_retval;

                // Single quotes are doubled so the value stays inside the SQL literal. Example:
                // L'Est becomes L''Est.
                string ref_intern_sql = commande_v.Text.Trim().Replace("'", "''");
                string req = " SELECT * FROM commande_fournisseur WHERE ref_intern = '" + ref_intern_sql + "' ";
                string article_commande_fsseur = this.ticket + "_CMD_FSSEUR";
                string req2 = " SELECT * FROM article_commande_fsseur WHERE article_commande_fsseur.commande_ref_intern = '" + ref_intern_sql + "' ";
                // The table name is double-quoted because it starts with digits, for example
                // "57_CMD_FSSEUR", which PostgreSQL accepts only as a quoted identifier.
                string req3 = " SELECT * FROM \""+article_commande_fsseur+"\" ";

                ds = new DataSet();
                DataSet tmp_DS2 = new DataSet();
                DataSet tmp_DS3 = new DataSet();
                ds = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, req);
                // No header row for this reference means no file is written and no message is
                // shown.
                if (!(ds.Tables[0].Rows.Count > 0))
                {
                    return;
                }
                tmp_DS2 = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, req2);
                if (!(tmp_DS2.Tables[0].Rows.Count > 0))
                {
                    MessageBox.Show("Aucun resultat trouvé ! ", "Stop", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
                else
                {
                    ds.Merge(tmp_DS2);                    
                    // Writes the file once the lines are merged; the write below overwrites it if
                    // the ticket table also has rows.
                    ds.Tables[0].WriteXml(saved_file,true);
                }
                tmp_DS3 = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, req3);
                // The null checks guard against check_datagrid returning nothing for the ticket
                // table.
                if (tmp_DS3 == null || tmp_DS3.Tables == null || tmp_DS3.Tables[0].Rows == null || tmp_DS3.Tables[0].Rows.Count <= 0)
                {
                    MessageBox.Show("Aucun resultat trouvé ! ", "Stop", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
                else
                {                    
                    ds.Merge(tmp_DS3);
                    // enregistrement XML du resultat
                    ds.Tables[0].WriteXml(saved_file,true);
                }
                MessageBox.Show(" Votre Fichier XML a été créé ");
            }
            catch (Exception err_info)
            {
                new Client_Exception(pere, err_info.Message + "\n" + err_info.StackTrace);
				return;
            }
        }
        private void Reche_livraison_adrClick(object sender, System.EventArgs e)
        {
            this.reche_paiement_adr.Enabled = false;
            Adresse adr_pmt = new Adresse(this.fsseur_code_intern, this, 2);
			adr_pmt.Show();
		}
        /// <summary>
        /// Detects a real supplier change and clears supplier-dependent fields: payment mode, bank
        /// account, both addresses and incoterm. Choosing the same supplier again does not change
        /// the text, so nothing is reset.
        /// </summary>
        private void Fournisseur_vTextChanged(object sender, System.EventArgs e)
        {            
            if (this.fsseur_dump != fournisseur_v.Text)
            {
				this.combo_mode_paiement_v.SelectedIndex = 0;
				this.compte_bancaire_v.Text = "";
				this.livraison_adr_v.Text = "";
				this.paiement_adr_v.Text = "";
				this.combo_incoterme_v.SelectedIndex = 0; 
			}
			// Recorded after the check so the next change is compared against this text.
			this.fsseur_dump = fournisseur_v.Text;
		}
        /// <summary>
        /// Runs when a grid cell edit ends. The quantity and price cells are checked as numbers.
        /// For a quantity edit, the code also enforces the article multiple and, when the line has
        /// a contract, reloads the unit price from the purchasing service. A null cell value throws
        /// in the reads below and is reported by the outer catch.
        /// </summary>
        private void Control_Line(object sender, EventArgs e)
		{
            try
			{
				int index = this.dataGridView1.CurrentRow.Index;
				int index_article = this.dataGridView1.Columns["article"].Index;
				int index_ref_contrat = this.dataGridView1.Columns["contrat_ref_interne"].Index;
				int index_quantite = this.dataGridView1.Columns["quantite"].Index;
				int index_prix = this.dataGridView1.Columns["prix_unitaire"].Index;
                int index_multiple = this.dataGridView1.Columns["art_multiple"].Index;
				// These strings are read before the numeric check routine runs, so the checks
				// below use the text as typed.
				string article_ref_intern = this.dataGridView1.Rows[index].Cells[index_article].Value.ToString();
				string ref_contrat_art = this.dataGridView1.Rows[index].Cells[index_ref_contrat].Value.ToString();
				string quantite = this.dataGridView1.Rows[index].Cells[index_quantite].Value.ToString();
                string article_multiple = this.dataGridView1.Rows[index].Cells[index_multiple].Value.ToString();
				object 	obj1 = this.dataGridView1.Rows[index].Cells[index_quantite];
				this.pere.my_routine.DataGridCell_Controle_Saisie_Double(obj1);
				obj1 =  this.dataGridView1.Rows[index].Cells[index_prix];
				this.pere.my_routine.DataGridCell_Controle_Saisie_Double(obj1);
                int curr_col = dataGridView1.CurrentCell.ColumnIndex;
				// An empty quantity is treated as 0, which passes any multiple check.
				if ( quantite.Trim() == "" )
				{
					quantite = "0";
				}
				if ( curr_col == index_quantite )
				{
					try
					{
                        double dbl_quantite = 0.0d;
                        // remplace . par ,
                        quantite = quantite.Replace('.', ',');
                        if (quantite.Trim() != "" && !double.TryParse(quantite, out dbl_quantite))
						{
							this.pere.sortie.Text += "Impossible de controler la ligne (1)\n";
							this.pere.sortie.ForeColor = System.Drawing.Color.Red;
							this.pere.sortie.Show();
							return;
						}
                        // remplace . par ,
                        article_multiple = article_multiple.Replace('.', ',');
                        double dbl_multiple = 0.0d;
						if (article_multiple.Trim() != "" && !double.TryParse(article_multiple, out dbl_multiple ))
						{
							this.pere.sortie.Text += "Impossible de controler la ligne (2) \n";
							this.pere.sortie.ForeColor = System.Drawing.Color.Red;
							this.pere.sortie.Show();
							return;
						}
						// The quantity must be an exact multiple of the article multiple; a
						// multiple of 0 or an empty one skips the check. Example: quantity 10 with
						// multiple 4 leaves 2, so the quantity is reset to "0"; quantity 12
						// passes.
						if (dbl_multiple != 0.0d && !( (dbl_quantite % dbl_multiple) == 0 ))
						{
							this.pere.sortie.Text += " La quantité n'est pas un multiple \n";
							this.pere.sortie.ForeColor = System.Drawing.Color.Red;
							this.pere.sortie.Show();
							this.dataGridView1.Rows[index].Cells[index_quantite].Value = "0";
							return;
						}
					}
					catch (Exception err_ex)
					{
						this.pere.sortie.Text += "Impossible de controler la ligne \n";
						this.pere.sortie.ForeColor = System.Drawing.Color.Red;
						this.pere.sortie.Show();
						return;
					}
					// Only lines tied to a contract get their price recalculated for the new
					// quantity; otherwise the typed price stays.
					if (ref_contrat_art.Trim() != "")
					{
						My_Object.Obj_Return ret_data = this.pere.Service_Achat.Check_Purchase_Price(article_ref_intern, ref_contrat_art, quantite , pere.Client_Param_Gle);
						if (ret_data._int_retval == -1)
						{
							new Client_Exception(pere , ret_data._string_retval , "i");
							this.pere.sortie.Text += ret_data._string_retval + "\n";
							this.pere.sortie.ForeColor = System.Drawing.Color.Red;
							this.pere.sortie.Show();
							return;
						}
						// On success the service's string becomes the unit price of the line.
						this.dataGridView1.Rows[index].Cells[index_prix].Value = ret_data._string_retval.ToString();
					}
				}
			}
			catch (Exception e1)
			{
				new Client_Exception(pere , e1.Message+"\n"+ e1.StackTrace);
				return;
			}
		}
        /// <summary>
        /// Opens the order type search, disabling its button while that form is open, and copies
        /// the main window's background colour onto this form.
        /// </summary>
        private void Recherche_type_orderClick(object sender, System.EventArgs e)
        {
            this.recherche_type_order.Enabled = false;
            Recherche_Type_Order recherche_type_order = new Recherche_Type_Order(this);
            this.BackColor = this.pere.BackColor;
            recherche_type_order.StartPosition = FormStartPosition.CenterScreen;
            recherche_type_order.Show();            
        }
        /// <summary>
        /// Same pattern for the currency search.
        /// </summary>
        private void Recherche_deviseClick(object sender, System.EventArgs e)
        {
            this.recherche_devise.Enabled = false;
            Recherche_Devise recherche_devise = new Recherche_Devise(this);
            this.BackColor = this.pere.BackColor;
            recherche_devise.StartPosition = FormStartPosition.CenterScreen;
            recherche_devise.Show();
        }       
        /// <summary>
        /// Context menu "Validation" item; it runs the launch handler.
        /// </summary>
        private void ToolStripMenuItem1Click(object sender, System.EventArgs e)
        {
            LanceClick(sender, e);
        }
        /// <summary>
        /// Context menu "Imprimer" item; it runs the XML export handler.
        /// </summary>
        private void ImprimerToolStripMenuItemClick(object sender, System.EventArgs e)
        {
            ImprimerClick(sender, e);
        }
        /// <summary>
        /// Opens the purchasing service search and disables its button while that form is open.
        /// </summary>
        private void Recherche_serviceClick(object sender, System.EventArgs e)
        {
            this.recherche_service.Enabled = false;
            Recherche_Service recherche_service = new Recherche_Service(this);
            recherche_service.StartPosition = FormStartPosition.CenterScreen;
            recherche_service.Show();
        }
        /// <summary>
        /// Fills the currency and purchasing office from the supplier's bp_purchase_data record
        /// where valide = '1'. It returns quietly when nothing is found.
        /// </summary>
        public void Get_BP_Purchase_Data()
        {
            try
            {
                string code_intern_sql = this.fsseur_code_intern.Replace("'", "''");
                // This bp_financial_data query text is replaced on the next statement before it is
                // run.
                string req = " SELECT payment_method, term_of_payement, incoterme  FROM bp_financial_data WHERE bp_code_interne = '" + code_intern_sql + "' ";
                Stack my_pile = new Stack();
                int count = my_pile.Count;
                int i = 0;
                string rech = "";

                req = " SELECT purchase_office, currency, price_group, discount1, discount2  FROM bp_purchase_data WHERE bp_code_interne = '" + code_intern_sql + "' and valide = '1' ";                
                Stack my_pile2 = new Stack();
                my_pile2 = pere.Service_Admin.charge_Pile_req(pere.Client_Param_Gle , my_pile2, req);
                // A null or empty stack means no valid purchase data for this supplier, so the
                // fields keep their values.
                if ( my_pile2 == null || my_pile2.Count <= 0 )
                {
                    return;
                }
                count = my_pile2.Count;
                i = 0;
                // The five pops take the selected columns from last to first, as the inline
                // comments show. Only the currency and purchasing office are kept. Fewer than five
                // values make Stack.Pop throw, which the catch reports.
                rech = my_pile2.Pop().ToString(); // Discount_2
                rech = my_pile2.Pop().ToString(); // Discount_1
                rech = my_pile2.Pop().ToString(); // Price Group
                rech = my_pile2.Pop().ToString(); // Devise
                this.devise_v.Text = rech; // Currency
                rech = my_pile2.Pop().ToString(); // purchase office
                this.purchase_off_v.Text = rech;
            }
            catch (Exception er_ex)
            {
                new Client_Exception(pere, er_ex.Message + "\n" + er_ex.StackTrace);
				return;
            }
        }       
	}
}
