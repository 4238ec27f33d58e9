/*
 * Lets the user search type orders and pick one for the form that opened it. The search button
 * builds a SELECT over type_order from the name, designation and location filters, runs it through
 * pere.Service_Admin.check_datagrid and binds the first table to the grid with the id column
 * hidden. A grid double-click or the select button loads the chosen type order by id and hands it
 * back through the caller reference the constructor set, then shows that caller and closes this
 * form. Closing by either path re-enables the matching search button on the caller.
 * Get_Transaction and Traite_Transaction_List tick authorization checkboxes on type_order_form.
 */
namespace Client
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using My_Object;

    public class Recherche_Type_Order : Form
    {
        public ComboBox combo_index = new ComboBox();
        /// <summary>
        /// Result of the last search; Button1Click replaces it on every search and binds its first
        /// table to the grid.
        /// </summary>
        public DataSet ds;
        private Button button1;
        private Button button2;
        public CheckBox location_v;
        private DataGridView dataGridView1;
        private IContainer components = null;
        private Label designation;
        private TextBox Designation_v;
        public Label label5;
        private Label Nom;
        private TextBox nom_complet_v;
        /// <summary>
        /// Main window, taken from the caller in every constructor except the parameterless one; it
        /// supplies the service proxy, connection parameters, apostrophe doubling, current-row
        /// lookup and the output box used for errors.
        /// </summary>
        public MainForm pere = null;
        private TabPage tabPage1;
        private TabControl tabPrincipal;
        private Label titre;

        /// <summary>
        /// At most one of these caller references is set, by the constructor used; Affiche_OM and
        /// OnClosing test them to decide where the chosen type order goes.
        /// </summary>
        public Commande_Client commande_client_form = null;

        public Commande_Fournisseur commande_fsseur_form = null;

        public Contrat_Client contrat_client_form = null;

        public Contrat_Fournisseur contrat_fsseur_form = null;

        /// <summary>
        /// True only when the Commande_Client caller passed "RET"; the choice then fills the
        /// return-order fields (ret_type_order_v, recheche_type_order_ret) instead of the normal
        /// ones.
        /// </summary>
        public bool is_Cmd_RET = false;

        /// <summary>
        /// Module of the last type order sent to type_order_form; Get_Transaction combines it with
        /// the designation to look up transactions.
        /// </summary>
        public string module_metier = "";

        public Type_Order type_order_form = null;

        /// <summary>
        /// Leaves pere and every caller reference null, so the search and selection handlers, which
        /// all go through pere, need one of the other constructors.
        /// </summary>
        public Recherche_Type_Order()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each of these constructors keeps the caller, copies its pere and takes its back colour;
        /// the caller's pere must be non-null or reading BackColor throws.
        /// </summary>
        public Recherche_Type_Order(Type_Order type_order_form)
        {
            this.InitializeComponent();
            this.type_order_form = type_order_form;
            this.pere = type_order_form.pere;
            this.BackColor = this.pere.BackColor;
        }

        public Recherche_Type_Order(Commande_Fournisseur commande_fsseur_form)
        {
            this.InitializeComponent();
            this.commande_fsseur_form = commande_fsseur_form;
            this.pere = commande_fsseur_form.pere;
            this.BackColor = this.pere.BackColor;
        }

        /// <summary>
        /// type_cmd_client is compared exactly: only "RET" switches to return-order mode, while any
        /// other value, including "ret", behaves like the one-argument Commande_Client constructor.
        /// </summary>
        public Recherche_Type_Order(Commande_Client commande_client_form, string type_cmd_client)
        {
            this.InitializeComponent();
            this.commande_client_form = commande_client_form;
            this.pere = commande_client_form.pere;
            this.BackColor = this.pere.BackColor;
            if (type_cmd_client == "RET")
            {
                this.is_Cmd_RET = true;
            }
        }

        public Recherche_Type_Order(Commande_Client commande_client_form)
        {
            this.InitializeComponent();
            this.commande_client_form = commande_client_form;
            this.pere = commande_client_form.pere;
            this.BackColor = this.pere.BackColor;
        }

        public Recherche_Type_Order(Contrat_Client contrat_client_form)
        {
            this.InitializeComponent();
            this.contrat_client_form = contrat_client_form;
            this.pere = contrat_client_form.pere;
            this.BackColor = this.pere.BackColor;
        }

        public Recherche_Type_Order(Contrat_Fournisseur contrat_fsseur_form)
        {
            this.InitializeComponent();
            this.contrat_fsseur_form = contrat_fsseur_form;
            this.pere = contrat_fsseur_form.pere;
            this.BackColor = this.pere.BackColor;
        }

        /// <summary>
        /// Shared by the select button and the grid double-click. It reads the hidden id from
        /// column 0 of the current row, fetches the full type order from the service, then writes
        /// its designation into the caller's field, re-enables the caller's search button, shows
        /// the caller and closes this form. The branches are tested in order, so only the first set
        /// caller reference receives the choice.
        /// </summary>
        private void Affiche_OM(object sender, EventArgs e)
        {
            try
            {
                Obj_Return return2;
                DataRow currentRow = this.pere.my_routine.getCurrentRow(this.dataGridView1);
                // getCurrentRow gives null when nothing is bound, no row is current or the first
                // column is blank, for example before any search; the handler then does nothing.
                if (currentRow == null)
                {
                    return;
                }
                // Column 0 is the id that Button1Click's query selects first; int.Parse throws on
                // a non-numeric value, which the catch below reports.
                int aINT_ID_TYPE_ORDER = int.Parse(currentRow.ItemArray[0].ToString());
                My_Object.Type_Order objet_retour = null;
                return2 = this.pere.Service_Admin.Get_Type_Order(aINT_ID_TYPE_ORDER, this.pere.Client_Param_Gle);
                // -1 marks a service failure: the message is appended to the main window's output
                // box in red and this form stays open.
                if (return2._int_retval == -1)
                {
                    new Client_Exception(return2._string_retval);
                    RichTextBox sortie = this.pere.sortie;
                    sortie.Text = sortie.Text + return2._string_retval + " \n";
                    this.pere.sortie.ForeColor = Color.Red;
                    this.pere.sortie.Show();
                    return;
                }
                objet_retour = (My_Object.Type_Order)return2._obj_retval;
                if (this.commande_fsseur_form != null)
                {
                    this.commande_fsseur_form.type_order_v.Text = objet_retour._Designation.Trim();
                    this.commande_fsseur_form.recherche_type_order.Enabled = true;
                    this.commande_fsseur_form.Show();
                    base.Close();
                }
                else if ((this.commande_client_form != null) && !this.is_Cmd_RET)
                {
                    this.commande_client_form.type_order_v.Text = objet_retour._Designation.Trim();
                    this.commande_client_form.recherche_type_order.Enabled = true;
                    this.commande_client_form.Show();
                    base.Close();
                }
                else if ((this.commande_client_form != null) && this.is_Cmd_RET)
                {
                    this.commande_client_form.ret_type_order_v.Text = objet_retour._Designation.Trim();
                    this.commande_client_form.recheche_type_order_ret.Enabled = true;
                    this.commande_client_form.Show();
                    base.Close();
                }
                else if (this.contrat_client_form != null)
                {
                    // A trimmed _Location of "1" sets is_Location_Contract and anything else
                    // clears it, so a flag left by an earlier pick is always overwritten.
                    if (objet_retour._Location.Trim() == "1")
                    {
                        this.contrat_client_form.is_Location_Contract = true;
                    }
                    else
                    {
                        this.contrat_client_form.is_Location_Contract = false;
                    }
                    this.contrat_client_form.type_order_v.Text = objet_retour._Designation.Trim();
                    this.contrat_client_form.recherche_type_order.Enabled = true;
                    this.contrat_client_form.Show();
                    base.Close();
                }
                else if (this.contrat_fsseur_form != null)
                {
                    this.contrat_fsseur_form.type_order_v.Text = objet_retour._Designation.Trim();
                    this.contrat_fsseur_form.recherche_type_order.Enabled = true;
                    this.contrat_fsseur_form.Show();
                    base.Close();
                }
                else
                {
                    // No other caller is set, so every field of type_order_form is filled for
                    // editing, with the designation then made read-only.
                    int num2;
                    // Index 0 is the fallback when the returned module is not in the list; the
                    // loop below overrides it on a match.
                    this.type_order_form.combo_module_v.SelectedIndex = 0;
                    this.type_order_form.recherche.Enabled = true;
                    this.type_order_form.nom_complet_v.Text = objet_retour._Nom;
                    this.type_order_form.Designation_v.Text = objet_retour._Designation;
                    this.type_order_form.description_v.Text = objet_retour._Description;
                    this.type_order_form.id_type_order = objet_retour._Id;
                    this.module_metier = objet_retour._Module_metier.Trim();
                    this.type_order_form.location_v.Checked = false;
                    if (objet_retour._Location.Trim() == "1")
                    {
                        this.type_order_form.location_v.Checked = true;
                    }
                    this.type_order_form.chaine_transaction = objet_retour._List_transaction;
                    int num = 0;
                    // Linear search for an item whose trimmed text equals the trimmed module; with
                    // items "A", "B", "C" and module "C " it stops at num = 2. With no match num
                    // ends equal to num2 and the index stays at 0.
                    for (num2 = this.type_order_form.combo_module_v.Items.Count; (num < num2) && (this.type_order_form.combo_module_v.Items[num].ToString().Trim() != objet_retour._Module_metier.Trim()); num += 1)
                    {
                    }
                    if (num < num2)
                    {
                        this.type_order_form.combo_module_v.SelectedIndex = num;
                    }
                    this.type_order_form.Designation_v.ReadOnly = true;
                    this.type_order_form.combo_module_v.Enabled = true;
                    this.type_order_form.Show();
                    base.Close();
                }
            }
            catch (Exception exception2)
            {
                // Any exception, including a failed id parse, goes to Client_Exception with its
                // stack trace and leaves this form open.
                new Client_Exception(this.pere, exception2.StackTrace);
            }
        }

        /// <summary>
        /// Builds the search query: each non-empty filter adds a LIKE clause with its text between
        /// % signs so it matches anywhere, after traite_chaine doubles apostrophes. Name "ab",
        /// empty designation and Location ticked give WHERE valide='1'  AND nom_complet LIKE '%ab%'
        /// AND location = '1'  ORDER BY  nom_complet, designation.
        /// </summary>
        private void Button1Click(object sender, EventArgs e)
        {
            string str = this.pere.traite_chaine(this.nom_complet_v.Text);
            string str2 = this.pere.traite_chaine(this.Designation_v.Text);
            string str3 = "SELECT id, nom_complet, designation  FROM type_order WHERE valide='1' ";
            if (str != "")
            {
                str3 = str3 + " AND nom_complet LIKE '%" + str + "%' ";
            }
            if (str2 != "")
            {
                str3 = str3 + " AND designation LIKE '%" + str2 + "%' ";
            }
            if (this.location_v.Checked)
            {
                str3 = str3 + " AND location = '1' ";
            }
            str3 = str3 + " ORDER BY  nom_complet, designation ";
            // ds is emptied before the call, so when the call throws ds stays empty while the grid
            // keeps its previous source.
            this.ds = new DataSet();
            try
            {
                this.ds = this.pere.Service_Admin.check_datagrid(this.pere.Client_Param_Gle, str3);
                this.dataGridView1.DataSource = this.ds.Tables[0];
                this.dataGridView1.Show();
                // With no rows the grid is still bound to the empty table and a message is shown;
                // otherwise column 0, the id, is hidden so only name and designation appear, while
                // Affiche_OM still reads it.
                if (this.ds.Tables[0].Rows.Count <= 0)
                {
                    MessageBox.Show("Aucun resultat trouvé ! ", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    this.dataGridView1.Show();
                    this.dataGridView1.Columns[0].Visible = false;
                    this.dataGridView1.Columns[0].Resizable = DataGridViewTriState.False;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("Erreur: " + exception.Message, "Stop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The select button reuses the double-click path, so both ways of choosing behave the
        /// same.
        /// </summary>
        private void Button2Click(object sender, EventArgs e)
        {
            this.Affiche_OM(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Ticks each authorization checkbox on type_order_form whose trimmed text equals a
        /// transcation_code_interne linked to the form's current designation and to module_metier.
        /// Only the first Nb_authorisation entries of tab_auto are examined, and boxes are ticked
        /// here, never cleared. Any exception, including an unset type_order_form, ends in the
        /// catch, which shows the stack trace in a message box.
        /// </summary>
        public void Get_Transaction()
        {
            try
            {
                DataSet set = new DataSet();
                string str = "SELECT transcation_code_interne FROM transactions_order_type " + " WHERE order_type_designation = '" + this.pere.traite_chaine(this.type_order_form.Designation_v.Text.Trim()) + "' AND module = '" + this.pere.traite_chaine(this.module_metier) + "' ";
                set = this.pere.Service_Admin.check_datagrid(this.pere.Client_Param_Gle, str);
                for (int i = 0; i < set.Tables[0].Rows.Count; i++)
                {
                    string str2 = set.Tables[0].Rows[i][0].ToString();
                    for (int j = 0; j < this.type_order_form.Nb_authorisation; j++)
                    {
                        if (this.type_order_form.tab_auto[j].Text.Trim() == str2.Trim())
                        {
                            this.type_order_form.tab_auto[j].Checked = true;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                string text = "Erreur :" + exception.StackTrace;
                MessageBox.Show(text, "Stop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Creates and lays out the controls. The grid's DoubleClick goes through BeginInvoke so
        /// Affiche_OM runs after the grid's own event handling has returned rather than closing the
        /// form inside it; Rechercher is the Enter-key default and OnClosing is hooked to Closing.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Recherche_Type_Order));
            this.titre = new Label();
            this.tabPrincipal = new TabControl();
            this.tabPage1 = new TabPage();
            this.dataGridView1 = new DataGridView();
            this.Designation_v = new TextBox();
            this.nom_complet_v = new TextBox();
            this.designation = new Label();
            this.Nom = new Label();
            this.button2 = new Button();
            this.button1 = new Button();
            this.location_v = new CheckBox();
            this.label5 = new Label();
            this.tabPrincipal.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            base.SuspendLayout();
            this.titre.Anchor = AnchorStyles.None;
            this.titre.BackColor = Color.Silver;
            this.titre.Font = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.titre.Location = new Point(100, 0x1f);
            this.titre.Name = "titre";
            this.titre.Size = new Size(0x2c8, 0x17);
            this.titre.TabIndex = 0x22;
            this.titre.Text = "Recherche  type order";
            this.titre.TextAlign = ContentAlignment.MiddleCenter;
            this.tabPrincipal.Anchor = AnchorStyles.None;
            this.tabPrincipal.Controls.Add(this.tabPage1);
            this.tabPrincipal.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tabPrincipal.Location = new Point(0x60, 0x47);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedIndex = 0;
            this.tabPrincipal.Size = new Size(720, 0x1a8);
            this.tabPrincipal.TabIndex = 0x21;
            this.tabPage1.BackColor = Color.White;
            this.tabPage1.Controls.Add(this.location_v);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.dataGridView1);
            this.tabPage1.Controls.Add(this.Designation_v);
            this.tabPage1.Controls.Add(this.nom_complet_v);
            this.tabPage1.Controls.Add(this.designation);
            this.tabPage1.Controls.Add(this.Nom);
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tabPage1.Location = new Point(4, 0x19);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new Size(0x2c8, 0x18b);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Recherche type order";
            style.BackColor = Color.LightGray;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = style;
            this.dataGridView1.Anchor = AnchorStyles.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new Point(0x53, 190);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new Size(600, 150);
            this.dataGridView1.TabIndex = 30;
            this.dataGridView1.DoubleClick += (s, e) => BeginInvoke(new EventHandler(this.Affiche_OM), s, e);
            this.Designation_v.Anchor = AnchorStyles.None;
            this.Designation_v.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Designation_v.Location = new Point(0x100, 80);
            this.Designation_v.MaxLength = 100;
            this.Designation_v.Name = "Designation_v";
            this.Designation_v.Size = new Size(200, 0x17);
            this.Designation_v.TabIndex = 20;
            this.nom_complet_v.Anchor = AnchorStyles.None;
            this.nom_complet_v.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.nom_complet_v.Location = new Point(0x100, 0x26);
            this.nom_complet_v.MaxLength = 100;
            this.nom_complet_v.Name = "nom_complet_v";
            this.nom_complet_v.Size = new Size(200, 0x17);
            this.nom_complet_v.TabIndex = 10;
            this.designation.Anchor = AnchorStyles.None;
            this.designation.AutoSize = true;
            this.designation.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.designation.Location = new Point(0x88, 80);
            this.designation.Name = "designation";
            this.designation.Size = new Size(0x54, 0x10);
            this.designation.TabIndex = 0x22;
            this.designation.Text = "Designation";
            this.Nom.Anchor = AnchorStyles.None;
            this.Nom.AutoSize = true;
            this.Nom.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Nom.Location = new Point(0x88, 0x26);
            this.Nom.Name = "Nom";
            this.Nom.Size = new Size(90, 0x10);
            this.Nom.TabIndex = 0x21;
            this.Nom.Text = "Nom complet";
            this.button2.Anchor = AnchorStyles.None;
            this.button2.BackColor = Color.Lavender;
            this.button2.FlatStyle = FlatStyle.System;
            this.button2.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button2.Location = new Point(0x223, 0x170);
            this.button2.Name = "button2";
            this.button2.Size = new Size(0x88, 0x18);
            this.button2.TabIndex = 50;
            this.button2.Text = "Selectionner";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.Button2Click);
            this.button1.Anchor = AnchorStyles.None;
            this.button1.FlatStyle = FlatStyle.System;
            this.button1.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button1.Location = new Point(0x53, 0x170);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x88, 0x18);
            this.button1.TabIndex = 40;
            this.button1.Text = "Rechercher";
            this.button1.Click += new EventHandler(this.Button1Click);
            this.location_v.AutoSize = true;
            this.location_v.ForeColor = Color.Red;
            this.location_v.Location = new Point(0x100, 0x76);
            this.location_v.Name = "location_v";
            this.location_v.Size = new Size(15, 14);
            this.location_v.TabIndex = 0x9a;
            this.location_v.UseVisualStyleBackColor = true;
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(0x88, 0x76);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x3f, 0x10);
            this.label5.TabIndex = 0x9b;
            this.label5.Text = "Location";
            base.AcceptButton = this.button1;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Lavender;
            base.ClientSize = new Size(0x390, 0x20a);
            base.Controls.Add(this.titre);
            base.Controls.Add(this.tabPrincipal);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.Name = "Recherche_Type_Order";
            this.Text = "Recherche Type Order";
            base.Closing += new CancelEventHandler(this.OnClosing);
            this.tabPrincipal.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((ISupportInitialize)this.dataGridView1).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Re-enables the search button of each set caller reference, mirroring Affiche_OM's
        /// branches; it runs after a pick, where the button is already enabled, and when the user
        /// closes the form without choosing.
        /// </summary>
        private void OnClosing(object sender, CancelEventArgs e)
        {
            if (this.type_order_form != null)
            {
                this.type_order_form.recherche.Enabled = true;
            }
            if (this.commande_fsseur_form != null)
            {
                this.commande_fsseur_form.recherche_type_order.Enabled = true;
            }
            if ((this.commande_client_form != null) && !this.is_Cmd_RET)
            {
                this.commande_client_form.recherche_type_order.Enabled = true;
            }
            if ((this.commande_client_form != null) && this.is_Cmd_RET)
            {
                this.commande_client_form.recheche_type_order_ret.Enabled = true;
            }
            if (this.contrat_client_form != null)
            {
                this.contrat_client_form.recherche_type_order.Enabled = true;
            }
            if (this.contrat_fsseur_form != null)
            {
                this.contrat_fsseur_form.recherche_type_order.Enabled = true;
            }
        }

        /// <summary>
        /// Ticks each authorization checkbox whose text occurs anywhere in list_transaction, using
        /// a case-sensitive substring test rather than splitting the list: "AB;CD" ticks a box
        /// labelled "AB" and also one labelled "B". A null list or unset type_order_form ends in
        /// the catch, which reports to Client_Exception and the output box.
        /// </summary>
        public void Traite_Transaction_List(string list_transaction)
        {
            try
            {
                for (int i = 0; i < this.type_order_form.Nb_authorisation; i++)
                {
                    if (list_transaction.Contains(this.type_order_form.tab_auto[i].Text))
                    {
                        this.type_order_form.tab_auto[i].Checked = true;
                    }
                }
            }
            catch (Exception exception)
            {
                string text = exception.Message + "\n" + exception.StackTrace;
                new Client_Exception(this.pere, text);
                RichTextBox sortie = this.pere.sortie;
                sortie.Text = sortie.Text + text + "\n";
                this.pere.sortie.ForeColor = Color.Red;
                this.pere.sortie.Show();
            }
        }
    }
}
