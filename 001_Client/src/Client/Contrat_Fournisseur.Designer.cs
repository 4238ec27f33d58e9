using System.Windows.Forms;

namespace Client
{
	partial class Contrat_Fournisseur
	{
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.titre = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.label7 = new System.Windows.Forms.Label();
			this.contrat_v = new System.Windows.Forms.TextBox();
			this.recherche_contrat = new System.Windows.Forms.Button();
			this.lance = new System.Windows.Forms.Button();
			this.Nom = new System.Windows.Forms.Label();
			this.fournisseur_v = new System.Windows.Forms.TextBox();
			this.recherche = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.ref_fournisseur_v = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.type_order_v = new System.Windows.Forms.TextBox();
			this.recherche_type_order = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.devise_v = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.du_v = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.au_v = new System.Windows.Forms.DateTimePicker();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.label6 = new System.Windows.Forms.Label();
			this.comment_v = new System.Windows.Forms.RichTextBox();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.ajout = new System.Windows.Forms.DataGridViewButtonColumn();
			this.supprime = new System.Windows.Forms.DataGridViewButtonColumn();
			this.position = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.article2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.nom2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.quantite2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.prix2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pourcent = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.class_val = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.unite_mesure2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.quantite_utilise = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.detail2 = new System.Windows.Forms.DataGridViewButtonColumn();
			this.enreg = new System.Windows.Forms.Button();
			this.annule = new System.Windows.Forms.Button();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.validationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// titre
			// 
			this.titre.BackColor = System.Drawing.Color.Silver;
			this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titre.Location = new System.Drawing.Point(140, 40);
			this.titre.Name = "titre";
			this.titre.Size = new System.Drawing.Size(919, 23);
			this.titre.TabIndex = 93;
			this.titre.Text = "Contrat  fournisseur";
			this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControl1.Location = new System.Drawing.Point(136, 109);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(927, 278);
			this.tabControl1.TabIndex = 92;
			// 
			// tabPage1
			// 
			this.tabPage1.AutoScroll = true;
			this.tabPage1.BackColor = System.Drawing.Color.White;
			this.tabPage1.Controls.Add(this.label7);
			this.tabPage1.Controls.Add(this.contrat_v);
			this.tabPage1.Controls.Add(this.recherche_contrat);
			this.tabPage1.Controls.Add(this.lance);
			this.tabPage1.Controls.Add(this.Nom);
			this.tabPage1.Controls.Add(this.fournisseur_v);
			this.tabPage1.Controls.Add(this.recherche);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.ref_fournisseur_v);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.type_order_v);
			this.tabPage1.Controls.Add(this.recherche_type_order);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.devise_v);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.du_v);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.au_v);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(919, 252);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Informations Generales 1";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label7.Location = new System.Drawing.Point(17, 20);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(58, 16);
			this.label7.TabIndex = 63;
			this.label7.Text = "Contrat";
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
			// recherche_contrat
			// 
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
			// Nom
			// 
			this.Nom.AutoSize = true;
			this.Nom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Nom.Location = new System.Drawing.Point(17, 63);
			this.Nom.Name = "Nom";
			this.Nom.Size = new System.Drawing.Size(83, 16);
			this.Nom.TabIndex = 7;
			this.Nom.Text = "Fournisseur";
			// 
			// fournisseur_v
			// 
			this.fournisseur_v.BackColor = System.Drawing.Color.Cornsilk;
			this.fournisseur_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fournisseur_v.Location = new System.Drawing.Point(186, 56);
			this.fournisseur_v.MaxLength = 50;
			this.fournisseur_v.Name = "fournisseur_v";
			this.fournisseur_v.ReadOnly = true;
			this.fournisseur_v.Size = new System.Drawing.Size(200, 23);
			this.fournisseur_v.TabIndex = 10;
			// 
			// recherche
			// 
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
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(17, 105);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(162, 16);
			this.label5.TabIndex = 46;
			this.label5.Text = "Ref. chez le Fournisseur";
			// 
			// ref_fournisseur_v
			// 
			this.ref_fournisseur_v.BackColor = System.Drawing.Color.White;
			this.ref_fournisseur_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ref_fournisseur_v.Location = new System.Drawing.Point(186, 98);
			this.ref_fournisseur_v.MaxLength = 50;
			this.ref_fournisseur_v.Name = "ref_fournisseur_v";
			this.ref_fournisseur_v.Size = new System.Drawing.Size(200, 23);
			this.ref_fournisseur_v.TabIndex = 20;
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
			// 
			// recherche_type_order
			// 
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
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(476, 148);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(51, 16);
			this.label4.TabIndex = 44;
			this.label4.Text = "Devise";
			// 
			// devise_v
			// 
			this.devise_v.BackColor = System.Drawing.Color.Cornsilk;
			this.devise_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.devise_v.Location = new System.Drawing.Point(564, 145);
			this.devise_v.MaxLength = 50;
			this.devise_v.Name = "devise_v";
			this.devise_v.Size = new System.Drawing.Size(200, 23);
			this.devise_v.TabIndex = 40;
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
			this.au_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.au_v.Location = new System.Drawing.Point(564, 187);
			this.au_v.Name = "au_v";
			this.au_v.Size = new System.Drawing.Size(200, 23);
			this.au_v.TabIndex = 60;
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.Color.White;
			this.tabPage2.Controls.Add(this.label6);
			this.tabPage2.Controls.Add(this.comment_v);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(919, 252);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Informations Generales 2";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.Location = new System.Drawing.Point(46, 17);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(93, 16);
			this.label6.TabIndex = 8;
			this.label6.Text = "Commentaire";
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
			// dataGridView1
			// 
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.ajout,
			this.supprime,
			this.position,
			this.article2,
			this.nom2,
			this.quantite2,
			this.prix2,
			this.pourcent,
			this.class_val,
			this.unite_mesure2,
			this.quantite_utilise,
			this.detail2});
			this.dataGridView1.Location = new System.Drawing.Point(136, 433);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.Size = new System.Drawing.Size(923, 220);
			this.dataGridView1.TabIndex = 96;
			this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Control_Line);
			this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1CellContentClick);
			// 
			// ajout
			// 
			this.ajout.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ajout.HeaderText = "++";
			this.ajout.Name = "ajout";
			this.ajout.ReadOnly = true;
			this.ajout.Text = "++";
			this.ajout.UseColumnTextForButtonValue = true;
			this.ajout.Width = 30;
			// 
			// supprime
			// 
			this.supprime.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.supprime.HeaderText = "--";
			this.supprime.Name = "supprime";
			this.supprime.ReadOnly = true;
			this.supprime.Text = "--";
			this.supprime.UseColumnTextForButtonValue = true;
			this.supprime.Width = 30;
			// 
			// position
			// 
			this.position.HeaderText = "Position";
			this.position.Name = "position";
			this.position.ReadOnly = true;
			this.position.Width = 30;
			// 
			// article2
			// 
			this.article2.HeaderText = "Article";
			this.article2.MaxInputLength = 100;
			this.article2.Name = "article2";
			this.article2.ReadOnly = true;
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
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.Cornsilk;
			this.quantite2.DefaultCellStyle = dataGridViewCellStyle2;
			this.quantite2.HeaderText = "Quantité";
			this.quantite2.MaxInputLength = 10;
			this.quantite2.Name = "quantite2";
			// 
			// prix2
			// 
			this.prix2.DefaultCellStyle = dataGridViewCellStyle2;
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
			// class_val
			// 
			this.class_val.HeaderText = "Classe de Valeur";
			this.class_val.Name = "class_val";
			this.class_val.ReadOnly = true;
			// 
			// unite_mesure2
			// 
			this.unite_mesure2.HeaderText = "Unité de Mesure";
			this.unite_mesure2.Name = "unite_mesure2";
			this.unite_mesure2.ReadOnly = true;
			// 
			// quantite_utilise
			// 
			this.quantite_utilise.HeaderText = "Quantité Utilisée";
			this.quantite_utilise.Name = "quantite_utilise";
			this.quantite_utilise.ReadOnly = true;
			// 
			// detail2
			// 
			this.detail2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.detail2.HeaderText = "Détails";
			this.detail2.Name = "detail2";
			this.detail2.Text = "Detail";
			this.detail2.UseColumnTextForButtonValue = true;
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
			this.annule.Click += new System.EventHandler(this.AnnuleClick);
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
			this.validationToolStripMenuItem.Click += new System.EventHandler(this.LanceClick);
			// 
			// Contrat_Fournisseur
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(1170, 746);
			this.Controls.Add(this.titre);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.enreg);
			this.Controls.Add(this.annule);
			this.Name = "Contrat_Fournisseur";
			this.Text = "Contrat Fournisseur";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.Contrat_FournisseurLoad);
			this.Enter += new System.EventHandler(this.Enter_Local);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		public MainForm pere = null;
		public int id_contrat_fsseur = -1; // <=0 : nouveau contrat, sinon mise à jour
		public string ref_contrat = "";
		public string fsseur_code_intern = "";
		public string fsseur_nom = "";
		public int lance_value = -1;
		public int ticket = -1;
		public Label titre;
		public TabControl tabControl1;
		public TabPage tabPage1;
		public Label label7;
		public TextBox contrat_v;
		public Button recherche_contrat;
		public Button lance;
		public Label Nom;
		public TextBox fournisseur_v;
		public Button recherche;
		public Label label5;
		public TextBox ref_fournisseur_v;
		public Label label3;
		public TextBox type_order_v;
		public Button recherche_type_order;
		public Label label4;
		public TextBox devise_v;
		public Label label1;
		public DateTimePicker du_v;
		public Label label2;
		public DateTimePicker au_v;
		private TabPage tabPage2;
		public Label label6;
		public RichTextBox comment_v;
		public DataGridView dataGridView1;
		private DataGridViewButtonColumn ajout;
		private DataGridViewButtonColumn supprime;
		private DataGridViewTextBoxColumn position;
		private DataGridViewTextBoxColumn article2;
		private DataGridViewTextBoxColumn nom2;
		private DataGridViewTextBoxColumn quantite2;
		private DataGridViewTextBoxColumn prix2;
		private DataGridViewTextBoxColumn pourcent;
		private DataGridViewTextBoxColumn class_val;
		private DataGridViewTextBoxColumn unite_mesure2;
		private DataGridViewTextBoxColumn quantite_utilise;
		private DataGridViewButtonColumn detail2;
		public Button enreg;
		public Button annule;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem validationToolStripMenuItem;
	}
}
