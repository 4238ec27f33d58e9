namespace Client
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Npgsql;
    using System.Data.OleDb;
    using My_Object;
    using System.Collections;
    using System.ComponentModel;

    public class Commande_Client : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                    this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
              new System.ComponentModel.ComponentResourceManager(typeof(Commande_Client));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 =
              new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 =
              new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 =
              new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 =
              new System.Windows.Forms.DataGridViewCellStyle();
            this.titre = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.recherche_type_order = new System.Windows.Forms.Button();
            this.type_order_v = new System.Windows.Forms.TextBox();
            this.recherche_devise = new System.Windows.Forms.Button();
            this.devise_v = new System.Windows.Forms.TextBox();
            this.recherche_service = new System.Windows.Forms.Button();
            this.sales_off_v = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.imprimer = new System.Windows.Forms.Button();
            this.recherche_commande = new System.Windows.Forms.Button();
            this.commande_v = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lance = new System.Windows.Forms.Button();
            this.recherche = new System.Windows.Forms.Button();
            this.ref_client_v = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.au_v = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.du_v = new System.Windows.Forms.DateTimePicker();
            this.client_v = new System.Windows.Forms.TextBox();
            this.Nom = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.invoiced = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.supp_meth_payment = new System.Windows.Forms.Button();
            this.supp_cond_payment = new System.Windows.Forms.Button();
            this.recherche_payment_method = new System.Windows.Forms.Button();
            this.meth_payment_v = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.recherche_cond_payment = new System.Windows.Forms.Button();
            this.cond_payment_v = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.compte_bancaire_v = new System.Windows.Forms.TextBox();
            this.rech_compte = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.reche_paiement_adr = new System.Windows.Forms.Button();
            this.paiement_adr_v = new System.Windows.Forms.RichTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.cherche_incoterme = new System.Windows.Forms.Button();
            this.incoterme_v = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.reche_livraison_adr = new System.Windows.Forms.Button();
            this.livraison_adr_v = new System.Windows.Forms.RichTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.recherche_sales_price_grp = new System.Windows.Forms.Button();
            this.sales_price_grp_v = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.discount2_v = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.discount1_v = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.comment_v = new System.Windows.Forms.RichTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tab_return = new System.Windows.Forms.TabPage();
            this.recherche_ret_order = new System.Windows.Forms.Button();
            this.ret_cmd_ret_v = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.recherche_raison = new System.Windows.Forms.Button();
            this.ret_raison_v = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.recherche_ret_cmd_init = new System.Windows.Forms.Button();
            this.ret_cmd_init_v = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.ret_client_v = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.recheche_type_order_ret = new System.Windows.Forms.Button();
            this.ret_type_order_v = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.ret_comment_return_v = new System.Windows.Forms.RichTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.date_return = new System.Windows.Forms.DateTimePicker();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ajouter = new System.Windows.Forms.DataGridViewButtonColumn();
            this.supprimer = new System.Windows.Forms.DataGridViewButtonColumn();
            this.position = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.article = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nom_Complet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recherche_location = new System.Windows.Forms.DataGridViewButtonColumn();
            this.magasin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contrat_bouton = new System.Windows.Forms.DataGridViewButtonColumn();
            this.contrat_ref_fournisseur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contrat_ref_interne = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantite = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtty_return = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtty_deja_retournee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtty_facture = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtty_to_invoice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.old_qtty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prix_unitaire = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.classe_de_valeur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unite_de_mesure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detail = new System.Windows.Forms.DataGridViewButtonColumn();
            this.article_pere = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.compos_qtty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.art_ticket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.art_multiple = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.label33 = new System.Windows.Forms.Label();
            this.stock_sauver = new System.Windows.Forms.Button();
            this.clair_emplacement = new System.Windows.Forms.Button();
            this.recherche_emplacement = new System.Windows.Forms.Button();
            this.dtail_emplacement_v = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.dtail_magasin_v = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.detail_texte = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.detail_comment_v = new System.Windows.Forms.RichTextBox();
            this.sauver = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.date_liv = new System.Windows.Forms.DateTimePicker();
            this.reduction_v = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.enreg = new System.Windows.Forms.Button();
            this.annule = new System.Windows.Forms.Button();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.label34 = new System.Windows.Forms.Label();
            this.sales_data_sauve = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.sales_comment_v = new System.Windows.Forms.RichTextBox();
            this.sales_multiple_v = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.validationCommandeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.facturationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.facturerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.profilCommandeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rechercheToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.créationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tab_return.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabPage6.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // titre
            // 
            this.titre.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.titre, "titre");
            this.titre.Name = "titre";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tab_return);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.recherche_type_order);
            this.tabPage1.Controls.Add(this.type_order_v);
            this.tabPage1.Controls.Add(this.recherche_devise);
            this.tabPage1.Controls.Add(this.devise_v);
            this.tabPage1.Controls.Add(this.recherche_service);
            this.tabPage1.Controls.Add(this.sales_off_v);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.imprimer);
            this.tabPage1.Controls.Add(this.recherche_commande);
            this.tabPage1.Controls.Add(this.commande_v);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.lance);
            this.tabPage1.Controls.Add(this.recherche);
            this.tabPage1.Controls.Add(this.ref_client_v);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.au_v);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.du_v);
            this.tabPage1.Controls.Add(this.client_v);
            this.tabPage1.Controls.Add(this.Nom);
            this.tabPage1.Name = "tabPage1";
            // 
            // recherche_type_order
            // 
            resources.ApplyResources(this.recherche_type_order, "recherche_type_order");
            this.recherche_type_order.Name = "recherche_type_order";
            this.recherche_type_order.UseVisualStyleBackColor = true;
            this.recherche_type_order.Click += new System.EventHandler(this.Recherche_type_orderClick);
            // 
            // type_order_v
            // 
            this.type_order_v.BackColor = System.Drawing.Color.Cornsilk;
            resources.ApplyResources(this.type_order_v, "type_order_v");
            this.type_order_v.Name = "type_order_v";
            // 
            // recherche_devise
            // 
            resources.ApplyResources(this.recherche_devise, "recherche_devise");
            this.recherche_devise.Name = "recherche_devise";
            this.recherche_devise.UseVisualStyleBackColor = true;
            this.recherche_devise.Click += new System.EventHandler(this.Recherche_deviseClick);
            // 
            // devise_v
            // 
            this.devise_v.BackColor = System.Drawing.Color.Cornsilk;
            resources.ApplyResources(this.devise_v, "devise_v");
            this.devise_v.Name = "devise_v";
            // 
            // recherche_service
            // 
            resources.ApplyResources(this.recherche_service, "recherche_service");
            this.recherche_service.Name = "recherche_service";
            this.recherche_service.UseVisualStyleBackColor = true;
            this.recherche_service.Click += new System.EventHandler(this.Button12Click);
            // 
            // sales_off_v
            // 
            this.sales_off_v.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.sales_off_v, "sales_off_v");
            this.sales_off_v.Name = "sales_off_v";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // imprimer
            // 
            this.imprimer.BackColor = System.Drawing.Color.FromArgb(0, 0, 192);
            resources.ApplyResources(this.imprimer, "imprimer");
            this.imprimer.Name = "imprimer";
            this.imprimer.UseVisualStyleBackColor = false;
            // 
            // recherche_commande
            // 
            resources.ApplyResources(this.recherche_commande, "recherche_commande");
            this.recherche_commande.Name = "recherche_commande";
            this.recherche_commande.UseVisualStyleBackColor = true;
            this.recherche_commande.Click += new System.EventHandler(this.Recherche_commandeClick);
            // 
            // commande_v
            // 
            this.commande_v.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.commande_v, "commande_v");
            this.commande_v.Name = "commande_v";
            this.commande_v.ReadOnly = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Name = "label7";
            // 
            // lance
            // 
            this.lance.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.lance, "lance");
            this.lance.Name = "lance";
            this.lance.UseVisualStyleBackColor = false;
            this.lance.Click += new System.EventHandler(this.LanceClick);
            // 
            // recherche
            // 
            resources.ApplyResources(this.recherche, "recherche");
            this.recherche.Name = "recherche";
            this.recherche.UseVisualStyleBackColor = true;
            this.recherche.Click += new System.EventHandler(this.RechercheClick);
            // 
            // ref_client_v
            // 
            this.ref_client_v.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ref_client_v, "ref_client_v");
            this.ref_client_v.Name = "ref_client_v";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // au_v
            // 
            this.au_v.CalendarMonthBackground = System.Drawing.Color.Cornsilk;
            this.au_v.CalendarTitleForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            resources.ApplyResources(this.au_v, "au_v");
            this.au_v.Name = "au_v";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // du_v
            // 
            this.du_v.CalendarMonthBackground = System.Drawing.Color.Cornsilk;
            resources.ApplyResources(this.du_v, "du_v");
            this.du_v.Name = "du_v";
            // 
            // client_v
            // 
            this.client_v.BackColor = System.Drawing.Color.Cornsilk;
            resources.ApplyResources(this.client_v, "client_v");
            this.client_v.Name = "client_v";
            this.client_v.ReadOnly = true;
            this.client_v.TextChanged += new System.EventHandler(this.Client_vTextChanged);
            // 
            // Nom
            // 
            resources.ApplyResources(this.Nom, "Nom");
            this.Nom.Name = "Nom";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.invoiced);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.supp_meth_payment);
            this.tabPage2.Controls.Add(this.supp_cond_payment);
            this.tabPage2.Controls.Add(this.recherche_payment_method);
            this.tabPage2.Controls.Add(this.meth_payment_v);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.recherche_cond_payment);
            this.tabPage2.Controls.Add(this.cond_payment_v);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.compte_bancaire_v);
            this.tabPage2.Controls.Add(this.rech_compte);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.reche_paiement_adr);
            this.tabPage2.Controls.Add(this.paiement_adr_v);
            this.tabPage2.Controls.Add(this.label9);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            // 
            // invoiced
            // 
            resources.ApplyResources(this.invoiced, "invoiced");
            this.invoiced.Name = "invoiced";
            this.invoiced.UseVisualStyleBackColor = true;
            this.invoiced.CheckedChanged += new System.EventHandler(this.InvoicedCheckedChanged);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // supp_meth_payment
            // 
            resources.ApplyResources(this.supp_meth_payment, "supp_meth_payment");
            this.supp_meth_payment.Name = "supp_meth_payment";
            this.supp_meth_payment.UseVisualStyleBackColor = true;
            this.supp_meth_payment.Click += new System.EventHandler(this.Supp_meth_paymentClick);
            // 
            // supp_cond_payment
            // 
            resources.ApplyResources(this.supp_cond_payment, "supp_cond_payment");
            this.supp_cond_payment.Name = "supp_cond_payment";
            this.supp_cond_payment.UseVisualStyleBackColor = true;
            this.supp_cond_payment.Click += new System.EventHandler(this.Supp_cond_paymentClick);
            // 
            // recherche_payment_method
            // 
            resources.ApplyResources(this.recherche_payment_method, "recherche_payment_method");
            this.recherche_payment_method.Name = "recherche_payment_method";
            this.recherche_payment_method.UseVisualStyleBackColor = true;
            this.recherche_payment_method.Click += new System.EventHandler(this.Recherche_payment_methodClick);
            // 
            // meth_payment_v
            // 
            resources.ApplyResources(this.meth_payment_v, "meth_payment_v");
            this.meth_payment_v.BackColor = System.Drawing.Color.White;
            this.meth_payment_v.Name = "meth_payment_v";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // recherche_cond_payment
            // 
            resources.ApplyResources(this.recherche_cond_payment, "recherche_cond_payment");
            this.recherche_cond_payment.Name = "recherche_cond_payment";
            this.recherche_cond_payment.UseVisualStyleBackColor = true;
            this.recherche_cond_payment.Click += new System.EventHandler(this.Recherche_cond_paymentClick);
            // 
            // cond_payment_v
            // 
            resources.ApplyResources(this.cond_payment_v, "cond_payment_v");
            this.cond_payment_v.BackColor = System.Drawing.Color.White;
            this.cond_payment_v.Name = "cond_payment_v";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // compte_bancaire_v
            // 
            resources.ApplyResources(this.compte_bancaire_v, "compte_bancaire_v");
            this.compte_bancaire_v.BackColor = System.Drawing.Color.White;
            this.compte_bancaire_v.Name = "compte_bancaire_v";
            this.compte_bancaire_v.ReadOnly = true;
            // 
            // rech_compte
            // 
            resources.ApplyResources(this.rech_compte, "rech_compte");
            this.rech_compte.Name = "rech_compte";
            this.rech_compte.UseVisualStyleBackColor = true;
            this.rech_compte.Click += new System.EventHandler(this.Rech_compteClick);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // reche_paiement_adr
            // 
            resources.ApplyResources(this.reche_paiement_adr, "reche_paiement_adr");
            this.reche_paiement_adr.Name = "reche_paiement_adr";
            this.reche_paiement_adr.UseVisualStyleBackColor = true;
            this.reche_paiement_adr.Click += new System.EventHandler(this.Reche_paiement_adrClick);
            // 
            // paiement_adr_v
            // 
            resources.ApplyResources(this.paiement_adr_v, "paiement_adr_v");
            this.paiement_adr_v.BackColor = System.Drawing.Color.DarkGray;
            this.paiement_adr_v.Name = "paiement_adr_v";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.cherche_incoterme);
            this.tabPage3.Controls.Add(this.incoterme_v);
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Controls.Add(this.reche_livraison_adr);
            this.tabPage3.Controls.Add(this.livraison_adr_v);
            this.tabPage3.Controls.Add(this.label11);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            // 
            // cherche_incoterme
            // 
            resources.ApplyResources(this.cherche_incoterme, "cherche_incoterme");
            this.cherche_incoterme.Name = "cherche_incoterme";
            this.cherche_incoterme.UseVisualStyleBackColor = true;
            this.cherche_incoterme.Click += new System.EventHandler(this.Cherche_incotermeClick);
            // 
            // incoterme_v
            // 
            resources.ApplyResources(this.incoterme_v, "incoterme_v");
            this.incoterme_v.BackColor = System.Drawing.Color.White;
            this.incoterme_v.Name = "incoterme_v";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // reche_livraison_adr
            // 
            resources.ApplyResources(this.reche_livraison_adr, "reche_livraison_adr");
            this.reche_livraison_adr.Name = "reche_livraison_adr";
            this.reche_livraison_adr.UseVisualStyleBackColor = true;
            this.reche_livraison_adr.Click += new System.EventHandler(this.Reche_livraison_adrClick);
            // 
            // livraison_adr_v
            // 
            resources.ApplyResources(this.livraison_adr_v, "livraison_adr_v");
            this.livraison_adr_v.BackColor = System.Drawing.Color.DarkGray;
            this.livraison_adr_v.Name = "livraison_adr_v";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.White;
            this.tabPage4.Controls.Add(this.recherche_sales_price_grp);
            this.tabPage4.Controls.Add(this.sales_price_grp_v);
            this.tabPage4.Controls.Add(this.label22);
            this.tabPage4.Controls.Add(this.discount2_v);
            this.tabPage4.Controls.Add(this.label21);
            this.tabPage4.Controls.Add(this.discount1_v);
            this.tabPage4.Controls.Add(this.label20);
            this.tabPage4.Controls.Add(this.comment_v);
            this.tabPage4.Controls.Add(this.label6);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            // 
            // recherche_sales_price_grp
            // 
            resources.ApplyResources(this.recherche_sales_price_grp, "recherche_sales_price_grp");
            this.recherche_sales_price_grp.Name = "recherche_sales_price_grp";
            this.recherche_sales_price_grp.UseVisualStyleBackColor = true;
            this.recherche_sales_price_grp.Click += new System.EventHandler(this.Recherche_sales_price_grpClick);
            // 
            // sales_price_grp_v
            // 
            resources.ApplyResources(this.sales_price_grp_v, "sales_price_grp_v");
            this.sales_price_grp_v.BackColor = System.Drawing.Color.White;
            this.sales_price_grp_v.Name = "sales_price_grp_v";
            this.sales_price_grp_v.Leave += new System.EventHandler(this.Sales_price_grp_v_leave);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // discount2_v
            // 
            resources.ApplyResources(this.discount2_v, "discount2_v");
            this.discount2_v.BackColor = System.Drawing.Color.White;
            this.discount2_v.Name = "discount2_v";
            this.discount2_v.Leave += new System.EventHandler(this.Discount2_v_leave);
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // discount1_v
            // 
            resources.ApplyResources(this.discount1_v, "discount1_v");
            this.discount1_v.BackColor = System.Drawing.Color.White;
            this.discount1_v.Name = "discount1_v";
            this.discount1_v.Leave += new System.EventHandler(this.Discount1_v_leave);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // comment_v
            // 
            resources.ApplyResources(this.comment_v, "comment_v");
            this.comment_v.BackColor = System.Drawing.Color.DarkGray;
            this.comment_v.Name = "comment_v";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // tab_return
            // 
            this.tab_return.BackColor = System.Drawing.Color.White;
            this.tab_return.Controls.Add(this.recherche_ret_order);
            this.tab_return.Controls.Add(this.ret_cmd_ret_v);
            this.tab_return.Controls.Add(this.label30);
            this.tab_return.Controls.Add(this.recherche_raison);
            this.tab_return.Controls.Add(this.ret_raison_v);
            this.tab_return.Controls.Add(this.label29);
            this.tab_return.Controls.Add(this.recherche_ret_cmd_init);
            this.tab_return.Controls.Add(this.ret_cmd_init_v);
            this.tab_return.Controls.Add(this.label27);
            this.tab_return.Controls.Add(this.button3);
            this.tab_return.Controls.Add(this.ret_client_v);
            this.tab_return.Controls.Add(this.label28);
            this.tab_return.Controls.Add(this.recheche_type_order_ret);
            this.tab_return.Controls.Add(this.ret_type_order_v);
            this.tab_return.Controls.Add(this.label26);
            this.tab_return.Controls.Add(this.ret_comment_return_v);
            this.tab_return.Controls.Add(this.label25);
            this.tab_return.Controls.Add(this.label24);
            this.tab_return.Controls.Add(this.date_return);
            resources.ApplyResources(this.tab_return, "tab_return");
            this.tab_return.Name = "tab_return";
            // 
            // recherche_ret_order
            // 
            resources.ApplyResources(this.recherche_ret_order, "recherche_ret_order");
            this.recherche_ret_order.Name = "recherche_ret_order";
            this.recherche_ret_order.UseVisualStyleBackColor = true;
            this.recherche_ret_order.Click += new System.EventHandler(this.Button5Click);
            // 
            // ret_cmd_ret_v
            // 
            this.ret_cmd_ret_v.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ret_cmd_ret_v, "ret_cmd_ret_v");
            this.ret_cmd_ret_v.Name = "ret_cmd_ret_v";
            this.ret_cmd_ret_v.ReadOnly = true;
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label30.Name = "label30";
            // 
            // recherche_raison
            // 
            resources.ApplyResources(this.recherche_raison, "recherche_raison");
            this.recherche_raison.Name = "recherche_raison";
            this.recherche_raison.UseVisualStyleBackColor = true;
            this.recherche_raison.Click += new System.EventHandler(this.Button4Click);
            // 
            // ret_raison_v
            // 
            this.ret_raison_v.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ret_raison_v, "ret_raison_v");
            this.ret_raison_v.Name = "ret_raison_v";
            this.ret_raison_v.ReadOnly = true;
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label29.Name = "label29";
            // 
            // recherche_ret_cmd_init
            // 
            resources.ApplyResources(this.recherche_ret_cmd_init, "recherche_ret_cmd_init");
            this.recherche_ret_cmd_init.Name = "recherche_ret_cmd_init";
            this.recherche_ret_cmd_init.UseVisualStyleBackColor = true;
            this.recherche_ret_cmd_init.Click += new System.EventHandler(this.Button2Click);
            // 
            // ret_cmd_init_v
            // 
            this.ret_cmd_init_v.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ret_cmd_init_v, "ret_cmd_init_v");
            this.ret_cmd_init_v.Name = "ret_cmd_init_v";
            this.ret_cmd_init_v.ReadOnly = true;
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label27.Name = "label27";
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // ret_client_v
            // 
            this.ret_client_v.BackColor = System.Drawing.Color.Cornsilk;
            resources.ApplyResources(this.ret_client_v, "ret_client_v");
            this.ret_client_v.Name = "ret_client_v";
            this.ret_client_v.ReadOnly = true;
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // recheche_type_order_ret
            // 
            resources.ApplyResources(this.recheche_type_order_ret, "recheche_type_order_ret");
            this.recheche_type_order_ret.Name = "recheche_type_order_ret";
            this.recheche_type_order_ret.UseVisualStyleBackColor = true;
            this.recheche_type_order_ret.Click += new System.EventHandler(this.Button1Click);
            // 
            // ret_type_order_v
            // 
            this.ret_type_order_v.BackColor = System.Drawing.Color.Cornsilk;
            resources.ApplyResources(this.ret_type_order_v, "ret_type_order_v");
            this.ret_type_order_v.Name = "ret_type_order_v";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // ret_comment_return_v
            // 
            this.ret_comment_return_v.BackColor = System.Drawing.Color.DarkGray;
            resources.ApplyResources(this.ret_comment_return_v, "ret_comment_return_v");
            this.ret_comment_return_v.Name = "ret_comment_return_v";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // date_return
            // 
            resources.ApplyResources(this.date_return, "date_return");
            this.date_return.CalendarMonthBackground = System.Drawing.Color.Cornsilk;
            this.date_return.Name = "date_return";
            // 
            // dataGridView1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F,
              System.Drawing.FontStyle.Bold,
              System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
              System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeightSizeMode =
              System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.ajouter,
        this.supprimer,
        this.position,
        this.nature,
        this.article,
        this.nom_Complet,
        this.recherche_location,
        this.magasin,
        this.location,
        this.contrat_bouton,
        this.contrat_ref_fournisseur,
        this.contrat_ref_interne,
        this.quantite,
        this.qtty_return,
        this.qtty_deja_retournee,
        this.qtty_facture,
        this.qtty_to_invoice,
        this.old_qtty,
        this.prix_unitaire,
        this.classe_de_valeur,
        this.unite_de_mesure,
        this.detail,
        this.article_pere,
        this.compos_qtty,
        this.art_ticket,
        this.art_multiple});
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
              System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.StandardTab = true;
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Control_Line);
            this.dataGridView1.CellContentClick +=
              new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1CellContentClick);
            // 
            // ajouter
            // 
            this.ajouter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ajouter.Frozen = true;
            resources.ApplyResources(this.ajouter, "ajouter");
            this.ajouter.Name = "ajouter";
            this.ajouter.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ajouter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ajouter.Text = "++";
            this.ajouter.UseColumnTextForButtonValue = true;
            // 
            // supprimer
            // 
            this.supprimer.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.supprimer.Frozen = true;
            resources.ApplyResources(this.supprimer, "supprimer");
            this.supprimer.Name = "supprimer";
            this.supprimer.Text = "--";
            this.supprimer.UseColumnTextForButtonValue = true;
            // 
            // position
            // 
            this.position.Frozen = true;
            resources.ApplyResources(this.position, "position");
            this.position.Name = "position";
            this.position.ReadOnly = true;
            // 
            // nature
            // 
            this.nature.Frozen = true;
            resources.ApplyResources(this.nature, "nature");
            this.nature.Name = "nature";
            this.nature.ReadOnly = true;
            // 
            // article
            // 
            this.article.Frozen = true;
            resources.ApplyResources(this.article, "article");
            this.article.MaxInputLength = 100;
            this.article.Name = "Article";
            this.article.ReadOnly = true;
            // 
            // nom_Complet
            // 
            this.nom_Complet.Frozen = true;
            resources.ApplyResources(this.nom_Complet, "nom_Complet");
            this.nom_Complet.MaxInputLength = 100;
            this.nom_Complet.Name = "Nom_Complet";
            this.nom_Complet.ReadOnly = true;
            // 
            // recherche_location
            // 
            this.recherche_location.Frozen = true;
            resources.ApplyResources(this.recherche_location, "recherche_location");
            this.recherche_location.Name = "recherche_location";
            this.recherche_location.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.recherche_location.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // magasin
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Cornsilk;
            this.magasin.DefaultCellStyle = dataGridViewCellStyle3;
            this.magasin.Frozen = true;
            resources.ApplyResources(this.magasin, "magasin");
            this.magasin.MaxInputLength = 100;
            this.magasin.Name = "magasin";
            this.magasin.ReadOnly = true;
            // 
            // location
            // 
            this.location.Frozen = true;
            resources.ApplyResources(this.location, "location");
            this.location.MaxInputLength = 100;
            this.location.Name = "location";
            this.location.ReadOnly = true;
            // 
            // contrat_bouton
            // 
            this.contrat_bouton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.contrat_bouton.Frozen = true;
            resources.ApplyResources(this.contrat_bouton, "contrat_bouton");
            this.contrat_bouton.Name = "contrat_bouton";
            // 
            // contrat_ref_fournisseur
            // 
            resources.ApplyResources(this.contrat_ref_fournisseur, "contrat_ref_fournisseur");
            this.contrat_ref_fournisseur.MaxInputLength = 100;
            this.contrat_ref_fournisseur.Name = "contrat_ref_fournisseur";
            this.contrat_ref_fournisseur.ReadOnly = true;
            this.contrat_ref_fournisseur.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.contrat_ref_fournisseur.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // contrat_ref_interne
            // 
            resources.ApplyResources(this.contrat_ref_interne, "contrat_ref_interne");
            this.contrat_ref_interne.MaxInputLength = 100;
            this.contrat_ref_interne.Name = "contrat_ref_interne";
            this.contrat_ref_interne.ReadOnly = true;
            this.contrat_ref_interne.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.contrat_ref_interne.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // quantite
            // 
            resources.ApplyResources(this.quantite, "quantite");
            this.quantite.MaxInputLength = 10;
            this.quantite.Name = "Quantite";
            // 
            // qtty_return
            // 
            resources.ApplyResources(this.qtty_return, "qtty_return");
            this.qtty_return.MaxInputLength = 10;
            this.qtty_return.Name = "qtty_return";
            // 
            // qtty_deja_retournee
            // 
            resources.ApplyResources(this.qtty_deja_retournee, "qtty_deja_retournee");
            this.qtty_deja_retournee.MaxInputLength = 10;
            this.qtty_deja_retournee.Name = "qtty_deja_retournee";
            this.qtty_deja_retournee.ReadOnly = true;
            // 
            // qtty_facture
            // 
            resources.ApplyResources(this.qtty_facture, "qtty_facture");
            this.qtty_facture.MaxInputLength = 10;
            this.qtty_facture.Name = "qtty_facture";
            this.qtty_facture.ReadOnly = true;
            // 
            // qtty_to_invoice
            // 
            resources.ApplyResources(this.qtty_to_invoice, "qtty_to_invoice");
            this.qtty_to_invoice.MaxInputLength = 10;
            this.qtty_to_invoice.Name = "qtty_to_invoice";
            this.qtty_to_invoice.ReadOnly = true;
            // 
            // old_qtty
            // 
            resources.ApplyResources(this.old_qtty, "old_qtty");
            this.old_qtty.Name = "old_qtty";
            this.old_qtty.ReadOnly = true;
            // 
            // prix_unitaire
            // 
            resources.ApplyResources(this.prix_unitaire, "prix_unitaire");
            this.prix_unitaire.MaxInputLength = 20;
            this.prix_unitaire.Name = "Prix_Unitaire";
            // 
            // classe_de_valeur
            // 
            resources.ApplyResources(this.classe_de_valeur, "classe_de_valeur");
            this.classe_de_valeur.MaxInputLength = 100;
            this.classe_de_valeur.Name = "Classe_de_Valeur";
            this.classe_de_valeur.ReadOnly = true;
            // 
            // unite_de_mesure
            // 
            resources.ApplyResources(this.unite_de_mesure, "unite_de_mesure");
            this.unite_de_mesure.MaxInputLength = 100;
            this.unite_de_mesure.Name = "Unite_de_Mesure";
            this.unite_de_mesure.ReadOnly = true;
            this.unite_de_mesure.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // detail
            // 
            this.detail.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.detail, "detail");
            this.detail.Name = "Detail";
            this.detail.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.detail.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.detail.Text = "Detail";
            // 
            // article_pere
            // 
            resources.ApplyResources(this.article_pere, "article_pere");
            this.article_pere.Name = "article_pere";
            this.article_pere.ReadOnly = true;
            // 
            // compos_qtty
            // 
            resources.ApplyResources(this.compos_qtty, "compos_qtty");
            this.compos_qtty.Name = "compos_qtty";
            this.compos_qtty.ReadOnly = true;
            // 
            // art_ticket
            // 
            resources.ApplyResources(this.art_ticket, "art_ticket");
            this.art_ticket.Name = "art_ticket";
            this.art_ticket.ReadOnly = true;
            // 
            // art_multiple
            // 
            resources.ApplyResources(this.art_multiple, "art_multiple");
            this.art_multiple.Name = "art_multiple";
            this.art_multiple.ReadOnly = true;
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.White;
            this.tabPage6.Controls.Add(this.label33);
            this.tabPage6.Controls.Add(this.stock_sauver);
            this.tabPage6.Controls.Add(this.clair_emplacement);
            this.tabPage6.Controls.Add(this.recherche_emplacement);
            this.tabPage6.Controls.Add(this.dtail_emplacement_v);
            this.tabPage6.Controls.Add(this.label19);
            this.tabPage6.Controls.Add(this.dtail_magasin_v);
            this.tabPage6.Controls.Add(this.label8);
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Name = "tabPage6";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.BackColor = System.Drawing.Color.Silver;
            this.label33.Name = "label33";
            // 
            // stock_sauver
            // 
            this.stock_sauver.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            resources.ApplyResources(this.stock_sauver, "stock_sauver");
            this.stock_sauver.Name = "stock_sauver";
            this.stock_sauver.UseVisualStyleBackColor = false;
            // 
            // clair_emplacement
            // 
            resources.ApplyResources(this.clair_emplacement, "clair_emplacement");
            this.clair_emplacement.Name = "clair_emplacement";
            this.clair_emplacement.UseVisualStyleBackColor = true;
            this.clair_emplacement.Click += new System.EventHandler(this.Clair_emplacementClick);
            // 
            // recherche_emplacement
            // 
            resources.ApplyResources(this.recherche_emplacement, "recherche_emplacement");
            this.recherche_emplacement.Name = "recherche_emplacement";
            this.recherche_emplacement.UseVisualStyleBackColor = true;
            // 
            // dtail_emplacement_v
            // 
            this.dtail_emplacement_v.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.dtail_emplacement_v, "dtail_emplacement_v");
            this.dtail_emplacement_v.Name = "dtail_emplacement_v";
            this.dtail_emplacement_v.ReadOnly = true;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // dtail_magasin_v
            // 
            this.dtail_magasin_v.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.dtail_magasin_v, "dtail_magasin_v");
            this.dtail_magasin_v.Name = "dtail_magasin_v";
            this.dtail_magasin_v.ReadOnly = true;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.White;
            this.tabPage5.Controls.Add(this.detail_texte);
            this.tabPage5.Controls.Add(this.label3);
            this.tabPage5.Controls.Add(this.detail_comment_v);
            this.tabPage5.Controls.Add(this.sauver);
            this.tabPage5.Controls.Add(this.label14);
            this.tabPage5.Controls.Add(this.date_liv);
            this.tabPage5.Controls.Add(this.reduction_v);
            this.tabPage5.Controls.Add(this.label13);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            // 
            // detail_texte
            // 
            resources.ApplyResources(this.detail_texte, "detail_texte");
            this.detail_texte.BackColor = System.Drawing.Color.Silver;
            this.detail_texte.Name = "detail_texte";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // detail_comment_v
            // 
            this.detail_comment_v.BackColor = System.Drawing.Color.DarkGray;
            resources.ApplyResources(this.detail_comment_v, "detail_comment_v");
            this.detail_comment_v.Name = "detail_comment_v";
            // 
            // sauver
            // 
            this.sauver.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            resources.ApplyResources(this.sauver, "sauver");
            this.sauver.Name = "sauver";
            this.sauver.UseVisualStyleBackColor = false;
            this.sauver.Click += new System.EventHandler(this.SauverClick);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // date_liv
            // 
            this.date_liv.CalendarMonthBackground = System.Drawing.Color.Cornsilk;
            resources.ApplyResources(this.date_liv, "date_liv");
            this.date_liv.Name = "date_liv";
            // 
            // reduction_v
            // 
            this.reduction_v.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.reduction_v, "reduction_v");
            this.reduction_v.Name = "reduction_v";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // enreg
            // 
            this.enreg.BackColor = System.Drawing.Color.Lavender;
            resources.ApplyResources(this.enreg, "enreg");
            this.enreg.Name = "enreg";
            this.enreg.UseVisualStyleBackColor = false;
            this.enreg.Click += new System.EventHandler(this.EnregClick);
            // 
            // annule
            // 
            this.annule.BackColor = System.Drawing.Color.MediumBlue;
            resources.ApplyResources(this.annule, "annule");
            this.annule.Name = "annule";
            this.annule.UseVisualStyleBackColor = false;
            this.annule.Click += new System.EventHandler(this.AnnuleClick);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Controls.Add(this.tabPage7);
            resources.ApplyResources(this.tabControl2, "tabControl2");
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.Color.White;
            this.tabPage7.Controls.Add(this.label34);
            this.tabPage7.Controls.Add(this.sales_data_sauve);
            this.tabPage7.Controls.Add(this.label32);
            this.tabPage7.Controls.Add(this.sales_comment_v);
            this.tabPage7.Controls.Add(this.sales_multiple_v);
            this.tabPage7.Controls.Add(this.label31);
            resources.ApplyResources(this.tabPage7, "tabPage7");
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Enter += new System.EventHandler(this.Sales_Data_Load);
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.BackColor = System.Drawing.Color.Silver;
            this.label34.Name = "label34";
            // 
            // sales_data_sauve
            // 
            this.sales_data_sauve.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            resources.ApplyResources(this.sales_data_sauve, "sales_data_sauve");
            this.sales_data_sauve.Name = "sales_data_sauve";
            this.sales_data_sauve.UseVisualStyleBackColor = false;
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // sales_comment_v
            // 
            resources.ApplyResources(this.sales_comment_v, "sales_comment_v");
            this.sales_comment_v.BackColor = System.Drawing.SystemColors.MenuBar;
            this.sales_comment_v.Name = "sales_comment_v";
            // 
            // sales_multiple_v
            // 
            this.sales_multiple_v.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.sales_multiple_v, "sales_multiple_v");
            this.sales_multiple_v.Name = "sales_multiple_v";
            this.sales_multiple_v.ReadOnly = true;
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.validationCommandeToolStripMenuItem,
        this.facturationToolStripMenuItem,
        this.profilCommandeToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // validationCommandeToolStripMenuItem
            // 
            this.validationCommandeToolStripMenuItem.Name = "validationCommandeToolStripMenuItem";
            resources.ApplyResources(this.validationCommandeToolStripMenuItem, "validationCommandeToolStripMenuItem");
            this.validationCommandeToolStripMenuItem.Click += new System.EventHandler(this.ValidationCommandeToolStripMenuItemClick);
            // 
            // facturationToolStripMenuItem
            // 
            this.facturationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.facturerToolStripMenuItem,
        this.imprimerToolStripMenuItem});
            this.facturationToolStripMenuItem.Name = "facturationToolStripMenuItem";
            resources.ApplyResources(this.facturationToolStripMenuItem, "facturationToolStripMenuItem");
            this.facturationToolStripMenuItem.Click += new System.EventHandler(this.FacturationToolStripMenuItemClick);
            // 
            // facturerToolStripMenuItem
            // 
            this.facturerToolStripMenuItem.Name = "facturerToolStripMenuItem";
            resources.ApplyResources(this.facturerToolStripMenuItem, "facturerToolStripMenuItem");
            this.facturerToolStripMenuItem.Click += new System.EventHandler(this.FacturerToolStripMenuItemClick);
            // 
            // imprimerToolStripMenuItem
            // 
            this.imprimerToolStripMenuItem.Name = "imprimerToolStripMenuItem";
            resources.ApplyResources(this.imprimerToolStripMenuItem, "imprimerToolStripMenuItem");
            // 
            // profilCommandeToolStripMenuItem
            // 
            this.profilCommandeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.rechercheToolStripMenuItem,
        this.créationToolStripMenuItem});
            this.profilCommandeToolStripMenuItem.Name = "profilCommandeToolStripMenuItem";
            resources.ApplyResources(this.profilCommandeToolStripMenuItem, "profilCommandeToolStripMenuItem");
            // 
            // rechercheToolStripMenuItem
            // 
            this.rechercheToolStripMenuItem.Name = "rechercheToolStripMenuItem";
            resources.ApplyResources(this.rechercheToolStripMenuItem, "rechercheToolStripMenuItem");
            this.rechercheToolStripMenuItem.Click += new System.EventHandler(this.RechercheToolStripMenuItemClick);
            // 
            // créationToolStripMenuItem
            // 
            this.créationToolStripMenuItem.Name = "créationToolStripMenuItem";
            resources.ApplyResources(this.créationToolStripMenuItem, "créationToolStripMenuItem");
            this.créationToolStripMenuItem.Click += new System.EventHandler(this.CréationToolStripMenuItemClick);
            // 
            // Commande_Client
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.enreg);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.annule);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.titre);
            this.Name = "Commande_Client";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Commande_ClientLoad);
            this.Enter += new System.EventHandler(this.Enter_Local);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tab_return.ResumeLayout(false);
            this.tab_return.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolStripMenuItem créationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rechercheToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem profilCommandeToolStripMenuItem;
        public System.Windows.Forms.DataGridViewTextBoxColumn art_multiple;
        public System.Windows.Forms.Label label34;
        public System.Windows.Forms.TextBox sales_multiple_v;
        public System.Windows.Forms.RichTextBox sales_comment_v;
        public System.Windows.Forms.Label label33;
        public System.Windows.Forms.DataGridViewTextBoxColumn art_ticket;
        public System.Windows.Forms.Label label32;
        public System.Windows.Forms.Button sales_data_sauve;
        public System.Windows.Forms.Label label31;
        public System.Windows.Forms.TabPage tabPage7;
        public System.Windows.Forms.Button recherche_raison;
        public System.Windows.Forms.DataGridViewTextBoxColumn qtty_deja_retournee;
        public System.Windows.Forms.Button recherche_ret_order;
        public System.Windows.Forms.Button recheche_type_order_ret;
        public System.Windows.Forms.ToolStripMenuItem imprimerToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem facturerToolStripMenuItem;
        public System.Windows.Forms.DataGridViewTextBoxColumn qtty_return;
        public System.Windows.Forms.TextBox ret_raison_v;
        public System.Windows.Forms.RichTextBox ret_comment_return_v;
        public System.Windows.Forms.TextBox ret_cmd_ret_v;
        public System.Windows.Forms.TextBox ret_cmd_init_v;
        public System.Windows.Forms.TextBox ret_client_v;
        public System.Windows.Forms.TextBox ret_type_order_v;
        public System.Windows.Forms.Button recherche_ret_cmd_init;
        public System.Windows.Forms.Label label26;
        public System.Windows.Forms.Label label28;
        public System.Windows.Forms.Button button3;
        public System.Windows.Forms.Label label27;
        public System.Windows.Forms.Label label29;
        public System.Windows.Forms.Label label30;
        public System.Windows.Forms.DateTimePicker date_return;
        public System.Windows.Forms.Label label24;
        public System.Windows.Forms.Label label25;
        public System.Windows.Forms.TabPage tab_return;
        public System.Windows.Forms.DataGridViewTextBoxColumn qtty_to_invoice;
        public System.Windows.Forms.DataGridViewTextBoxColumn qtty_facture;
        public System.Windows.Forms.Label label23;
        public System.Windows.Forms.CheckBox invoiced;
        public System.Windows.Forms.ToolStripMenuItem facturationToolStripMenuItem;
        public System.Windows.Forms.Label label22;
        public System.Windows.Forms.TextBox sales_price_grp_v;
        public System.Windows.Forms.Button recherche_sales_price_grp;
        public System.Windows.Forms.Label label20;
        public System.Windows.Forms.TextBox discount1_v;
        public System.Windows.Forms.Label label21;
        public System.Windows.Forms.TextBox discount2_v;
        public System.Windows.Forms.ToolStripMenuItem validationCommandeToolStripMenuItem;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        public System.Windows.Forms.DataGridViewTextBoxColumn compos_qtty;
        public System.Windows.Forms.DataGridViewTextBoxColumn article_pere;
        public System.Windows.Forms.DataGridViewTextBoxColumn nature;
        public System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.DataGridViewTextBoxColumn location;
        public System.Windows.Forms.DataGridViewTextBoxColumn magasin;
        public System.Windows.Forms.DataGridViewButtonColumn recherche_location;
        public System.Windows.Forms.Button stock_sauver;
        public System.Windows.Forms.Button clair_emplacement;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox dtail_magasin_v;
        public System.Windows.Forms.Label label19;
        public System.Windows.Forms.TextBox dtail_emplacement_v;
        public System.Windows.Forms.Button recherche_emplacement;
        public System.Windows.Forms.TextBox type_order_v;
        public System.Windows.Forms.Button recherche_type_order;
        public System.Windows.Forms.Button recherche_devise;
        public System.Windows.Forms.Button recherche_service;
        public System.Windows.Forms.Button recherche_cond_payment;
        public System.Windows.Forms.TextBox meth_payment_v;
        public System.Windows.Forms.Button recherche_payment_method;
        public System.Windows.Forms.TextBox incoterme_v;
        public System.Windows.Forms.Button cherche_incoterme;
        public System.Windows.Forms.Button supp_cond_payment;
        public System.Windows.Forms.Button supp_meth_payment;
        public System.Windows.Forms.TextBox sales_off_v;
        public System.Windows.Forms.TextBox devise_v;
        public System.Windows.Forms.TextBox cond_payment_v;
        public System.Windows.Forms.Label label17;
        public System.Windows.Forms.Label label16;
        public System.Windows.Forms.Label label18;
        public System.Windows.Forms.DataGridViewTextBoxColumn position;
        public System.Windows.Forms.DataGridViewTextBoxColumn old_qtty;
        public System.Windows.Forms.Label label15;
        public System.Windows.Forms.Label detail_texte;
        public System.Windows.Forms.RichTextBox detail_comment_v;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Button sauver;
        public System.Windows.Forms.TextBox ref_client_v;
        public System.Windows.Forms.TextBox client_v;
        public System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox reduction_v;
        public System.Windows.Forms.DateTimePicker date_liv;
        public System.Windows.Forms.Label label14;
        public System.Windows.Forms.Button annule;
        public System.Windows.Forms.Button enreg;
        public System.Windows.Forms.TabPage tabPage6;
        public System.Windows.Forms.TabPage tabPage5;
        public System.Windows.Forms.TabControl tabControl2;
        public System.Windows.Forms.DataGridViewButtonColumn detail;
        public System.Windows.Forms.DataGridViewTextBoxColumn unite_de_mesure;
        public System.Windows.Forms.DataGridViewTextBoxColumn classe_de_valeur;
        public System.Windows.Forms.DataGridViewTextBoxColumn prix_unitaire;
        public System.Windows.Forms.DataGridViewTextBoxColumn quantite;
        public System.Windows.Forms.DataGridViewTextBoxColumn contrat_ref_interne;
        public System.Windows.Forms.DataGridViewTextBoxColumn contrat_ref_fournisseur;
        public System.Windows.Forms.DataGridViewButtonColumn contrat_bouton;
        public System.Windows.Forms.DataGridViewTextBoxColumn nom_Complet;
        public System.Windows.Forms.DataGridViewTextBoxColumn article;
        public System.Windows.Forms.DataGridViewButtonColumn supprimer;
        public System.Windows.Forms.DataGridViewButtonColumn ajouter;
        public System.Windows.Forms.DataGridView dataGridView1;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.RichTextBox comment_v;
        public System.Windows.Forms.TabPage tabPage4;
        public System.Windows.Forms.Label label11;
        public System.Windows.Forms.RichTextBox livraison_adr_v;
        public System.Windows.Forms.Button reche_livraison_adr;
        public System.Windows.Forms.Label label12;
        public System.Windows.Forms.TabPage tabPage3;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.RichTextBox paiement_adr_v;
        public System.Windows.Forms.Button reche_paiement_adr;
        public System.Windows.Forms.Label label10;
        public System.Windows.Forms.Button rech_compte;
        public System.Windows.Forms.TextBox compte_bancaire_v;
        public System.Windows.Forms.TabPage tabPage2;
        public System.Windows.Forms.Label Nom;
        public System.Windows.Forms.DateTimePicker du_v;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.DateTimePicker au_v;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Button recherche;
        public System.Windows.Forms.Button lance;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox commande_v;
        public System.Windows.Forms.Button recherche_commande;
        public System.Windows.Forms.Button imprimer;
        public System.Windows.Forms.TabPage tabPage1;
        public System.Windows.Forms.TabControl tabControl1;
        public System.Windows.Forms.Label titre;
        #region Code

        public Commande_Client()
        {
            this.InitializeComponent();
        }

        public Commande_Client(MainForm pere)
        {
            this.InitializeComponent();
            this.pere = pere;
            this.ticket = this.pere.Service_Admin.Get_Ticket(this.pere.Client_Param_Gle);
        }

        public Commande_Client(MainForm pere, int option)
        {
            this.InitializeComponent();
            this.pere = pere;
            if (option == 1)
            {
                this.is_Cmd_Profil = true;
                this.Enabled = false;
                Profile fg = new Profile(this);
                fg.StartPosition = FormStartPosition.CenterScreen;
                fg.Show();
                this.dataGridView1.Enabled = false;
                this.dataGridView1.ReadOnly = true;
            }
        }

        public MainForm pere = null;
        public int id_cmd_client;

        public string client_code_interne = "";
        public string client_code_intern = "";
        public string client_nom = "";

        public string ref_commande = "";
        public string ref_contrat = "";
        public int lance_value = -1;

        public int ticket = -1;
        private DataGridViewRow ligne;

        public string article_designation = "";

        double total_facture = 0;
        double total_sans_reduct = 0;
        double total_reduction = 0;

        public int current_line = -1;
        private int init = -1;

        public Recherche_Article rech_art;
        public string client_dump = "";

        public Display_Object display_object = null;
        public bool stock_pb = false;

        public string type_order_doc_appelant = "";
        public string doc_appellant = "";
        public string next_doc = "";
        public bool to_be_invoice = false;

        public string soc_finance = "";

        public string cmd_profil_name = "";
        public bool is_Cmd_Profil = false;
        public bool End_of_profil = false;

        private void init_sales_service()
        {
            string s = this.pere.Service_Vente.Init_Interface_Vente(this.pere.Client_Param_Gle);
        }

        private void Commande_ClientLoad(object sender, EventArgs e)
        {
            this.init_sales_service();
            this.Charge_combo();
            this.detail_texte.Text = "Details article";
            this.client_v.ReadOnly = true;
            this.init = 1;
            this.tab_return.Hide();
            this.tabControl2.Enabled = false;
        }

        private void Enter_Local(object sender, EventArgs e)
        {
            this.pere.contextMenuStrip1 = this.contextMenuStrip1;
            ToolStripMenuItem myItem = (ToolStripMenuItem)this.pere.menuStrip1.Items["specifiqueToolStripMenuItem"];
            myItem.DropDown = this.contextMenuStrip1;
        }

        public int Control_Items()
        {
            Obj_Return ret = new Obj_Return();
            try
            {
                int detail = dataGridView1.Columns["Detail"].Index;
                int articleCol = this.dataGridView1.Columns["Article"].Index;
                int Nom_CompletCol = this.dataGridView1.Columns["Nom_Complet"].Index;
                int QuantiteCol = this.dataGridView1.Columns["Quantite"].Index;
                int Prix_UnitaireCol = this.dataGridView1.Columns["Prix_Unitaire"].Index;
                int Classe_de_ValeurCol = this.dataGridView1.Columns["Classe_de_Valeur"].Index;
                int Unite_de_MesureCol = this.dataGridView1.Columns["Unite_de_Mesure"].Index;
                int ref_interne = this.dataGridView1.Columns["contrat_ref_fournisseur"].Index;
                int ref_fournisseur = this.dataGridView1.Columns["contrat_ref_interne"].Index;

                string msg = "";
                for (int k = 0; k < 2; k++)
                {
                    msg = "";
                    for (int row = this.dataGridView1.Rows.Count - 2; row >= 0; row--)
                    {
                        string lib = this.pere.traite_chaine(this.dataGridView1.Rows[row].Cells[articleCol].Value.ToString());
                        string qtty_str = this.dataGridView1.Rows[row].Cells[QuantiteCol].Value.ToString();
                        double qtty = 0;

                        if (qtty_str.Trim() != "")
                        {
                            if (!Double.TryParse(qtty_str, out qtty))
                            {
                                new Client_Exception(this.pere, "Impossible recupérer la quantité vendue ", "i");
                                return -1;
                            }
                        }
                        Obj_Return result = this.pere.Service_Vente.Quantity_Item("", lib, this.pere.Client_Param_Gle);
                        if (result._int_retval == 1)
                        {
                            My_Object.Article article = (My_Object.Article)result._obj_retval;
                            double old_qtty = article._qtte_en_stock - qtty;
                            if (qtty > article._qtte_en_stock)
                            {
                                msg = msg + " Le stock de l'article " + lib + " est insuffisant de " + old_qtty + " pièce \n";
                                this.stock_pb = true;
                            }
                        }
                    }
                }

                if (msg.Trim() != "")
                {
                    this.pere.sortie.Text = this.pere.sortie.Text + msg + "\n";
                    this.pere.sortie.ForeColor = Color.Red;
                    this.pere.sortie.Show();
                    return -1;
                }
            }
            catch (Exception exc)
            {
                this.pere.sortie.Text = this.pere.sortie.Text + exc.Message + "\n" + exc.StackTrace + "\n";
                this.pere.sortie.ForeColor = Color.Red;
                this.pere.sortie.Show();
                return -1;
            }
            return 1;
        }

        private void DataGridView1CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Si le bouton du detail de l'article a été selectionné
            try
            {
                int row = this.dataGridView1.CurrentRow.Index;
                string strException;
                if (this.client_v.Text.Trim() == "")
                {
                    strException = "Le client est inconnu ";
                    new Client_Exception(this.pere, strException, "mi");
                    return;
                }

                this.current_line = row;
                int ajoutCol = this.dataGridView1.Columns["ajouter"].Index;
                int refInterneCol = this.dataGridView1.Columns["contrat_ref_interne"].Index;
                int refFournisseurCol = this.dataGridView1.Columns["contrat_ref_fournisseur"].Index;
                int bouton2 = this.dataGridView1.Columns["contrat_bouton"].Index;
                int supprimerCol = this.dataGridView1.Columns["supprimer"].Index;
                int detail = this.dataGridView1.Columns["Detail"].Index;
                int articleCol = this.dataGridView1.Columns["Article"].Index;
                int Nom_CompletCol = this.dataGridView1.Columns["Nom_Complet"].Index;
                int QuantiteCol = this.dataGridView1.Columns["Quantite"].Index;
                int Prix_UnitaireCol = this.dataGridView1.Columns["Prix_Unitaire"].Index;
                int Classe_de_ValeurCol = this.dataGridView1.Columns["Classe_de_Valeur"].Index;
                int Unite_de_MesureCol = this.dataGridView1.Columns["Unite_de_Mesure"].Index;
                int pos = this.dataGridView1.Columns["position"].Index;
                int magasinCol = this.dataGridView1.Columns["magasin"].Index;
                int locationCol = this.dataGridView1.Columns["location"].Index;
                int recherche_location = this.dataGridView1.Columns["recherche_location"].Index;
                int natureCol = this.dataGridView1.Columns["nature"].Index;
                int articlePereCol = this.dataGridView1.Columns["article_pere"].Index;

                int col = this.dataGridView1.CurrentCell.ColumnIndex;
                string value;
                if (this.dataGridView1.Rows[row].Cells[articlePereCol] != null && this.dataGridView1.Rows[row].Cells[articlePereCol].Value != null)
                {
                    value = this.dataGridView1.Rows[row].Cells[articlePereCol].Value.ToString();
                    if (value.Trim() != "N/A")
                    {
                        return;
                    }
                }

                // si le bouton moins a été pressé pour supprimer un ligne
                if (col == supprimerCol)
                {
                    if (this.lance_value == 1)
                    {
                        return;
                    }
                    if (this.dataGridView1.Rows[row].Cells[articleCol].Value == "")
                    {
                        return;
                    }
                    // On efface l'article seulement si ce n'éatit pas la derniére ligne
                    int val = row + 1;

                    if (val < this.dataGridView1.Rows.Count)
                    {
                        string chaine = "";
                        chaine = this.Get_Article_Poste(chaine, this.dataGridView1.CurrentCell.RowIndex);
                        if (chaine == "")
                        {
                            new Client_Exception(this.pere, "Impossible de supprimer ce poste");
                            return;
                        }

                        value = this.dataGridView1.Rows[row].Cells[pos].Value.ToString();
                        int ret = this.Remose_Kit(value);

                        if (ret == -1)
                            return;

                        this.dataGridView1.Rows.RemoveAt(this.dataGridView1.CurrentCell.RowIndex);
                        this.lance_value = -1;
                        this.lance.BackColor = Color.Red;
                        this.lance.Text = "Lancement ";
                        this.lance.ForeColor = Color.Black;
                    }
                    return;  // echappement
                }

                this.tabControl2.Enabled = true;
                if (col == recherche_location)
                {
                    if (this.lance_value == 1)
                    {
                        return;
                    }
                    this.dataGridView1.Enabled = false;
                    Recherche_Location locate = new Recherche_Location(this, row);
                    locate.StartPosition = FormStartPosition.CenterScreen;
                    locate.Show();
                    return;  // echappement
                }

                if (col == bouton2)
                {
                    if (this.lance_value == 1)
                    {
                        return;
                    }
                    if (this.dataGridView1.Rows[row].Cells[articleCol].Value == null || this.dataGridView1.Rows[row].Cells[articleCol].Value.ToString() == "")
                    {
                        new Client_Exception(this.pere, " Choisissez un article d'abord ");
                        return;
                    }

                    string article = this.pere.traite_chaine(this.dataGridView1.Rows[row].Cells[articleCol].Value.ToString());

                    this.recherche_commande.Enabled = false;       // grise l'icone de recherche de contrat
                    this.dataGridView1.Enabled = false;
                    string sales_price_grp = this.pere.traite_chaine(this.sales_price_grp_v.Text);
                    Recherche_Contrat_Client rch = new Recherche_Contrat_Client(this, row, article, sales_price_grp);
                    rch.Show();
                    rch.StartPosition = FormStartPosition.CenterScreen;
                    return; // echappement
                }

                // Si la methode est invquée pour la recheche d'un article
                if (col == ajoutCol)
                {

                    if (this.lance_value == 1)
                    {
                        return;
                    }
                    if (this.dataGridView1.Rows[row].Cells[articleCol].Value == "")
                    {
                        return;
                    }
                    this.dataGridView1.Enabled = false;
                    this.rech_art = new Recherche_Article(this, row);
                    this.rech_art.Location = new Point(this.pere.pos_x, this.pere.pos_y);
                    this.rech_art.Show();
                    this.lance_value = -1;
                    this.lance.BackColor = Color.Red;
                    this.lance.Text = "Lancement ";
                    this.lance.ForeColor = Color.Black;
                    return;
                }

                // Si la methode est invquée pour l'affichage detail d'un article
                if (col == detail && this.dataGridView1.Rows[row].Cells[articleCol].Value != "")
                {

                    this.article_designation = this.dataGridView1.Rows[row].Cells[articleCol].Value.ToString();
                    this.detail_texte.Text = " Details article " + this.article_designation;
                    this.Nettoie_Detail_Poste();
                    if (this.lance_value == 1)
                    {
                        this.Desactivation_Detail_Poste();
                    }
                    DataSet result = null;
                    string tablename = ticket + "_CMD_CLIENT";
                    string currentpos = this.dataGridView1.Rows[row].Cells[pos].Value.ToString();
                    Obj_Return retour = new Obj_Return();
                    retour = this.pere.Service_Vente.Get_Detail_Post_Client(tablename, currentpos, this.pere.Client_Param_Gle);
                    if (retour._int_retval == -1)
                    {
                        MessageBox.Show(retour._string_retval, "Erreur ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.pere.sortie.Text = this.pere.sortie.Text + retour._string_retval + "\n";
                        this.pere.sortie.ForeColor = Color.Red;
                        this.pere.sortie.Show();
                        return;
                    }

                    result = (DataSet)retour._obj_retval;

                    if (result.Tables[0].Rows.Count > 0)
                    {
                        this.reduction_v.Text = result.Tables[0].Rows[0][3].ToString();
                        this.reduction_v.Text = result.Tables[0].Rows[0][3].ToString();
                        this.detail_comment_v.Text = result.Tables[0].Rows[0][5].ToString();
                        char[] delimiterChars = { '-' };
                        string s = result.Tables[0].Rows[0][6].ToString();
                        string[] words = s.Split(delimiterChars);
                        DateTime dt;
                        int day = (int.Parse(words[2]));
                        int mois = (int.Parse(words[1]));
                        int year = (int.Parse(words[0]));
                        dt = new DateTime(year, mois, day);
                        this.date_liv.Value = dt;
                    }
                }
            }
            catch (Exception exception)
            {
                new Client_Exception(this.pere, exception.StackTrace);
            }
        }

        // Methode qui permet d'empiler les lignes du grid pour la validation de commande
        private void EmpileArticle(Stack pile)
        {
            try
            {
                int detail = this.dataGridView1.Columns["Detail"].Index;
                int articleCol = this.dataGridView1.Columns["Article"].Index;
                int Nom_CompletCol = this.dataGridView1.Columns["Nom_Complet"].Index;
                int QuantiteCol = this.dataGridView1.Columns["Quantite"].Index;
                int QuantityToReturn = this.dataGridView1.Columns["old_qtty"].Index;
                int Prix_UnitaireCol = this.dataGridView1.Columns["Prix_Unitaire"].Index;
                int Classe_de_ValeurCol = this.dataGridView1.Columns["Classe_de_Valeur"].Index;
                int Unite_de_MesureCol = this.dataGridView1.Columns["Unite_de_Mesure"].Index;
                int ref_interne = this.dataGridView1.Columns["contrat_ref_fournisseur"].Index;
                int ref_fournisseur = this.dataGridView1.Columns["contrat_ref_interne"].Index;
                int pos = this.dataGridView1.Columns["position"].Index;
                int location = this.dataGridView1.Columns["location"].Index;
                int magasinCol = this.dataGridView1.Columns["magasin"].Index;
                int natureCol = this.dataGridView1.Columns["nature"].Index;
                int articlePereCol = this.dataGridView1.Columns["article_pere"].Index;
                int returnedCol = this.dataGridView1.Columns["qtty_return"].Index;
                int invoicedCol = this.dataGridView1.Columns["qtty_to_invoice"].Index;
                int multCol = this.dataGridView1.Columns["art_multiple"].Index;
                int ticket_val = this.dataGridView1.Columns["art_ticket"].Index;

                if (pile == null) pile = new Stack();

                for (int k = this.dataGridView1.Rows.Count - 2; k >= 0; k--)
                {
                    string chaine = this.dataGridView1.Rows[k].Cells[articleCol].Value.ToString() + ":";
                    if (this.dataGridView1.Rows[k].Cells[QuantiteCol].Value != "")
                        chaine = chaine + this.dataGridView1.Rows[k].Cells[QuantiteCol].Value.ToString() + ":";
                    else
                        chaine = chaine + " :";

                    if (this.dataGridView1.Rows[k].Cells[Prix_UnitaireCol].Value != "")
                    {
                        chaine = chaine + this.dataGridView1.Rows[k].Cells[Prix_UnitaireCol].Value.ToString() + ":";
                    }
                    else
                        chaine = chaine + " 0:";

                    if (this.dataGridView1.Rows[k].Cells[ref_interne].Value != null && this.dataGridView1.Rows[k].Cells[ref_interne].Value != "")
                        chaine = chaine + this.dataGridView1.Rows[k].Cells[ref_interne].Value.ToString() + ":";
                    else
                        chaine += (Char)Convert.ToInt32(32) + ("") + ":";

                    if (this.dataGridView1.Rows[k].Cells[ref_fournisseur].Value != null && this.dataGridView1.Rows[k].Cells[ref_fournisseur].Value != "")
                        chaine = chaine + this.dataGridView1.Rows[k].Cells[ref_fournisseur].Value.ToString() + ":";
                    else
                        chaine = chaine + " :";

                    if (this.dataGridView1.Rows[k].Cells[Prix_UnitaireCol].Value != "")
                        chaine = chaine + this.dataGridView1.Rows[k].Cells[Prix_UnitaireCol].Value.ToString() + ":";
                    else
                        chaine = chaine + " :";

                    if (this.dataGridView1.Rows[k].Cells[Prix_UnitaireCol].Value != "")
                        chaine = chaine + this.ref_commande + ":";
                    else
                        chaine = chaine + " :";

                    if (this.dataGridView1.Rows[k].Cells[QuantityToReturn].Value != "" && this.dataGridView1.Rows[k].Cells[QuantityToReturn].Value.ToString().Trim() != "")
                        chaine = chaine + this.dataGridView1.Rows[k].Cells[QuantityToReturn].Value.ToString() + ":";
                    else
                        chaine = chaine + " 0:";

                    if (this.dataGridView1.Rows[k].Cells[pos].Value != "")
                        chaine = chaine + this.dataGridView1.Rows[k].Cells[pos].Value.ToString() + ":";
                    else
                        chaine += (Char)Convert.ToInt32(32) + ("") + ":";

                    if (this.dataGridView1.Rows[k].Cells[pos].Value != "")
                        chaine = chaine + this.dataGridView1.Rows[k].Cells[magasinCol].Value.ToString() + ":";
                    else
                        chaine += (Char)Convert.ToInt32(32) + ("") + ":";

                    if (this.dataGridView1.Rows[k].Cells[pos].Value != "")
                        chaine = chaine + this.dataGridView1.Rows[k].Cells[location].Value.ToString() + ":";
                    else
                        chaine += (Char)Convert.ToInt32(32) + ("") + ":";

                    if (this.dataGridView1.Rows[k].Cells[natureCol].Value != "")
                        chaine = chaine + this.dataGridView1.Rows[k].Cells[natureCol].Value.ToString() + ":";
                    else
                        chaine += (Char)Convert.ToInt32(32) + ("") + ":";

                    if (this.dataGridView1.Rows[k].Cells[articlePereCol].Value != "")
                        chaine = chaine + this.dataGridView1.Rows[k].Cells[articlePereCol].Value.ToString() + ":";
                    else
                        chaine += (Char)Convert.ToInt32(32) + ("") + ":";

                    if (this.dataGridView1.Rows[k].Cells[returnedCol].Value.ToString().Trim() != "")
                        chaine = chaine + this.dataGridView1.Rows[k].Cells[returnedCol].Value.ToString() + ":";
                    else
                        chaine += (Char)Convert.ToInt32(32) + ("") + ":";

                    if (this.dataGridView1.Rows[k].Cells[invoicedCol].Value != null && this.dataGridView1.Rows[k].Cells[invoicedCol].Value.ToString().Trim() != "")
                    {
                        string strinvoiced = this.dataGridView1.Rows[k].Cells[invoicedCol].Value.ToString().Trim();
                        chaine = chaine + strinvoiced + ":";
                        if (strinvoiced != "0")
                            this.to_be_invoice = true;
                    }
                    else
                        chaine += (Char)Convert.ToInt32(48) + ("") + ":";

                    chaine = chaine + this.ret_cmd_init_v.Text.Trim() + ":";

                    if (this.dataGridView1.Rows[k].Cells[multCol].Value.ToString().Trim() != "")
                        chaine = chaine + this.dataGridView1.Rows[k].Cells[multCol].Value.ToString() + ":";
                    else
                        chaine = chaine + " 1:";

                    if (this.dataGridView1.Rows[k].Cells[ticket_val].Value.ToString().Trim() != "")
                        chaine = chaine + this.dataGridView1.Rows[k].Cells[ticket_val].Value.ToString() + ":";
                    else
                        chaine = chaine + "-1:";
                    chaine = this.pere.traite_chaine(chaine);
                    pile.Push(chaine);
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show("Error commande client : EmpileArticle " + e.StackTrace);
                throw;
            }
        }

        // Methode qui permet d'obtenir de recupérer la chaine line d'un article
        private string Get_Article_Poste(string chaine, int index_ligne)
        {
            chaine = "";

            try
            {
                int detail = dataGridView1.Columns["Detail"].Index;
                int articleCol = this.dataGridView1.Columns["Article"].Index;
                int Nom_CompletCol = this.dataGridView1.Columns["Nom_Complet"].Index;
                int QuantiteCol = this.dataGridView1.Columns["Quantite"].Index;
                int Prix_UnitaireCol = this.dataGridView1.Columns["Prix_Unitaire"].Index;
                int Classe_de_ValeurCol = this.dataGridView1.Columns["Classe_de_Valeur"].Index;
                int Unite_de_MesureCol = this.dataGridView1.Columns["Unite_de_Mesure"].Index;
                int ref_interne = this.dataGridView1.Columns["contrat_ref_fournisseur"].Index;
                int ref_fournisseur = this.dataGridView1.Columns["contrat_ref_interne"].Index;
                int pos = this.dataGridView1.Columns["position"].Index;
                int location = this.dataGridView1.Columns["location"].Index;
                int magasinCol = this.dataGridView1.Columns["magasin"].Index;
                int natureCol = this.dataGridView1.Columns["nature"].Index;
                int articlePereCol = this.dataGridView1.Columns["article_pere"].Index;
                // Sauvegarde de la ligne de l'article

                int last_ligne = this.dataGridView1.Rows.Count - 2;
                if ((index_ligne >= 0) && (index_ligne <= last_ligne))
                {
                    chaine = this.dataGridView1.Rows[index_ligne].Cells[articleCol].Value.ToString() + ":";
                    if (this.dataGridView1.Rows[index_ligne].Cells[QuantiteCol].Value != "")
                        chaine = chaine + this.dataGridView1.Rows[index_ligne].Cells[QuantiteCol].Value.ToString() + ":";
                    else
                        chaine = chaine + " :";

                    if (this.dataGridView1.Rows[index_ligne].Cells[Prix_UnitaireCol].Value != "")
                        chaine = chaine + this.dataGridView1.Rows[index_ligne].Cells[Prix_UnitaireCol].Value.ToString() + ":";
                    else
                        chaine = chaine + " :";
                    if (this.dataGridView1.Rows[index_ligne].Cells[ref_interne].Value != null && this.dataGridView1.Rows[index_ligne].Cells[ref_interne].Value != "")
                        chaine = chaine + this.dataGridView1.Rows[index_ligne].Cells[ref_interne].Value.ToString() + ":";
                    else
                        chaine = chaine + " :";

                    if (this.dataGridView1.Rows[index_ligne].Cells[ref_fournisseur].Value != null && this.dataGridView1.Rows[index_ligne].Cells[ref_fournisseur].Value != "")
                        chaine = chaine + this.dataGridView1.Rows[index_ligne].Cells[ref_fournisseur].Value.ToString() + ":";
                    else
                        chaine = chaine + " :";

                    if (this.dataGridView1.Rows[index_ligne].Cells[Prix_UnitaireCol].Value != "")
                        chaine = chaine + this.dataGridView1.Rows[index_ligne].Cells[Prix_UnitaireCol].Value.ToString() + ":";
                    else
                        chaine = chaine + " :";

                    if (this.dataGridView1.Rows[index_ligne].Cells[Prix_UnitaireCol].Value != "")
                        chaine = chaine + this.ref_commande + ":";
                    else
                        chaine = chaine + " :";

                    string tablename = this.ticket + "_CMD_CLIENT";
                    chaine = chaine + tablename + ":";     // libelle de la table client

                    if (this.dataGridView1.Rows[last_ligne].Cells[pos].Value != "")
                        chaine = chaine + this.dataGridView1.Rows[last_ligne].Cells[pos].Value.ToString() + ":";
                    else
                        chaine = chaine + " :";
                    if (this.dataGridView1.Rows[last_ligne].Cells[pos].Value != "")
                        chaine = chaine + this.dataGridView1.Rows[last_ligne].Cells[magasinCol].Value.ToString() + ":";
                    else
                        chaine = chaine + " :";
                    if (this.dataGridView1.Rows[last_ligne].Cells[pos].Value != "")
                        chaine = chaine + this.dataGridView1.Rows[last_ligne].Cells[location].Value.ToString() + ":";
                    else
                        chaine = chaine + " :";

                    if (this.dataGridView1.Rows[last_ligne].Cells[natureCol].Value != "")
                        chaine = chaine + this.dataGridView1.Rows[last_ligne].Cells[natureCol].Value.ToString() + ":";
                    else
                        chaine = chaine + " :";

                    if (this.dataGridView1.Rows[last_ligne].Cells[articlePereCol].Value != "")
                        chaine = chaine + this.dataGridView1.Rows[last_ligne].Cells[articlePereCol].Value.ToString() + ":";
                    else
                        chaine = chaine + " :";
                    // Fin sauvegarde de la ligne de l'article
                    chaine = this.pere.traite_chaine(chaine);
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show("Error commande fournisseur : Get_Article_Poste " + e.StackTrace);
                chaine = "";
                return chaine;
            }
            return chaine;
        }

        // Methode qui permet de charger les combo avec les types de contrat
        private void Charge_combo()
        {

            string query = "";
            Stack liste = new Stack();
            int x = 0;
            string ch = "";

            // calcul de type de contrat fournisseur
            query = "SELECT DISTINCT (designation) FROM type_contrat WHERE valide='1' ORDER BY  designation DESC";
            Stack liste_t_contrat = new Stack();
            liste_t_contrat = this.pere.Service_Admin.charge_Pile_req(this.pere.Client_Param_Gle, liste, query);
            x = liste_t_contrat.Count;
            ch = "";

            // calcul de type de order_order
            query = "SELECT DISTINCT(designation) FROM type_order  WHERE valide='1' AND module = 'Vente' ORDER BY  designation DESC";
            Stack liste1 = new Stack();
            liste1 = this.pere.Service_Admin.charge_Pile_req(this.pere.Client_Param_Gle, liste1, query);
            x = liste1.Count;
            ch = "";
        }

        // methode de validation de commande client
        public void EnregClick(object sender, EventArgs e)
        {
            if (!this.is_Cmd_Profil)
            {
                if (this.client_v.Text.Trim() == "" || this.devise_v.Text.Trim() == "" || this.type_order_v.Text.Trim() == "")
                {
                    new Client_Exception(this.pere, "", "co");
                    return;
                }
                if (this.Control_Items() == -1)
                {
                    if (this.stock_pb)
                    {

                        DialogResult rep = MessageBox.Show("Souhaitez-vous continuer ? ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (rep == DialogResult.No)
                        {
                            return;
                        }

                    }
                    else
                    {
                        return;
                    }
                }
            }

            My_Object.Commande_Client cmd = new My_Object.Commande_Client();
            try
            {
                // Récupération des données d'entrées des champs
                cmd._ticket = this.ticket.ToString();
                cmd._fournisseur = this.client_code_interne;
                cmd._profile_name = this.cmd_profil_name.ToString();
                cmd._ref_client = this.pere.traite_chaine(this.ref_client_v.Text);
                cmd._lance = this.lance_value;
                cmd._comment = this.pere.traite_chaine(this.comment_v.Text);
                cmd._adresse_paiement = this.pere.traite_chaine(this.paiement_adr_v.Text);
                cmd._mode_paiement = this.pere.traite_chaine(this.meth_payment_v.Text.ToString());
                cmd._compte_paiement = this.pere.traite_chaine(this.compte_bancaire_v.Text);
                cmd._adresse_livraison = this.pere.traite_chaine(this.livraison_adr_v.Text);
                cmd._discount1 = this.pere.traite_chaine(this.discount1_v.Text);
                cmd._discount2 = this.pere.traite_chaine(this.discount2_v.Text);
                cmd._type_order = this.pere.traite_chaine(this.type_order_v.Text.ToString().Trim());
                cmd._sales_office = this.pere.traite_chaine(this.sales_off_v.Text.Trim());

                if (this.ret_cmd_init_v.Text.Trim() != "")
                {
                    cmd._commande_initiale = this.pere.traite_chaine(this.ret_cmd_init_v.Text.Trim());
                    cmd._return_comment = this.pere.traite_chaine(this.ret_comment_return_v.Text.Trim());
                    cmd._return_raison = this.pere.traite_chaine(this.ret_raison_v.Text.Trim());
                    cmd._type_order = this.pere.traite_chaine(this.ret_type_order_v.Text.ToString().Trim());
                }

                if (this.ref_contrat != "") cmd._ref_intern = this.commande_v.Text;

                int type_contrat_interne = 0;
                cmd._type_contrat = "N/A";
                cmd._incoterme = this.pere.traite_chaine(this.incoterme_v.Text);
                cmd._devise = this.pere.traite_chaine(this.devise_v.Text);

                char[] delimiterChars = { ' ', '/', ':' };
                string du = this.du_v.Value.ToString();
                du = this.pere.my_routine.Make_Date(du);
                string au = this.au_v.Value.ToString();
                au = this.pere.my_routine.Make_Date(au);
                cmd._valide_au = this.pere.traite_chaine(au);
                cmd._valide_du = this.pere.traite_chaine(du);

                Obj_Return result = new Obj_Return();
                Stack pile = new Stack();
                this.EmpileArticle(pile);

                // On Valide la commande si id<0 : pour ajout sinon mise à jour
                if (this.id_cmd_client <= 0 || (this.ret_cmd_ret_v.Text.Trim() == "" && this.ret_cmd_init_v.Text.Trim() != ""))
                {
                    DialogResult resultat = MessageBox.Show("Confirmez l'ajout de la commande client ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (resultat == DialogResult.Yes)
                    {
                        result = this.pere.Service_Vente.Add_Commande_Client(cmd, pile, this.pere.Client_Param_Gle);
                        if (result._int_retval == -1)
                        {
                            new Client_Exception(this.pere, result._string_retval, "mi");
                            this.pere.sortie.ForeColor = Color.Red;
                            this.pere.sortie.Show();
                            return;
                        }
                        else
                        {
                            new Client_Exception(this.pere, result._string_retval, "mi");
                            this.pere.sortie.Show();
                            this.pere.sortie.ForeColor = Color.Green;
                            this.Nettoyage_champs();
                            return;
                        }
                    }
                }
                else
                {
                    if (MessageBox.Show("Confirmez la mise à jour de la commande client ! ", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        cmd._id = this.id_cmd_client;
                        cmd._fournisseur = this.client_code_interne;
                        result = this.pere.Service_Vente.Update_Commande_Client(cmd, pile, this.pere.code_interne, this.pere.Client_Param_Gle);
                        if (result._int_retval == -1)
                        {
                            MessageBox.Show(result._string_retval, "Erreur ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.pere.sortie.Text = this.pere.sortie.Text + result._string_retval + "\n";
                            this.pere.sortie.ForeColor = Color.Red;
                            this.pere.sortie.Show();
                            return;
                        }
                        else
                        {
                            MessageBox.Show(result._string_retval, "Information ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.pere.sortie.Text = this.pere.sortie.Text + result._string_retval + "\n";
                            this.pere.sortie.Show();
                            this.pere.sortie.ForeColor = Color.Green;
                            this.Nettoyage_champs();
                            this.commande_v.Text = "";
                            return;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                string message = "Impossible d'ajouter ou de mettre à jour la commande client : " + ex.StackTrace;
                new Client_Exception(this.pere, message, "mi");
                this.pere.sortie.ForeColor = Color.Red;
                this.pere.sortie.Show();
            }
        }

        // Methode qui pemet de sauvgarder les details du poste
        private void SauverClick(object sender, EventArgs e)
        {

            Obj_Return result = new Obj_Return();
            if (this.ticket.ToString().Trim() == "") return;
            try
            {

                int value_article = this.dataGridView1.Columns["Article"].Index;
                int posi = this.dataGridView1.Columns["position"].Index;
                string lib_article = this.dataGridView1.Rows[this.current_line].Cells[value_article].Value.ToString().Replace("'", "''");
                string position = this.dataGridView1.Rows[this.current_line].Cells[posi].Value.ToString().Replace("'", "''");
                string table_name = this.ticket + "_CMD_CLIENT";
                string datel = this.date_liv.Value.ToString();
                datel = this.pere.my_routine.Make_Date(datel);
                string reduc = this.pere.traite_chaine(this.reduction_v.Text.Trim());
                if (reduc == "")
                {
                    reduc = "0";
                }
                else
                {
                    reduc = reduc.Replace(',', '.');
                }
                string query;

                query = " DELETE FROM  \"" + table_name + "\" WHERE position = '" + position + "' ; ";
                query = query + " INSERT INTO \"" + table_name + "\" (designation, comment, date_livraison, quantite, pourcent, position)  " +
                                                     "VALUES ('" + lib_article + "', '" + this.pere.traite_chaine(this.detail_comment_v.Text) + "', '" + datel + "', '','" + reduc + "', '" + position + "' )";

                result = this.pere.Service_Achat.charge_query(query, this.pere.Client_Param_Gle);

                if (result._int_retval == -1)
                {
                    new Client_Exception(this.pere, result._string_retval);
                    this.pere.sortie.Text = this.pere.sortie.Text + result._string_retval + "\n";
                    this.pere.sortie.ForeColor = Color.Red;
                    this.pere.sortie.Show();
                    return;
                }
                else
                {
                    this.pere.sortie.Text = this.pere.sortie.Text + result._string_retval + "\n";
                    this.pere.sortie.ForeColor = Color.Green;
                    this.pere.sortie.Show();
                    return;
                }
            }
            catch (Exception exc)
            {
                new Client_Exception(this.pere, exc.Message);
            }
        }

        // methode appellé pour ouvrir un fenetre de recherche des clients sur la base
        private void RechercheClick(object sender, EventArgs e)
        {
            this.client_dump = this.client_v.Text;
            this.recherche.Enabled = false;       // grise l'icone de recherche
            Recherche_Fournisseur rch = new Recherche_Fournisseur(this);
            rch.Show();
            rch.StartPosition = FormStartPosition.CenterScreen;
        }

        // methode qui affiche la fenetre recherche des commandes client
        private void Recherche_commandeClick(object sender, EventArgs e)
        {
            this.recherche_commande.Enabled = false;
            Recherche_Cmd_Client rch = new Recherche_Cmd_Client(this);
            rch.StartPosition = FormStartPosition.CenterScreen;
            rch.Show();
        }

        // Methode qui permet de nettoyer les champs de saisie
        public void Nettoie_Detail_Poste()
        {
            this.reduction_v.Text = "";
            this.detail_comment_v.Text = "";
            this.dtail_magasin_v.Text = "";
            this.dtail_emplacement_v.Text = "";
        }

        // Methode qui permet de nettoyer les champs de saisie
        public void Nettoyage_champs()
        {

            this.client_v.Text = "";
            this.ref_client_v.Text = "";
            this.commande_v.Text = "";
            this.sales_off_v.Text = "";
            this.stock_pb = false;
            this.pere.my_routine.Clear_Datagrid(this.dataGridView1);
            this.lance.BackColor = Color.Red;
            this.lance.Text = "Lancement ";
            this.lance.ForeColor = Color.Black;
            this.ticket = -1;
            this.cmd_profil_name = "";
            this.is_Cmd_Profil = false;
            this.soc_finance = "";
            this.recherche.Enabled = true;
            this.type_order_v.ReadOnly = false;
            this.recherche_commande.Enabled = true;
            this.paiement_adr_v.Text = "";
            this.compte_bancaire_v.Text = "";
            this.comment_v.Text = "";
            this.incoterme_v.Text = "";
            this.discount1_v.Text = "";
            this.discount2_v.Text = "";
            this.sales_price_grp_v.Text = "";

            this.type_order_v.Text = "";
            this.meth_payment_v.Text = "";
            this.devise_v.Text = "";
            this.sales_off_v.Text = "";
            this.cond_payment_v.Text = "";
            this.livraison_adr_v.Text = "";
            this.Nettoie_Detail_Poste();
        }

        // methode qui permet d'anuler la saisie
        private void AnnuleClick(object sender, EventArgs e)
        {
            this.Nettoyage_champs();
            this.Active_Formulaire();
            this.Nettoie_Detail_Poste();
        }

        public void Active_Formulaire()
        {
            try
            {
                this.client_v.ReadOnly = false;
                this.dataGridView1.ReadOnly = false;
                this.discount1_v.ReadOnly = false;
                this.discount2_v.ReadOnly = false;
                this.reche_paiement_adr.Enabled = false;

                this.commande_v.ReadOnly = false;
                this.comment_v.ReadOnly = false;
                this.compte_bancaire_v.ReadOnly = false;
                this.paiement_adr_v.ReadOnly = false;
                this.livraison_adr_v.ReadOnly = false;
                this.du_v.Enabled = true;
                this.au_v.Enabled = true;

                this.enreg.Enabled = true;
                this.meth_payment_v.ReadOnly = false;
                this.cond_payment_v.ReadOnly = false;
                this.sales_off_v.ReadOnly = false;
                this.devise_v.ReadOnly = false;
                this.recherche.Enabled = true;
                this.rech_compte.Enabled = true;
                this.reche_paiement_adr.Enabled = true;
                this.dataGridView1.Enabled = true;
                this.recherche_commande.Enabled = true;
                this.reche_livraison_adr.Enabled = true;
                this.Activation_Detail_Poste();
            }
            catch (Exception e)
            {
                new Client_Exception(this.pere, e.StackTrace + "\n" + e.Message);
            }
        }

        public void Desactivation_Detail_Poste()
        {
            this.reduction_v.ReadOnly = true;
            this.detail_comment_v.ReadOnly = true;
            this.date_liv.Enabled = false;
            this.sauver.Enabled = false;
            this.recherche_emplacement.Enabled = false;
            this.clair_emplacement.Enabled = false;
        }

        public void Activation_Detail_Poste()
        {
            this.reduction_v.ReadOnly = false;
            this.detail_comment_v.ReadOnly = false;
            this.date_liv.Enabled = true;
            this.sauver.Enabled = true;
        }

        private void LanceClick(object sender, EventArgs e)
        {
            if (this.client_v.Text.Trim() == "") return;
            if (this.Control_Items() == -1 && this.stock_pb)
            {
                new Client_Exception(this.pere, " Impossible de lancer la commande car votre stock est insuffisant ", "i");
                this.pere.sortie.Text += "\n Impossible de lancer la commande car votre stock est insuffisant " + "\n";
                this.pere.sortie.Show();
            }
            else
            {
                Obj_Return result = new Obj_Return();
                Stack liste = new Stack();
                try
                {
                    this.EmpileArticle(liste);
                }
                catch (Exception)
                {
                    return;
                }

                result = this.pere.Service_Vente.Commande_Client_Lancement(liste, commande_v.Text, this.pere.Client_Param_Gle);

                if (result._int_retval == 1)
                {
                    this.lance.BackColor = Color.Lime;
                    this.lance.Text = "Lancé";
                    this.lance.ForeColor = SystemColors.WindowText;
                    this.lance_value = 1;
                    this.pere.sortie.Text = this.pere.sortie.Text + result._string_retval + "\n";
                    this.pere.sortie.ForeColor = Color.Green;
                    this.pere.sortie.Show();
                    this.Desactive_Formulaire();
                    this.Desactivation_Detail_Poste();
                }
            }
        }

        public void Desactive_Formulaire()
        {
            try
            {
                this.client_v.ReadOnly = true;
                this.discount1_v.ReadOnly = true;
                this.discount2_v.ReadOnly = true;
                this.reche_paiement_adr.Enabled = true;
                this.commande_v.ReadOnly = true;
                this.comment_v.ReadOnly = true;
                this.compte_bancaire_v.ReadOnly = true;
                this.paiement_adr_v.ReadOnly = true;
                this.livraison_adr_v.ReadOnly = true;
                this.du_v.Enabled = false;
                this.au_v.Enabled = false;

                this.enreg.Enabled = false;
                this.meth_payment_v.ReadOnly = true;
                this.cond_payment_v.ReadOnly = true;
                this.sales_off_v.ReadOnly = true;
                this.devise_v.ReadOnly = true;
                this.recherche.Enabled = false;
                this.rech_compte.Enabled = false;
                this.reche_paiement_adr.Enabled = false;
                this.incoterme_v.ReadOnly = true;
                this.reche_livraison_adr.Enabled = false;
                this.recherche_commande.Enabled = true;
                this.ajouter.ReadOnly = true;
                this.supprimer.ReadOnly = true;
                this.article.ReadOnly = true;
                this.nom_Complet.ReadOnly = true;
                this.contrat_bouton.ReadOnly = true;
                this.contrat_ref_fournisseur.ReadOnly = true;
                this.contrat_ref_interne.ReadOnly = true;
                this.quantite.ReadOnly = true;
                this.old_qtty.ReadOnly = true;
                this.prix_unitaire.ReadOnly = true;
                this.classe_de_valeur.ReadOnly = true;
                this.unite_de_mesure.ReadOnly = true;
                this.detail.ReadOnly = false;

            }
            catch (Exception e)
            {
                new Client_Exception(this.pere, e.StackTrace + "\n" + e.Message);
            }
        }

        private void Rech_compteClick(object sender, EventArgs e)
        {
            this.rech_compte.Enabled = false;
            Recherche_Compte_Bancaire rch = new Recherche_Compte_Bancaire(this);
            rch.Show();
        }

        private void Reche_paiement_adrClick(object sender, EventArgs e)
        {
            this.reche_paiement_adr.Enabled = false;
            Adresse ad = new Adresse(this.client_code_interne, this, 1);
            ad.Show();
        }

        private void Reche_livraison_adrClick(object sender, EventArgs e)
        {

            this.reche_paiement_adr.Enabled = false;
            Adresse ad = new Adresse(this.client_code_interne, this, 2);
            ad.Show();
        }

        //method called when the text of the client is changing
        private void Client_vTextChanged(object sender, EventArgs e)
        {
            if (this.client_dump != this.client_v.Text)
            {
                this.compte_bancaire_v.Text = "";
                this.livraison_adr_v.Text = "";
                this.paiement_adr_v.Text = "";
                this.incoterme_v.Text = "";
                this.Get_Default_BP_Informations();

            }
            this.client_dump = this.client_v.Text;
        }

        // methode appellée lorsquel'on change la valeur dans la combo mode de paiement
        private void Combo_mode_paiement_vSelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.meth_payment_v.Text.Trim() == "Virement")
            {
                this.compte_bancaire_v.ReadOnly = false;
                this.rech_compte.Enabled = true;
            }
            else
            {
                this.compte_bancaire_v.Text = "";
                this.compte_bancaire_v.ReadOnly = true;
                this.rech_compte.Enabled = false;
            }
        }

        // methode appellé en cas de changement des pourcentage des remises
        private void Price_Recalculation()
        {
            try
            {
                string tx1 = this.discount1_v.Text;
                string tx2 = this.discount2_v.Text;
                if (tx1.Trim() == "") tx1 = "0";
                if (tx2.Trim() == "") tx2 = "0";
                int row = this.dataGridView1.CurrentRow.Index;
                int articleCol = this.dataGridView1.Columns["Article"].Index;
                int ref_interneCol = this.dataGridView1.Columns["contrat_ref_interne"].Index;
                int QuantiteCol = this.dataGridView1.Columns["Quantite"].Index;
                int Prix_UnitaireCol = this.dataGridView1.Columns["Prix_Unitaire"].Index;
                int magasin = this.dataGridView1.Columns["magasin"].Index;
                int locationCol = this.dataGridView1.Columns["location"].Index;
                int nature = this.dataGridView1.Columns["nature"].Index;
                int posCol = this.dataGridView1.Columns["position"].Index;
                int returnedCol = this.dataGridView1.Columns["qtty_return"].Index;
                int last_ligne = this.dataGridView1.Rows.Count - 2;
                string cde = "";

                for (int k = last_ligne; k >= 0; k--)
                {
                    string lib = this.dataGridView1.Rows[k].Cells[articleCol].Value.ToString();
                    string ref_interne = this.dataGridView1.Rows[k].Cells[ref_interneCol].Value.ToString();
                    string mag = this.dataGridView1.Rows[k].Cells[magasin].Value.ToString();
                    string loca = this.dataGridView1.Rows[k].Cells[locationCol].Value.ToString();
                    string qtty = this.dataGridView1.Rows[k].Cells[QuantiteCol].Value.ToString();
                    string qtty_retounee = this.dataGridView1.Rows[k].Cells[returnedCol].Value.ToString();
                    string location = this.dataGridView1.Rows[k].Cells[locationCol].Value.ToString();
                    string nat = this.dataGridView1.Rows[k].Cells[nature].Value.ToString();
                    string po = this.dataGridView1.Rows[k].Cells[posCol].Value.ToString();

                    qtty = qtty.Replace('.', ',');
                    this.dataGridView1.Rows[k].Cells[QuantiteCol].Value = qtty;
                    this.current_line = k;
                    int col = this.dataGridView1.CurrentCell.ColumnIndex;
                    if (qtty.Trim() == "")
                    {
                        qtty = "0";
                    }
                    if (ref_interne.Trim() != "")
                    {
                        string sales_price = this.pere.traite_chaine(this.sales_price_grp_v.Text);
                        Obj_Return result = this.pere.Service_Vente.Check_Sales_Price(sales_price, tx1, tx2, lib, ref_interne, qtty, this.pere.Client_Param_Gle);

                        if (result._int_retval == -1)
                        {
                            new Client_Exception(this.pere, result._string_retval, "i");
                            this.pere.sortie.Text = this.pere.sortie.Text + result._string_retval + "\n";
                            this.pere.sortie.ForeColor = Color.Red;
                            this.pere.sortie.Show();
                            return;
                        }
                        this.dataGridView1.Rows[k].Cells[Prix_UnitaireCol].Value = result._string_retval.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                new Client_Exception(this.pere, ex.Message + "\n" + ex.StackTrace);
            }
        }

        // methode appellée quand on quitte un champ de la grid et pemet de verifier si les quantité sont autorisée et mise à jour de la position de l'article
        private void Control_Line(object sender, EventArgs e)
        {
            try
            {
                string tx1 = this.discount1_v.Text;
                string tx2 = this.discount2_v.Text;
                int row = this.dataGridView1.CurrentRow.Index;
                int artCol = this.dataGridView1.Columns["Article"].Index;
                int refIntCol = this.dataGridView1.Columns["contrat_ref_interne"].Index;
                int qttyInvCol = this.dataGridView1.Columns["Quantite"].Index;
                int prixUtCol = this.dataGridView1.Columns["Prix_Unitaire"].Index;
                int magCol = this.dataGridView1.Columns["magasin"].Index;
                int locCol = this.dataGridView1.Columns["location"].Index;
                int natCol = this.dataGridView1.Columns["nature"].Index;
                int posCol = this.dataGridView1.Columns["position"].Index;
                int qttyRetCol = this.dataGridView1.Columns["qtty_return"].Index;
                int multCol = this.dataGridView1.Columns["art_multiple"].Index;
                string lib = this.dataGridView1.Rows[row].Cells[artCol].Value.ToString();
                string ref_interne = this.dataGridView1.Rows[row].Cells[refIntCol].Value.ToString();
                string mag = this.dataGridView1.Rows[row].Cells[magCol].Value.ToString();
                string loca = this.dataGridView1.Rows[row].Cells[locCol].Value.ToString();
                string qtty = this.dataGridView1.Rows[row].Cells[qttyInvCol].Value.ToString();
                string qtty_retounee = this.dataGridView1.Rows[row].Cells[qttyRetCol].Value.ToString();
                string location = this.dataGridView1.Rows[row].Cells[locCol].Value.ToString();
                string nat = this.dataGridView1.Rows[row].Cells[natCol].Value.ToString();
                string po = this.dataGridView1.Rows[row].Cells[posCol].Value.ToString();
                string mult = this.dataGridView1.Rows[row].Cells[multCol].Value.ToString();

                qtty = qtty.Replace('.', ',');
                this.dataGridView1.Rows[row].Cells[qttyInvCol].Value = qtty;
                this.current_line = row;
                int col = this.dataGridView1.CurrentCell.ColumnIndex;
                if (qtty.Trim() == "")
                {
                    qtty = "0";
                }
                // Si on a la colonne des quantités validés
                if (col == qttyInvCol)
                /**************** controle que , la quantité est un m multiple *********/

                {
                    try
                    {
                        double q_inv = 0, e_mult = 0;
                        qtty = qtty.Replace('.', ',');
                        if (qtty.Trim() != "" && !Double.TryParse(qtty, out q_inv))
                        {
                            this.pere.sortie.Text += "Impossible de controler la ligne (1)\n";
                            this.pere.sortie.ForeColor = Color.Red;
                            this.pere.sortie.Show();
                            return;
                        }

                        mult = mult.Replace('.', ',');
                        if (mult.Trim() != "" && !Double.TryParse(mult, out e_mult))
                        {
                            this.pere.sortie.Text += "Impossible de controler la ligne (2) \n";
                            this.pere.sortie.ForeColor = Color.Red;
                            this.pere.sortie.Show();
                            return;
                        }
                        if (e_mult != 0 && q_inv % e_mult != 0)
                        {
                            this.pere.sortie.Text += " La quantité n'est pas un multiple \n";
                            this.pere.sortie.ForeColor = Color.Red;
                            this.pere.sortie.Show();
                            this.dataGridView1.Rows[row].Cells[qttyInvCol].Value = "0";
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        this.pere.sortie.Text += "Impossible de controler la ligne \n";
                        this.pere.sortie.ForeColor = Color.Red;
                        this.pere.sortie.Show();
                        return;
                    }

                    if (ref_interne.Trim() != "")
                    {
                        // mise a jour du prix en fonction de qtty, tx1 et tx2
                        string sales_price = this.pere.traite_chaine(this.sales_price_grp_v.Text);
                        Obj_Return result = this.pere.Service_Vente.Check_Sales_Price(sales_price, tx1, tx2, lib, ref_interne, qtty, this.pere.Client_Param_Gle);

                        if (result._int_retval == -1)
                        {
                            new Client_Exception(this.pere, result._string_retval, "i");
                            this.pere.sortie.Text = this.pere.sortie.Text + result._string_retval + "\n";
                            this.pere.sortie.ForeColor = Color.Red;
                            this.pere.sortie.Show();
                            return;
                        }
                        this.dataGridView1.Rows[row].Cells[prixUtCol].Value = result._string_retval.ToString();
                    }
                }

                if (col == qttyRetCol)  // retounrs
                {
                    double dnow = 0, dprec = 0, delta = 0;
                    if (!Double.TryParse(qtty, out dnow) || !Double.TryParse(qtty_retounee, out dprec))
                    {
                        this.pere.sortie.Text += "Impossible de controler la ligne \n";
                        this.pere.sortie.ForeColor = Color.Red;
                        this.pere.sortie.Show();
                        return;
                    }

                    delta = dnow - dprec;
                    if (delta < 0)
                    {
                        this.pere.sortie.Text += "Vous ne pouvez pas retourner plus que la quantité commandée : '" + lib + "' : DELTA = " + delta + " \n";
                        this.pere.sortie.ForeColor = Color.Red;
                        this.pere.sortie.Show();
                        this.stock_pb = true;
                    }
                }

                {
                    if (mag.Trim() != "" || loca.Trim() != "")
                    {
                        object c = this.dataGridView1.Rows[row].Cells[qttyInvCol];
                        this.pere.my_routine.DataGridCell_Controle_Saisie_Double(c);
                        c = this.dataGridView1.Rows[row].Cells[qttyRetCol];
                        this.pere.my_routine.DataGridCell_Controle_Saisie_Double(c);
                        c = this.dataGridView1.Rows[row].Cells[prixUtCol];
                        this.pere.my_routine.DataGridCell_Controle_Saisie_Double(c);

                        if (this.ret_cmd_init_v.Text.Trim() == "")
                        {
                            // Verification en stock pour un mag et un emplacements donnés pour eviter le stock
                            Obj_Return ret = this.pere.Service_Vente.Quantity_Item_Magasin_Emplacement(mag, loca, lib, this.pere.Client_Param_Gle);
                            if (ret._int_retval == -1)
                            {
                                new Client_Exception(this.pere, ret._string_retval, "i");
                                this.pere.sortie.Text = this.pere.sortie.Text + ret._string_retval + "\n";
                                this.pere.sortie.ForeColor = Color.Red;
                                this.pere.sortie.Show();
                                return;
                            }
                            double delta = 0, qtty_stock = 0, qtty_x = 0;
                            string q_s = (string)ret._string_retval;
                            if (!Double.TryParse(q_s, out qtty_stock) || !Double.TryParse(qtty, out qtty_x))
                            {
                                this.pere.sortie.Text += "Impossible de controler la ligne \n";
                                this.pere.sortie.ForeColor = Color.Red;
                                this.pere.sortie.Show();
                                return;
                            }
                            delta = qtty_stock - qtty_x;
                            if (delta < 0)
                            {
                                this.pere.sortie.Text += "Vous n'avez pas suffisemment stock pour ce article : '" + lib + "' : DELTA = " + delta + " \n";
                                this.pere.sortie.ForeColor = Color.Red;
                                this.pere.sortie.Show();
                            }
                            // Mise a jour de la position des articles kits
                            if (nat.Trim().StartsWith("Co"))
                            {
                                this.Update_Kit(po, qtty);
                            }
                        }
                    }
                    else
                    {
                        new Client_Exception(this.pere, " Vous devez preciser le magasin ", "mi");
                        return;
                    }
                }
            }
            catch (Exception exce)
            {
                new Client_Exception(this.pere, exce.Message + "\n" + exce.StackTrace);
            }
        }

        // methode qui récupére les informations par défaut
        public void Get_Default_BP_Informations()
        {
            Stack liste = new Stack();
            string query;
            int x;
            string ch;
            try
            {
                query = " SELECT payment_method, term_of_payement, incoterme  FROM bp_financial_data WHERE bp_code_interne = '" + this.client_code_interne.Replace("'", "''") + "' ";
                liste = this.pere.Service_Admin.charge_Pile_req(this.pere.Client_Param_Gle, liste, query);

                if (liste == null)
                {
                    return;
                }
                if (liste.Count <= 0)
                {
                    return;
                }

                x = liste.Count;
                ch = "";
                ch = liste.Pop().ToString();
                this.incoterme_v.Text = ch;
                ch = liste.Pop().ToString();
                this.cond_payment_v.Text = ch;
                ch = liste.Pop().ToString();
                this.meth_payment_v.Text = ch;

                query = " SELECT sales_office, currency, price_group, discount1, discount2  FROM bp_sales_data WHERE bp_code_interne = '" + this.client_code_interne.Replace("'", "''") + "' ";
                Stack liste1 = new Stack();
                liste1 = this.pere.Service_Admin.charge_Pile_req(this.pere.Client_Param_Gle, liste1, query);

                if (liste1 == null)
                {
                    return;
                }
                if (liste1.Count <= 0)
                {
                    return;
                }

                x = liste1.Count;
                ch = "";
                ch = liste1.Pop().ToString();
                this.discount2_v.Text = ch;
                ch = liste1.Pop().ToString();
                this.discount1_v.Text = ch;
                ch = liste1.Pop().ToString();
                this.sales_price_grp_v.Text = ch;
                ch = liste1.Pop().ToString();
                this.devise_v.Text = ch;
                ch = liste1.Pop().ToString();
                this.sales_off_v.Text = ch;
            }
            catch (Exception e)
            {
                new Client_Exception(this.pere, e.Message + "\n" + e.StackTrace);
            }
        }

        private void Cherche_incotermeClick(object sender, EventArgs e)
        {
            this.recherche.Enabled = false;
            Recherche_Incoterme rch = new Recherche_Incoterme(this);
            rch.MdiParent = this.pere;
            this.BackColor = this.pere.BackColor;
            rch.StartPosition = FormStartPosition.CenterScreen;
            rch.Show();
        }

        private void Recherche_cond_paymentClick(object sender, EventArgs e)
        {
            this.recherche_cond_payment.Enabled = false;
            Recherche_Condition_Payment rch = new Recherche_Condition_Payment(this);
            rch.MdiParent = this.pere;
            this.BackColor = this.pere.BackColor;
            rch.StartPosition = FormStartPosition.CenterScreen;
            rch.Show();
        }

        private void Recherche_payment_methodClick(object sender, EventArgs e)
        {
            this.recherche_payment_method.Enabled = false;
            Rechercher_Methode_Paiement rch = new Rechercher_Methode_Paiement(this);
            rch.MdiParent = this.pere;
            this.BackColor = this.pere.BackColor;
            rch.StartPosition = FormStartPosition.CenterScreen;
            rch.Show();
        }

        private void Supp_cond_paymentClick(object sender, EventArgs e)
        {
            this.cond_payment_v.Text = "";
        }

        private void Supp_meth_paymentClick(object sender, EventArgs e)
        {
            this.meth_payment_v.Text = "";
        }

        private void Button12Click(object sender, EventArgs e)
        {
            this.recherche_service.Enabled = false;
            Recherche_Service rch = new Recherche_Service(this);
            rch.StartPosition = FormStartPosition.CenterScreen;
            rch.Show();
        }

        private void Button11Click(object sender, EventArgs e)
        {
            this.sales_off_v.Text = "";
        }

        private void Button1Click(object sender, EventArgs e)
        {
            this.recherche_type_order.Enabled = false;
            Recherche_Type_Order rch = new Recherche_Type_Order(this, "RET");
            this.BackColor = this.pere.BackColor;
            rch.StartPosition = FormStartPosition.CenterScreen;
            rch.Show();
        }

        private void Recherche_type_orderClick(object sender, EventArgs e)
        {
            this.recherche_type_order.Enabled = false;
            Recherche_Type_Order rch = new Recherche_Type_Order(this);
            this.BackColor = this.pere.BackColor;
            rch.StartPosition = FormStartPosition.CenterScreen;
            rch.Show();
        }

        private void Recherche_deviseClick(object sender, EventArgs e)
        {
            this.recherche_devise.Enabled = false;
            Recherche_Devise rch = new Recherche_Devise(this);
            this.BackColor = this.pere.BackColor;
            rch.StartPosition = FormStartPosition.CenterScreen;
            rch.Show();
        }

        private void Clair_emplacementClick(object sender, EventArgs e)
        {
            this.dtail_emplacement_v.Text = "";
            this.dtail_magasin_v.Text = "";
        }

        private void SpecificToolStripMenuItemClick(object sender, EventArgs e)
        {
            MessageBox.Show(" salut mivilix ");
        }

        // Methode qui permet de mettre à jour les kits
        public void Update_Kit(string position_pere, string qtty_new_pere)
        {
            Obj_Return retval = new Obj_Return();
            try
            {
                int detail = this.dataGridView1.Columns["ajouter"].Index;
                int supp = this.dataGridView1.Columns["supprimer"].Index;
                int detailCol = this.dataGridView1.Columns["Detail"].Index;
                int articleCol = this.dataGridView1.Columns["Article"].Index;
                int Nom_CompletCol = this.dataGridView1.Columns["Nom_Complet"].Index;
                int QuantiteCol = this.dataGridView1.Columns["Quantite"].Index;
                int Prix_UnitaireCol = this.dataGridView1.Columns["Prix_Unitaire"].Index;
                int Classe_de_ValeurCol = this.dataGridView1.Columns["Classe_de_Valeur"].Index;
                int Unite_de_MesureCol = this.dataGridView1.Columns["Unite_de_Mesure"].Index;
                int pos = this.dataGridView1.Columns["position"].Index;
                int refer_Col = this.dataGridView1.Columns["contrat_ref_interne"].Index;
                int qtty_origin = this.dataGridView1.Columns["old_qtty"].Index;
                int magasinCol = this.dataGridView1.Columns["magasin"].Index;
                int locationCol = this.dataGridView1.Columns["location"].Index;
                int natureCol = this.dataGridView1.Columns["nature"].Index;
                int articlePereCol = this.dataGridView1.Columns["article_pere"].Index;
                int qttyKit = this.dataGridView1.Columns["compos_qtty"].Index;
                int lancement = 0;
                string strException = "";

                do // 2 passes
                {
                    for (int row = this.dataGridView1.Rows.Count - 2; row > 0; row--)
                    {
                        string posi = this.dataGridView1.Rows[row].Cells[articlePereCol].Value.ToString();
                        if (posi == position_pere.ToString().Trim())
                        {
                            string old_q = this.dataGridView1.Rows[row].Cells[qtty_origin].Value.ToString();
                            string q_compos = this.dataGridView1.Rows[row].Cells[qttyKit].Value.ToString();
                            string ref_c = this.dataGridView1.Rows[row].Cells[articleCol].Value.ToString();

                            double old_qtty = 0, new_qtty = 0, new_qtty_pere = 0;
                            q_compos = q_compos.Replace('.', ',');
                            qtty_new_pere = qtty_new_pere.Replace('.', ',');
                            if (!Double.TryParse(q_compos, out old_qtty) || !Double.TryParse(qtty_new_pere, out new_qtty_pere))
                            {
                                this.pere.sortie.Text += "Impossible de controler la ligne \n";
                                this.pere.sortie.ForeColor = Color.Red;
                                this.pere.sortie.Show();
                                return;
                            }
                            new_qtty = old_qtty * new_qtty_pere;
                            this.dataGridView1.Rows[row].Cells[QuantiteCol].Value = new_qtty.ToString();
                        }
                    }
                    lancement += 1;
                } while (lancement < 2);

                if (strException.Trim() != "")
                {
                    System.Windows.Forms.RichTextBox zone6 = this.pere.sortie;
                    zone6.Text = zone6.Text + strException + "\n";
                    this.pere.sortie.ForeColor = Color.Red;
                    this.pere.sortie.Show();
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.RichTextBox zone6 = this.pere.sortie;
                string text = zone6.Text;
                zone6.Text = text + e.Message + "\n" + e.StackTrace + "\n";
                this.pere.sortie.ForeColor = Color.Red;
                this.pere.sortie.Show();
            }
        }

        // Methode qui permet de supprimer les kits
        public int Remose_Kit(string position_pere)
        {
            Obj_Return retval = new Obj_Return();
            try
            {
                int detail = this.dataGridView1.Columns["ajouter"].Index;
                int supp = this.dataGridView1.Columns["supprimer"].Index;
                int detailCol = this.dataGridView1.Columns["Detail"].Index;
                int articleCol = this.dataGridView1.Columns["Article"].Index;
                int Nom_CompletCol = this.dataGridView1.Columns["Nom_Complet"].Index;
                int QuantiteCol = this.dataGridView1.Columns["Quantite"].Index;
                int Prix_UnitaireCol = this.dataGridView1.Columns["Prix_Unitaire"].Index;
                int Classe_de_ValeurCol = this.dataGridView1.Columns["Classe_de_Valeur"].Index;
                int Unite_de_MesureCol = this.dataGridView1.Columns["Unite_de_Mesure"].Index;
                int pos = this.dataGridView1.Columns["position"].Index;
                int refer_Col = this.dataGridView1.Columns["contrat_ref_interne"].Index;
                int qtty_origin = this.dataGridView1.Columns["old_qtty"].Index;
                int magasinCol = this.dataGridView1.Columns["magasin"].Index;
                int locationCol = this.dataGridView1.Columns["location"].Index;
                int natureCol = this.dataGridView1.Columns["nature"].Index;
                int articlePereCol = this.dataGridView1.Columns["article_pere"].Index;
                int qttyKit = this.dataGridView1.Columns["compos_qtty"].Index;
                int lancement = 0;

                do // 2 passes
                {
                    for (int row = this.dataGridView1.Rows.Count - 2; row > 0; row--)
                    {

                        string posi = this.dataGridView1.Rows[row].Cells[articlePereCol].Value.ToString();
                        string pos_ligne = this.dataGridView1.Rows[row].Cells[pos].Value.ToString();

                        if (posi == position_pere.ToString().Trim())
                        {
                            this.dataGridView1.Rows.RemoveAt(row);
                        }
                    }
                    lancement += 1;
                } while (lancement < 2);
            }
            catch (Exception e)
            {
                System.Windows.Forms.RichTextBox zone6 = this.pere.sortie;
                string text = zone6.Text;
                zone6.Text = text + e.Message + "\n" + e.StackTrace + "\n";
                this.pere.sortie.ForeColor = Color.Red;
                this.pere.sortie.Show();
                return -1;
            }
            return 1;
        }

        private void Sales_price_grp_v_leave(object sender, EventArgs e)
        {
            try
            {
                this.Price_Recalculation();
            }
            catch (Exception) { }
        }

        private void Discount1_v_leave(object sender, EventArgs e)
        {
            try
            {
                this.pere.my_routine.Controle_Saisie_Double(sender);
                this.Price_Recalculation();
            }
            catch (Exception) { }
        }

        private void Discount2_v_leave(object sender, EventArgs e)
        {
            try
            {
                this.pere.my_routine.Controle_Saisie_Double(sender);
                this.Price_Recalculation();
            }
            catch (Exception) { }
        }

        private void FacturationToolStripMenuItemClick(object sender, EventArgs e)
        {
        }

        private void ValidationCommandeToolStripMenuItemClick(object sender, EventArgs e)
        {
            this.LanceClick(sender, e);   // lancement de la commande
        }

        private void InvoicedCheckedChanged(object sender, EventArgs e)
        {
        }

        private void Recherche_sales_price_grpClick(object sender, EventArgs e)
        {
            this.recherche_sales_price_grp.Enabled = false;
            Recherche_Sales_Price_Grp rch = new Recherche_Sales_Price_Grp(this);
            rch.StartPosition = FormStartPosition.CenterScreen;
            rch.Show();
        }

        private void Button2Click(object sender, EventArgs e)
        {
            this.recherche_ret_cmd_init.Enabled = false;
            Recherche_Cmd_Client rch = new Recherche_Cmd_Client(this, "RET");
            rch.StartPosition = FormStartPosition.CenterScreen;
            rch.Show();
        }

        private void Facturation()
        {
            Obj_Return retour = new Obj_Return();
            try
            {
                retour = this.pere.Service_Admin.User_Transaction_Access("Facture", this.pere.Client_Param_Gle);
                if (retour._int_retval != 1)
                {
                    new Client_Exception(this.pere, retour._string_retval, "i");
                    this.pere.sortie.Text = this.pere.sortie.Text + retour._string_retval + "\n";
                    this.pere.sortie.ForeColor = Color.Red;
                    this.pere.sortie.Show();
                    return;
                }

                if (this.commande_v.Text.Trim() == "")
                {
                    new Client_Exception(this.pere, "", "co");
                    return;
                }

                this.type_order_doc_appelant = this.type_order_v.Text.Trim();
                this.doc_appellant = "CMD_CLIENT";
                this.next_doc = "INV";  // Document suivant

                Obj_Return retur;
                retur = this.pere.Service_Admin.Get_Next_Type_Doc(this.pere.Client_Param_Gle, this.type_order_doc_appelant, this.doc_appellant);

                if (retur._int_retval == -1)
                {
                    new Client_Exception(this.pere, retur._string_retval, "mi");
                    this.pere.sortie.Text = this.pere.sortie.Text + retur._string_retval + "\n";
                    this.pere.sortie.ForeColor = Color.Red;
                    this.pere.sortie.Show();
                    return;
                }

                Facture fact = new Facture();
                fact._Comment = this.pere.traite_chaine(this.comment_v.Text.Trim());
                fact._Designation = " First invoice ";
                fact._Origine_order = "CMD_CLIENT";
                fact._devise = this.pere.traite_chaine(this.devise_v.Text);
                fact._Commande_ref_interne = this.pere.traite_chaine(this.commande_v.Text.Trim());
                fact._payment_condition = this.pere.traite_chaine(this.cond_payment_v.Text.Trim());
                fact._payment_method = this.pere.traite_chaine(this.meth_payment_v.Text.Trim());
                fact._adress_facturation = this.pere.traite_chaine(this.paiement_adr_v.Text.Trim());
                fact._Commande_ref_interne = this.pere.traite_chaine(this.commande_v.Text.Trim());
                fact._sales_office = this.pere.traite_chaine(this.sales_off_v.Text.Trim());
                fact._sales_price_grp = this.pere.traite_chaine(this.sales_price_grp_v.Text.Trim());
                fact._client_reduction1 = this.pere.traite_chaine(this.discount1_v.Text.Trim());
                fact._client_reduction2 = this.pere.traite_chaine(this.discount2_v.Text.Trim());
                fact._client_designation = this.pere.traite_chaine(this.client_v.Text.Trim());
                fact._soc_finance = this.pere.traite_chaine(this.soc_finance.Trim());
                fact._compte_facturation = this.pere.traite_chaine(this.compte_bancaire_v.Text.Trim());
                fact._Type_facture = "INV_CLIENT";
                fact._workflow_order = this.pere.traite_chaine(this.type_order_v.Text.ToString().Trim());

                Stack liste = new Stack();
                this.to_be_invoice = false;
                this.EmpileArticle(liste);
                if (!this.to_be_invoice)
                {
                    String s = " Aucun poste à facturer pour cette commande ";
                    new Client_Exception(this.pere, s, "i");
                    this.pere.sortie.ForeColor = Color.Red;
                    this.pere.sortie.Show();
                    return;
                }

                Obj_Return result = this.pere.Service_Vente.Add_Facture(fact, liste, fact._Commande_ref_interne, "commande_client", this.pere.Client_Param_Gle);

                if (result._int_retval == -1)
                {
                    new Client_Exception(this.pere, result._string_retval, "i");
                    this.pere.sortie.ForeColor = Color.Red;
                    this.pere.sortie.Show();
                    return;
                }
                else
                {
                    new Client_Exception(this.pere, result._string_retval, "i");
                    this.pere.sortie.ForeColor = Color.Green;
                    this.pere.sortie.Show();
                    return;
                }
            }
            catch (Exception e)
            {
                new Client_Exception(this.pere, e.Message + "\n" + e.StackTrace, "i");
                this.pere.sortie.ForeColor = Color.Red;
                this.pere.sortie.Show();
            }
        }

        private void FacturerToolStripMenuItemClick(object sender, EventArgs e)
        {
            this.Facturation();
        }

        // Retour de  fournitures
        private void Button5Click(object sender, EventArgs e)
        {
            this.recherche_ret_order.Enabled = false;
            Recherche_Cmd_Client rch = new Recherche_Cmd_Client(this, "RET_CMD_CLIENT");
            rch.StartPosition = FormStartPosition.CenterScreen;
            rch.Show();
        }

        private void Button4Click(object sender, EventArgs e)
        {
            this.recherche_raison.Enabled = false;
            Recherche_Raison rch = new Recherche_Raison(this);
            rch.MdiParent = this.pere;
            this.BackColor = this.pere.BackColor;
            rch.StartPosition = FormStartPosition.CenterScreen;
            rch.Show();
        }

        private void Sales_price_grp_vTextChanged(object sender, EventArgs e)
        {
            this.Price_Recalculation();
        }

        private void Sales_Data_Load(object sender, EventArgs e)
        {
            Obj_Return retval = new Obj_Return();
            Article_Sales_Data data = new Article_Sales_Data();
            int row = this.dataGridView1.CurrentRow.Index;
            int last_ligne = this.dataGridView1.Rows.Count - 2;
            if ((row < 0) || (row > last_ligne))
                return;

            int ticKet = this.dataGridView1.Columns["art_ticket"].Index;
            string ticket = this.dataGridView1.Rows[row].Cells[ticKet].Value.ToString();
            data._Article_ticket = ticket.ToString();

            retval = this.pere.Service_Admin.Get_Article_Sales_Data(this.pere.Client_Param_Gle, data);

            if (retval._int_retval == -1)
            {
                new Client_Exception(this.pere, retval._string_retval);
                this.pere.sortie.Text = this.pere.sortie.Text + retval._string_retval + "\n";
                this.pere.sortie.ForeColor = Color.Red;
                this.pere.sortie.Show();
                this.sales_comment_v.Text = "";
                this.sales_multiple_v.Text = "";
            }
            else
            {
                data = (Article_Sales_Data)retval._obj_retval;
                this.sales_comment_v.Text = data._Comment;
                this.sales_multiple_v.Text = data._Sales_multiple;
            }
        }

        private void RechercheToolStripMenuItemClick(object sender, EventArgs e)
        {
            this.recherche_commande.Enabled = false;
            Recherche_Cmd_Client rch = new Recherche_Cmd_Client(this, 1);
            rch.StartPosition = FormStartPosition.CenterScreen;
            rch.Show();
        }

        private void CréationToolStripMenuItemClick(object sender, EventArgs e)
        {
            Obj_Return retour = new Obj_Return();
            retour = this.pere.Service_Admin.User_Transaction_Access("Commande profil", this.pere.Client_Param_Gle);
            if (retour._int_retval != 1)
            {
                new Client_Exception(this.pere, retour._string_retval, "i");
                this.pere.sortie.Text = this.pere.sortie.Text + retour._string_retval + "\n";
                this.pere.sortie.ForeColor = Color.Red;
                this.pere.sortie.Show();
                return;
            }

            this.is_Cmd_Profil = true;
            this.Enabled = false;
            Profile fg = new Profile(this);
            fg.StartPosition = FormStartPosition.CenterScreen;
            fg.Show();
            this.dataGridView1.Enabled = false;
            this.dataGridView1.ReadOnly = true;
        }

        #endregion
    }
}
