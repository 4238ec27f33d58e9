/*
 * Searches validated goods-exit records (sortie_marchandise) of the current user's company and
 * hands the chosen one to an owning Sortie_Marchandise form. Recherche_Object builds a SQL query
 * from the date pickers, the reference text and the user's commercial structure, or from a
 * caller-supplied condition, and binds the result to the grid with the id column hidden. Selecting
 * a row (grid double-click or the select button) goes through Affiche_OM to Local_Affiche_OM. That
 * method fetches the full record, fills the owner's header and item grid, then fills order or
 * transfer details according to the record's origin and closes this form. The owner form, its pere
 * main form and the services reached through pere are shared state that every step reads or
 * writes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using My_Object;


namespace Client
{
    /// <summary>
    /// Description résumée de Recherche_Sortie_Marchandise.
    /// </summary>
    public class Recherche_Sortie_Marchandise : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the last search result; it is replaced on every run of Recherche_Object, and its
        /// first table is bound to dataGridView1.
        /// </summary>
        public System.Data.DataSet ds = null;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label designation;
        private System.Windows.Forms.TextBox ref_intern_v;
        private System.Windows.Forms.DataGridView dataGridView1;
        public System.Windows.Forms.DateTimePicker du_v;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.DateTimePicker au_v;
        public System.Windows.Forms.Label label4;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabControl tabPrincipal;
        private System.Windows.Forms.Label titre;
        /// <summary>
        /// Owner form that Local_Affiche_OM fills; only the Sortie_Marchandise constructors set it,
        /// and without it selecting a row throws inside that method's catch.
        /// </summary>
        public Sortie_Marchandise sortie_mdise_form = null;

        /// <summary>
        /// Main form giving access to the services, the user parameters, the shared helper routines
        /// and the sortie output box; every search, load and selection step here reads it.
        /// </summary>
        public MainForm pere = null;
        /// <summary>
        /// Raw SQL fragment appended after AND; when non-blank it replaces the date, reference and
        /// ordering parts of the search.
        /// </summary>
        public string condition = "";

        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Leaves pere and sortie_mdise_form null, so pere must be assigned before the form loads,
        /// because the Load handler and the search both dereference it.
        /// </summary>
        public Recherche_Sortie_Marchandise()
        {
            //
            // Requis pour la prise en charge du Concepteur Windows Forms
            //
            InitializeComponent();
        }

        /// <summary>
        /// Allows searching and browsing, but with no owner form a selection has nothing to fill.
        /// </summary>
        public Recherche_Sortie_Marchandise(MainForm pere)
        {
            //
            // Requis pour la prise en charge du Concepteur Windows Forms
            //
            InitializeComponent();

            this.pere = pere;
        }

        /// <summary>
        /// Takes the main form from the owner and copies its background colour, so pere is already
        /// set when Load runs.
        /// </summary>
        public Recherche_Sortie_Marchandise(Sortie_Marchandise sortie_mdise_form)
        {
            //
            // Requis pour la prise en charge du Concepteur Windows Forms
            //
            InitializeComponent();
            this.sortie_mdise_form = sortie_mdise_form;
            this.pere = sortie_mdise_form.pere;

            this.BackColor = this.pere.BackColor;
        }

        /// <summary>
        /// Runs the search immediately with the given condition, then loads the grid's current row
        /// into the owner, so a condition matching one record fills the owner without the user
        /// picking a row; on success Local_Affiche_OM also calls Close. This happens before Load,
        /// which is harmless because a non-blank condition drops the date filter that Load's
        /// pickers would feed.
        /// </summary>
        public Recherche_Sortie_Marchandise(Sortie_Marchandise sortie_mdise_form, string condition)
        {
            //
            // Requis pour la prise en charge du Concepteur Windows Forms
            //
            InitializeComponent();
            this.sortie_mdise_form = sortie_mdise_form;
            this.pere = sortie_mdise_form.pere;

            this.BackColor = this.pere.BackColor;
            this.condition = condition;

            Recherche_Object();

            Local_Affiche_OM();

        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal: null becomes an empty string and each
        /// apostrophe is doubled, e.g. l'article becomes l''article.
        /// </summary>
        private static string Echappe(string valeur)
        {
            return valeur == null ? "" : valeur.Replace("'", "''");
        }
        
        /// <summary>
        /// Builds the search query, runs it through Service_Admin.check_datagrid and binds the
        /// first returned table to dataGridView1. Binding errors are shown with their stack trace
        /// and appended to pere.sortie; errors while building or querying go to Client_Exception.
        /// </summary>
        private void Recherche_Object()
        {
            try
            {
                // The reference text goes through the main form's traite_chaine before being
                // placed inside LIKE; an empty result means no reference filter.
                string critere_ref_intern = pere.traite_chaine(ref_intern_v.Text);
                char[] delimiterChars = { ' ', '/', ':' };
                // Picker values are formatted invariantly as dd/MM/yyyy, split, and reassembled as
                // yyyy-MM-dd for the SQL comparison; e.g. day 5 of month 3 gives "05/03/yyyy",
                // pieces "05", "03", yyyy, and then yyyy-03-05.
                string du = du_v.Value.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                string[] date_dmin = du.Split(delimiterChars);
                du = date_dmin[2] + "-" + date_dmin[1] + "-" + date_dmin[0];

                string au = au_v.Value.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                string[] date_dmax = au.Split(delimiterChars);
                au = date_dmax[2] + "-" + date_dmax[1] + "-" + date_dmax[0];

                DateTime today = DateTime.Today;

                // Only validated records (valide='1') of the current user's company are listed,
                // and BETWEEN includes both bounds. Columns are aliased for display, and id stays
                // first so it can be hidden and read back by position.
                string requete = " SELECT  id, designation AS \"Designation\", ref_intern AS \"Ref. Interne\", date_sortie AS \" Date sortie\"  FROM sortie_marchandise "
                                + " WHERE valide='1' AND societe = '"+ pere.Client_Param_Gle._Actual_User._societe + "' AND date_sortie BETWEEN '" + du + "' AND '" + au + "' ";

              
                if (critere_ref_intern != "")
                {
                    // Substring match: the typed reference may appear anywhere in ref_intern.
                    requete += " AND ref_intern LIKE '%" + critere_ref_intern + "%' ";
                }

                // Users with a commercial structure see only records of that structure; a blank
                // structure means no restriction.
                if (pere.Client_Param_Gle._Actual_User._struct_com.Trim() != "")
                {
                    requete += "  AND sortie_marchandise.struct_commerciale = '" + pere.Client_Param_Gle._Actual_User._struct_com.Trim() + "' ";
                }

                requete += " ORDER BY ref_intern ";

                // A non-blank condition rebuilds the query from scratch: the company and
                // validation filters stay, the condition is appended verbatim and the structure
                // filter is reapplied, but the dates, the reference text and the ORDER BY are
                // dropped.
                if (condition.Trim() != "")
                {
                    requete = " SELECT  id, designation AS \"Designation\", ref_intern AS \"Ref. Interne\", date_sortie AS \" Date sortie\"  FROM sortie_marchandise "
                                + " WHERE valide='1' AND societe = '" + pere.Client_Param_Gle._Actual_User._societe + "' AND " + condition;

                    if (pere.Client_Param_Gle._Actual_User._struct_com.Trim() != "")                
                    {
                        requete += "  AND sortie_marchandise.struct_commerciale = '" + pere.Client_Param_Gle._Actual_User._struct_com.Trim() + "' ";
                    }
                }
                //
                //
                //------------------------------------------------------
                //
                ds = new DataSet();
                ds = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, requete);

                try
                {
                    dataGridView1.DataSource = ds.Tables[0];
                    dataGridView1.Show();

                    // With no rows the grid is still bound, so it shows empty, and the user is
                    // told nothing matched.
                    if (ds.Tables[0].Rows.Count <= 0)
                    {
                        MessageBox.Show("Aucun resultat trouvé ! ", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    else
                    {
                        dataGridView1.Show();
                        // Column 0 is the id; it is hidden but kept, because Local_Affiche_OM
                        // reads the selected record's id from position 0.
                        dataGridView1.Columns[0].Visible = false;
                        dataGridView1.Columns[0].Resizable = DataGridViewTriState.False; // Colonnes id non resisable
                    }

                }
                catch (Exception exp)
                {
                    // Binding errors report the stack trace both in a dialog and appended to the
                    // main form's sortie text.
                    string message = "Erreur :" + exp.StackTrace;
                    MessageBox.Show(message, "Stop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    pere.sortie.Text += message;
                    pere.sortie.ForeColor = System.Drawing.SystemColors.WindowText;
                    pere.sortie.Show();

                    return;
                }
            }
            catch (Exception e) 
            {
                // Only the exception source is passed on, not its message.
                new Client_Exception(pere, e.Source);
            }
        }


        ///<summary>
        ///Clean up any resources being used.
        ///</summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true for an explicit Dispose; only then are the designer components
            // released before the base form cleans up.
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
        /// Creates the controls and wires their handlers. Rechercher runs the search and is the
        /// AcceptButton, so Enter also triggers it. Selectionner and a grid double-click both load
        /// the current row; the double-click is posted with BeginInvoke, so the load, which may
        /// close this form, runs after the click event has returned. The link only reports that
        /// advanced search is not available, Load sets the date range, and Closing re-enables the
        /// owner's search control.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Recherche_Sortie_Marchandise));
            this.titre = new System.Windows.Forms.Label();
            this.tabPrincipal = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.au_v = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.du_v = new System.Windows.Forms.DateTimePicker();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ref_intern_v = new System.Windows.Forms.TextBox();
            this.designation = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.tabPrincipal.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // titre
            // 
            this.titre.BackColor = System.Drawing.Color.Silver;
            this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre.Location = new System.Drawing.Point(56, 28);
            this.titre.Name = "titre";
            this.titre.Size = new System.Drawing.Size(780, 23);
            this.titre.TabIndex = 38;
            this.titre.Text = "Recherche sortie marchandise";
            this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Controls.Add(this.tabPage1);
            this.tabPrincipal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPrincipal.Location = new System.Drawing.Point(56, 86);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedIndex = 0;
            this.tabPrincipal.Size = new System.Drawing.Size(788, 483);
            this.tabPrincipal.TabIndex = 37;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.linkLabel1);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.au_v);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.du_v);
            this.tabPage1.Controls.Add(this.dataGridView1);
            this.tabPage1.Controls.Add(this.ref_intern_v);
            this.tabPage1.Controls.Add(this.designation);
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(780, 454);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Recherche sortie marchandise";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.Location = new System.Drawing.Point(594, 16);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(118, 13);
            this.linkLabel1.TabIndex = 81;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Recherche avancée";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel1LinkClicked);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(442, 153);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 16);
            this.label4.TabIndex = 62;
            this.label4.Text = "au";
            // 
            // au_v
            // 
            this.au_v.CalendarMonthBackground = System.Drawing.Color.Cornsilk;
            this.au_v.CalendarTitleForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.au_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.au_v.Location = new System.Drawing.Point(512, 150);
            this.au_v.Name = "au_v";
            this.au_v.Size = new System.Drawing.Size(200, 23);
            this.au_v.TabIndex = 50;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(112, 153);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 16);
            this.label5.TabIndex = 61;
            this.label5.Text = "Du ";
            // 
            // du_v
            // 
            this.du_v.CalendarMonthBackground = System.Drawing.Color.Cornsilk;
            this.du_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.du_v.Location = new System.Drawing.Point(186, 150);
            this.du_v.Name = "du_v";
            this.du_v.Size = new System.Drawing.Size(200, 23);
            this.du_v.TabIndex = 40;
            // 
            // dataGridView1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(112, 199);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(600, 185);
            this.dataGridView1.TabIndex = 60;
            this.dataGridView1.DoubleClick += (s, e) => BeginInvoke(new System.EventHandler(this.Affiche_OM), s, e);
            // 
            // ref_intern_v
            // 
            this.ref_intern_v.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ref_intern_v.BackColor = System.Drawing.Color.White;
            this.ref_intern_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ref_intern_v.Location = new System.Drawing.Point(330, 16);
            this.ref_intern_v.Name = "ref_intern_v";
            this.ref_intern_v.Size = new System.Drawing.Size(200, 23);
            this.ref_intern_v.TabIndex = 10;
            // 
            // designation
            // 
            this.designation.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.designation.AutoSize = true;
            this.designation.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.designation.Location = new System.Drawing.Point(112, 23);
            this.designation.Name = "designation";
            this.designation.Size = new System.Drawing.Size(126, 16);
            this.designation.TabIndex = 34;
            this.designation.Text = "Reference interne";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Lavender;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(576, 404);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(136, 24);
            this.button2.TabIndex = 80;
            this.button2.Text = "Selectionner";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.Button2Click);
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(112, 404);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(136, 24);
            this.button1.TabIndex = 70;
            this.button1.Text = "Rechercher";
            this.button1.Click += new System.EventHandler(this.Button1Click);
            // 
            // Recherche_Sortie_Marchandise
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(901, 597);
            this.Controls.Add(this.titre);
            this.Controls.Add(this.tabPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Recherche_Sortie_Marchandise";
            this.Text = "Recherche Sortie Marchandise";
            this.AcceptButton = this.button1;
            this.Load += new System.EventHandler(this.Recherche_Sortie_MarchandiseLoad);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
            this.tabPrincipal.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Search button handler; Recherche_Object already catches its own errors, so this catch
        /// only covers anything that escapes them.
        /// </summary>
        private void Button1Click(object sender, System.EventArgs e)
        {
            try 
            { 
                Recherche_Object();
            }
            catch(Exception E1) 
            {
                new Client_Exception(pere, E1.Source);
            }
        }

        private void LinkLabel1LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Advanced search is a placeholder that only reports the under-construction message
            // through Client_Exception.
            new Client_Exception(pere, "Encours de contruction !");      
        }

        //----------------------------------------------------------------
        //
        //  Local_Affiche_OM()  
        //  Afficher la sortie selectionnee 
        //
        //----------------------------------------------------------------
        //
        private void Local_Affiche_OM()
        {
            try
            {
                Obj_Return rt = new Obj_Return();

                // The selected record is the grid's current row as returned by
                // my_routine.getCurrentRow; with no row nothing happens.
                DataRow row = pere.my_routine.getCurrentRow(dataGridView1);

                if (row == null)
                    return;

                // The hidden first column carries the record id.
                int id_om = int.Parse(row.ItemArray[0].ToString());

                // Loads the full record. An _int_retval of -1 signals failure, and _string_retval
                // carries the message, which is shown in a dialog and appended in red to
                // pere.sortie while this form stays open.
                rt = pere.Service_Vente.Get_Sortie_Marchandise(id_om, pere.Client_Param_Gle);
                if (rt._int_retval == -1)
                {
                    MessageBox.Show(rt._string_retval, "Erreur ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    pere.sortie.Text += rt._string_retval + "\n";
                    pere.sortie.ForeColor = Color.Red;
                    pere.sortie.Show();
                     return;
                }

                // chargement du formulaire
                My_Object.Sortie_Marchandise sortie_mdise = (My_Object.Sortie_Marchandise)rt._obj_retval;
                // remplir le formulaire

                sortie_mdise_form.entre_mdise_v.Text = sortie_mdise._code_interne;
                // The owner's entry field has just received the record's internal code; its order
                // field is now made read-only.
                sortie_mdise_form.commande_v.ReadOnly = true;
                char[] delimiterChars = { '-' };
                // The stored date is split on '-' and the pieces go to DateTime(year, month, day)
                // in the order 0, 1, 2, so the text must begin with the year: yyyy-MM-dd gives
                // year yyyy, month MM, day dd. Any other layout throws and ends in the catch
                // below.
                string[] date_sortie = sortie_mdise._date_sortie.ToString().Split(delimiterChars);
                int y1 = int.Parse(date_sortie[2]);
                int m1 = int.Parse(date_sortie[1]);
                int d1 = int.Parse(date_sortie[0]);

                DateTime dt_de = new DateTime(d1, m1, y1);
                sortie_mdise_form.date_sortie_v.Value = dt_de;
                // The exit date is shown but locked.
                sortie_mdise_form.date_sortie_v.Enabled = false;
                // Item lines are loaded before the origin-specific header, so they stay in the
                // owner's grid even if the order or transfer step fails.
                Local_Get_Article_Entree_Mdise(sortie_mdise._code_interne, sortie_mdise._origine_order);

                // The origin decides which header details are filled, a customer order or a store
                // transfer; any other value only shows a warning, and the form still closes.
                switch (sortie_mdise._origine_order)
                {
                    case "CMD_CLIENT":
                        //il ya une commande associée
                        int ret_val_order = Make_Form_From_CMD(sortie_mdise);

                        // The owner's search control is re-enabled before the result is checked;
                        // on -1 this form stays open, so another row can be chosen.
                        sortie_mdise_form.recherche_commande.Enabled = true;
                        if (ret_val_order == -1)
                        {
                            return;
                        }
                        break;

                    case "TRFT":
                        // The transfer origin follows the same pattern and returns -1 when the
                        // referenced transfer does not exist.
                        ret_val_order = Make_Form_From_TRANSFERT(sortie_mdise);

                        sortie_mdise_form.recherche_commande.Enabled = true;
                        if (ret_val_order == -1)
                        {
                            return;
                        }
                        break;
                    default:
                        MessageBox.Show("Impossible de determiner l'origine de la commande");
                        break;
                }

                // Reached on success or on an unknown origin; closing fires OnClosing, which
                // re-enables the owner's search control again.
                this.Close();
                return;
            }
            catch (Exception E1)
            {
                // Any exception, including a missing owner form or an unparsable date, ends here
                // with its message and stack trace.
                new Client_Exception(pere, E1.Message + "\n" + E1.StackTrace);
                return;
            }
        }
  
        /// <summary>
        /// Event-handler wrapper shared by the grid double-click and the select button;
        /// Local_Affiche_OM handles its own errors, so this catch only sees failures outside it.
        /// </summary>
        private void Affiche_OM(object sender, System.EventArgs e)
        {
            try
            {
                Local_Affiche_OM();
                return;
            }
            catch (Exception e1)
            {
                new Client_Exception(pere, e1.Message + "\n" + e1.StackTrace);
                return;
            }
        }

        /// <summary>
        /// Fills the owner's order header from the customer order referenced by the exit record and
        /// returns 1, or -1 when the order cannot be loaded or any step throws. A failed
        /// Get_Commande_Client returns -1 without any message, while exceptions are reported
        /// through Client_Exception.
        /// </summary>
        private int Make_Form_From_CMD(My_Object.Sortie_Marchandise sortie_mdise)
        {
            try
            {
                Obj_Return rt = new Obj_Return();

                // The lookup also passes the main form's code and its two security strings, which
                // must parse as integers; otherwise the call never happens and the catch returns
                // -1.
                rt = pere.Service_Vente.Get_Commande_Client(sortie_mdise._ref_commande, pere.code_interne, Int32.Parse(pere.user_security), Int32.Parse(pere.user_group_security), pere.Client_Param_Gle);
                if (rt._int_retval == -1)
                {
                    return -1; 
                }

                // chargement du formulaire
                My_Object.Commande_Client entetecmd = (My_Object.Commande_Client)rt._obj_retval;

                // recupere le nom du fournisseur
                string requette1 = "SELECT nom FROM fournisseur WHERE valide=1 AND code_interne = '" + Echappe(entetecmd._fournisseur) + "' ";
                DataSet ds1 = new DataSet();
                // The order's _fournisseur code is resolved to a name in the fournisseur table.
                // Rows[0] below assumes a match; with none, the indexing throws and the method
                // returns -1.
                ds1 = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, requette1);
                int n1 = ds1.Tables[0].Rows.Count;

                // remplir le formulaire
                sortie_mdise_form.commande_v.Text = sortie_mdise._ref_commande;
                // The id and type_cmd tell the owner which kind of order it now holds; commande_v,
                // first set from the exit record, is overwritten just below with the order's own
                // ref_intern.
                sortie_mdise_form.id_cmd_client = entetecmd._id.ToString();
                sortie_mdise_form.type_cmd = "CMD_CLIENT";

                // remplir partie entete detail
                sortie_mdise_form.commande_v.Text = entetecmd._ref_intern;
                sortie_mdise_form.client_v.Text = ds1.Tables[0].Rows[0][0].ToString();
                // Both client_nom and client_code_intern receive the supplier code, while the
                // displayed name comes from the query.
                sortie_mdise_form.client_nom = entetecmd._fournisseur;
                sortie_mdise_form.client_code_intern = entetecmd._fournisseur;
                sortie_mdise_form.ref_client_v.Text = entetecmd._ref_client;
                // lance and ticket go through ToString and Int32.Parse, so a non-numeric value
                // throws and the method returns -1.
                sortie_mdise_form.lance_value = Int32.Parse(entetecmd._lance.ToString());
                sortie_mdise_form.ticket = Int32.Parse(entetecmd._ticket.ToString());
                sortie_mdise_form.type_order_v.Text = entetecmd._type_order.ToString();
                sortie_mdise_form.devise_v.Text = entetecmd._devise.ToString();
                sortie_mdise_form.workflow_order = entetecmd._type_order;

                char[] delimiterChars = { '-' };
                // valide du
                string[] valid_du = entetecmd._valide_du.ToString().Split(delimiterChars);
                // The validity dates are split on '-' with piece 0 as the year and piece 2 as the
                // day, as in yyyy-MM-dd; a layout with a time part or another order fails to
                // parse.
                int d = Int32.Parse(valid_du[2]);
                int m = Int32.Parse(valid_du[1]);
                int y = Int32.Parse(valid_du[0]);

                DateTime dt = new DateTime(y, m, d);
                sortie_mdise_form.du_v.Value = dt;

                // valide a
                string[] valide_au = entetecmd._valide_au.ToString().Split(delimiterChars);
                d = Int32.Parse(valide_au[2]);
                m = Int32.Parse(valide_au[1]);
                y = Int32.Parse(valide_au[0]);

                dt = new DateTime(y, m, d);
                sortie_mdise_form.au_v.Value = dt;

                // Currency and order type are locked once they are taken from the order.
                sortie_mdise_form.devise_v.ReadOnly = true;
                sortie_mdise_form.type_order_v.ReadOnly = true;

            }
            catch (Exception E1)
            {
                // Only the message is reported, then -1 makes the caller keep this form open.
                new Client_Exception(pere, E1.Message);
                return -1;
            }

            return 1;
        }

        //----------------------------------------------------------------
        //
        //  Make_Form_From_TRANSFERT()  
        //
        //----------------------------------------------------------------
        //
        private int Make_Form_From_TRANSFERT(My_Object.Sortie_Marchandise sortie_mdise)
        {
            try
            {
                // Checks that a transfer with the exit record's reference exists; a null result,
                // no table or no row returns -1 silently and leaves the owner's header unchanged.
                string requete_trft = "SELECT code_interne FROM transfert_magasin WHERE code_interne = '" + Echappe(sortie_mdise._ref_commande) + "' ";
                DataSet ds_trft = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, requete_trft);
                if (ds_trft == null || ds_trft.Tables.Count <= 0 || ds_trft.Tables[0].Rows.Count <= 0)
                {
                    return -1;
                }

                // remplir le formulaire
                sortie_mdise_form.commande_v.Text = sortie_mdise._ref_commande;
                // Only the reference and the order type are filled for a transfer; no other header
                // fields are touched.
                sortie_mdise_form.type_cmd = "TRFT";

            }
            catch (Exception E1)
            {
                new Client_Exception(pere, E1.Message);
                return -1;
            }

            return 1;
        }

        //---------------------------------------------------------------
        //
        //  Local_Get_Article_Entree_Mdise
        //   recuperer et afficher les articles
        //
        //---------------------------------------------------------------
        //
        public void Local_Get_Article_Entree_Mdise(string ref_sortie_mdise, string origine)
        {
            // Loads the item lines of one exit record and writes them row by row into the owner's
            // item grid. The query depends on origin, and each row's eleven columns are read by
            // position, so the SELECT list order and the cell mapping below must change together.
            try
            {
                DataSet dts = new DataSet();
                string requete = "";

                // Customer-order items are joined to the order through sortie_marchandise.commande
                // and restricted by the order's company. Joining article on designation with
                // valide='1' drops items whose article is missing or not validated.
                if (origine == "CMD_CLIENT")
                {
                    requete = "SELECT  article_sortie_marchandise.id, article_sortie_marchandise.article_ref, article_sortie_marchandise.quantite_cmd, "
                                        + " article_sortie_marchandise.quantite_recu, article_sortie_marchandise.backorder, article_sortie_marchandise.prix_unit, article_sortie_marchandise.contrat_ref_interne, "
                                        + " article_sortie_marchandise.ref_magasin, article.unite_mesure, article.class_valeur, article_sortie_marchandise.position "
                                        + " FROM article_sortie_marchandise, sortie_marchandise, Commande_Client, article "
                                        + " WHERE article_sortie_marchandise.sortie_marchandise_ref_intern = sortie_marchandise.ref_intern "
                                        + " AND sortie_marchandise.commande = Commande_Client.ref_intern "
                                        + " AND article_sortie_marchandise.sortie_marchandise_ref_intern = '" + Echappe(ref_sortie_mdise) + "' "
                                        + " AND article.designation = article_sortie_marchandise.article_ref AND article.valide='1' AND Commande_Client.societe = '"+ pere.Client_Param_Gle._Actual_User._societe + "'";
                }
                else if (origine == "TRFT")
                {
                    // Transfer items are joined through transfert_magasin.code_interne and
                    // restricted by the exit record's own company. Only these two origins build a
                    // query; any other leaves it empty.
                    requete = "SELECT  article_sortie_marchandise.id, article_sortie_marchandise.article_ref, article_sortie_marchandise.quantite_cmd, "
                                    + " article_sortie_marchandise.quantite_recu, article_sortie_marchandise.backorder, article_sortie_marchandise.prix_unit, article_sortie_marchandise.contrat_ref_interne, "
                                    + " article_sortie_marchandise.ref_magasin, article.unite_mesure, article.class_valeur, article_sortie_marchandise.position "
                                    + " FROM article_sortie_marchandise, sortie_marchandise, transfert_magasin, article "
                                    + " WHERE article_sortie_marchandise.sortie_marchandise_ref_intern = sortie_marchandise.ref_intern "
                                    + " AND sortie_marchandise.commande = transfert_magasin.code_interne "
                                    + " AND article_sortie_marchandise.sortie_marchandise_ref_intern = '" + Echappe(ref_sortie_mdise) + "' "
                                    + " AND article.designation = article_sortie_marchandise.article_ref AND article.valide='1' "
                                    + " AND sortie_marchandise.societe = '" + pere.Client_Param_Gle._Actual_User._societe + "' ";
                }

                dts = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, requete);

                try
                {
                    // pour chaque ligne
                    if (sortie_mdise_form != null)
                    {
                        // Clearing first makes each added row land at index i, which the Rows[i]
                        // writes below rely on.
                        sortie_mdise_form.dataGridView1.Rows.Clear();
                    }

                    // Without an owner form the rows are still read, but nothing is written.
                    for (int i = 0; i < dts.Tables[0].Rows.Count; i++)
                    {
                        DataGridViewRow dgvrow = new DataGridViewRow();
                        string id = dts.Tables[0].Rows[i][0].ToString();
                        string designation = dts.Tables[0].Rows[i][1].ToString();
                        string quantite = dts.Tables[0].Rows[i][2].ToString();

                        string quantite_recu = dts.Tables[0].Rows[i][3].ToString();
                        string backorder = dts.Tables[0].Rows[i][4].ToString();
                        string prix_unit = dts.Tables[0].Rows[i][5].ToString();
                        string ref_intern = dts.Tables[0].Rows[i][6].ToString();

                        string magasin = dts.Tables[0].Rows[i][7].ToString();
                        string unite_mesure = dts.Tables[0].Rows[i][8].ToString();
                        string class_valeur = dts.Tables[0].Rows[i][9].ToString();
                        string position = dts.Tables[0].Rows[i][10].ToString();

                        // add row
                        if (sortie_mdise_form != null)
                        {
                            // Column indexes are looked up by name in the owner's grid; a name
                            // missing there yields null, and the resulting exception ends in the
                            // inner catch.
                            int row_num_imag = sortie_mdise_form.dataGridView1.Columns["ajouter"].Index;
                            int row_contrat_ref_interne = sortie_mdise_form.dataGridView1.Columns["contrat_ref_interne"].Index;
                            int row_contrat_ref_fournisseur = sortie_mdise_form.dataGridView1.Columns["contrat_ref_fournisseur"].Index;
                            int row_num_contrat = sortie_mdise_form.dataGridView1.Columns["contrat_bouton"].Index;
                            int row_num_suppr_imag = sortie_mdise_form.dataGridView1.Columns["supprimer"].Index;
                            // num_detail
                            int row_bouton_detail = sortie_mdise_form.dataGridView1.Columns["Detail"].Index;
                            // colonne article
                            int row_article = sortie_mdise_form.dataGridView1.Columns["Article"].Index;
                            int row_designation = sortie_mdise_form.dataGridView1.Columns["Nom_Complet"].Index;
                            int row_quantite = sortie_mdise_form.dataGridView1.Columns["Quantite"].Index;
                            int row_prix_unitaire = sortie_mdise_form.dataGridView1.Columns["Prix_Unitaire"].Index;
                            int row_classe_valeur = sortie_mdise_form.dataGridView1.Columns["Classe_de_Valeur"].Index;
                            int row_unite_mesure = sortie_mdise_form.dataGridView1.Columns["Unite_de_Mesure"].Index;

                            int row_contrat_bouton = sortie_mdise_form.dataGridView1.Columns["contrat_bouton"].Index;
                            int row_back_order = sortie_mdise_form.dataGridView1.Columns["Datagridview_backorder"].Index;
                            int row_magasin = sortie_mdise_form.dataGridView1.Columns["Datagridview_Magasin"].Index;
                            int row_delai = sortie_mdise_form.dataGridView1.Columns["position"].Index;

                            // An empty row is added and then filled cell by cell through Rows[i].
                            sortie_mdise_form.dataGridView1.Rows.AddRange(dgvrow);

                            // The button cells get their tooltips.
                            sortie_mdise_form.dataGridView1.Rows[i].Cells[row_num_imag].ToolTipText = "Ajouter";
                            sortie_mdise_form.dataGridView1.Rows[i].Cells[row_num_suppr_imag].ToolTipText = "Supprimer";
                            sortie_mdise_form.dataGridView1.Rows[i].Cells[row_bouton_detail].ToolTipText = "Detail";

                            // detail
                            sortie_mdise_form.dataGridView1.Rows[i].Cells[row_bouton_detail].Value = "Detail";
                            // The article reference feeds both the Article and Nom_Complet cells.
                            sortie_mdise_form.dataGridView1.Rows[i].Cells[row_article].Value = designation;
                            sortie_mdise_form.dataGridView1.Rows[i].Cells[row_designation].Value = designation;
                            sortie_mdise_form.dataGridView1.Rows[i].Cells[row_quantite].Value = quantite;
                            sortie_mdise_form.dataGridView1.Rows[i].Cells[row_prix_unitaire].Value = prix_unit;
                            // Column 6, contrat_ref_interne, goes to the contract reference cell.
                            sortie_mdise_form.dataGridView1.Rows[i].Cells[row_contrat_ref_interne].Value = ref_intern;
                            sortie_mdise_form.dataGridView1.Rows[i].Cells[row_back_order].Value = backorder;
                            
                            sortie_mdise_form.dataGridView1.Rows[i].Cells[row_magasin].Value = magasin;
                            // The received quantity is written into the contrat_bouton cell.
                            sortie_mdise_form.dataGridView1.Rows[i].Cells[row_contrat_bouton].Value = quantite_recu;

                            sortie_mdise_form.dataGridView1.Rows[i].Cells[row_classe_valeur].Value = class_valeur;
                            sortie_mdise_form.dataGridView1.Rows[i].Cells[row_unite_mesure].Value = unite_mesure;
                            // The position value is written into the column named position.
                            sortie_mdise_form.dataGridView1.Rows[i].Cells[row_delai].Value = position;

                            // Set on each row written, so the owner's contrat_bouton stays
                            // read-only after loading.
                            sortie_mdise_form.contrat_bouton.ReadOnly = true;
                        }

                    }

                }
                catch (Exception E1)
                {
                    // Errors while filling the grid show their stack trace and stop, and rows
                    // already written stay.
                    string message = "Erreur :" + E1.StackTrace;
                    System.Windows.Forms.MessageBox.Show(message, "Stop", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }

            }
            catch (Exception E1)
            {
                // Query failures are reported through Client_Exception with the stack trace only.
                new Client_Exception(pere, E1.StackTrace);
            }
        }

        /// <summary>
        /// Runs on every close, whether after a successful selection or when the user closes the
        /// window, and re-enables the owner's search control when there is an owner.
        /// </summary>
        private void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // remet a normal
            if (sortie_mdise_form != null)
                 sortie_mdise_form.recherche_commande.Enabled = true;
        }

        /// <summary>
        /// Sets the default search range from the main form's Date_Depart and Date_Fin routines,
        /// which replace the DateTime.Now initial values. Load fires only when the form is first
        /// shown, after the constructor, so pere must be set by then.
        /// </summary>
        private void Recherche_Sortie_MarchandiseLoad(object sender, System.EventArgs e)
        {
             char[] delimiterChars = { '-' };
             DateTime date_dep = DateTime.Now;
             DateTime date_fin = DateTime.Now;
                        // date du depart
            date_dep = pere.my_routine.Date_Depart();
            du_v.Value = date_dep;

            // date de fin
            date_fin = DateTime.Now;
            date_fin = pere.my_routine.Date_Fin();
            au_v.Value = date_fin;

   
        }

        /// <summary>
        /// Select button: it takes the same path as a grid double-click, but is called directly
        /// rather than posted.
        /// </summary>
        private void Button2Click(object sender, EventArgs e)
        {
            Affiche_OM(sender, e);
        }
    }
}
