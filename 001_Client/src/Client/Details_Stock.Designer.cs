namespace Client
{
	partial class Details_Stock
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
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.article_v = new System.Windows.Forms.TextBox();
			this.magasin_v = new System.Windows.Forms.TextBox();
			this.emplacement_v = new System.Windows.Forms.TextBox();
			this.recherche_article = new System.Windows.Forms.Button();
			this.recherche_mag = new System.Windows.Forms.Button();
			this.recherche_emplacement = new System.Windows.Forms.Button();
			this.rechercher = new System.Windows.Forms.Button();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// titre
			// 
			this.titre.BackColor = System.Drawing.Color.Silver;
			this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titre.Location = new System.Drawing.Point(20, 20);
			this.titre.Name = "titre";
			this.titre.Size = new System.Drawing.Size(720, 23);
			this.titre.TabIndex = 0;
			this.titre.Text = "Detail stock";
			this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(30, 73);
			this.label1.Name = "label1";
			this.label1.TabIndex = 10;
			this.label1.Text = "Article";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(30, 108);
			this.label2.Name = "label2";
			this.label2.TabIndex = 11;
			this.label2.Text = "Magasin";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(30, 143);
			this.label3.Name = "label3";
			this.label3.TabIndex = 12;
			this.label3.Text = "Emplacement";
			// 
			// article_v
			// 
			this.article_v.BackColor = System.Drawing.Color.Cornsilk;
			this.article_v.Location = new System.Drawing.Point(150, 70);
			this.article_v.MaxLength = 100;
			this.article_v.Name = "article_v";
			this.article_v.Size = new System.Drawing.Size(200, 23);
			this.article_v.TabIndex = 13;
			// 
			// magasin_v
			// 
			this.magasin_v.BackColor = System.Drawing.Color.Cornsilk;
			this.magasin_v.Location = new System.Drawing.Point(150, 105);
			this.magasin_v.MaxLength = 100;
			this.magasin_v.Name = "magasin_v";
			this.magasin_v.Size = new System.Drawing.Size(200, 23);
			this.magasin_v.TabIndex = 14;
			// 
			// emplacement_v
			// 
			this.emplacement_v.BackColor = System.Drawing.Color.Cornsilk;
			this.emplacement_v.Location = new System.Drawing.Point(150, 140);
			this.emplacement_v.MaxLength = 100;
			this.emplacement_v.Name = "emplacement_v";
			this.emplacement_v.Size = new System.Drawing.Size(200, 23);
			this.emplacement_v.TabIndex = 15;
			// 
			// recherche_article
			// 
			this.recherche_article.BackColor = System.Drawing.Color.Lavender;
			this.recherche_article.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.recherche_article.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.recherche_article.Location = new System.Drawing.Point(356, 70);
			this.recherche_article.Name = "recherche_article";
			this.recherche_article.Size = new System.Drawing.Size(37, 24);
			this.recherche_article.TabIndex = 16;
			this.recherche_article.Text = "?";
			this.recherche_article.UseVisualStyleBackColor = false;
			this.recherche_article.Click += new System.EventHandler(this.Recherche_articleClick);
			// 
			// recherche_mag
			// 
			this.recherche_mag.BackColor = System.Drawing.Color.Lavender;
			this.recherche_mag.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.recherche_mag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.recherche_mag.Location = new System.Drawing.Point(356, 105);
			this.recherche_mag.Name = "recherche_mag";
			this.recherche_mag.Size = new System.Drawing.Size(37, 24);
			this.recherche_mag.TabIndex = 17;
			this.recherche_mag.Text = "?";
			this.recherche_mag.UseVisualStyleBackColor = false;
			this.recherche_mag.Click += new System.EventHandler(this.Recherche_magClick);
			// 
			// recherche_emplacement
			// 
			this.recherche_emplacement.BackColor = System.Drawing.Color.Lavender;
			this.recherche_emplacement.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.recherche_emplacement.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.recherche_emplacement.Location = new System.Drawing.Point(356, 140);
			this.recherche_emplacement.Name = "recherche_emplacement";
			this.recherche_emplacement.Size = new System.Drawing.Size(37, 24);
			this.recherche_emplacement.TabIndex = 18;
			this.recherche_emplacement.Text = "?";
			this.recherche_emplacement.UseVisualStyleBackColor = false;
			this.recherche_emplacement.Click += new System.EventHandler(this.Recherche_emplacementClick);
			// 
			// rechercher
			// 
			this.rechercher.BackColor = System.Drawing.Color.Lavender;
			this.rechercher.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rechercher.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.rechercher.Location = new System.Drawing.Point(450, 140);
			this.rechercher.Name = "rechercher";
			this.rechercher.Size = new System.Drawing.Size(152, 24);
			this.rechercher.TabIndex = 19;
			this.rechercher.Text = "Rechercher";
			this.rechercher.UseVisualStyleBackColor = false;
			this.rechercher.Click += new System.EventHandler(this.RechercherClick);
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Location = new System.Drawing.Point(30, 185);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.Size = new System.Drawing.Size(700, 340);
			this.dataGridView1.TabIndex = 20;
			// 
			// Details_Stock
			// 
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(760, 560);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.rechercher);
			this.Controls.Add(this.recherche_emplacement);
			this.Controls.Add(this.recherche_mag);
			this.Controls.Add(this.recherche_article);
			this.Controls.Add(this.emplacement_v);
			this.Controls.Add(this.magasin_v);
			this.Controls.Add(this.article_v);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.titre);
			this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "Details_Stock";
			this.Text = "Detail stock";
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.Windows.Forms.Label titre;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		public System.Windows.Forms.TextBox article_v;
		public System.Windows.Forms.TextBox magasin_v;
		public System.Windows.Forms.TextBox emplacement_v;
		public System.Windows.Forms.Button recherche_article;
		public System.Windows.Forms.Button recherche_mag;
		public System.Windows.Forms.Button recherche_emplacement;
		private System.Windows.Forms.Button rechercher;
		public System.Windows.Forms.DataGridView dataGridView1;
	}
}
