namespace Client
{
	partial class Facture_Client
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.titre = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.label1 = new System.Windows.Forms.Label();
			this.client_v = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.commande_v = new System.Windows.Forms.TextBox();
			this.recherche = new System.Windows.Forms.Button();
			this.facturer = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.facture_v = new System.Windows.Forms.TextBox();
			this.recherche_facture = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.date_facture_v = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.devise_v = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.montant_ht_v = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.comment_v = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.montant_ttc_v = new System.Windows.Forms.TextBox();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.label9 = new System.Windows.Forms.Label();
			this.dataGridView2 = new System.Windows.Forms.DataGridView();
			this.annule = new System.Windows.Forms.Button();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
			this.SuspendLayout();
			// 
			// titre
			// 
			this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titre.Location = new System.Drawing.Point(20, 10);
			this.titre.Name = "titre";
			this.titre.Size = new System.Drawing.Size(970, 23);
			this.titre.TabIndex = 0;
			this.titre.Text = "Facture client";
			this.titre.BackColor = System.Drawing.Color.Silver;
			this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControl1.Location = new System.Drawing.Point(20, 45);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.Size = new System.Drawing.Size(975, 640);
			this.tabControl1.TabIndex = 1;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.client_v);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.commande_v);
			this.tabPage1.Controls.Add(this.recherche);
			this.tabPage1.Controls.Add(this.facturer);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.facture_v);
			this.tabPage1.Controls.Add(this.recherche_facture);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.date_facture_v);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.devise_v);
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Controls.Add(this.montant_ht_v);
			this.tabPage1.Controls.Add(this.label7);
			this.tabPage1.Controls.Add(this.comment_v);
			this.tabPage1.Controls.Add(this.label8);
			this.tabPage1.Controls.Add(this.montant_ttc_v);
			this.tabPage1.Controls.Add(this.dataGridView1);
			this.tabPage1.Controls.Add(this.label9);
			this.tabPage1.Controls.Add(this.dataGridView2);
			this.tabPage1.Controls.Add(this.annule);
			this.tabPage1.BackColor = System.Drawing.Color.White;
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(967, 611);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Facture client";
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(20, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(125, 16);
			this.label1.TabIndex = 2;
			this.label1.Text = "Client";
			// 
			// client_v
			// 
			this.client_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.client_v.Location = new System.Drawing.Point(150, 15);
			this.client_v.Name = "client_v";
			this.client_v.Size = new System.Drawing.Size(200, 23);
			this.client_v.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(480, 18);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(125, 16);
			this.label2.TabIndex = 4;
			this.label2.Text = "Commande";
			// 
			// commande_v
			// 
			this.commande_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.commande_v.Location = new System.Drawing.Point(620, 15);
			this.commande_v.Name = "commande_v";
			this.commande_v.Size = new System.Drawing.Size(200, 23);
			this.commande_v.TabIndex = 5;
			// 
			// recherche
			// 
			this.recherche.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.recherche.Location = new System.Drawing.Point(150, 50);
			this.recherche.Name = "recherche";
			this.recherche.Size = new System.Drawing.Size(136, 24);
			this.recherche.TabIndex = 6;
			this.recherche.Text = "Rechercher";
			this.recherche.UseVisualStyleBackColor = true;
			this.recherche.Click += new System.EventHandler(this.RechercheClick);
			// 
			// facturer
			// 
			this.facturer.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.facturer.Location = new System.Drawing.Point(620, 50);
			this.facturer.Name = "facturer";
			this.facturer.Size = new System.Drawing.Size(136, 24);
			this.facturer.TabIndex = 7;
			this.facturer.Text = "Facturer";
			this.facturer.UseVisualStyleBackColor = true;
			this.facturer.Click += new System.EventHandler(this.FacturerClick);
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(20, 93);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(125, 16);
			this.label3.TabIndex = 8;
			this.label3.Text = "Facture";
			// 
			// facture_v
			// 
			this.facture_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.facture_v.Location = new System.Drawing.Point(150, 90);
			this.facture_v.Name = "facture_v";
			this.facture_v.Size = new System.Drawing.Size(200, 23);
			this.facture_v.TabIndex = 9;
			// 
			// recherche_facture
			// 
			this.recherche_facture.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.recherche_facture.Location = new System.Drawing.Point(355, 90);
			this.recherche_facture.Name = "recherche_facture";
			this.recherche_facture.Size = new System.Drawing.Size(30, 24);
			this.recherche_facture.TabIndex = 10;
			this.recherche_facture.Text = "...";
			this.recherche_facture.UseVisualStyleBackColor = true;
			this.recherche_facture.Click += new System.EventHandler(this.Recherche_factureClick);
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(480, 93);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(125, 16);
			this.label4.TabIndex = 11;
			this.label4.Text = "Date facture";
			// 
			// date_facture_v
			// 
			this.date_facture_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.date_facture_v.Location = new System.Drawing.Point(620, 90);
			this.date_facture_v.Name = "date_facture_v";
			this.date_facture_v.Size = new System.Drawing.Size(200, 23);
			this.date_facture_v.TabIndex = 12;
			this.date_facture_v.ReadOnly = true;
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(20, 128);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(125, 16);
			this.label5.TabIndex = 13;
			this.label5.Text = "Devise";
			// 
			// devise_v
			// 
			this.devise_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.devise_v.Location = new System.Drawing.Point(150, 125);
			this.devise_v.Name = "devise_v";
			this.devise_v.Size = new System.Drawing.Size(200, 23);
			this.devise_v.TabIndex = 14;
			this.devise_v.ReadOnly = true;
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.Location = new System.Drawing.Point(480, 128);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(125, 16);
			this.label6.TabIndex = 15;
			this.label6.Text = "Montant HT";
			// 
			// montant_ht_v
			// 
			this.montant_ht_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.montant_ht_v.Location = new System.Drawing.Point(620, 125);
			this.montant_ht_v.Name = "montant_ht_v";
			this.montant_ht_v.Size = new System.Drawing.Size(200, 23);
			this.montant_ht_v.TabIndex = 16;
			this.montant_ht_v.ReadOnly = true;
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label7.Location = new System.Drawing.Point(20, 163);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(125, 16);
			this.label7.TabIndex = 17;
			this.label7.Text = "Commentaire";
			// 
			// comment_v
			// 
			this.comment_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comment_v.Location = new System.Drawing.Point(150, 160);
			this.comment_v.Name = "comment_v";
			this.comment_v.Size = new System.Drawing.Size(200, 23);
			this.comment_v.TabIndex = 18;
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label8.Location = new System.Drawing.Point(480, 163);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(125, 16);
			this.label8.TabIndex = 19;
			this.label8.Text = "Montant TTC";
			// 
			// montant_ttc_v
			// 
			this.montant_ttc_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.montant_ttc_v.Location = new System.Drawing.Point(620, 160);
			this.montant_ttc_v.Name = "montant_ttc_v";
			this.montant_ttc_v.Size = new System.Drawing.Size(200, 23);
			this.montant_ttc_v.TabIndex = 20;
			this.montant_ttc_v.ReadOnly = true;
			// 
			// dataGridView1
			// 
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dataGridView1.Location = new System.Drawing.Point(20, 200);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.Size = new System.Drawing.Size(920, 220);
			this.dataGridView1.TabIndex = 21;
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label9.Location = new System.Drawing.Point(20, 433);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(125, 16);
			this.label9.TabIndex = 22;
			this.label9.Text = "Factures";
			// 
			// dataGridView2
			// 
			this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dataGridView2.Location = new System.Drawing.Point(20, 455);
			this.dataGridView2.Name = "dataGridView2";
			this.dataGridView2.Size = new System.Drawing.Size(920, 110);
			this.dataGridView2.TabIndex = 23;
			this.dataGridView2.ReadOnly = true;
			this.dataGridView2.AllowUserToAddRows = false;
			this.dataGridView2.AllowUserToDeleteRows = false;
			this.dataGridView2.DoubleClick += new System.EventHandler(this.Affiche_OM);
			// 
			// annule
			// 
			this.annule.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.annule.Location = new System.Drawing.Point(804, 575);
			this.annule.Name = "annule";
			this.annule.Size = new System.Drawing.Size(136, 24);
			this.annule.TabIndex = 24;
			this.annule.Text = "Annuler";
			this.annule.UseVisualStyleBackColor = true;
			this.annule.Click += new System.EventHandler(this.AnnuleClick);
			// 
			// Facture_Client
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(1010, 700);
			this.Controls.Add(this.titre);
			this.Controls.Add(this.tabControl1);
			this.Name = "Facture_Client";
			this.Text = "Facture Client";
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
			this.ResumeLayout(false);
		}

		public System.Windows.Forms.Label titre;
		public System.Windows.Forms.TabControl tabControl1;
		public System.Windows.Forms.TabPage tabPage1;
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.TextBox client_v;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.TextBox commande_v;
		public System.Windows.Forms.Button recherche;
		public System.Windows.Forms.Button facturer;
		public System.Windows.Forms.Label label3;
		public System.Windows.Forms.TextBox facture_v;
		public System.Windows.Forms.Button recherche_facture;
		public System.Windows.Forms.Label label4;
		public System.Windows.Forms.TextBox date_facture_v;
		public System.Windows.Forms.Label label5;
		public System.Windows.Forms.TextBox devise_v;
		public System.Windows.Forms.Label label6;
		public System.Windows.Forms.TextBox montant_ht_v;
		public System.Windows.Forms.Label label7;
		public System.Windows.Forms.TextBox comment_v;
		public System.Windows.Forms.Label label8;
		public System.Windows.Forms.TextBox montant_ttc_v;
		public System.Windows.Forms.DataGridView dataGridView1;
		public System.Windows.Forms.Label label9;
		public System.Windows.Forms.DataGridView dataGridView2;
		public System.Windows.Forms.Button annule;
	}
}
