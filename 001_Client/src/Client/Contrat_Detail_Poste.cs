/*
 * Shows and saves the extra taxes and reductions attached to one position of a supplier contract,
 * client contract or supplier order, depending on which constructor built the form. Each
 * constructor keeps the caller form and its `pere` main form, then `Load` calls `MAJ_Datagrid`.
 * `MAJ_Datagrid` derives a table name from the caller's ticket and kind, queries it through
 * `Service_Admin` and refills the grid. Saving packs every grid row into a stack of
 * colon-separated strings and sends it through `Service_Achat`, then reloads the grid. For
 * contract callers, the caller's grid stays disabled while this form is open.
 */
#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using My_Object;

#endregion

namespace Client
{
    public class Contrat_Detail_Poste : Form
    {
        private Label titre;
        private DataGridViewTextBoxColumn quantite;
        private DataGridViewTextBoxColumn pourcent;
        private DataGridViewTextBoxColumn taxe;
        private DataGridViewButtonColumn supprimer;
        private DataGridViewButtonColumn ajouter;
        public Button button1;
        public Button button2;
        public RichTextBox detail_comment_v;
        public DataGridView dataGridView1;
        public Button enreg_fn;
        public Label label6;
        /// <summary>
        /// Main form of the caller; it supplies the back colour, the services, `Client_Param_Gle`
        /// and the `sortie` output box.
        /// </summary>
        public MainForm pere = null;
        public Contrat_Fournisseur ctrat_fsseur = null;
        public Commande_Fournisseur cmd_fsseur = null;
        public Contrat_Client ctrat_client = null;
        public string article_designation = "";
        public DataSet dataset = null;
        /// <summary>
        /// Position key; it filters the rows read in `MAJ_Datagrid` and is sent with each saved
        /// row.
        /// </summary>
        public string position = "";
        public Button Supp;
        private TabPage tabPage2;
        public routine_client routine_cl = null;
        private RichTextBox reduc_text_v;
        private TabPage tabPage1;
        private TabControl tabControl1;
        private IContainer components = null;

        public Contrat_Detail_Poste()
        {
            InitializeComponent();
        }

        /// <summary>
        /// `lance_value` of 1 on the caller puts this form in read-only mode through
        /// `Desactivation`, before the routine helper is created.
        /// </summary>
        public Contrat_Detail_Poste(Contrat_Fournisseur ctrat_fsseur, string article, string position)
        {
            InitializeComponent();

            this.ctrat_fsseur = ctrat_fsseur;
            pere = ctrat_fsseur.pere;
            BackColor = pere.BackColor;
            article_designation = article;
            this.position = position;
            // Disabled here and re-enabled in `OnClosing`, so the caller's grid can't change while
            // this position is being edited.
            this.ctrat_fsseur.dataGridView1.Enabled = false;
            if (this.ctrat_fsseur.lance_value == 1)
            {
                Desactivation();
            }
            routine_cl = new routine_client(pere);
        }

        public Contrat_Detail_Poste(Contrat_Client ctrat_client, string article, string position)
        {
            InitializeComponent();

            this.ctrat_client = ctrat_client;
            pere = ctrat_client.pere;
            BackColor = pere.BackColor;
            article_designation = article;
            this.position = position;
            this.ctrat_client.dataGridView1.Enabled = false;
            if (this.ctrat_client.lance_value == 1)
            {
                Desactivation();
            }
            routine_cl = new routine_client(pere);
        }

        /// <summary>
        /// Unlike the contract constructors, this one neither disables the order's grid nor checks
        /// `lance_value`.
        /// </summary>
        public Contrat_Detail_Poste(Commande_Fournisseur cmd_fsseur, string article, string position)
        {
            InitializeComponent();

            this.cmd_fsseur = cmd_fsseur;
            pere = cmd_fsseur.pere;
            BackColor = pere.BackColor;
            article_designation = article;
            this.position = position;
            routine_cl = new routine_client(pere);
        }

        /// <summary>
        /// Only the contract callers are re-enabled, matching the two constructors that disabled
        /// them.
        /// </summary>
        private void OnClosing(object sender, CancelEventArgs e)
        {
            if (ctrat_client != null) ctrat_client.dataGridView1.Enabled = true;
            if (ctrat_fsseur != null) ctrat_fsseur.dataGridView1.Enabled = true;
        }

        /// <summary>
        /// Reacts to clicks on the two button columns, found by name, so their order in the grid
        /// doesn't matter.
        /// </summary>
        private void DataGridView1CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int ligne = dataGridView1.CurrentRow.Index;
            if (ligne < 0) return;
            int col_add = dataGridView1.Columns["ajouter"].Index;
            int col_sup = dataGridView1.Columns["supprimer"].Index;
            int col_pourcent = dataGridView1.Columns["pourcent"].Index;
            int col_qte = dataGridView1.Columns["quantite"].Index;
            int col_taxe = dataGridView1.Columns["taxe"].Index;
            int col_courant = dataGridView1.CurrentCell.ColumnIndex;


            if (col_courant == col_sup)
            {
                // The last row is the grid's empty new-row line and is never removed. For example,
                // with two data rows `Rows.Count` is 3, and clicking index 2 gives 3 < 3, so
                // nothing happens.
                if (ligne + 1 < dataGridView1.Rows.Count)
                    dataGridView1.Rows.RemoveAt(dataGridView1.CurrentCell.RowIndex);
            }
                // add new taxe/reduction
            else if (col_courant == col_add)
            {
                // The search form gets this form and the row index, so it can write the chosen tax
                // back into that row.
                var taxe = new Recherche_Taxe(this, ligne);
                taxe.Show();
                taxe.StartPosition = FormStartPosition.CenterScreen;
            }
        }

        /// <summary>
        /// Runs after any cell edit and passes the current row's percentage cell to the routine's
        /// double-entry check. Errors go to `Client_Exception` and are not rethrown.
        /// </summary>
        private void Control_Line(object sender, EventArgs e)
        {
            try
            {
                int ligne = dataGridView1.CurrentRow.Index;
                int col_taxe = dataGridView1.Columns["taxe"].Index;
                int col_pourcent = dataGridView1.Columns["pourcent"].Index;
                string designation = Convert.ToString(dataGridView1.Rows[ligne].Cells[col_taxe].Value);
                string value = Convert.ToString(dataGridView1.Rows[ligne].Cells[col_pourcent].Value);
                object cell = dataGridView1.Rows[ligne].Cells[col_pourcent];
                routine_cl.DataGridCell_Controle_Saisie_Double(cell);
            }
            catch (Exception except)
            {
                new Client_Exception(pere, except.Message + "\n" + except.StackTrace);
            }
        }

        /// <summary>
        /// Save: builds the row stack, picks the table from the caller kind, and sends the stack
        /// with `position` in a single call.
        /// </summary>
        private void Enreg_fnClick(object sender, EventArgs e)
        {
            try
            {
                int col_add = dataGridView1.Columns["ajouter"].Index;
                int col_sup = dataGridView1.Columns["supprimer"].Index;
                int col_pourcent = dataGridView1.Columns["pourcent"].Index;
                int col_qte = dataGridView1.Columns["quantite"].Index;
                int col_taxe = dataGridView1.Columns["taxe"].Index;
                var Pile = new Stack();
                EmpileArticle(Pile);
                string nom_table = "";
                if (ctrat_fsseur != null)
                {
                    nom_table = ctrat_fsseur.ticket + "_CTRAT_FSSEUR";
                }
                else if (ctrat_client != null)
                {
                    nom_table = ctrat_client.ticket + "_CTRAT_CLIENT";
                }
                else if (cmd_fsseur != null)
                {
                    nom_table = cmd_fsseur.ticket + "_CMD_FSSEUR";
                }
                var o_r = new Obj_Return();
                o_r = pere.Service_Achat.Add_Detail_Poste_Reduction(nom_table, Pile, pere.Client_Param_Gle, position);

                // A return value of 1 means success; any other value takes the failure branch. A
                // supplier-order caller gets only the pop-up, since only contract callers have
                // their `sortie` box updated.
                if (o_r._int_retval == 1)
                {
                    new Client_Exception(pere, "La taxe/reduction  a été correctement ajoutée \n", "i");
                    if (ctrat_fsseur != null)
                    {
                        ctrat_fsseur.pere.sortie.Text += "La taxe/reduction a été correctement ajoutée \n";
                        ctrat_fsseur.pere.sortie.ForeColor = SystemColors.WindowText;
                    }
                    else if (ctrat_client != null)
                    {
                        ctrat_client.pere.sortie.Text += "La taxe/reduction a été correctement ajoutée \n";
                        ctrat_client.pere.sortie.ForeColor = SystemColors.WindowText;
                    }
                    // Reloads from the table, so the grid then shows what was stored rather than
                    // what was typed.
                    MAJ_Datagrid();
                }
                else
                {
                    new Client_Exception(pere, "Impossible d'ajouter la taxe/reduction : ");
                    if (ctrat_fsseur != null)
                    {
                        ctrat_fsseur.pere.sortie.Text += "Impossible d'ajouter la taxe/reduction \n";
                        ctrat_fsseur.pere.sortie.ForeColor = Color.Red;
                        ctrat_fsseur.pere.sortie.Show();
                    }
                    else if (ctrat_client != null)
                    {
                        ctrat_client.pere.sortie.Text += "Impossible d'ajouter la taxe/reduction \n";
                        ctrat_client.pere.sortie.ForeColor = Color.Red;
                        ctrat_client.pere.sortie.Show();
                    }
                }
            }
            catch (Exception except)
            {
                new Client_Exception(pere, except.Message + "\n" + except.StackTrace);
            }
        }

        /// <summary>
        /// Turns each data row into "taxe:quantite:pourcent:position:"; missing quantity or
        /// percentage becomes 0. For example, a row TVA, 100, 20 at position 3 gives
        /// "TVA:100:20:3:".
        /// </summary>
        private void EmpileArticle(Stack pile)
        {
            try
            {
                int col_add = dataGridView1.Columns["ajouter"].Index;
                int col_sup = dataGridView1.Columns["supprimer"].Index;
                int col_pourcent = dataGridView1.Columns["pourcent"].Index;
                int col_qte = dataGridView1.Columns["quantite"].Index;
                int col_taxe = dataGridView1.Columns["taxe"].Index;

                if (pile == null) pile = new Stack();


                string r_ite = "";
                int nBclRow;
                // Starts at `Count - 2` to skip the trailing new-row line, and walks upward. The
                // first grid row is pushed last, so it sits on top of the stack.
                for (nBclRow = dataGridView1.Rows.Count - 2; nBclRow >= 0; nBclRow--)
                {
                    if (dataGridView1.Rows[nBclRow] == null) break;
                    r_ite = dataGridView1.Rows[nBclRow].Cells[col_taxe].Value.ToString() + ":"; //1
                    if (dataGridView1.Rows[nBclRow].Cells[col_qte] != null &&
                        dataGridView1.Rows[nBclRow].Cells[col_qte].Value != null)
                        r_ite += dataGridView1.Rows[nBclRow].Cells[col_qte].Value.ToString() + ":"; // 2
                    else
                        r_ite += 0 + ":"; //2
                    if (dataGridView1.Rows[nBclRow].Cells[col_pourcent] != null &&
                        dataGridView1.Rows[nBclRow].Cells[col_pourcent].Value != null)
                        r_ite += dataGridView1.Rows[nBclRow].Cells[col_pourcent].Value.ToString() + ":"; //3
                    else
                        r_ite += 0 + ":";
                    // The position field is appended only when the percentage cell holds a value.
                    if (dataGridView1.Rows[nBclRow].Cells[col_pourcent] != null &&
                        dataGridView1.Rows[nBclRow].Cells[col_pourcent].Value != null)
                        r_ite += position + ":"; //4
                    pile.Push(r_ite);
                }
            }
            catch (Exception e2)
            {
                MessageBox.Show(@"Error : EmpileArticle " + e2.Message);
                // Rethrown after the message box, so `Enreg_fnClick`'s catch reports it again and
                // no save is attempted.
                throw;
            }
        }

        /// <summary>
        /// Clears the grid first, then fills it from the caller's table for this position; it is
        /// called on load and after a successful save.
        /// </summary>
        public void MAJ_Datagrid()
        {
            dataGridView1.Rows.Clear();
            int col_pourcent = dataGridView1.Columns["pourcent"].Index;
            int col_qte = dataGridView1.Columns["quantite"].Index;
            int col_taxe = dataGridView1.Columns["taxe"].Index;
            string nom_table = "";
            if (ctrat_fsseur != null)
            {
                nom_table = ctrat_fsseur.ticket + "_CTRAT_FSSEUR";
            }
            else if (ctrat_client != null)
            {
                nom_table = ctrat_client.ticket + "_CTRAT_CLIENT";
            }
            else if (cmd_fsseur != null)
            {
                nom_table = cmd_fsseur.ticket + "_CMD_FSSEUR";
            }

            // The table name is wrapped in double quotes with inner double quotes doubled. The
            // position is put in single quotes with inner single quotes doubled, so O'Neil becomes
            // 'O''Neil'.
            string cmd = @"SELECT * FROM """ + nom_table.Replace("\"", "\"\"") + @""" WHERE position = '" +
                         (position ?? "").Replace("'", "''") + @"' ";
            // Gestion des articles du contrat
            try
            {
                if (ctrat_fsseur != null)
                {
                    dataset = ctrat_fsseur.pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, cmd);
                }
                else if (ctrat_client != null)
                {
                    dataset = ctrat_client.pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, cmd);
                }
                else if (cmd_fsseur != null)
                {
                    dataset = cmd_fsseur.pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, cmd);
                }
                // Column 1 of the result goes to `taxe`, column 2 to `quantite` and column 3 to
                // `pourcent`. Rows whose column 1 is empty are skipped.
                int n_row = dataset.Tables[0].Rows.Count;
                for (int i = 0; i < n_row; i++)
                {
                    if (dataset.Tables[0].Rows[i][1].ToString() != "")
                    {
                        var rw = new DataGridViewRow();
                        rw.Resizable = DataGridViewTriState.True;
                        int idx = dataGridView1.Rows.Add(rw);
                        dataGridView1.Rows[idx].Cells[col_taxe].Value = dataset.Tables[0].Rows[i][1].ToString();
                        dataGridView1.Rows[idx].Cells[col_qte].Value = dataset.Tables[0].Rows[i][2].ToString();
                        dataGridView1.Rows[idx].Cells[col_pourcent].Value = dataset.Tables[0].Rows[i][3].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // Load failures are shown in a message box and leave the grid with whatever rows
                // were added before the error.
                MessageBox.Show(@"Erreur  :Add adresse " + ex.Message, @"Stop", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Contrat_Detail_PosteLoad(object sender, EventArgs e)
        {
            MAJ_Datagrid();
            // The title is set after the grid load, from the article text given to the
            // constructor.
            titre.Text = article_designation;
        }

        /// <summary>
        /// Read-only mode: it blocks the grid, the comment box and the buttons on both tabs.
        /// </summary>
        private void Desactivation()
        {
            detail_comment_v.ReadOnly = true;
            dataGridView1.Enabled = false;
            enreg_fn.Enabled = false;
            Supp.Enabled = false;
            button1.Enabled = false;
            button2.Enabled = false;
        }

        private void Button2Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container before the base form is disposed.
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
        /// The grid handlers look columns up by name, so renaming the `ajouter`, `supprimer`,
        /// `taxe`, `pourcent` or `quantite` columns here breaks them. The `quantite` column is the
        /// one shown as "Prix Unitaire", with N0 format, while `pourcent` uses N2.
        /// </summary>
        private void InitializeComponent()
        {
            var stylePourcent = new DataGridViewCellStyle();
            var styleQuantite = new DataGridViewCellStyle();
            var resources = new ComponentResourceManager(typeof(Contrat_Detail_Poste));
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            Supp = new Button();
            enreg_fn = new Button();
            reduc_text_v = new RichTextBox();
            dataGridView1 = new DataGridView();
            tabPage2 = new TabPage();
            detail_comment_v = new RichTextBox();
            label6 = new Label();
            button1 = new Button();
            button2 = new Button();
            titre = new Label();
            ajouter = new DataGridViewButtonColumn();
            supprimer = new DataGridViewButtonColumn();
            taxe = new DataGridViewTextBoxColumn();
            pourcent = new DataGridViewTextBoxColumn();
            quantite = new DataGridViewTextBoxColumn();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            ((ISupportInitialize) dataGridView1).BeginInit();
            tabPage2.SuspendLayout();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tabControl1.Location = new Point(23, 61);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(785, 314);
            tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = Color.White;
            tabPage1.Controls.Add(Supp);
            tabPage1.Controls.Add(enreg_fn);
            tabPage1.Controls.Add(reduc_text_v);
            tabPage1.Controls.Add(dataGridView1);
            tabPage1.Location = new Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(777, 288);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Reduction";
            // 
            // Supp
            // 
            Supp.Anchor = AnchorStyles.None;
            Supp.BackColor = Color.Lavender;
            Supp.FlatStyle = FlatStyle.System;
            Supp.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Supp.Location = new Point(592, 245);
            Supp.Name = "Supp";
            Supp.Size = new Size(152, 24);
            Supp.TabIndex = 17;
            Supp.Text = "Supprimer";
            Supp.UseVisualStyleBackColor = false;
            // 
            // enreg_fn
            // 
            enreg_fn.Anchor = AnchorStyles.None;
            enreg_fn.BackColor = Color.Lavender;
            enreg_fn.FlatStyle = FlatStyle.System;
            enreg_fn.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            enreg_fn.Location = new Point(40, 245);
            enreg_fn.Name = "enreg_fn";
            enreg_fn.Size = new Size(152, 24);
            enreg_fn.TabIndex = 16;
            enreg_fn.Text = "Enregistrer";
            enreg_fn.UseVisualStyleBackColor = false;
            enreg_fn.Click += Enreg_fnClick;
            // 
            // reduc_text_v
            // 
            reduc_text_v.BorderStyle = BorderStyle.None;
            reduc_text_v.Location = new Point(6, 6);
            reduc_text_v.Name = "reduc_text_v";
            reduc_text_v.Size = new Size(670, 50);
            reduc_text_v.TabIndex = 1;
            reduc_text_v.Text =
                "Si vous souhaitez ajouter une reduction, une taxe particuière ... saisissez-les dans le tableau ci dessous.";
            // 
            // dataGridView1
            // 
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[]
                                               {
                                                   ajouter,
                                                   supprimer,
                                                   taxe,
                                                   pourcent,
                                                   quantite
                                               });
            dataGridView1.Location = new Point(40, 82);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.Size = new Size(704, 147);
            dataGridView1.TabIndex = 0;
            dataGridView1.CellEndEdit += Control_Line;
            dataGridView1.CellContentClick += DataGridView1CellContentClick;
            // 
            // tabPage2
            // 
            tabPage2.BackColor = Color.White;
            tabPage2.Controls.Add(detail_comment_v);
            tabPage2.Controls.Add(label6);
            tabPage2.Controls.Add(button1);
            tabPage2.Controls.Add(button2);
            tabPage2.Location = new Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(777, 288);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Autres";
            // 
            // detail_comment_v
            // 
            detail_comment_v.BackColor = Color.DarkGray;
            detail_comment_v.Location = new Point(201, 27);
            detail_comment_v.MaxLength = 150;
            detail_comment_v.Name = "detail_comment_v";
            detail_comment_v.Size = new Size(195, 68);
            detail_comment_v.TabIndex = 56;
            detail_comment_v.Text = "";
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.None;
            label6.AutoSize = true;
            label6.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label6.Location = new Point(40, 28);
            label6.Name = "label6";
            label6.Size = new Size(93, 16);
            label6.TabIndex = 55;
            label6.Text = "Commentaire";
            // 
            // button1
            // 
            button1.Anchor = AnchorStyles.None;
            button1.BackColor = Color.Lavender;
            button1.FlatStyle = FlatStyle.System;
            button1.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button1.Location = new Point(592, 252);
            button1.Name = "button1";
            button1.Size = new Size(152, 24);
            button1.TabIndex = 21;
            button1.Text = "Supprimer";
            button1.UseVisualStyleBackColor = false;
            // 
            // button2
            // 
            button2.Anchor = AnchorStyles.None;
            button2.BackColor = Color.Lavender;
            button2.FlatStyle = FlatStyle.System;
            button2.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button2.Location = new Point(40, 252);
            button2.Name = "button2";
            button2.Size = new Size(152, 24);
            button2.TabIndex = 20;
            button2.Text = "Enregistrer";
            button2.UseVisualStyleBackColor = false;
            button2.Click += Button2Click;
            // 
            // titre
            // 
            titre.Anchor = AnchorStyles.None;
            titre.BackColor = Color.Silver;
            titre.Font = new Font("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            titre.Location = new Point(23, 19);
            titre.Name = "titre";
            titre.Size = new Size(785, 23);
            titre.TabIndex = 41;
            titre.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ajouter
            // 
            ajouter.FlatStyle = FlatStyle.System;
            ajouter.HeaderText = "++";
            ajouter.Name = "ajouter";
            ajouter.Text = "++";
            ajouter.ToolTipText = "Ajouter";
            ajouter.Width = 30;
            // 
            // supprimer
            // 
            supprimer.FlatStyle = FlatStyle.System;
            supprimer.HeaderText = "--";
            supprimer.Name = "supprimer";
            supprimer.Text = "--";
            supprimer.ToolTipText = "Supprimer";
            supprimer.UseColumnTextForButtonValue = true;
            supprimer.Width = 30;
            // 
            // taxe
            // 
            taxe.HeaderText = "taxe/Reduction";
            taxe.MaxInputLength = 50;
            taxe.Name = "taxe";
            // 
            // pourcent
            // 
            stylePourcent.Format = "N2";
            stylePourcent.NullValue = null;
            pourcent.DefaultCellStyle = stylePourcent;
            pourcent.HeaderText = "%";
            pourcent.MaxInputLength = 10;
            pourcent.Name = "pourcent";
            // 
            // quantite
            // 
            styleQuantite.Format = "N0";
            quantite.DefaultCellStyle = styleQuantite;
            quantite.HeaderText = "Prix Unitaire";
            quantite.MaxInputLength = 10;
            quantite.Name = "quantite";
            // 
            // Contrat_Detail_Poste
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Lavender;
            ClientSize = new Size(860, 421);
            Controls.Add(titre);
            Controls.Add(tabControl1);
            Icon = ((Icon) (resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            Name = "Contrat_Detail_Poste";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Detail Poste";
            Load += Contrat_Detail_PosteLoad;
            Closing += OnClosing;
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            ((ISupportInitialize) dataGridView1).EndInit();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
