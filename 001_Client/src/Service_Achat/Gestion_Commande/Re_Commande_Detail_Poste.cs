/*
 * A WinForms dialog that edits one position of a supplier order. On load it reads every row of the
 * order's ticket-named table for that position: rows with a second column go into the
 * tax/reduction grid, and a row whose second column is empty supplies the comment and delivery
 * date. The grid tab's save button packs each grid row into a colon-separated string on a stack
 * and hands the stack to the purchasing service. The Autres tab's save button inserts a
 * comment/date row with SQL, and both buttons reload the grid on success. The third tab fetches
 * the article's purchase data each time it is entered, and a launched parent order (lance_value 1)
 * opens the dialog read-only.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using Npgsql;
using My_Object;


namespace Client
{
     public class Commande_Detail_Poste : System.Windows.Forms.Form
    {
        public System.Windows.Forms.RichTextBox purch_comment_v;
        private System.Windows.Forms.TabPage tabPage3;
        public System.Windows.Forms.Label label31;
        public System.Windows.Forms.Label label29;
        public System.Windows.Forms.TextBox purch_multiple_v;
        
        public Button enreg_fn;
        public Button Supp;
        public Label label6;
        public RichTextBox detail_comment_v;
        public DateTimePicker date_livraison_v;
        public Label label1;
        public Button button2;
        public Button button1;
        private TabPage tabPage2;

       
        private DataGridViewTextBoxColumn quantite;
        private DataGridViewTextBoxColumn pourcent;
        private DataGridViewTextBoxColumn taxe;
        private DataGridViewButtonColumn supprimer;
        private DataGridViewButtonColumn ajouter;
        public DataGridView dataGridView1;
        private RichTextBox reduc_text_v;
        private TabPage tabPage1;
        
        private TabControl tabControl1;

        /// <summary>
        /// Main window taken from the parent order; it supplies the service objects, the connection
        /// parameters (Client_Param_Gle) and the sortie box that each save appends to.
        /// </summary>
        public MainForm pere = null;
        /// <summary>
        /// Parent order form; its ticket prefixes every table name built here, and its grid is
        /// re-enabled when this form closes.
        /// </summary>
        public Commande_Fournisseur cmd_fsseur = null;
        public string article_designation = "";
        /// <summary>
        /// Result of the last MAJ_Datagrid query, replaced on every reload.
        /// </summary>
        public DataSet dataset = null;
        /// <summary>
        /// Key of the order line being edited; it filters the SELECT and is written into inserted
        /// rows, with single quotes doubled each time.
        /// </summary>
        public string position ="";
        /// <summary>
        /// Article ticket passed to Get_Article_Purchase_Data when the third tab is entered.
        /// </summary>
        public string global_ticket = "";
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Leaves cmd_fsseur and pere null, but MAJ_Datagrid, run on Load, reads cmd_fsseur.ticket
        /// outside its try block, so they must be set before the form is shown.
        /// </summary>
        public Commande_Detail_Poste()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Takes pere from the parent order rather than as an argument; disabling controls here,
        /// before Load, keeps a launched order from being edited.
        /// </summary>
        public Commande_Detail_Poste(Commande_Fournisseur cmd_fsseur, string article, string position, string art_ticket)
        {
            InitializeComponent();
            this.cmd_fsseur = cmd_fsseur;
            this.pere = cmd_fsseur.pere;
            this.BackColor = pere.BackColor;
            article_designation = article;
            this.position = position;
            global_ticket = art_ticket;
            if (this.cmd_fsseur.lance_value == 1)
            {
                Desactivation();
            }
        }


        /// <summary>
        /// The null check covers a form built with the parameterless constructor.
        /// </summary>
        private void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cmd_fsseur != null) cmd_fsseur.dataGridView1.Enabled = true;
        }



        private void Reduc_text_vTextChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Acts only on the two button columns; the other index lookups are not used by either
        /// branch.
        /// </summary>
        private void DataGridView1CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int row = dataGridView1.CurrentRow.Index;

            if (row < 0)
                return;
            int col_ajouter = dataGridView1.Columns["ajouter"].Index;
            int col_supprimer = dataGridView1.Columns["supprimer"].Index;
            int col_pourcent = dataGridView1.Columns["pourcent"].Index;
            int col_quantite = dataGridView1.Columns["quantite"].Index;
            int col_taxe = dataGridView1.Columns["taxe"].Index;


            int col_actuelle = dataGridView1.CurrentCell.ColumnIndex;


            if (col_actuelle == col_supprimer)
            {
                // The last grid row is the editing row, so it is never removed: with three rows,
                // row 2 gives 3 < 3 and is kept, while row 1 is removed.
                if (row + 1 < dataGridView1.Rows.Count)
                {
                    dataGridView1.Rows.RemoveAt(dataGridView1.CurrentCell.RowIndex);
                }
            }
            else if (col_actuelle == col_ajouter)
            {
                // Hands over the form and the row index so the chosen tax can be written back into
                // that row.
                Recherche_Taxe rech_taxe = new Recherche_Taxe(this, row);
                rech_taxe.Show();
                rech_taxe.StartPosition = FormStartPosition.CenterScreen;
            }
        }




        /// <summary>
        /// Saves the whole grid at once through the service, then reloads it from the table so the
        /// grid shows what was stored.
        /// </summary>
        private void EnreglClick(object sender, EventArgs e)
        {
            try
            {

                int col_ajouter = dataGridView1.Columns["ajouter"].Index;
                int col_supprimer = dataGridView1.Columns["supprimer"].Index;
                int col_pourcent = dataGridView1.Columns["pourcent"].Index;
                int col_quantite = dataGridView1.Columns["quantite"].Index;
                int col_taxe = dataGridView1.Columns["taxe"].Index;
                
                Stack pile = new Stack();
                // The stack must be filled before the call; an exception in EmpileTaxe is rethrown
                // and skips the save.
                EmpileTaxe(pile);


                string table_name = cmd_fsseur.ticket + "_CMD_FSSEUR";

                //Mise à jour de la table *_CMD_FSSEUR
             
                Obj_Return obj_ret = new Obj_Return();
                obj_ret = pere.Service_Achat.Add_Detail_Poste_Reduction(table_name, pile, pere.Client_Param_Gle, this.position);
                // Only a return value of 1 counts as success; any other value takes the error
                // branch.
                if (obj_ret._int_retval == 1)
                {
                    MessageBox.Show("La taxe/reduction  a été correctement ajoutée \n", "Information ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmd_fsseur.pere.sortie.Text += "La taxe/reduction a été correctement ajoutée \n";
                    cmd_fsseur.pere.sortie.ForeColor = SystemColors.WindowText;

                    MAJ_Datagrid();
                }
                else
                {
                    MessageBox.Show("Impossible d'ajouter la taxe/reduction : ", "Erreur ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmd_fsseur.pere.sortie.Text += "Impossible d'ajouter la taxe/reduction \n";
                    cmd_fsseur.pere.sortie.ForeColor = Color.Red;
                    cmd_fsseur.pere.sortie.Show();
                }

            }
            catch (Exception ex)
            {
                // Also catches the exception rethrown by EmpileTaxe after its own message box.
                Client_Exception mon_except = new Client_Exception(this.pere, ex.StackTrace + "\n" + ex.Message, "i");
            }

        }


        /// <summary>
        /// Runs on every CellEndEdit, but always validates the pourcent cell of the current row,
        /// whichever column was edited.
        /// </summary>
        private void Control_Line(object sender, EventArgs e)
        {
            try
            {
                int row = dataGridView1.CurrentRow.Index;
                int col_taxe = dataGridView1.Columns["taxe"].Index;
                int col_pourcentage = dataGridView1.Columns["pourcent"].Index;


                string st_taxe = Convert.ToString(dataGridView1.Rows[row].Cells[col_taxe].Value);
                string st_reduc = Convert.ToString(dataGridView1.Rows[row].Cells[col_pourcentage].Value);
                Object object1 = dataGridView1.Rows[row].Cells[col_pourcentage];
                pere.my_routine.DataGridCell_Controle_Saisie_Double(object1);
            }
            catch (Exception ex)
            {
                Client_Exception mon_except = new Client_Exception(pere, ex.Message + "\n" + ex.StackTrace);
            }

        }



        /// <summary>
        /// Walks the grid from the last data row up to row 0 and pushes one string per row. Each
        /// string has the form "taxe:quantite:pourcent:order:", and an empty quantity or percent is
        /// written as 0.
        /// </summary>
        private void EmpileTaxe(Stack pile)
        {
            try
            {
                int col_ajouter = dataGridView1.Columns["ajouter"].Index;
                int col_supprimer = dataGridView1.Columns["supprimer"].Index;
                int col_pourcent = dataGridView1.Columns["pourcent"].Index;
                int col_quantite = dataGridView1.Columns["quantite"].Index;
                int col_taxe = dataGridView1.Columns["taxe"].Index;
                if (pile == null) pile = new Stack();

                // Count - 2 skips the trailing editing row; with four rows (three data plus the
                // new one), i starts at 2.
                int i = dataGridView1.Rows.Count - 2;
                string chaine = "";


                while (i >= 0 && dataGridView1.Rows[i] != null)
                {

                    // The taxe cell must hold a value: a null there throws, shows "Error :
                    // EmpileArticle" and is rethrown.
                    chaine = dataGridView1.Rows[i].Cells[col_taxe].Value.ToString() + ":";


                    //quantité
                    if (dataGridView1.Rows[i].Cells[col_quantite] != null && dataGridView1.Rows[i].Cells[col_quantite].Value != null)
                        chaine += dataGridView1.Rows[i].Cells[col_quantite].Value.ToString() + ":";
                    else
                        chaine += "0:";
                    //pourcentage
                    if (dataGridView1.Rows[i].Cells[col_pourcent] != null && dataGridView1.Rows[i].Cells[col_pourcent].Value != null)
                        chaine += dataGridView1.Rows[i].Cells[col_pourcent].Value.ToString() + ":";
                    else
                        chaine += "0:";

                    // Order key is the row index times ten, so rows 0, 1 and 2 get 0, 10 and 20.
                    chaine += (i * 10).ToString() + ":";

                    // Pushing from the bottom up leaves row 0 on top, so popping yields rows in
                    // grid order; row 0 "TVA", empty price, percent 5 pops first as "TVA:0:5:0:".
                    pile.Push(chaine);
                    i--;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Error : EmpileArticle " + ex.Message);
                throw;
            }
        }


        /// <summary>
        /// Rebuilds the grid and the Autres tab from the table for this position. Grid cells are
        /// filled from item positions 1, 2 and 3, the comment from 5 and the date from 6, so the
        /// table's column order must match.
        /// </summary>
        public void MAJ_Datagrid()
        {
            //supression des lignes de la datagrid
            dataGridView1.Rows.Clear();
            int col_pourcent = dataGridView1.Columns["pourcent"].Index;
            int col_quantite = dataGridView1.Columns["quantite"].Index;
            int col_taxe = dataGridView1.Columns["taxe"].Index;

            string table_commande = cmd_fsseur.ticket + "_CMD_FSSEUR";

            string str_request = "SELECT * FROM \"" + table_commande + "\" WHERE position = '" + (position ?? "").Replace("'", "''") + "' ";

            dataset = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, str_request);
            try
            {
                int j = dataset.Tables[0].Rows.Count;
                for (int i = 0; i < j; i++)
                {
                    // Rows with an empty second column (Button2Click inserts them with an empty
                    // designation) hold the comment and date, not a tax. If several exist, the
                    // last one returned sets the fields.
                    if (dataset.Tables[0].Rows[i].ItemArray[1].ToString() != "")
                    {
                        DataGridViewRow row = new DataGridViewRow();
                        row.Resizable = DataGridViewTriState.True;

                        int idx = dataGridView1.Rows.Add(row);

                        dataGridView1.Rows[idx].Cells[col_taxe].Value = dataset.Tables[0].Rows[i].ItemArray[1].ToString();
                        dataGridView1.Rows[idx].Cells[col_quantite].Value = dataset.Tables[0].Rows[i].ItemArray[2].ToString();
                        dataGridView1.Rows[idx].Cells[col_pourcent].Value = dataset.Tables[0].Rows[i].ItemArray[3].ToString();   
                    }
                    else
                    {
                        this.detail_comment_v.Text = dataset.Tables[0].Rows[i].ItemArray[5].ToString();

                        char[] spearator = { '-' };
                        string date;

                        date = dataset.Tables[0].Rows[i].ItemArray[6].ToString();

                        String[] chaine_date;

                        // The date text is expected as year-month-day joined by '-'; fewer than
                        // three parts or a non-numeric part throws.
                        chaine_date = date.Split(spearator);



                        int jour = Int32.Parse(chaine_date[2]);
                        int mois = Int32.Parse(chaine_date[1]);
                        int annee = Int32.Parse(chaine_date[0]);


                        DateTime date_liv = new DateTime(annee, mois, jour);
                        date_livraison_v.Value = date_liv;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the loop, so rows after a bad one are not loaded; the message
                // is shown but not logged to sortie.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Stop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }


        void Contrat_Detail_PosteLoad(object sender, System.EventArgs e)
        {
            MAJ_Datagrid();
        }

        void SuppClick(object sender, System.EventArgs e)
        {

        }






        /// <summary>
        /// Load handler; fills both the grid and the Autres tab before the user sees them.
        /// </summary>
        void Commande_Detail_PosteLoad(object sender, System.EventArgs e)
        {
            MAJ_Datagrid();
        }

        /// <summary>
        /// Saves the comment and delivery date as a new row rather than updating one, then reloads
        /// so the new values show.
        /// </summary>
        void Button2Click(object sender, EventArgs e)
        {

            Obj_Return obj_ret = new Obj_Return();
            try
            {
                string table_commande = cmd_fsseur.ticket + "_CMD_FSSEUR";

                string date_livraison = date_livraison_v.Value.ToString();
                // Converts the picker's text to the date format the query expects.
                date_livraison = pere.my_routine.Make_Date(date_livraison);

                // traite_chaine prepares the comment text and the position has its quotes doubled;
                // designation, quantite and pourcent are inserted as empty strings.
                string str_request = " INSERT INTO \"" + table_commande + "\" (designation, comment, date_livraison, quantite, pourcent, position)  VALUES ('', '" + pere.traite_chaine(this.detail_comment_v.Text) + "', '" + date_livraison + "', '', '' , '" + (this.position ?? "").Replace("'", "''") + "' )";

                obj_ret = pere.Service_Achat.charge_query(str_request, pere.Client_Param_Gle);
                // -1 signals failure; the service message is shown through Client_Exception and
                // logged in red, and the grid is not reloaded.
                if (obj_ret._int_retval == -1)
                {
                    Client_Exception mon_except = new Client_Exception(this.pere, obj_ret._string_retval);
                    this.pere.sortie.Text += obj_ret._string_retval + "\n";
                    this.pere.sortie.ForeColor = Color.Red;
                    this.pere.sortie.Show();
                    return;
                }
                else
                {
                    this.pere.sortie.Text += obj_ret._string_retval + "\n";
                    pere.sortie.ForeColor = Color.Green;
                    pere.sortie.Show();

                    MAJ_Datagrid();
                }
            }
            catch (Exception ex)
            {
                Client_Exception mon_except = new Client_Exception(this.pere, ex.Message);
                return;
            }


        }

        /// <summary>
        /// Locks the first two tabs for a launched order; the purchase-data tab stays as it is.
        /// </summary>
        void Desactivation()
        {
            //Onglet 1
            this.date_livraison_v.Enabled = false;
            this.detail_comment_v.ReadOnly = true;
            this.dataGridView1.Enabled = false;
            this.enreg_fn.Enabled = false;
            this.Supp.Enabled = false;
            this.button1.Enabled = false;
            this.button2.Enabled = false;
        }





        /// <summary>
        /// Wired to the third tab's Enter event, so it queries again on every visit and overwrites
        /// any edits in those fields.
        /// </summary>
        void Purchase_Data_Load(object sender, EventArgs e)
        {
            Obj_Return obj_ret = new Obj_Return();
            Article_Purchase_Data item_min_value = new Article_Purchase_Data();
            
            item_min_value._Article_ticket = this.global_ticket;

            obj_ret = pere.Service_Admin.Get_Article_Purchase_Data(pere.Client_Param_Gle, item_min_value);
            if (obj_ret._int_retval == -1)
            {
                Client_Exception mon_except = new Client_Exception(this.pere, obj_ret._string_retval);
                this.pere.sortie.Text += obj_ret._string_retval + "\n";
                this.pere.sortie.ForeColor = Color.Red;
                this.pere.sortie.Show();
                // A failed lookup closes the whole dialog, not just the tab.
                this.Close();
                return;
            }
            else
            {
                // The returned object carries the article's comment and purchase multiple as text.
                item_min_value = (Article_Purchase_Data)obj_ret._obj_retval;

                this.purch_comment_v.Text = item_min_value._Comment;
                this.purch_multiple_v.Text = item_min_value._Purchase_multiple ;
            }
        }




        /// <summary>
        /// Libérer les ressources utilisées.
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
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Commande_Detail_Poste));
            this.button2 = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.detail_comment_v = new System.Windows.Forms.RichTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.date_livraison_v = new System.Windows.Forms.DateTimePicker();
            this.button1 = new System.Windows.Forms.Button();
            this.reduc_text_v = new System.Windows.Forms.RichTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.Supp = new System.Windows.Forms.Button();
            this.enreg_fn = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ajouter = new System.Windows.Forms.DataGridViewButtonColumn();
            this.supprimer = new System.Windows.Forms.DataGridViewButtonColumn();
            this.taxe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pourcent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantite = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label31 = new System.Windows.Forms.Label();
            this.purch_comment_v = new System.Windows.Forms.RichTextBox();
            this.purch_multiple_v = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tabPage2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // button2
            // 
            this.button2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button2.BackColor = System.Drawing.Color.Lavender;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(40, 252);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(152, 24);
            this.button2.TabIndex = 20;
            this.button2.Text = "Enregistrer";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.Button2Click);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.detail_comment_v);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.date_livraison_v);
            this.tabPage2.Controls.Add(this.button1);
            this.tabPage2.Controls.Add(this.button2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(777, 288);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Autres";
            // 
            // detail_comment_v
            // 
            this.detail_comment_v.BackColor = System.Drawing.Color.DarkGray;
            this.detail_comment_v.Location = new System.Drawing.Point(201, 94);
            this.detail_comment_v.Name = "detail_comment_v";
            this.detail_comment_v.Size = new System.Drawing.Size(195, 68);
            this.detail_comment_v.TabIndex = 54;
            this.detail_comment_v.Text = "";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(40, 95);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 16);
            this.label6.TabIndex = 53;
            this.label6.Text = "Commentaire";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(40, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 16);
            this.label1.TabIndex = 51;
            this.label1.Text = "Date livraison";
            // 
            // date_livraison_v
            // 
            this.date_livraison_v.CalendarMonthBackground = System.Drawing.Color.Cornsilk;
            this.date_livraison_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.date_livraison_v.Location = new System.Drawing.Point(201, 27);
            this.date_livraison_v.Name = "date_livraison_v";
            this.date_livraison_v.Size = new System.Drawing.Size(200, 23);
            this.date_livraison_v.TabIndex = 52;
            // 
            // button1
            // 
            this.button1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button1.BackColor = System.Drawing.Color.Lavender;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(592, 252);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(152, 24);
            this.button1.TabIndex = 21;
            this.button1.Text = "Supprimer";
            this.button1.UseVisualStyleBackColor = false;
            // 
            // reduc_text_v
            // 
            this.reduc_text_v.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reduc_text_v.Location = new System.Drawing.Point(6, 6);
            this.reduc_text_v.Name = "reduc_text_v";
            this.reduc_text_v.Size = new System.Drawing.Size(670, 50);
            this.reduc_text_v.TabIndex = 1;
            this.reduc_text_v.Text = "Si vous souhaitez ajouter une reduction, une taxe particuière ... saisissez-les d" +
    "ans le tableau ci dessous.";
            this.reduc_text_v.TextChanged += new System.EventHandler(this.Reduc_text_vTextChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(25, 37);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(785, 314);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.Supp);
            this.tabPage1.Controls.Add(this.enreg_fn);
            this.tabPage1.Controls.Add(this.reduc_text_v);
            this.tabPage1.Controls.Add(this.dataGridView1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(777, 288);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Reduction";
            // 
            // Supp
            // 
            this.Supp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Supp.BackColor = System.Drawing.Color.Lavender;
            this.Supp.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Supp.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Supp.Location = new System.Drawing.Point(592, 245);
            this.Supp.Name = "Supp";
            this.Supp.Size = new System.Drawing.Size(152, 24);
            this.Supp.TabIndex = 17;
            this.Supp.Text = "Supprimer";
            this.Supp.UseVisualStyleBackColor = false;
            // 
            // enreg_fn
            // 
            this.enreg_fn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.enreg_fn.BackColor = System.Drawing.Color.Lavender;
            this.enreg_fn.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.enreg_fn.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.enreg_fn.Location = new System.Drawing.Point(40, 245);
            this.enreg_fn.Name = "enreg_fn";
            this.enreg_fn.Size = new System.Drawing.Size(152, 24);
            this.enreg_fn.TabIndex = 16;
            this.enreg_fn.Text = "Enregistrer";
            this.enreg_fn.UseVisualStyleBackColor = false;
            this.enreg_fn.Click += new System.EventHandler(this.EnreglClick);
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ajouter,
            this.supprimer,
            this.taxe,
            this.pourcent,
            this.quantite});
            this.dataGridView1.Location = new System.Drawing.Point(40, 82);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(704, 147);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Control_Line);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1CellContentClick);
            // 
            // ajouter
            // 
            this.ajouter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ajouter.HeaderText = "++";
            this.ajouter.Name = "ajouter";
            this.ajouter.Text = "++";
            this.ajouter.ToolTipText = "Ajouter";
            this.ajouter.Width = 30;
            // 
            // supprimer
            // 
            this.supprimer.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.supprimer.HeaderText = "--";
            this.supprimer.Name = "supprimer";
            this.supprimer.Text = "--";
            this.supprimer.ToolTipText = "Supprimer";
            this.supprimer.UseColumnTextForButtonValue = true;
            this.supprimer.Width = 30;
            // 
            // taxe
            // 
            this.taxe.HeaderText = "taxe/Reduction";
            this.taxe.MaxInputLength = 50;
            this.taxe.Name = "taxe";
            // 
            // pourcent
            // 
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.pourcent.DefaultCellStyle = dataGridViewCellStyle1;
            this.pourcent.HeaderText = "%";
            this.pourcent.MaxInputLength = 50;
            this.pourcent.Name = "pourcent";
            // 
            // quantite
            // 
            dataGridViewCellStyle2.Format = "N0";
            this.quantite.DefaultCellStyle = dataGridViewCellStyle2;
            this.quantite.HeaderText = "Prix Unitaire";
            this.quantite.MaxInputLength = 50;
            this.quantite.Name = "quantite";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.label31);
            this.tabPage3.Controls.Add(this.purch_comment_v);
            this.tabPage3.Controls.Add(this.purch_multiple_v);
            this.tabPage3.Controls.Add(this.label29);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(777, 288);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Données d\'achat";
            this.tabPage3.Enter += new System.EventHandler(this.Purchase_Data_Load);
            // 
            // label31
            // 
            this.label31.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(21, 113);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(68, 16);
            this.label31.TabIndex = 105;
            this.label31.Text = "Comment";
            // 
            // purch_comment_v
            // 
            this.purch_comment_v.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.purch_comment_v.BackColor = System.Drawing.SystemColors.MenuBar;
            this.purch_comment_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.purch_comment_v.Location = new System.Drawing.Point(135, 110);
            this.purch_comment_v.MaxLength = 20;
            this.purch_comment_v.Name = "purch_comment_v";
            this.purch_comment_v.Size = new System.Drawing.Size(200, 96);
            this.purch_comment_v.TabIndex = 104;
            this.purch_comment_v.Text = "";
            // 
            // purch_multiple_v
            // 
            this.purch_multiple_v.BackColor = System.Drawing.Color.White;
            this.purch_multiple_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.purch_multiple_v.Location = new System.Drawing.Point(135, 42);
            this.purch_multiple_v.MaxLength = 100;
            this.purch_multiple_v.Name = "purch_multiple_v";
            this.purch_multiple_v.Size = new System.Drawing.Size(200, 23);
            this.purch_multiple_v.TabIndex = 10;
            this.purch_multiple_v.Text = "0";
            this.purch_multiple_v.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label29
            // 
            this.label29.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(21, 49);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(58, 16);
            this.label29.TabIndex = 92;
            this.label29.Text = "Multiple";
            // 
            // Commande_Detail_Poste
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(860, 421);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Commande_Detail_Poste";
            this.Text = "Commande_Detail_Poste";
            this.Load += new System.EventHandler(this.Commande_Detail_PosteLoad);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);

        }

       
   }
}
