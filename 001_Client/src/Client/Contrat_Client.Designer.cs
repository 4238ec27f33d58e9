using System.Windows.Forms;

namespace Client
{
    partial class Contrat_Client
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Contrat_Client));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.recherche_contrat = new System.Windows.Forms.Button();
            this.titre = new System.Windows.Forms.Label();
            this.imprimer = new System.Windows.Forms.Button();
            this.contrat_v = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lance = new System.Windows.Forms.Button();
            this.recherche = new System.Windows.Forms.Button();
            this.ref_client_v = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.au_v = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.du_v = new System.Windows.Forms.DateTimePicker();
            this.client_v = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.recherche_devise = new System.Windows.Forms.Button();
            this.devise_v = new System.Windows.Forms.TextBox();
            this.recherche_type_order = new System.Windows.Forms.Button();
            this.type_order_v = new System.Windows.Forms.TextBox();
            this.Nom = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.comment_v = new System.Windows.Forms.RichTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.recherche_line_of_business = new System.Windows.Forms.Button();
            this.line_of_business_v = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.recherche_sales_price_grp = new System.Windows.Forms.Button();
            this.sales_price_groupe_v = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.enreg = new System.Windows.Forms.Button();
            this.annule = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.validationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ajout = new System.Windows.Forms.DataGridViewButtonColumn();
            this.supprime = new System.Windows.Forms.DataGridViewButtonColumn();
            this.position = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code_barre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.article2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nom2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantite2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prix2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pourcent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date_debut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_date_deb = new System.Windows.Forms.DataGridViewButtonColumn();
            this.date_fin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_date_fin = new System.Windows.Forms.DataGridViewButtonColumn();
            this.class_val = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cherche_class_val = new System.Windows.Forms.DataGridViewButtonColumn();
            this.unite_mesure2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cherche_unite_mesure = new System.Windows.Forms.DataGridViewButtonColumn();
            this.quantite_utilise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detail2 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.nature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.article_pere = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.compos_qtty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // recherche_contrat
            // 
            this.recherche_contrat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("recherche_contrat.BackgroundImage")));
            this.recherche_contrat.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.recherche_contrat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recherche_contrat.Location = new System.Drawing.Point(392, 17);
            this.recherche_contrat.Name = "recherche_contrat";
            this.recherche_contrat.Size = new System.Drawing.Size(37, 23);
            this.recherche_contrat.TabIndex = 65;
            this.recherche_contrat.Text = "?";
            this.recherche_contrat.UseVisualStyleBackColor = true;
            this.recherche_contrat.Click += new System.EventHandler(this.Recherche_contratClick);
            // 
            // titre
            // 
            this.titre.BackColor = System.Drawing.Color.Silver;
            this.titre.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre.Location = new System.Drawing.Point(140, 40);
            this.titre.Name = "titre";
            this.titre.Size = new System.Drawing.Size(919, 23);
            this.titre.TabIndex = 93;
            this.titre.Text = "Contrat  client";
            this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // imprimer
            // 
            this.imprimer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.imprimer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.imprimer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imprimer.Location = new System.Drawing.Point(564, 59);
            this.imprimer.Name = "imprimer";
            this.imprimer.Size = new System.Drawing.Size(191, 25);
            this.imprimer.TabIndex = 92;
            this.imprimer.Text = "Imprimer";
            this.imprimer.UseVisualStyleBackColor = false;
            // 
            // contrat_v
            // 
            this.contrat_v.BackColor = System.Drawing.Color.White;
            this.contrat_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contrat_v.Location = new System.Drawing.Point(186, 17);
            this.contrat_v.MaxLength = 50;
            this.contrat_v.Name = "contrat_v";
            this.contrat_v.ReadOnly = true;
            this.contrat_v.Size = new System.Drawing.Size(200, 23);
            this.contrat_v.TabIndex = 64;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(17, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 16);
            this.label7.TabIndex = 63;
            this.label7.Text = "Contrat";
            // 
            // lance
            // 
            this.lance.BackColor = System.Drawing.Color.Red;
            this.lance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lance.Location = new System.Drawing.Point(564, 17);
            this.lance.Name = "lance";
            this.lance.Size = new System.Drawing.Size(191, 25);
            this.lance.TabIndex = 62;
            this.lance.Text = "Lancement";
            this.lance.UseVisualStyleBackColor = false;
            this.lance.Click += new System.EventHandler(this.LanceClick);
            // 
            // recherche
            // 
            this.recherche.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("recherche.BackgroundImage")));
            this.recherche.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.recherche.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recherche.Location = new System.Drawing.Point(392, 56);
            this.recherche.Name = "recherche";
            this.recherche.Size = new System.Drawing.Size(37, 23);
            this.recherche.TabIndex = 61;
            this.recherche.Text = "?";
            this.recherche.UseVisualStyleBackColor = true;
            this.recherche.Click += new System.EventHandler(this.RechercheClick);
            // 
            // ref_client_v
            // 
            this.ref_client_v.BackColor = System.Drawing.Color.White;
            this.ref_client_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ref_client_v.Location = new System.Drawing.Point(186, 98);
            this.ref_client_v.MaxLength = 50;
            this.ref_client_v.Name = "ref_client_v";
            this.ref_client_v.Size = new System.Drawing.Size(200, 23);
            this.ref_client_v.TabIndex = 20;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(17, 105);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(127, 16);
            this.label5.TabIndex = 46;
            this.label5.Text = "Ref. chez le  Client";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(476, 155);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 16);
            this.label4.TabIndex = 44;
            this.label4.Text = "Devise";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(17, 148);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 16);
            this.label3.TabIndex = 42;
            this.label3.Text = "Type contrat";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(476, 190);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 16);
            this.label2.TabIndex = 11;
            this.label2.Text = "au";
            // 
            // au_v
            // 
            this.au_v.CalendarMonthBackground = System.Drawing.Color.Cornsilk;
            this.au_v.CalendarTitleForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.au_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.au_v.Location = new System.Drawing.Point(564, 187);
            this.au_v.Name = "au_v";
            this.au_v.Size = new System.Drawing.Size(200, 23);
            this.au_v.TabIndex = 60;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(17, 186);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 16);
            this.label1.TabIndex = 9;
            this.label1.Text = "Valide du ";
            // 
            // du_v
            // 
            this.du_v.CalendarMonthBackground = System.Drawing.Color.Cornsilk;
            this.du_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.du_v.Location = new System.Drawing.Point(186, 184);
            this.du_v.Name = "du_v";
            this.du_v.Size = new System.Drawing.Size(200, 23);
            this.du_v.TabIndex = 50;
            // 
            // client_v
            // 
            this.client_v.BackColor = System.Drawing.Color.Cornsilk;
            this.client_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.client_v.Location = new System.Drawing.Point(186, 56);
            this.client_v.MaxLength = 50;
            this.client_v.Name = "client_v";
            this.client_v.ReadOnly = true;
            this.client_v.Size = new System.Drawing.Size(200, 23);
            this.client_v.TabIndex = 10;
            this.client_v.TextChanged += new System.EventHandler(this.Client_vTextChanged);
            // 
            // dataGridView1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ajout,
            this.supprime,
            this.position,
            this.code_barre,
            this.article2,
            this.nom2,
            this.quantite2,
            this.prix2,
            this.pourcent,
            this.date_debut,
            this.b_date_deb,
            this.date_fin,
            this.b_date_fin,
            this.class_val,
            this.cherche_class_val,
            this.unite_mesure2,
            this.cherche_unite_mesure,
            this.quantite_utilise,
            this.detail2,
            this.nature,
            this.article_pere,
            this.compos_qtty});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Location = new System.Drawing.Point(136, 433);
            this.dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.Size = new System.Drawing.Size(923, 220);
            this.dataGridView1.TabIndex = 96;
            this.dataGridView1.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.Control_Line_Dates);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Control_Line);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1CellContentClick);
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.recherche_devise);
            this.tabPage1.Controls.Add(this.devise_v);
            this.tabPage1.Controls.Add(this.recherche_type_order);
            this.tabPage1.Controls.Add(this.type_order_v);
            this.tabPage1.Controls.Add(this.imprimer);
            this.tabPage1.Controls.Add(this.recherche_contrat);
            this.tabPage1.Controls.Add(this.contrat_v);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.lance);
            this.tabPage1.Controls.Add(this.recherche);
            this.tabPage1.Controls.Add(this.ref_client_v);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.au_v);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.du_v);
            this.tabPage1.Controls.Add(this.client_v);
            this.tabPage1.Controls.Add(this.Nom);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(919, 252);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Informations Generales 1";
            // 
            // recherche_devise
            // 
            this.recherche_devise.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("recherche_devise.BackgroundImage")));
            this.recherche_devise.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.recherche_devise.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recherche_devise.Location = new System.Drawing.Point(770, 145);
            this.recherche_devise.Name = "recherche_devise";
            this.recherche_devise.Size = new System.Drawing.Size(37, 23);
            this.recherche_devise.TabIndex = 39;
            this.recherche_devise.Text = "?";
            this.recherche_devise.UseVisualStyleBackColor = true;
            this.recherche_devise.Click += new System.EventHandler(this.Recherche_deviseClick);
            // 
            // devise_v
            // 
            this.devise_v.BackColor = System.Drawing.Color.Cornsilk;
            this.devise_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.devise_v.Location = new System.Drawing.Point(564, 145);
            this.devise_v.MaxLength = 50;
            this.devise_v.Name = "devise_v";
            this.devise_v.ReadOnly = true;
            this.devise_v.Size = new System.Drawing.Size(200, 23);
            this.devise_v.TabIndex = 40;
            // 
            // recherche_type_order
            // 
            this.recherche_type_order.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("recherche_type_order.BackgroundImage")));
            this.recherche_type_order.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.recherche_type_order.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recherche_type_order.Location = new System.Drawing.Point(392, 142);
            this.recherche_type_order.Name = "recherche_type_order";
            this.recherche_type_order.Size = new System.Drawing.Size(37, 23);
            this.recherche_type_order.TabIndex = 29;
            this.recherche_type_order.Text = "?";
            this.recherche_type_order.UseVisualStyleBackColor = true;
            this.recherche_type_order.Click += new System.EventHandler(this.Recherche_type_orderClick);
            // 
            // type_order_v
            // 
            this.type_order_v.BackColor = System.Drawing.Color.Cornsilk;
            this.type_order_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.type_order_v.Location = new System.Drawing.Point(186, 142);
            this.type_order_v.MaxLength = 50;
            this.type_order_v.Name = "type_order_v";
            this.type_order_v.ReadOnly = true;
            this.type_order_v.Size = new System.Drawing.Size(200, 23);
            this.type_order_v.TabIndex = 30;
            this.type_order_v.TextChanged += new System.EventHandler(this.Type_order_vTextChanged);
            // 
            // Nom
            // 
            this.Nom.AutoSize = true;
            this.Nom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Nom.Location = new System.Drawing.Point(17, 63);
            this.Nom.Name = "Nom";
            this.Nom.Size = new System.Drawing.Size(44, 16);
            this.Nom.TabIndex = 7;
            this.Nom.Text = "Client";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(136, 109);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(927, 278);
            this.tabControl1.TabIndex = 92;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.comment_v);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(919, 252);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Informations Generales 2";
            // 
            // comment_v
            // 
            this.comment_v.BackColor = System.Drawing.Color.DarkGray;
            this.comment_v.Location = new System.Drawing.Point(145, 16);
            this.comment_v.MaxLength = 150;
            this.comment_v.Name = "comment_v";
            this.comment_v.Size = new System.Drawing.Size(253, 101);
            this.comment_v.TabIndex = 9;
            this.comment_v.Text = "";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(46, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 16);
            this.label6.TabIndex = 8;
            this.label6.Text = "Commentaire";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.recherche_line_of_business);
            this.tabPage3.Controls.Add(this.line_of_business_v);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.recherche_sales_price_grp);
            this.tabPage3.Controls.Add(this.sales_price_groupe_v);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(919, 252);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Groupe Client";
            // 
            // recherche_line_of_business
            // 
            this.recherche_line_of_business.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("recherche_line_of_business.BackgroundImage")));
            this.recherche_line_of_business.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.recherche_line_of_business.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recherche_line_of_business.Location = new System.Drawing.Point(405, 26);
            this.recherche_line_of_business.Name = "recherche_line_of_business";
            this.recherche_line_of_business.Size = new System.Drawing.Size(37, 23);
            this.recherche_line_of_business.TabIndex = 71;
            this.recherche_line_of_business.Text = "?";
            this.recherche_line_of_business.UseVisualStyleBackColor = true;
            this.recherche_line_of_business.Click += new System.EventHandler(this.Recherche_line_of_buClick);
            // 
            // line_of_business_v
            // 
            this.line_of_business_v.BackColor = System.Drawing.Color.White;
            this.line_of_business_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.line_of_business_v.Location = new System.Drawing.Point(199, 26);
            this.line_of_business_v.MaxLength = 50;
            this.line_of_business_v.Name = "line_of_business_v";
            this.line_of_business_v.ReadOnly = true;
            this.line_of_business_v.Size = new System.Drawing.Size(200, 23);
            this.line_of_business_v.TabIndex = 70;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(30, 29);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(111, 16);
            this.label8.TabIndex = 69;
            this.label8.Text = "Line of business";
            // 
            // recherche_sales_price_grp
            // 
            this.recherche_sales_price_grp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("recherche_sales_price_grp.BackgroundImage")));
            this.recherche_sales_price_grp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.recherche_sales_price_grp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.recherche_sales_price_grp.Location = new System.Drawing.Point(405, 69);
            this.recherche_sales_price_grp.Name = "recherche_sales_price_grp";
            this.recherche_sales_price_grp.Size = new System.Drawing.Size(37, 23);
            this.recherche_sales_price_grp.TabIndex = 68;
            this.recherche_sales_price_grp.Text = "?";
            this.recherche_sales_price_grp.UseVisualStyleBackColor = true;
            this.recherche_sales_price_grp.Click += new System.EventHandler(this.Recherche_group_prixClick);
            // 
            // sales_price_groupe_v
            // 
            this.sales_price_groupe_v.BackColor = System.Drawing.Color.Cornsilk;
            this.sales_price_groupe_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sales_price_groupe_v.Location = new System.Drawing.Point(199, 69);
            this.sales_price_groupe_v.MaxLength = 50;
            this.sales_price_groupe_v.Name = "sales_price_groupe_v";
            this.sales_price_groupe_v.ReadOnly = true;
            this.sales_price_groupe_v.Size = new System.Drawing.Size(200, 23);
            this.sales_price_groupe_v.TabIndex = 67;
            this.sales_price_groupe_v.TextChanged += new System.EventHandler(this.Sales_price_groupe_vTextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(30, 72);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(102, 16);
            this.label9.TabIndex = 66;
            this.label9.Text = "Groupe de prix";
            // 
            // enreg
            // 
            this.enreg.BackColor = System.Drawing.Color.Lavender;
            this.enreg.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.enreg.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.enreg.Location = new System.Drawing.Point(136, 683);
            this.enreg.Name = "enreg";
            this.enreg.Size = new System.Drawing.Size(136, 24);
            this.enreg.TabIndex = 94;
            this.enreg.Text = "Enregistrer";
            this.enreg.UseVisualStyleBackColor = false;
            this.enreg.Click += new System.EventHandler(this.EnregClick);
            // 
            // annule
            // 
            this.annule.BackColor = System.Drawing.Color.MediumBlue;
            this.annule.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.annule.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.annule.Location = new System.Drawing.Point(923, 683);
            this.annule.Name = "annule";
            this.annule.Size = new System.Drawing.Size(136, 24);
            this.annule.TabIndex = 95;
            this.annule.Text = "Annuler";
            this.annule.UseVisualStyleBackColor = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.validationToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(132, 26);
            // 
            // validationToolStripMenuItem
            // 
            this.validationToolStripMenuItem.Name = "validationToolStripMenuItem";
            this.validationToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.validationToolStripMenuItem.Text = "Validation";
            this.validationToolStripMenuItem.Click += new System.EventHandler(this.ValidationToolStripMenuItemClick);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(476, 709);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(191, 51);
            this.panel1.TabIndex = 97;
            // 
            // ajout
            // 
            this.ajout.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ajout.HeaderText = "++";
            this.ajout.Name = "ajout";
            this.ajout.ReadOnly = true;
            this.ajout.Width = 30;
            // 
            // supprime
            // 
            this.supprime.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.supprime.HeaderText = "--";
            this.supprime.Name = "supprime";
            this.supprime.ReadOnly = true;
            this.supprime.Width = 30;
            // 
            // position
            // 
            this.position.HeaderText = "Position";
            this.position.Name = "position";
            this.position.ReadOnly = true;
            this.position.Width = 30;
            // 
            // code_barre
            // 
            this.code_barre.HeaderText = "Code barre";
            this.code_barre.Name = "code_barre";
            this.code_barre.ReadOnly = true;
            this.code_barre.Visible = false;
            // 
            // article2
            // 
            this.article2.HeaderText = "Article";
            this.article2.MaxInputLength = 100;
            this.article2.Name = "article2";
            this.article2.ReadOnly = true;
            this.article2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.article2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // nom2
            // 
            this.nom2.HeaderText = "Nom";
            this.nom2.MaxInputLength = 100;
            this.nom2.Name = "nom2";
            this.nom2.ReadOnly = true;
            // 
            // quantite2
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Cornsilk;
            this.quantite2.DefaultCellStyle = dataGridViewCellStyle4;
            this.quantite2.HeaderText = "Quantité";
            this.quantite2.MaxInputLength = 10;
            this.quantite2.Name = "quantite2";
            // 
            // prix2
            // 
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Cornsilk;
            this.prix2.DefaultCellStyle = dataGridViewCellStyle5;
            this.prix2.HeaderText = "Prix Unitaire";
            this.prix2.MaxInputLength = 10;
            this.prix2.Name = "prix2";
            // 
            // pourcent
            // 
            this.pourcent.HeaderText = "Pourcent";
            this.pourcent.MaxInputLength = 10;
            this.pourcent.Name = "pourcent";
            // 
            // date_debut
            // 
            this.date_debut.HeaderText = "Date debut";
            this.date_debut.Name = "date_debut";
            this.date_debut.ReadOnly = true;
            this.date_debut.Visible = false;
            // 
            // b_date_deb
            // 
            this.b_date_deb.HeaderText = "Date";
            this.b_date_deb.Name = "b_date_deb";
            this.b_date_deb.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.b_date_deb.Visible = false;
            this.b_date_deb.Width = 30;
            // 
            // date_fin
            // 
            this.date_fin.HeaderText = "Date Fin";
            this.date_fin.Name = "date_fin";
            this.date_fin.ReadOnly = true;
            this.date_fin.Visible = false;
            // 
            // b_date_fin
            // 
            this.b_date_fin.HeaderText = "Date";
            this.b_date_fin.Name = "b_date_fin";
            this.b_date_fin.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.b_date_fin.Visible = false;
            this.b_date_fin.Width = 30;
            // 
            // class_val
            // 
            this.class_val.HeaderText = "Classe de Valeur";
            this.class_val.MaxInputLength = 50;
            this.class_val.Name = "class_val";
            // 
            // cherche_class_val
            // 
            this.cherche_class_val.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cherche_class_val.HeaderText = "?";
            this.cherche_class_val.Name = "cherche_class_val";
            this.cherche_class_val.Width = 30;
            // 
            // unite_mesure2
            // 
            this.unite_mesure2.HeaderText = "Unité de Mesure";
            this.unite_mesure2.MaxInputLength = 50;
            this.unite_mesure2.Name = "unite_mesure2";
            this.unite_mesure2.ReadOnly = true;
            // 
            // cherche_unite_mesure
            // 
            this.cherche_unite_mesure.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cherche_unite_mesure.HeaderText = "?";
            this.cherche_unite_mesure.Name = "cherche_unite_mesure";
            this.cherche_unite_mesure.Width = 30;
            // 
            // quantite_utilise
            // 
            this.quantite_utilise.HeaderText = "Quantité Utilisée";
            this.quantite_utilise.MaxInputLength = 10;
            this.quantite_utilise.Name = "quantite_utilise";
            this.quantite_utilise.ReadOnly = true;
            // 
            // detail2
            // 
            this.detail2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.detail2.HeaderText = "Détails";
            this.detail2.Name = "detail2";
            // 
            // nature
            // 
            this.nature.HeaderText = "nature";
            this.nature.Name = "nature";
            this.nature.ReadOnly = true;
            // 
            // article_pere
            // 
            this.article_pere.HeaderText = "article_pere";
            this.article_pere.Name = "article_pere";
            this.article_pere.ReadOnly = true;
            // 
            // compos_qtty
            // 
            this.compos_qtty.HeaderText = "compos_qtty";
            this.compos_qtty.Name = "compos_qtty";
            this.compos_qtty.ReadOnly = true;
            // 
            // Contrat_Client
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(1170, 746);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.titre);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.enreg);
            this.Controls.Add(this.annule);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Contrat_Client";
            this.Text = "Contrat Client";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Contrat_ClientLoad);
            this.Enter += new System.EventHandler(this.Enter_Local);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public int id_contrat_client; //si id<=0 alors doit etre it,sinon doit etre un update
        private System.Windows.Forms.DataGridViewRow ligne;

        public Recherche_Article rech_art;
        private Panel panel1;
        public TextBox devise_v;
        public Button recherche_devise;
        public TextBox type_order_v;
        public Button recherche_type_order;
        private ToolStripMenuItem validationToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip1;
        public Button recherche_sales_price_grp;
        public Button recherche_line_of_business;
        public TextBox sales_price_groupe_v;
        public Label label9;
        public Label label8;
        public TextBox line_of_business_v;
        private TabPage tabPage3;
        private DataGridViewTextBoxColumn pourcent;
        private DataGridViewTextBoxColumn article2;
        private DataGridViewTextBoxColumn nom2;
        private DataGridViewTextBoxColumn quantite2;
        private DataGridViewTextBoxColumn position;
        private DataGridViewTextBoxColumn class_val;
        private DataGridViewTextBoxColumn compos_qtty;
        private DataGridViewTextBoxColumn article_pere;
        private DataGridViewTextBoxColumn nature;
        private DataGridViewButtonColumn b_date_fin;
        private DataGridViewButtonColumn b_date_deb;
        private DataGridViewTextBoxColumn date_fin;
        private DataGridViewTextBoxColumn date_debut;
        private DataGridViewButtonColumn detail2;
        public MainForm pere = null;
        public string client_code_interne = "";
        public string client_nom = "";
        public TextBox client_v;
        public TextBox ref_client_v;
        public Button annule;
        public Button enreg;
        public Label label6;
        public RichTextBox comment_v;
        private TabPage tabPage2;
        public TabControl tabControl1;
        public Label Nom;
        public TabPage tabPage1;
        public DataGridView dataGridView1;
        public string ref_contrat = "";
        private DataGridViewButtonColumn ajout;
        public DateTimePicker du_v;
        public Label label1;
        private DataGridViewButtonColumn supprime;
        public DateTimePicker au_v;
        public Label label2;
        private DataGridViewButtonColumn cherche_unite_mesure;
        private DataGridViewTextBoxColumn quantite_utilise;
        private Label label3;
        private Label label4;
        private Label label5;
        private DataGridViewTextBoxColumn unite_mesure2;
        public Button recherche;
        private DataGridViewButtonColumn cherche_class_val;
        public TextBox contrat_v;
        public int lance_value = -1;
        public Button lance;
        public Label label7;
        public Button imprimer;
        public Label titre;
        public Button recherche_contrat;
        public int ticket = -1;
        public routine_client routine_cl = null;
        public bool is_Location_Contract = false;

        private DataGridViewTextBoxColumn code_barre;
        private DataGridViewTextBoxColumn prix2;

        public string nom_code_interne = "";
    }
}
