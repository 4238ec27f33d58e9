/*
 * Runs the customer contract entry form. It has a header with the customer or sales price group,
 * currency, contract type, validity dates, comment and line of business, and a grid of article
 * lines saved through pere.Service_Vente. Lookup buttons open separate search forms that receive
 * this form. Grid button clicks add lines, delete them through the service, or open detail and
 * date windows, and cell edits check quantities, prices, percentages and dates. Component rows
 * hold their kit parent's position in article_pere, so changing or deleting a parent also rescales
 * or removes them. The ticket got at construction and lance_value (1 once launched) are shared
 * state that saving, adding and deleting all check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;
using System.Collections;

using My_Object;

namespace Client
{
    public partial class Contrat_Client : System.Windows.Forms.Form
    {

        #region constructeur
        /// <summary>
        /// Leaves pere and routine_cl null and ticket at -1, while the event handlers below reach
        /// through pere.
        /// </summary>
        public Contrat_Client()
        {
            //
            // Dans-constructeur requis pour le support du Concepteur Windows Forms
            //
            InitializeComponent();

        }
        /// <summary>
        /// Keeps the main window as pere and asks Service_Admin for the ticket that goes into every
        /// line string and every delete key. It also builds the routine_client used for cell input
        /// checks. A ticket of -1 makes EnregClick refuse to save.
        /// </summary>
        public Contrat_Client(MainForm pere)
        {
            InitializeComponent();
            this.pere = pere;
            this.ticket = this.pere.Service_Admin.Get_Ticket(this.pere.Client_Param_Gle);
            routine_cl = new routine_client(this.pere);

        }

        #endregion

        #region entrée formulaire
        void Enter_Local(object sender, EventArgs e)
        {

            // Each time the form is entered it hands its own context menu to the main window and
            // hangs it under the main menu's specifiqueToolStripMenuItem, so that menu's
            // Validation entry reaches ValidationToolStripMenuItemClick on this form.
            pere.contextMenuStrip1 = contextMenuStrip1;
            ((ToolStripMenuItem)pere.menuStrip1.Items["specifiqueToolStripMenuItem"]).DropDown = contextMenuStrip1;
        }
        #endregion

        //dans la datagridview
        void DataGridView1CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row of the clicked line. All column positions below are looked up by name, so the
            // order of the designer columns does not matter.
            int value = dataGridView1.CurrentRow.Index;
            if (value < 0) return;
            int ajout = dataGridView1.Columns["ajout"].Index;

            int idsupprime = dataGridView1.Columns["supprime"].Index;
            int iddetail = dataGridView1.Columns["detail2"].Index;

            int idarticle = dataGridView1.Columns["article2"].Index;
            int idnom = dataGridView1.Columns["nom2"].Index;
            int idqtte = dataGridView1.Columns["quantite2"].Index;
            int idprix = dataGridView1.Columns["prix2"].Index;
            int idclass_val = dataGridView1.Columns["class_val"].Index;
            int idunite_mesure = dataGridView1.Columns["unite_mesure2"].Index;

            int idposition = dataGridView1.Columns["position"].Index;

            int b_date_deb = dataGridView1.Columns["b_date_deb"].Index;
            int b_date_fin = dataGridView1.Columns["b_date_fin"].Index;
            int date_deb = dataGridView1.Columns["date_debut"].Index;
            int date_fin = dataGridView1.Columns["date_fin"].Index;
            int nature = dataGridView1.Columns["nature"].Index;
            int idpere = dataGridView1.Columns["article_pere"].Index;
            int compos_qtty = dataGridView1.Columns["compos_qtty"].Index;
            int i = dataGridView1.CurrentCell.ColumnIndex;
            string nature_str;
            // Rows whose article_pere holds anything other than N/A are component rows and every
            // click on them is ignored. A null cell value counts as a top-level line.
            if (dataGridView1.Rows[value].Cells[idpere] != null && dataGridView1.Rows[value].Cells[idpere].Value != null)
            {
                nature_str = dataGridView1.Rows[value].Cells[idpere].Value.ToString();
                if (nature_str.Trim() != "N/A")
                {
                    //une compo ne peut etre modifié que par le parent
                    return;
                }
            }

            string position;
            string position_pere;
            // Delete button. It is refused once the contract is launched (lance_value 1), and the
            // value + 1 < Count test leaves out the last grid row.
            if (i == idsupprime)
            {
                if (lance_value == 1)
                {

                    return;
                }

                if (dataGridView1.Rows[value].Cells[idarticle].Value == "") return;
                if (value + 1 < dataGridView1.Rows.Count)
                {
                    position_pere = dataGridView1.Rows[value].Cells[idposition].Value.ToString().Trim();
                    // Server key for the line is ticket, article and position joined by
                    // underscores. For example, ticket 7, article A1 and position 3 give 7_A1_3,
                    // and the trimmed position is also passed on its own.
                    string mask = ticket.ToString() + "_" + dataGridView1.Rows[value].Cells[idarticle].Value.ToString() + "_"
                            + position_pere;
                    My_Object.Obj_Return mesg = this.pere.Service_Vente.Delete_Ctrat_Client_Poste(mask,
                        this.pere.Client_Param_Gle, position_pere);

                    // A return of -1 means the service did not delete the line, so the grid keeps
                    // it and the message goes red into the main window's output pane.
                    if (mesg._int_retval == -1)
                    {
                        new Client_Exception(this.pere, mesg._string_retval, "i");

                        this.pere.sortie.Text += mesg._string_retval + "\n";
                        this.pere.sortie.ForeColor = Color.Red;
                        this.pere.sortie.Show();
                    }
                    else
                    {
                        position = dataGridView1.Rows[value].Cells[idposition].Value.ToString();
                        // On success the kit components (rows whose article_pere equals this
                        // position) are removed first. If that returns -1 the parent row stays in
                        // the grid.
                        int retval = Remose_Kit(position);

                        //tester si Kit
                        if (retval == -1) return;


                        // Removing a line changes the contract, so the launch button goes back to
                        // its red unlaunched look and lance_value to -1.
                        dataGridView1.Rows.RemoveAt(dataGridView1.CurrentCell.RowIndex);

                        lance_value = -1;
                        lance.BackColor = System.Drawing.Color.Red;
                        lance.Text = "Lancement ";
                        lance.ForeColor = Color.Black;
                    }
                }

            }

            else if (i == b_date_deb)
            {
                // The start and end date buttons hand the matching hidden date cell itself, not
                // its value, to a Date_Time window.
                DataGridViewCell z = dataGridView1.Rows[value].Cells[date_deb];
                Date_Time dt = new Date_Time(z);
                dt.Show();

            }
            else if (i == b_date_fin)
            {
                DataGridViewCell z = dataGridView1.Rows[value].Cells[date_fin];
                Date_Time dt = new Date_Time(z);
                dt.Show();

            }

            else if (i == iddetail)
            {

                // Detail needs an article on the line and more than one grid row.
                // Contrat_Detail_Poste receives this form, the article code and the line position.
                if (Convert.ToString(dataGridView1.Rows[value].Cells[idarticle].Value) == "") return;

                position_pere = Convert.ToString(dataGridView1.Rows[value].Cells[idposition].Value);
                if (dataGridView1.Rows.Count > 1)
                {
                    string value_article = dataGridView1.Rows[value].Cells[idarticle].Value.ToString();
                    Contrat_Detail_Poste detail_poste = new Contrat_Detail_Poste(this, value_article, position_pere);
                    detail_poste.Show();
                }

            }
            else if (i == ajout)
            {
                // Add button, refused after launch. Otherwise Recherche_Article gets this form and
                // the clicked row index, opens at the main window's pos_x, pos_y, and the launch
                // state is reset as after a delete.
                if (lance_value == 1)
                {

                    return;
                }

                if (dataGridView1.Rows[value].Cells[idarticle].Value == "") return;
                rech_art = new Recherche_Article(this, value);

                rech_art.Location = new System.Drawing.Point(pere.pos_x, pere.pos_y);
                rech_art.Show();
                lance_value = -1;
                lance.BackColor = System.Drawing.Color.Red;
                lance.Text = "Lancement ";
                lance.ForeColor = Color.Black;
            }

        }

        #region bouton annule ,enregistrer
        void EnregClick(object sender, EventArgs e)
        {

            // A contract needs either a customer or a sales price group (the two text-changed
            // handlers keep at most one filled), plus a currency, a contract type and a ticket
            // other than -1. Each failed check shows the co message and saves nothing.
            if (client_v.Text.Trim() == "" && sales_price_groupe_v.Text.Trim()=="" )
            {
                new Client_Exception(pere, "", "co");

                return;
            }

            if (devise_v.Text.Trim() == "" || type_order_v.Text.Trim() == "" || ticket == -1)
            {
                new Client_Exception(pere, "", "co");

                return;
            }

            // Header object sent to the service. The customer's internal code goes into
            // _fournisseur, and the priority, user and security fields come from the main window's
            // login state.
            My_Object.Contrat_Client fo = new My_Object.Contrat_Client();
            fo._ticket = ticket.ToString();
            try
            {
                fo._fournisseur = this.client_code_interne;
                fo._ref_client = this.pere.traite_chaine(this.ref_client_v.Text);
                fo._lance = this.lance_value;
                
                fo._priorite = this.pere.login_priorite;
                fo._utilisateur = this.pere.login;
                fo._user_security = this.pere.user_security;
                fo._user_group_security = this.pere.user_group_security;

                // The internal reference is sent only when a contract was loaded, that is when
                // ref_contrat is not empty.
                if (ref_contrat != "")  fo._ref_intern = this.contrat_v.Text ;
                fo._type_contrat = this.pere.traite_chaine(type_order_v.Text.ToString());
                fo._devise = this.pere.traite_chaine(devise_v.Text.ToString());

                // Dates are rebuilt from the picker's display text. It is split on spaces, slashes
                // and colons and parts 2, 1 and 0 are taken, so a day/month/year
                // hour:minute:second text becomes year-month-day. This needs the current culture
                // to print the day first.
                char[] blank = { ' ', '/' , ':'};
                string du = this.du_v.Value.ToString();
                string[] date_split_du = du.Split(blank);

                du = date_split_du[2] + "-" + date_split_du[1] + "-" + date_split_du[0] ;
                string au = this.au_v.Value.ToString();
                string[] date_split_au = au.Split(blank);

                au = date_split_au[2] + "-" + date_split_au[1] + "-" + date_split_au[0];
                fo._valide_au = this.pere.traite_chaine(au);
                fo._valide_du = this.pere.traite_chaine(du);

                fo._comment = this.pere.traite_chaine(comment_v.Text);

                fo._sales_price_groupe = this.pere.traite_chaine(sales_price_groupe_v.Text);

                fo._line_of_business = this.pere.traite_chaine(line_of_business_v.Text);

                // EmpileArticle fills pile with one string per grid line, with the first line on
                // top of the stack.
                string mask = "";
                Stack pile = new Stack();
                this.EmpileArticle(pile);


                // Inserts when there is no positive id and no loaded reference, and updates
                // otherwise. Both branches wait for Yes in a confirmation box and do nothing on
                // No.
                if (this.id_contrat_client <= 0 && this.ref_contrat == "")
                {

                    if (MessageBox.Show("Confirmez l'ajout du contrat client ! ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        My_Object.Obj_Return retval = this.pere.Service_Vente.Add_Contrat_Client(fo, pile, pere.Client_Param_Gle);
                        // Add treats a null return as failure. Any returned object counts as
                        // success and its text is shown.
                        if (retval == null)
                        {
                            new Client_Exception(this.pere, "", "mi");


                            pere.sortie.ForeColor = Color.Red;
                            pere.sortie.Show();
                            return;

                        }
                        else
                        {
                            new Client_Exception(this.pere, retval._string_retval, "mi");
                            this.pere.sortie.ForeColor = Color.Green;
                            // After a successful add the form is cleared, which also sets ticket
                            // to -1. A further save is then refused until ticket gets a new value.
                            Nettoyage_champs();
                        }
                    }
                }
                else
                {
                    if (MessageBox.Show("Confirmez la mise à jour du contrat client  ! ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        My_Object.Obj_Return retval = new My_Object.Obj_Return();
                        fo._id = this.id_contrat_client;
                        // Update sends the contract id, the line stack and the main window's
                        // code_interne. A _int_retval of -1 is failure and leaves the form as it
                        // is.
                        retval = this.pere.Service_Vente.Update_Contrat_Client(fo, pile, this.pere.code_interne, this.pere.Client_Param_Gle);
                        if (retval._int_retval == -1)
                        {
                            new Client_Exception(this.pere, retval._string_retval, "i");

                            pere.sortie.ForeColor = Color.Red;
                            pere.sortie.Show();
                            return;

                        }
                        else
                        {

                            new Client_Exception(this.pere, retval._string_retval, "i");
                            this.pere.sortie.ForeColor = Color.Green;
                            Nettoyage_champs();
                            contrat_v.Text = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception while building or sending ends here with a message box and a red
                // note in the output pane. That includes an index error from the date split and
                // the exception rethrown by EmpileArticle.
                MessageBox.Show("Impossible d'ajouter  le contrat client : " + ex.Message, "Erreur ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.pere.sortie.Text += "Impossible d'ajouter le contrat client \n";
                this.pere.sortie.ForeColor = Color.Red;
                this.pere.sortie.Show();
            }

        }
        #endregion

        #region dataGridview
        /// <summary>
        /// Turns each grid line into a colon-separated string and pushes it on pile. The fields are
        /// article, quantity, price, position, percent, ticket, start date, end date, nature,
        /// article_pere and compos_qtty, each passed through pere.traite_chaine and followed by a
        /// colon. An empty field becomes a single space, except percent, which becomes " 0". If
        /// traite_chaine leaves the values unchanged, article A1, quantity 2, price 10, position 1,
        /// no percent, ticket 7, no dates, nature N, parent N/A and no component quantity give
        /// "A1:2:10:1: 0:7: : :N:N/A: :".
        /// </summary>
        private void EmpileArticle(Stack pile)
        {
            try
            {


                int ajout = dataGridView1.Columns["ajout"].Index;

                int idsupprime = dataGridView1.Columns["supprime"].Index;
                int iddetail = dataGridView1.Columns["detail2"].Index;

                int idarticle = dataGridView1.Columns["article2"].Index;
                int idnom = dataGridView1.Columns["nom2"].Index;
                int idqtte = dataGridView1.Columns["quantite2"].Index;
                int idprix = dataGridView1.Columns["prix2"].Index;
                int idclass_val = dataGridView1.Columns["class_val"].Index;
                int idunite_mesure = dataGridView1.Columns["unite_mesure2"].Index;
                int idposition = dataGridView1.Columns["position"].Index;
                int idpourcent = dataGridView1.Columns["pourcent"].Index;
                int b_date_deb = dataGridView1.Columns["b_date_deb"].Index;
                int b_date_fin = dataGridView1.Columns["b_date_fin"].Index;
                int date_deb = dataGridView1.Columns["date_debut"].Index;
                int date_fin = dataGridView1.Columns["date_fin"].Index;
                int idnature = dataGridView1.Columns["nature"].Index;

                int article_pere = dataGridView1.Columns["article_pere"].Index;
                int idcompos_qtty = dataGridView1.Columns["compos_qtty"].Index;

                // A null pile is replaced by a local stack that the caller never sees.
                if (pile == null) pile = new Stack();
                int i;
                string mask = "";
                // Walks from the second-to-last row down to row 0, leaving out the last row.
                // Pushing in reverse puts row 0 on top, so popping gives the lines back in grid
                // order.
                for (i = this.dataGridView1.Rows.Count - 2; i >= 0; i = i - 1)
                {
                    mask = pere.traite_chaine(dataGridView1.Rows[i].Cells[idarticle].Value.ToString()) + ":";

                    if (dataGridView1.Rows[i].Cells[idqtte].Value != "")
                        mask += pere.traite_chaine(dataGridView1.Rows[i].Cells[idqtte].Value.ToString()) + ":";
                    else
                        mask += " :";

                    if (dataGridView1.Rows[i].Cells[idprix].Value != "")
                        mask += pere.traite_chaine(dataGridView1.Rows[i].Cells[idprix].Value.ToString()) + ":";
                    else
                        mask += " :";


                    if (dataGridView1.Rows[i].Cells[idposition].Value != "")
                        mask += pere.traite_chaine(dataGridView1.Rows[i].Cells[idposition].Value.ToString()) + ":";
                    else
                        mask += " :";



                    // An empty percent is sent as 0 rather than a blank, unlike the other fields.
                    if (dataGridView1.Rows[i].Cells[idpourcent].Value.ToString() != "")
                        mask += pere.traite_chaine(dataGridView1.Rows[i].Cells[idpourcent].Value.ToString()) + ":";
                    else
                        mask += " 0:";

                   

                    // The form's ticket is written into every line string.
                    mask += ticket.ToString().Trim() + ":";

                    if (dataGridView1.Rows[i].Cells[date_deb].Value != "")
                        mask += pere.traite_chaine(dataGridView1.Rows[i].Cells[date_deb].Value.ToString()) + ":";
                    else
                        mask += " :";


                    if (dataGridView1.Rows[i].Cells[date_fin].Value != "")
                        mask += pere.traite_chaine(dataGridView1.Rows[i].Cells[date_fin].Value.ToString()) + ":";
                    else
                        mask += " :";


                    if (dataGridView1.Rows[i].Cells[idnature].Value != "")
                        mask += pere.traite_chaine(dataGridView1.Rows[i].Cells[idnature].Value.ToString()) + ":";
                    else
                        mask += " :";


                    if (dataGridView1.Rows[i].Cells[article_pere].Value != "")
                        mask += pere.traite_chaine(dataGridView1.Rows[i].Cells[article_pere].Value.ToString()) + ":";
                    else
                        mask += " :";


                    if (dataGridView1.Rows[i].Cells[idcompos_qtty].Value != "")
                        mask += pere.traite_chaine(dataGridView1.Rows[i].Cells[idcompos_qtty].Value.ToString()) + ":";
                    else
                        mask += " :";


                    pile.Push(mask);

                }
            }
            catch (Exception ex)
            {
                // The error is shown and then rethrown, so EnregClick's own catch reports it as
                // well and neither add nor update is called.
                MessageBox.Show("Error : EmpileArticle " + ex.Message + "\n" + ex.StackTrace);
                throw;
            }
        }
        #endregion

        #region Client  recherche

        /// <summary>
        /// Opens the customer search with this form passed in. The button is disabled here, and
        /// nothing in this class enables it again.
        /// </summary>
        void RechercheClick(object sender, EventArgs e)
        {
            recherche.Enabled = false;
            Recherche_Fournisseur recfo = new Recherche_Fournisseur(this);

            recfo.Show();
            recfo.StartPosition = FormStartPosition.CenterScreen;
        }
        #endregion

        void Contrat_ClientLoad(object sender, EventArgs e)
        {
            // On load the second cell of the first row, the delete column, is made read-only, and
            // the main window narrows its menu through Retrecir_Menu.
            this.dataGridView1.Rows[0].Cells[1].ReadOnly = true;
            pere.Retrecir_Menu();

        }

        void Recherche_contratClick(object sender, EventArgs e)
        {
            // The contract search gets this form. Its button stays disabled in the same way as the
            // other lookups.
            recherche_contrat.Enabled = false;
            Recherche_Contrat_Client rechcontrat = new Recherche_Contrat_Client(this);
            rechcontrat.StartPosition = FormStartPosition.CenterScreen;
            rechcontrat.Show();
        }

        /// <summary>
        /// Empties every header field and all grid rows, restores the red Lancement button and sets
        /// ticket to -1. It leaves lance_value, id_contrat_client and ref_contrat as they are and
        /// does not undo Desactive_Formulaire.
        /// </summary>
        public void Nettoyage_champs()
        {
            client_v.Text = "";
            ref_client_v.Text = "";
            comment_v.Text = "";

            sales_price_groupe_v.Text = "";
            line_of_business_v.Text = "";

            devise_v.Text = "";
            type_order_v.Text = "";
            contrat_v.Text = "";
            dataGridView1.Rows.Clear();
            lance.BackColor = System.Drawing.Color.Red;
            lance.Text = "Lancement ";
            lance.ForeColor = Color.Black;
            ticket = -1;
        }


        void LanceClick(object sender, EventArgs e)
        {
            // Launch, also reached from the Validation menu item. It needs a customer or price
            // group, then asks the service to launch contract id_contrat_client. Only a return of
            // 1 turns the button green, sets lance_value to 1 and locks the form. A lance_value of
            // 1 blocks adding, deleting and kit quantity updates. Any other return changes
            // nothing.
            if (client_v.Text.Trim() == "" && sales_price_groupe_v.Text.Trim()=="")
            {
                new Client_Exception(pere, "", "co");

                return;
            }

            int code_retval = -1;
            code_retval = this.pere.Service_Vente.Contrat_Client_Lancement(this.id_contrat_client, pere.Client_Param_Gle);
            if (code_retval == 1)
            {
                lance.BackColor = System.Drawing.Color.Lime;
                lance.Text = "Lancé";
                lance.ForeColor = System.Drawing.SystemColors.WindowText;
                lance_value = 1;
                Desactive_Formulaire();
            }
        }
        /// <summary>
        /// Locks the header text fields, comment, grid, both date pickers, the save button and the
        /// customer search button. The other lookup buttons are left as they are.
        /// </summary>
        public void Desactive_Formulaire()
        {
            try
            {
                client_v.ReadOnly = true;
                sales_price_groupe_v.ReadOnly = true;
                line_of_business_v.ReadOnly = true;

                contrat_v.ReadOnly = true;
                comment_v.ReadOnly = true;

                dataGridView1.ReadOnly = true;

                du_v.Enabled = false;
                au_v.Enabled = false;

                enreg.Enabled = false;
                type_order_v.ReadOnly = true;
                devise_v.ReadOnly = true;

                recherche.Enabled = false;
                recherche.Enabled = false;

            }
            catch (Exception err)
            {
                new Client_Exception(this.pere, err.StackTrace + "\n" + err.Message);
            }

        }

        /// <summary>
        /// Runs after each cell edit and checks the edited cell according to its column: quantity,
        /// end date, price or percent. Any exception is caught and shown through Client_Exception
        /// with its stack trace.
        /// </summary>
        void Control_Line(object sender, EventArgs e)
        {
            try
            {

                int value = dataGridView1.CurrentRow.Index;
                int ajout = dataGridView1.Columns["ajout"].Index;
                int supprime = dataGridView1.Columns["supprime"].Index;
                int detail2 = dataGridView1.Columns["detail2"].Index;
                int article2 = dataGridView1.Columns["article2"].Index;
                int nom2 = dataGridView1.Columns["nom2"].Index;
                int quantite2 = dataGridView1.Columns["quantite2"].Index;
                int prix2 = dataGridView1.Columns["prix2"].Index;
                int class_val = dataGridView1.Columns["class_val"].Index;
                int idunite_mesure = dataGridView1.Columns["unite_mesure2"].Index;
                int position = dataGridView1.Columns["position"].Index;
                int pourcent = dataGridView1.Columns["pourcent"].Index;
                int b_date_deb = dataGridView1.Columns["b_date_deb"].Index;
                int b_date_fin = dataGridView1.Columns["b_date_fin"].Index;
                int date_deb = dataGridView1.Columns["date_debut"].Index;
                int date_fin = dataGridView1.Columns["date_fin"].Index;
                int nature = dataGridView1.Columns["nature"].Index;

                string qtte_cout = dataGridView1.Rows[value].Cells[quantite2].Value.ToString();
               
                int col_index = dataGridView1.CurrentCell.ColumnIndex;
                // controle de la quantite
                if (col_index == quantite2)
                {

                    string nature_str = dataGridView1.Rows[value].Cells[nature].Value.ToString();
                    string position_pere = dataGridView1.Rows[value].Cells[position].Value.ToString();
                    string qtty_new_pere = dataGridView1.Rows[value].Cells[quantite2].Value.ToString();

                    // The quantity is rewritten with a comma decimal separator, so 1.5 becomes
                    // 1,5, before kit components are recomputed from it.
                    qtty_new_pere = qtty_new_pere.Replace('.', ',');
                    dataGridView1.Rows[value].Cells[quantite2].Value = qtty_new_pere;
                    // After launch the quantity is not passed on to the components, and this
                    // return also skips the integer check further down.
                    if (lance_value == 1)
                    {

                        return;
                    }
                    // Lines whose nature starts with Co are kits. Update_Kit rescales their
                    // components from this line's position and new quantity.
                    if (nature_str.Trim().StartsWith("Co"))
                    {
                        Update_Kit(position_pere,qtty_new_pere );
                    }

                }
                //controle des dates
                if (col_index == date_fin)
                {
                    object cell_fin = dataGridView1.Rows[value].Cells[date_fin];
                    object cell_deb = dataGridView1.Rows[value].Cells[date_deb];

                    // Both date values are shown in a message box before they are compared.
                    System.Windows.Forms.MessageBox.Show(dataGridView1.Rows[value].Cells[date_fin].Value.ToString() + "cmp "
                        + dataGridView1.Rows[value].Cells[date_deb].Value.ToString());
                    // Both dates must be non-empty and in dd/MM/yyyy form. If the end is before
                    // the start, the start date is cleared.
                    if (dataGridView1.Rows[value].Cells[date_fin].Value.ToString().Trim() != ""
                        && dataGridView1.Rows[value].Cells[date_deb].Value.ToString().Trim() != ""
                        && DateTime.ParseExact(dataGridView1.Rows[value].Cells[date_fin].Value.ToString().Trim(), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) < DateTime.ParseExact(dataGridView1.Rows[value].Cells[date_deb].Value.ToString().Trim(), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture))
                    {
                        string mask = " La date début est supérieur à la date de fin 2";
                        new Client_Exception(pere, mask, "mi");
                        dataGridView1.Rows[value].Cells[date_deb].Value = "";
                    }
                }
                if (col_index == quantite2)
                {
                    object cell = dataGridView1.Rows[value].Cells[quantite2];

                    // The quantity cell is then checked through routine_cl's integer input check.
                    routine_cl.DataGridCell_Controle_Saisie_Integer(cell);
                }
                // controle du prix doit avoir un pourcent à 0
                if (col_index == prix2)
                {
                    // Price and percent exclude each other: a non-empty price sets the percent
                    // cell to 0, so entering 12,5 as a price leaves the percent at 0. Exceptions
                    // from reading the value are swallowed.
                    object cell = dataGridView1.Rows[value].Cells[prix2];
                    this.routine_cl.DataGridCell_Controle_Saisie_Double(cell);
                    DataGridViewCell CellInferior = (DataGridViewCell)cell;
                    Object Pourcent = dataGridView1.Rows[value].Cells[pourcent];
                    DataGridViewCell CellInferior1 = (DataGridViewCell)Pourcent;
                    try
                    {
                        string maskx = CellInferior.Value.ToString();

                        if (maskx.Trim() != "")
                        {
                            CellInferior1.Value = "0";
                        }

                    }
                    catch (Exception lse) { }



                }
                // controle du pourcent doit avoir un prix à 0
                if (col_index == pourcent)
                {
                    // Mirror of the price rule: a non-empty percent sets the price cell to 0.
                    object cell = dataGridView1.Rows[value].Cells[pourcent];
                    this.routine_cl.DataGridCell_Controle_Saisie_Double(cell);
                    DataGridViewCell CellInferior = (DataGridViewCell)cell;
                    Object Prix = dataGridView1.Rows[value].Cells[prix2];
                    DataGridViewCell CellInferior1 = (DataGridViewCell)Prix;
                    try
                    {
                        string maskx = CellInferior.Value.ToString();

                        if (maskx.Trim() != "")
                        {
                            CellInferior1.Value = "0";
                        }

                    }
                    catch (Exception lse) { }




                }


            }
            catch (Exception err)
            {
                new Client_Exception(this.pere, err.Message + "\n" + err.StackTrace);
            }

        }
        /// <summary>
        /// Runs when the current cell is left and acts only when that cell is one of the two date
        /// buttons. It widens the header validity period to cover the line's dates.
        /// </summary>
        public void Control_Line_Dates(object sender, EventArgs e)
        {

            try
            {

                int value = dataGridView1.CurrentRow.Index;
                int ajout = dataGridView1.Columns["ajout"].Index;
                int supprime = dataGridView1.Columns["supprime"].Index;
                int detail2 = dataGridView1.Columns["detail2"].Index;
                int article2 = dataGridView1.Columns["article2"].Index;
                int nom2 = dataGridView1.Columns["nom2"].Index;
                int quantite2 = dataGridView1.Columns["quantite2"].Index;
                int prix2 = dataGridView1.Columns["prix2"].Index;
                int class_val = dataGridView1.Columns["class_val"].Index;
                int idunite_mesure = dataGridView1.Columns["unite_mesure2"].Index;
                int position = dataGridView1.Columns["position"].Index;
                int pourcent = dataGridView1.Columns["pourcent"].Index;
                int b_date_deb = dataGridView1.Columns["b_date_deb"].Index;
                int b_date_fin = dataGridView1.Columns["b_date_fin"].Index;
                int date_deb = dataGridView1.Columns["date_debut"].Index;
                int date_fin = dataGridView1.Columns["date_fin"].Index;



                int col_index = dataGridView1.CurrentCell.ColumnIndex;


                if (col_index == b_date_fin)
                {

                    object cell_fin = dataGridView1.Rows[value].Cells[date_fin];
                    object cell_deb = dataGridView1.Rows[value].Cells[date_deb];

                    // Leaving the end date button: an end date before the start date is reported
                    // and cleared.
                    if (dataGridView1.Rows[value].Cells[date_fin].Value.ToString().Trim() != ""
                        && dataGridView1.Rows[value].Cells[date_deb].Value.ToString().Trim() != ""
                        && DateTime.ParseExact(dataGridView1.Rows[value].Cells[date_fin].Value.ToString(), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) < DateTime.ParseExact(dataGridView1.Rows[value].Cells[date_deb].Value.ToString(), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture))
                    {
                        string mask = " La date début est supérieur à la date de fin ";
                        new Client_Exception(pere, mask, "mi");
                        dataGridView1.Rows[value].Cells[date_fin].Value = "";
                    }
                    if (dataGridView1.Rows[value].Cells[date_fin].Value.ToString().Trim() != "")
                    {
                        // A remaining end date is split on slashes as day, month and year. If it
                        // falls after the header's au_v date, au_v is moved forward to it.
                        string ligf = dataGridView1.Rows[value].Cells[date_fin].Value.ToString();
                        char[] blank = { '/' };
                        string[] auj = ligf.Split(blank);

                        int dayf = int.Parse(auj[0]);
                        int monthf = int.Parse(auj[1]);
                        int yearf = int.Parse(auj[2]);
                        if (au_v.Value.Date < new DateTime(yearf, monthf, dayf))
                        {
                            DateTime df = new DateTime(yearf, monthf, dayf);
                            au_v.Value = df;
                        }
                    }

                }
                else if (col_index == b_date_deb)
                {

                    // Leaving the start date button: a line start earlier than the header's du_v
                    // moves du_v back to it, so the header start is no later than this line's
                    // start.
                    if (dataGridView1.Rows[value].Cells[date_deb].Value.ToString().Trim() != "")
                    {
                        string lig = dataGridView1.Rows[value].Cells[date_deb].Value.ToString();
                        char[] blank = { '/' };
                        string[] du = lig.Split(blank);
                        int day = int.Parse(du[0]);
                        int month = int.Parse(du[1]);
                        int year = int.Parse(du[2]);
                        if (du_v.Value.Date > new DateTime(year, month, day))
                        {
                            DateTime d = new DateTime(year, month, day);
                            du_v.Value = d;
                        }
                    }



                }
            }
            catch (Exception err)
            {
                new Client_Exception(this.pere, err.Message + "\n" + err.StackTrace);
            }
        }


        void Recherche_line_of_buClick(object sender, EventArgs e)
        {
            // Line-of-business search. Its button is left disabled in the same way as the other
            // lookups.
            recherche_line_of_business.Enabled = false;
            Recherche_Line_of_Bu recline_of_business = new Recherche_Line_of_Bu(this);

            recline_of_business.StartPosition = FormStartPosition.CenterScreen;
            recline_of_business.Show();

        }

        void Recherche_group_prixClick(object sender, EventArgs e)
        {
            // Sales price group search. Its button is left disabled in the same way as the other
            // lookups.
            recherche_sales_price_grp.Enabled = false;
            Recherche_Sales_Price_Grp rechpg = new Recherche_Sales_Price_Grp(this);

            rechpg.StartPosition = FormStartPosition.CenterScreen;
            rechpg.Show();
            return;
        }

        void ValidationToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The context menu's Validation entry launches the contract just as the launch button
            // does.
            LanceClick(sender, e);
        }

        void Recherche_type_orderClick(object sender, EventArgs e)
        {
            // Contract-type search. The form also takes the main window's background colour.
            recherche_type_order.Enabled = false;
            Recherche_Type_Order rechcl = new Recherche_Type_Order(this);
            this.BackColor = this.pere.BackColor;
            rechcl.StartPosition = FormStartPosition.CenterScreen;
            rechcl.Show();
        }

        void Recherche_deviseClick(object sender, EventArgs e)
        {
            // Currency search. The form also takes the main window's background colour.
            recherche_devise.Enabled = false;
            Recherche_Devise rechdevi = new Recherche_Devise(this);
            this.BackColor = pere.BackColor;
            rechdevi.StartPosition = FormStartPosition.CenterScreen;
            rechdevi.Show();
        }

        void Client_vTextChanged(object sender, EventArgs e)
        {
            // Filling the customer clears the price group. The price group handler then sees empty
            // text and does nothing, so the two handlers do not keep calling each other.
            if (this.client_v.Text.Trim() != "")
            {
                this.sales_price_groupe_v.Text = "";

            }
            
        }

        void Sales_price_groupe_vTextChanged(object sender, EventArgs e)
        {
            // Counterpart of the customer handler: a non-empty price group clears the customer, so
            // at most one of the two stays filled.
            if (this.sales_price_groupe_v.Text.Trim() != "")
            {
                this.client_v.Text = "";
            }
            
        }
        public void Type_order_vTextChanged(object sender, EventArgs e)
        {
            try
            {
                // Any change of contract type clears the grid through routine_cl.Clear_Datagrid,
                // so lines already entered are lost. For a location contract the date columns,
                // their buttons and the barcode are shown and quantity is hidden; otherwise it is
                // the reverse.
                this.routine_cl.Clear_Datagrid(this.dataGridView1);

                if (is_Location_Contract)
                {

                    int ajout = dataGridView1.Columns["ajout"].Index;
                    int supprime = dataGridView1.Columns["supprime"].Index;
                    int detail2 = dataGridView1.Columns["detail2"].Index;
                    int article2 = dataGridView1.Columns["article2"].Index;
                    int nom2 = dataGridView1.Columns["nom2"].Index;
                    int quantite2 = dataGridView1.Columns["quantite2"].Index;
                    int prix2 = dataGridView1.Columns["prix2"].Index;
                    int class_val = dataGridView1.Columns["class_val"].Index;
                    int idunite_mesure = dataGridView1.Columns["unite_mesure2"].Index;
                    int position = dataGridView1.Columns["position"].Index;
                    int pourcent = dataGridView1.Columns["pourcent"].Index;

                    this.date_debut.Visible = true;
                    this.b_date_deb.Visible = true;
                    this.b_date_fin.Visible = true;
                    this.date_fin.Visible = true;
                    this.code_barre.Visible = true;
                    this.quantite2.Visible = false;
                    
                   
                }
                else
                {
                    this.date_debut.Visible = false;
                    this.b_date_deb.Visible = false;
                    this.b_date_fin.Visible = false;
                    this.date_fin.Visible = false;
                    this.code_barre.Visible = false;
                    this.quantite2.Visible = true;
                    
                     

                }
            }
            catch (Exception err)
            {
                new Client_Exception (pere,err.Message ,"mi");
            }
        }
        /// <summary>
        /// Recomputes the quantity of each component of the kit at position_pere. Each row whose
        /// article_pere equals that position gets compos_qtty × new parent quantity, so compos_qtty
        /// 2 and parent quantity 3 give 6. Dots become commas before double.TryParse, which uses
        /// the current culture. If either value fails to parse, a note goes to the output pane and
        /// the method stops, leaving the rows not yet reached unchanged.
        /// </summary>
        public void Update_Kit(string position_pere,string qtty_new_pere )

        {
            My_Object.Obj_Return retval = new My_Object.Obj_Return();
            try
            {
                int idquantite2 = dataGridView1.Columns["quantite2"].Index;
                int ajout = dataGridView1.Columns["ajout"].Index;
                int supprime = dataGridView1.Columns["supprime"].Index;
                int idposition = dataGridView1.Columns["position"].Index;
                int idnature = dataGridView1.Columns["nature"].Index;
                int article_pere = dataGridView1.Columns["article_pere"].Index;
                int idcompos_qtty = dataGridView1.Columns["compos_qtty"].Index;
                int idarticle = dataGridView1.Columns["article2"].Index;

                int i = 0;
                string mask = "";
                // The scan runs twice. The inner loop covers rows from the second-to-last down to
                // row 1, leaving out row 0 and the last row.
                for (i = 0; i < 2; i = i + 1)
                {
                    int j;
                    mask = "";

                    for (j = this.dataGridView1.Rows.Count - 2; j > 0; j = j - 1)
                    {

                        string col1 = dataGridView1.Rows[j].Cells[article_pere].Value.ToString();
                        if (col1 == position_pere.ToString().Trim())
                        {
                            string qtty = dataGridView1.Rows[j].Cells[idcompos_qtty].Value.ToString();
                            string article_cmp = dataGridView1.Rows[j].Cells[idarticle].Value.ToString();
                            double am = 0.0;
                            double an_cmp = 0.0;
                            double new_pere = 0.0;
                            qtty = qtty.Replace('.', ',');
                            qtty_new_pere = qtty_new_pere.Replace('.', ',');
                            if (!double.TryParse(qtty, out am)
                                || !double.TryParse(qtty_new_pere, out new_pere))
                            {
                                this.pere.sortie.Text += "Impossible de controler la ligne \n";
                                this.pere.sortie.ForeColor = Color.Red;
                                this.pere.sortie.Show();
                                return;
                            }
                            double cal = am * new_pere;

                            dataGridView1.Rows[j].Cells[idquantite2].Value = cal.ToString();
                        }
                    }
                 
                }
                if (mask.Trim() != "")
                {
                    this.pere.sortie.Text += mask + "\n";
                    this.pere.sortie.ForeColor = Color.Red;
                    this.pere.sortie.Show();
                }
                



                
            }
            catch (Exception ex)
            {

                this.pere.sortie.Text += ex.Message + "\n" + ex.StackTrace + "\n";
                this.pere.sortie.ForeColor = Color.Red;
                this.pere.sortie.Show();
                return;
            }
        }
        /// <summary>
        /// Deletes each component row of the kit at position_pere, meaning each row whose
        /// article_pere equals the trimmed position, and returns 1. An exception is written to the
        /// output pane and returns -1, which makes the caller keep the parent row.
        /// </summary>
        public Int32 Remose_Kit(string position_pere)

        {
            My_Object.Obj_Return retval = new My_Object.Obj_Return();
            try
            {
                int idarticle = dataGridView1.CurrentRow.Index;
                int ajout = dataGridView1.Columns["ajout"].Index;
                int supprime = dataGridView1.Columns["supprime"].Index;
                int idposition = dataGridView1.Columns["position"].Index;
                int idnature = dataGridView1.Columns["nature"].Index;
                int article_pere = dataGridView1.Columns["article_pere"].Index;

                int i = 0;
                string mask = "";
                for (i = 0; i < 2; i = i + 1)
                {
                    int j;
                    mask = "";

                    // Walking downward means a removal only shifts rows already visited, so the
                    // indexes still to be checked stay valid. The row range is the same as in
                    // Update_Kit.
                    for (j = this.dataGridView1.Rows.Count - 2; j > 0; j = j - 1)
                    {

                        string col1 = dataGridView1.Rows[j].Cells[article_pere].Value.ToString();
                        string col2 = dataGridView1.Rows[j].Cells[idposition].Value.ToString();

                        if (col1 == position_pere.ToString().Trim())
                        {

                            dataGridView1.Rows.RemoveAt(j);
                        }
                    }
                  
                }
            }
            catch (Exception ex)
            {

                this.pere.sortie.Text += ex.Message + "\n" + ex.StackTrace + "\n";
                this.pere.sortie.ForeColor = Color.Red;
                this.pere.sortie.Show();
                return -1;
            }
            return 1;
        }

    }


}
