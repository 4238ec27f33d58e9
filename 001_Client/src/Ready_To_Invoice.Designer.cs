using System;
using System.Data;
using System.Windows.Forms;

namespace Client
{
    public class Ready_To_Invoice : System.Windows.Forms.Form
    {
        public int id_cmd_client;
        private System.Windows.Forms.DataGridViewTextBoxColumn pos_ds_cmd;
        private System.Windows.Forms.DataGridViewTextBoxColumn @order_qtty;
        private System.Windows.Forms.ToolStripMenuItem iCIIIToolStripMenuItem;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;

        public MainForm pere=null;
        public string client_code_interne="";
        public string client_nom="";
        public string ref_commande="";
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn client;

        public int datagrif_count_dump = 0;
        public System.Windows.Forms.Button clear_devise;
        public System.Windows.Forms.Button clear_commande;
        public System.Windows.Forms.Button clear_client;
        public System.Windows.Forms.Button cherche_devise;
        public System.Windows.Forms.Button cherche_buro_vente;
        public System.Windows.Forms.Button recherche_client;
        private System.Windows.Forms.DataGridViewTextBoxColumn contrat_ref_interne;
        public System.Windows.Forms.Button annuler;
        public System.Windows.Forms.Button enreg;
        private System.Windows.Forms.DataGridViewTextBoxColumn commande_ref_intern;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtte_a_facturer;
        private System.Windows.Forms.DataGridViewTextBoxColumn prix_unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtte_deja_facturee;
        private System.Windows.Forms.DataGridViewTextBoxColumn article_ref;
        private System.Windows.Forms.CheckBox date_desact;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.DataGridViewTextBoxColumn position;
        public System.Windows.Forms.DataGridView dataGridView1;
        public System.Windows.Forms.Button rechercher;
        public System.Windows.Forms.Label Nom;
        public System.Windows.Forms.TextBox client_v;
        public System.Windows.Forms.DateTimePicker du_v;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.DateTimePicker au_v;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox commande_v;
        public System.Windows.Forms.Button recherche_commande;
        public System.Windows.Forms.ComboBox combo_type_order_v;
        public System.Windows.Forms.Label label15;
        public System.Windows.Forms.Label label18;
        public System.Windows.Forms.TextBox sales_off_v;
        public System.Windows.Forms.Button button11;
        public System.Windows.Forms.TextBox devise_v;
        public System.Windows.Forms.TabPage tabPage1;
        public System.Windows.Forms.TabControl tabControl1;
        public System.Windows.Forms.Label titre;

        System.ComponentModel.IContainer components = null;

        //-------------------------------------------------------------------------------
        #region constructeur
        public Ready_To_Invoice()
        {
            InitializeComponent();
        }

        public Ready_To_Invoice(MainForm pere)
        {
            InitializeComponent();
            this.pere = pere;
            this.BackColor = pere.BackColor;
        }
        #endregion

        //-------------------------------------------------------------------------------
        //-------------------------------------------------------------------------------
        #region controle des evenements
        //---------------------------------------------------------------------- 
        private void Enter_Local(object sender,EventArgs e)
        {
            pere.contextMenuStrip1 = contextMenuStrip1;
            ((ToolStripMenuItem)pere.menuStrip1.Items["specifiqueToolStripMenuItem"]).DropDown=
                (ToolStripDropDown)contextMenuStrip1;
        }
        //-------------------------------------------------------------------
		private void RechercherClick(object sender, EventArgs e)
		{
            try
            {
                pere.my_routine.Clear_Datagrid(dataGridView1);
                string sql = "SELECT commande_client.ref_intern,  article_commande_client.article_ref, article_commande_client.quantite, "
                          + " article_commande_client.qtty_invoiced, article_commande_client.contrat_ref_interne,  article_commande_client.prix_unit, "
                          + "fournisseur.nom , article_commande_client.position, article_commande_client.qtty_to_invoice " 
                          +" FROM "
                          + " commande_client, article_commande_client, fournisseur"
                          +" WHERE fournisseur.valide = 1 AND fournisseur.code_interne = commande_client.client "
                          +" AND "
                          +" article_commande_client.commande_ref_intern = commande_client.ref_intern "
                          +" AND commande_client.societe = '" + pere.Client_Param_Gle._Actual_User._societe + "' ";


                if (client_v.Text.Trim() != "")
                {
                    sql = sql + " AND fournisseur.nom = '" + pere.traite_chaine(client_v.Text) + "' ";
                }
                if (commande_v.Text.Trim() != "")
                {
                    sql = sql + " AND commande_client.ref_intern = '" + pere.traite_chaine(commande_v.Text) + "' ";
                }


                if (date_desact.Checked == false)
                {
                    char[] ch = { ' ', '/', ':' };
                    string date_deb = du_v.Value.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    date_deb = pere.my_routine.Make_Date(date_deb);

                    string date_fin = au_v.Value.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    date_fin = pere.my_routine.Make_Date(date_fin);

                     sql = sql + " AND commande_client.valide_du <= '" + date_deb + "' " +
                                 " AND commande_client.valide_au >= '" + date_fin + "' ";
                }

                sql = sql + "  ORDER BY commande_client.ref_intern";

                DataSet Res = new DataSet();

                Res = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, sql);

                int TROUVE = Res.Tables[0].Rows.Count;
                int C;

                DataGridViewRow datagridrow;
                String COLUMN, COLUMN2, COLUMN3, COLUMN4, COLUMN5, COLUMN6, COLUMN7, COLUMN8, COLUMN9;
                int index_pos, C3, C4, C5, C6, C7, C8, C9, C10;
                datagrif_count_dump = TROUVE;

                if (TROUVE <= 0) // aucun enregistrement trouvé
                {
                    Client_Exception ex = new Client_Exception(pere, " Aucun resultat trouvé ! ", "i");

                    return;
                }
                else
                {
                    //	Remplissage des lignes             

                    for (C = 0; C < TROUVE; C++)
                    {
                        datagridrow = new DataGridViewRow();

                        COLUMN = Res.Tables[0].Rows[C][1].ToString();
                        COLUMN2 = Res.Tables[0].Rows[C][3].ToString();
                        COLUMN3 = Res.Tables[0].Rows[C][5].ToString();
                        COLUMN4 = Res.Tables[0].Rows[C][0].ToString();
                        COLUMN5 = Res.Tables[0].Rows[C][4].ToString();
                        COLUMN6 = Res.Tables[0].Rows[C][2].ToString();
                        COLUMN7 = Res.Tables[0].Rows[C][6].ToString();
                        COLUMN8 = Res.Tables[0].Rows[C][7].ToString();
                        COLUMN9 = Res.Tables[0].Rows[C][8].ToString();

                        index_pos = dataGridView1.Columns["article_ref"].Index;
                        C3 = dataGridView1.Columns["qtte_deja_facturee"].Index;
                        C4 = dataGridView1.Columns["prix_unit"].Index;
                        C5 = dataGridView1.Columns["commande_ref_intern"].Index;
                        C6 = dataGridView1.Columns["contrat_ref_interne"].Index;
                        C7 = dataGridView1.Columns["position"].Index;
                        C8 = dataGridView1.Columns["client"].Index;
                        C9 = dataGridView1.Columns["order_qtty"].Index;
                        C10 = dataGridView1.Columns["qtte_a_facturer"].Index;
                        int C11 = dataGridView1.Columns["pos_ds_cmd"].Index;
                      


                        dataGridView1.Rows.AddRange(datagridrow);
                        dataGridView1.Rows[C].Cells[C7].Value = "";
                        dataGridView1.Rows[C].Cells[index_pos].Value = "";
                        dataGridView1.Rows[C].Cells[C10].Value = "";
                        dataGridView1.Rows[C].Cells[C3].Value = "";
                        dataGridView1.Rows[C].Cells[C5].Value = "";
                        dataGridView1.Rows[C].Cells[C4].Value = "";
                        dataGridView1.Rows[C].Cells[C6].Value = "";
                        dataGridView1.Rows[C].Cells[C8].Value = "";
                        dataGridView1.Rows[C].Cells[C9].Value = "";
                        dataGridView1.Rows[C].Cells[C11].Value = "";

                        dataGridView1.Rows[C].Cells[C7].Value = (C * 10).ToString();
                        dataGridView1.Rows[C].Cells[index_pos].Value = COLUMN;
                        dataGridView1.Rows[C].Cells[C10].Value = COLUMN9;
                        dataGridView1.Rows[C].Cells[C3].Value = COLUMN2;
                        dataGridView1.Rows[C].Cells[C5].Value = COLUMN4;
                        dataGridView1.Rows[C].Cells[C4].Value = COLUMN3;
                        dataGridView1.Rows[C].Cells[C6].Value = COLUMN5;
                        dataGridView1.Rows[C].Cells[C8].Value = COLUMN7;
                        dataGridView1.Rows[C].Cells[C9].Value = COLUMN6;
                        dataGridView1.Rows[C].Cells[C11].Value = COLUMN8;
                        dataGridView1.Rows[C].Cells[C7].ReadOnly = true;
                        dataGridView1.Rows[C].Cells[index_pos].ReadOnly = true;
                        dataGridView1.Rows[C].Cells[C10].ReadOnly = false;
                        dataGridView1.Rows[C].Cells[C3].ReadOnly = true;
                        dataGridView1.Rows[C].Cells[C5].ReadOnly = true;
                        dataGridView1.Rows[C].Cells[C4].ReadOnly = true;
                        dataGridView1.Rows[C].Cells[C6].ReadOnly = true;
                        dataGridView1.Rows[C].Cells[C8].ReadOnly = true;
                        dataGridView1.Rows[C].Cells[C9].ReadOnly = true;
                    }//fin du for
                }//fin du else
            }
            catch (Exception ex)
            {
                Client_Exception nex = new Client_Exception(pere, ex.Message + "\n" + ex.StackTrace);
            }
		}
        //-------------------------------------------------------------------
        private void Date_desactCheckedChanged(object sender, EventArgs e)
        {
            if (date_desact.Checked)
            {
                du_v.Enabled = false;
                au_v.Enabled = false;
            }
            else
            {
                du_v.Enabled = true;
                au_v.Enabled = true;
            }
        }
        //-------------------------------------------------------------------------------
        private void DataGridView1CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int i = 0;
            int C2 = dataGridView1.Rows.Count;
            for (i = C2 - 2; i >= datagrif_count_dump; i--)
            {
                dataGridView1.Rows.RemoveAt(i);
            }
        }
        //-------------------------------------------------------------------
        private void EnregClick(object sender, System.EventArgs e)
        {
            try
            {
                System.Collections.Stack pile = new System.Collections.Stack();

                int b = EmpileArticle(pile);

                if (b == -1)
                {
                    return;
                }

                // on va faire un envoi au serveur pour les postes à facturer
                if (MessageBox.Show("Confirmez le posting des articles pour facture ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    My_Object.Obj_Return ret = pere.Service_Vente.Ready_To_Invoice(pile, pere.Client_Param_Gle);  
                    if (ret._int_retval == -1)
                    {
                        Client_Exception ex = new Client_Exception(ret._string_retval);
                        pere.sortie.Text += ret._string_retval + " \n";
                        pere.sortie.ForeColor = System.Drawing.Color.Red;
                        pere.sortie.Show();  
                        return;
                    }
                    else
                    {
                        Client_Exception ex1 = new Client_Exception(ret._string_retval, 2);


                        pere.sortie.Text += ret._string_retval + " \n";
                        pere.sortie.Show();
                        pere.sortie.ForeColor=System.Drawing.Color.Green;
                        return;
                    }//fin du else
                }
            }//fin du try
            catch (Exception ex)
            {
                Client_Exception ex1= new Client_Exception(ex.Message + "\n" + ex.StackTrace);
            }
        }
        //-------------------------------------------------------------------------------
        private int EmpileArticle(System.Collections.Stack pile)
        {
            try
            {

                int index_pos = dataGridView1.Columns["article_ref"].Index;
                int C3 = dataGridView1.Columns["qtte_deja_facturee"].Index;
                int C4 = dataGridView1.Columns["prix_unit"].Index;
                int C5 = dataGridView1.Columns["commande_ref_intern"].Index;
                int C6 = dataGridView1.Columns["contrat_ref_interne"].Index;
                int C7 = dataGridView1.Columns["position"].Index;
                int C8 = dataGridView1.Columns["client"].Index;
                int C9 = dataGridView1.Columns["order_qtty"].Index;
                int C10 = dataGridView1.Columns["qtte_a_facturer"].Index;
                int C11 = dataGridView1.Columns["pos_ds_cmd"].Index;

                if (pile == null)
                    pile = new System.Collections.Stack();

                string sql = "";
                for (Int32 i = 0; i <= dataGridView1.Rows.Count - 2; i++)
                {
                    sql = dataGridView1.Rows[i].Cells[index_pos].Value.ToString() + ":";
                    if (dataGridView1.Rows[i].Cells[C3].Value != "")
                        sql = sql + dataGridView1.Rows[i].Cells[C3].Value.ToString() + ":";
                    else
                        sql = sql + ":";
                    if (dataGridView1.Rows[i].Cells[C5].Value != "")
                        sql = sql + dataGridView1.Rows[i].Cells[C5].Value.ToString() + ":";
                    else
                        sql = sql + ":";
                    if (dataGridView1.Rows[i].Cells[C10].Value != "")
                        sql = sql + dataGridView1.Rows[i].Cells[C10].Value.ToString() + ":";
                    else
                        sql = sql + ":";
                    if (dataGridView1.Rows[i].Cells[C11].Value != "")
                        sql = sql + dataGridView1.Rows[i].Cells[C11].Value.ToString() + ":";
                    else
                        sql = sql + ":";
                    sql = pere.traite_chaine(sql);
                    pile.Push(sql);
                }//fin du for
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error ready to invoice : EmpileArticle " + ex.StackTrace);
                return -1;
            }
            return 1;
        }
        #endregion
        //=========================================================================================
        //recherche de commande client
        //=========================================================================================
        private void Recherche_commandeClick(object sender, EventArgs e)
        {
            recherche_commande.Enabled = false;
            Recherche_Cmd_Client rec = new Recherche_Cmd_Client(this);
            rec.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            rec.Show();
        }

        //=========================================================================================
        //  recherche de fournisseur
        //=========================================================================================
        private void Recherche_clientClick(object sender, EventArgs e)
        {
            recherche_client.Enabled = false;
            Recherche_Fournisseur rec = new Recherche_Fournisseur(this);
            rec.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            rec.Show();
        }//=======================================================================================
        
        //=========================================================================================
        //  recherche de devise
        //=========================================================================================
        private void Cherche_deviseClick(object sender, EventArgs e)
        {
            cherche_devise.Enabled = false;
            Recherche_Devise rec = new Recherche_Devise(this);
            rec.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            rec.Show();
        }//========================================================================================
        private void Clear_commandeClick(object sender, EventArgs e)
        {
            commande_v.Text = "";
        }

        private void Clear_clientClick(object sender, EventArgs e)
        {
            client_v.Text = "";
        }

        private void Clear_deviseClick(object sender, EventArgs e)
        {
            devise_v.Text = "";
        }

        

        private void ICIIIToolStripMenuItemClick(object sender, EventArgs e)
        {
            MessageBox.Show(" YOUPIIIIIIII BERNARD ");
        }

        private void Ready_To_InvoiceLoad(object sender, EventArgs e)
        {

            // j'attache le demande des cmd client au menu contextuel global
            ((ToolStripMenuItem)pere.menuStrip1.Items["specifiqueToolStripMenuItem"]).DropDown =
                (ToolStripDropDown)contextMenuStrip1;
        }

        private void Control_Line(object sender, EventArgs e)
        {
            try
            {
                int activeRow = dataGridView1.CurrentRow.Index;
                int index_pos = dataGridView1.Columns["article_ref"].Index;
                int C3 = dataGridView1.Columns["qtte_deja_facturee"].Index;
                int C4 = dataGridView1.Columns["prix_unit"].Index;
                int C5 = dataGridView1.Columns["commande_ref_intern"].Index;
                int C6 = dataGridView1.Columns["contrat_ref_interne"].Index;
                int C7 = dataGridView1.Columns["position"].Index;
                int C8 = dataGridView1.Columns["client"].Index;
                int C9 = dataGridView1.Columns["order_qtty"].Index;
                int C10 = dataGridView1.Columns["qtte_a_facturer"].Index;


                string article = dataGridView1.Rows[activeRow].Cells[index_pos].Value.ToString();
                string order_qtty = dataGridView1.Rows[activeRow].Cells[C9].Value.ToString();
                string qtte_a_facturer = dataGridView1.Rows[activeRow].Cells[C10].Value.ToString();
                string qtté_facturé = dataGridView1.Rows[activeRow].Cells[C3].Value.ToString();
                string position = dataGridView1.Rows[activeRow].Cells[C7].Value.ToString();

                order_qtty = order_qtty.Replace('.', ',');
                qtte_a_facturer = qtte_a_facturer.Replace('.', ',');
                qtté_facturé = qtté_facturé.Replace('.', ',');

                int coll = dataGridView1.CurrentCell.ColumnIndex;

                if (order_qtty.Trim() == "")
                {
                    order_qtty = "0";
                }
                if (qtte_a_facturer.Trim() == "")
                {
                    qtte_a_facturer = "0";
                }
                if (qtté_facturé.Trim() == "")
                {
                    qtté_facturé = "0";
                }

                if (coll == C10) // on ne modifie que QTTE_A_FACTURER
                {
                    double qtte_a_facturer1 = 0;
                    double order_qtty1 = 0;
                    double qtté_facturé1 = 0;
                    double reste = 0;
                    if (!(Double.TryParse(order_qtty, out order_qtty1)) ||
                        !(Double.TryParse(qtte_a_facturer, out qtte_a_facturer1)) ||
                        !(Double.TryParse(qtté_facturé, out qtté_facturé1)))
                    {
                        pere.sortie.Text += "Impossible de controler la ligne \n";
                        pere.sortie.ForeColor = System.Drawing.Color.Red;
                        pere.sortie.Show();
                        dataGridView1.Rows[activeRow].Cells[C10].Value = "0";
                        return;
                    }

                    reste = qtté_facturé1 + qtte_a_facturer1;

                    if (qtté_facturé1 < 0 && qtté_facturé1 * -1 > qtte_a_facturer1)
                    {
                        pere.sortie.Text += " Post " + position + " : La quantité à facturer est incorrecte \n";
                        pere.sortie.ForeColor = System.Drawing.Color.Red;
                        dataGridView1.Rows[activeRow].Cells[C10].Value = "0";
                        pere.sortie.Show();
                    }
                    if (reste > 0 && reste > order_qtty1)
                    {
                        pere.sortie.Text += " Post " + position + " : La quantité à facturer est incorrecte \n";
                        pere.sortie.ForeColor = System.Drawing.Color.Red;
                        pere.sortie.Show();
                        dataGridView1.Rows[activeRow].Cells[C10].Value = "0";

                    }

                    if (reste < 0 && reste * -1 > order_qtty1)
                    {
                        pere.sortie.Text += " Post " + position + " : La quantité à facturer est incorrecte \n";
                        pere.sortie.ForeColor = System.Drawing.Color.Red;
                        pere.sortie.Show();
                        dataGridView1.Rows[activeRow].Cells[C10].Value = "0";
                    }

                }//fin du if coll==C10

            }
            catch (Exception ex)
            {
                Client_Exception ecx = new Client_Exception(pere, ex.Message + "\n" + ex.StackTrace);
            }

        }
        #region iniatialisation des variables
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
        //-------------------------------------------------------------------------------
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ready_To_Invoice));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.titre = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.clear_client = new System.Windows.Forms.Button();
            this.clear_commande = new System.Windows.Forms.Button();
            this.label61 = new System.Windows.Forms.Label();
            this.date_desact = new System.Windows.Forms.CheckBox();
            this.clear_devise = new System.Windows.Forms.Button();
            this.cherche_devise = new System.Windows.Forms.Button();
            this.devise_v = new System.Windows.Forms.TextBox();
            this.button11 = new System.Windows.Forms.Button();
            this.cherche_buro_vente = new System.Windows.Forms.Button();
            this.sales_off_v = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.combo_type_order_v = new System.Windows.Forms.ComboBox();
            this.rechercher = new System.Windows.Forms.Button();
            this.recherche_commande = new System.Windows.Forms.Button();
            this.commande_v = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.recherche_client = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.au_v = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.du_v = new System.Windows.Forms.DateTimePicker();
            this.client_v = new System.Windows.Forms.TextBox();
            this.Nom = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.position = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.article_ref = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.order_qtty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtte_deja_facturee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prix_unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtte_a_facturer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.commande_ref_intern = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contrat_ref_interne = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.client = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pos_ds_cmd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.enreg = new System.Windows.Forms.Button();
            this.annuler = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.iCIIIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // titre
            // 
            this.titre.BackColor = System.Drawing.Color.Silver;
            this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.titre.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.titre.Location = new System.Drawing.Point(161, 65);
            this.titre.Name = "titre";
            this.titre.Size = new System.Drawing.Size(922, 23);
            this.titre.TabIndex = 32;
            this.titre.Text = "Postes à facturer";
            this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabControl1.Location = new System.Drawing.Point(161, 123);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(926, 254);
            this.tabControl1.TabIndex = 33;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.Color.SandyBrown;
            this.tabPage1.Controls.Add(this.clear_client);
            this.tabPage1.Controls.Add(this.clear_commande);
            this.tabPage1.Controls.Add(this.label61);
            this.tabPage1.Controls.Add(this.date_desact);
            this.tabPage1.Controls.Add(this.clear_devise);
            this.tabPage1.Controls.Add(this.cherche_devise);
            this.tabPage1.Controls.Add(this.devise_v);
            this.tabPage1.Controls.Add(this.button11);
            this.tabPage1.Controls.Add(this.cherche_buro_vente);
            this.tabPage1.Controls.Add(this.sales_off_v);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.combo_type_order_v);
            this.tabPage1.Controls.Add(this.rechercher);
            this.tabPage1.Controls.Add(this.recherche_commande);
            this.tabPage1.Controls.Add(this.commande_v);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.recherche_client);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.au_v);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.du_v);
            this.tabPage1.Controls.Add(this.client_v);
            this.tabPage1.Controls.Add(this.Nom);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(918, 228);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Selection";
            // 
            // clear_client
            // 
            this.clear_client.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.clear_client.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("clear_client.BackgroundImage")));
            this.clear_client.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.clear_client.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.clear_client.Location = new System.Drawing.Point(480, 61);
            this.clear_client.Name = "clear_client";
            this.clear_client.Size = new System.Drawing.Size(27, 23);
            this.clear_client.TabIndex = 109;
            this.clear_client.UseVisualStyleBackColor = true;
            this.clear_client.Click += new System.EventHandler(this.Clear_clientClick);
            // 
            // clear_commande
            // 
            this.clear_commande.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.clear_commande.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("clear_commande.BackgroundImage")));
            this.clear_commande.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.clear_commande.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.clear_commande.Location = new System.Drawing.Point(480, 15);
            this.clear_commande.Name = "clear_commande";
            this.clear_commande.Size = new System.Drawing.Size(27, 23);
            this.clear_commande.TabIndex = 108;
            this.clear_commande.UseVisualStyleBackColor = true;
            this.clear_commande.Click += new System.EventHandler(this.Clear_commandeClick);
            // 
            // label61
            // 
            this.label61.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(70, 152);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(131, 16);
            this.label61.TabIndex = 107;
            this.label61.Text = "Date desactivation";
            // 
            // date_desact
            // 
            this.date_desact.AutoSize = true;
            this.date_desact.Location = new System.Drawing.Point(231, 154);
            this.date_desact.Name = "date_desact";
            this.date_desact.Size = new System.Drawing.Size(15, 14);
            this.date_desact.TabIndex = 106;
            this.date_desact.UseVisualStyleBackColor = true;
            this.date_desact.CheckedChanged += new System.EventHandler(this.Date_desactCheckedChanged);
            // 
            // clear_devise
            // 
            this.clear_devise.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.clear_devise.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("clear_devise.BackgroundImage")));
            this.clear_devise.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.clear_devise.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.clear_devise.Location = new System.Drawing.Point(760, 145);
            this.clear_devise.Name = "clear_devise";
            this.clear_devise.Size = new System.Drawing.Size(27, 23);
            this.clear_devise.TabIndex = 105;
            this.clear_devise.UseVisualStyleBackColor = true;
            this.clear_devise.Click += new System.EventHandler(this.Clear_deviseClick);
            // 
            // cherche_devise
            // 
            this.cherche_devise.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cherche_devise.BackgroundImage")));
            this.cherche_devise.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cherche_devise.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cherche_devise.Location = new System.Drawing.Point(717, 145);
            this.cherche_devise.Name = "cherche_devise";
            this.cherche_devise.Size = new System.Drawing.Size(37, 23);
            this.cherche_devise.TabIndex = 104;
            this.cherche_devise.Text = "?";
            this.cherche_devise.UseVisualStyleBackColor = true;
            this.cherche_devise.Click += new System.EventHandler(this.Cherche_deviseClick);
            // 
            // devise_v
            // 
            this.devise_v.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.devise_v.BackColor = System.Drawing.Color.Cornsilk;
            this.devise_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.devise_v.Location = new System.Drawing.Point(599, 145);
            this.devise_v.MaxLength = 100;
            this.devise_v.Name = "devise_v";
            this.devise_v.Size = new System.Drawing.Size(111, 23);
            this.devise_v.TabIndex = 103;
            // 
            // button11
            // 
            this.button11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button11.BackgroundImage")));
            this.button11.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button11.Location = new System.Drawing.Point(763, 103);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(27, 23);
            this.button11.TabIndex = 90;
            this.button11.UseVisualStyleBackColor = true;
            // 
            // cherche_buro_vente
            // 
            this.cherche_buro_vente.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cherche_buro_vente.BackgroundImage")));
            this.cherche_buro_vente.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cherche_buro_vente.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cherche_buro_vente.Location = new System.Drawing.Point(720, 103);
            this.cherche_buro_vente.Name = "cherche_buro_vente";
            this.cherche_buro_vente.Size = new System.Drawing.Size(37, 23);
            this.cherche_buro_vente.TabIndex = 89;
            this.cherche_buro_vente.Text = "?";
            this.cherche_buro_vente.UseVisualStyleBackColor = true;
            // 
            // sales_off_v
            // 
            this.sales_off_v.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.sales_off_v.BackColor = System.Drawing.Color.White;
            this.sales_off_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.sales_off_v.Location = new System.Drawing.Point(599, 103);
            this.sales_off_v.MaxLength = 100;
            this.sales_off_v.Name = "sales_off_v";
            this.sales_off_v.Size = new System.Drawing.Size(111, 23);
            this.sales_off_v.TabIndex = 87;
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(466, 106);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(116, 16);
            this.label18.TabIndex = 88;
            this.label18.Text = "Bureau de vente";
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(70, 106);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 16);
            this.label15.TabIndex = 71;
            this.label15.Text = "Type Order";
            // 
            // combo_type_order_v
            // 
            this.combo_type_order_v.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.combo_type_order_v.BackColor = System.Drawing.Color.Cornsilk;
            this.combo_type_order_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.combo_type_order_v.FormattingEnabled = true;
            this.combo_type_order_v.Items.AddRange(new object[] {
            "Tout",
            "Actif",
            "Inactif"});
            this.combo_type_order_v.Location = new System.Drawing.Point(231, 103);
            this.combo_type_order_v.Name = "combo_type_order_v";
            this.combo_type_order_v.Size = new System.Drawing.Size(200, 24);
            this.combo_type_order_v.TabIndex = 25;
            // 
            // rechercher
            // 
            this.rechercher.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rechercher.BackColor = System.Drawing.Color.Silver;
            this.rechercher.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.rechercher.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rechercher.Location = new System.Drawing.Point(599, 22);
            this.rechercher.Name = "rechercher";
            this.rechercher.Size = new System.Drawing.Size(191, 25);
            this.rechercher.TabIndex = 60;
            this.rechercher.Text = "Rechercher";
            this.rechercher.UseVisualStyleBackColor = false;
            this.rechercher.Click += new System.EventHandler(this.RechercherClick);
            // 
            // recherche_commande
            // 
            this.recherche_commande.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.recherche_commande.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("recherche_commande.BackgroundImage")));
            this.recherche_commande.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.recherche_commande.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.recherche_commande.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.recherche_commande.Location = new System.Drawing.Point(437, 15);
            this.recherche_commande.Name = "recherche_commande";
            this.recherche_commande.Size = new System.Drawing.Size(37, 23);
            this.recherche_commande.TabIndex = 5;
            this.recherche_commande.Text = "?";
            this.recherche_commande.UseVisualStyleBackColor = true;
            this.recherche_commande.Click += new System.EventHandler(this.Recherche_commandeClick);
            // 
            // commande_v
            // 
            this.commande_v.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.commande_v.BackColor = System.Drawing.Color.White;
            this.commande_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.commande_v.Location = new System.Drawing.Point(231, 15);
            this.commande_v.MaxLength = 100;
            this.commande_v.Name = "commande_v";
            this.commande_v.ReadOnly = true;
            this.commande_v.Size = new System.Drawing.Size(200, 23);
            this.commande_v.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(70, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(78, 16);
            this.label7.TabIndex = 66;
            this.label7.Text = "Commande";
            // 
            // recherche_client
            // 
            this.recherche_client.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.recherche_client.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("recherche_client.BackgroundImage")));
            this.recherche_client.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.recherche_client.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.recherche_client.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.recherche_client.Location = new System.Drawing.Point(437, 61);
            this.recherche_client.Name = "recherche_client";
            this.recherche_client.Size = new System.Drawing.Size(37, 23);
            this.recherche_client.TabIndex = 15;
            this.recherche_client.Text = "?";
            this.recherche_client.UseVisualStyleBackColor = true;
            this.recherche_client.Click += new System.EventHandler(this.Recherche_clientClick);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(466, 148);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 16);
            this.label4.TabIndex = 44;
            this.label4.Text = "Devise";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(466, 193);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 16);
            this.label2.TabIndex = 11;
            this.label2.Text = "au";
            // 
            // au_v
            // 
            this.au_v.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.au_v.CalendarMonthBackground = System.Drawing.Color.Cornsilk;
            this.au_v.CalendarTitleForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.au_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.au_v.Location = new System.Drawing.Point(599, 186);
            this.au_v.Name = "au_v";
            this.au_v.Size = new System.Drawing.Size(200, 23);
            this.au_v.TabIndex = 50;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(70, 192);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 16);
            this.label1.TabIndex = 9;
            this.label1.Text = "Valide du ";
            // 
            // du_v
            // 
            this.du_v.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.du_v.CalendarMonthBackground = System.Drawing.Color.Cornsilk;
            this.du_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.du_v.Location = new System.Drawing.Point(231, 189);
            this.du_v.Name = "du_v";
            this.du_v.Size = new System.Drawing.Size(200, 23);
            this.du_v.TabIndex = 40;
            // 
            // client_v
            // 
            this.client_v.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.client_v.BackColor = System.Drawing.Color.Cornsilk;
            this.client_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.client_v.Location = new System.Drawing.Point(231, 61);
            this.client_v.MaxLength = 100;
            this.client_v.Name = "client_v";
            this.client_v.ReadOnly = true;
            this.client_v.Size = new System.Drawing.Size(200, 23);
            this.client_v.TabIndex = 10;
            // 
            // Nom
            // 
            this.Nom.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Nom.AutoSize = true;
            this.Nom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.Nom.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Nom.Location = new System.Drawing.Point(70, 68);
            this.Nom.Name = "Nom";
            this.Nom.Size = new System.Drawing.Size(44, 16);
            this.Nom.TabIndex = 7;
            this.Nom.Text = "Client";
            // 
            // dataGridView1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.position,
            this.article_ref,
            this.order_qtty,
            this.qtte_deja_facturee,
            this.prix_unit,
            this.qtte_a_facturer,
            this.commande_ref_intern,
            this.contrat_ref_interne,
            this.client,
            this.pos_ds_cmd});
            this.dataGridView1.Location = new System.Drawing.Point(161, 429);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.Size = new System.Drawing.Size(922, 249);
            this.dataGridView1.StandardTab = true;
            this.dataGridView1.TabIndex = 71;
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Control_Line);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1CellContentClick);
            // 
            // position
            // 
            this.position.Frozen = true;
            this.position.HeaderText = "Position";
            this.position.Name = "position";
            this.position.ReadOnly = true;
            this.position.Width = 30;
            // 
            // article_ref
            // 
            this.article_ref.HeaderText = "Article";
            this.article_ref.Name = "article_ref";
            // 
            // order_qtty
            // 
            this.order_qtty.HeaderText = "Order Qtté";
            this.order_qtty.Name = "order_qtty";
            // 
            // qtte_deja_facturee
            // 
            this.qtte_deja_facturee.HeaderText = "Qtte facturée";
            this.qtte_deja_facturee.MaxInputLength = 10;
            this.qtte_deja_facturee.Name = "qtte_deja_facturee";
            // 
            // prix_unit
            // 
            this.prix_unit.HeaderText = "Prix unit.";
            this.prix_unit.Name = "prix_unit";
            // 
            // qtte_a_facturer
            // 
            this.qtte_a_facturer.HeaderText = "Qtté à facturer";
            this.qtte_a_facturer.Name = "qtte_a_facturer";
            // 
            // commande_ref_intern
            // 
            this.commande_ref_intern.HeaderText = "Cmd Client";
            this.commande_ref_intern.Name = "commande_ref_intern";
            // 
            // contrat_ref_interne
            // 
            this.contrat_ref_interne.HeaderText = "Contrat";
            this.contrat_ref_interne.Name = "contrat_ref_interne";
            // 
            // client
            // 
            this.client.HeaderText = "Client";
            this.client.Name = "client";
            this.client.ReadOnly = true;
            // 
            // pos_ds_cmd
            // 
            this.pos_ds_cmd.HeaderText = "pos_ds_cmd";
            this.pos_ds_cmd.Name = "pos_ds_cmd";
            this.pos_ds_cmd.Visible = false;
            // 
            // enreg
            // 
            this.enreg.BackColor = System.Drawing.Color.Lime;
            this.enreg.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.enreg.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.enreg.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.enreg.Location = new System.Drawing.Point(161, 710);
            this.enreg.Name = "enreg";
            this.enreg.Size = new System.Drawing.Size(176, 24);
            this.enreg.TabIndex = 97;
            this.enreg.Text = "OK pour facturation";
            this.enreg.UseVisualStyleBackColor = false;
            this.enreg.Click += new System.EventHandler(this.EnregClick);
            // 
            // annuler
            // 
            this.annuler.BackColor = System.Drawing.Color.Lime;
            this.annuler.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.annuler.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.annuler.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.annuler.Location = new System.Drawing.Point(907, 710);
            this.annuler.Name = "annuler";
            this.annuler.Size = new System.Drawing.Size(176, 24);
            this.annuler.TabIndex = 99;
            this.annuler.Text = "Annuler";
            this.annuler.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(549, 741);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(164, 39);
            this.panel1.TabIndex = 100;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.iCIIIToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(164, 26);
            // 
            // iCIIIToolStripMenuItem
            // 
            this.iCIIIToolStripMenuItem.Name = "iCIIIToolStripMenuItem";
            this.iCIIIToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.iCIIIToolStripMenuItem.Text = "Specifque ready";
            this.iCIIIToolStripMenuItem.Click += new System.EventHandler(this.ICIIIToolStripMenuItemClick);
            // 
            // Ready_To_Invoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(1183, 778);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.enreg);
            this.Controls.Add(this.annuler);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.titre);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Ready_To_Invoice";
            this.Text = "Ready To Invoice";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Ready_To_InvoiceLoad);
            this.Enter += new System.EventHandler(this.Enter_Local);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
