namespace Client
{
	partial class Affiche_TODO
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.titre = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.expediteur_v = new System.Windows.Forms.TextBox();
			this.recherche_exped = new System.Windows.Forms.Button();
			this.tous = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.label2 = new System.Windows.Forms.Label();
			this.tache_v = new System.Windows.Forms.RichTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.date_fin_v = new System.Windows.Forms.DateTimePicker();
			this.realiser_v = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.comment_v = new System.Windows.Forms.RichTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.comment_perso_v = new System.Windows.Forms.RichTextBox();
			this.supprimer = new System.Windows.Forms.Button();
			this.modifier = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// titre
			// 
			this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titre.Location = new System.Drawing.Point(40, 20);
			this.titre.Name = "titre";
			this.titre.Size = new System.Drawing.Size(820, 23);
			this.titre.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.titre.BackColor = System.Drawing.Color.Silver;
			this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.titre.Text = "Consultation TODO";
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(60, 63);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(120, 16);
			this.label1.AutoSize = true;
			this.label1.Text = "Expediteur";
			// 
			// expediteur_v
			// 
			this.expediteur_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.expediteur_v.Location = new System.Drawing.Point(180, 60);
			this.expediteur_v.Name = "expediteur_v";
			this.expediteur_v.Size = new System.Drawing.Size(300, 23);
			this.expediteur_v.TabIndex = 10;
			this.expediteur_v.ReadOnly = true;
			// 
			// recherche_exped
			// 
			this.recherche_exped.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.recherche_exped.Location = new System.Drawing.Point(490, 60);
			this.recherche_exped.Name = "recherche_exped";
			this.recherche_exped.Size = new System.Drawing.Size(40, 24);
			this.recherche_exped.TabIndex = 20;
			this.recherche_exped.UseVisualStyleBackColor = true;
			this.recherche_exped.Click += new System.EventHandler(this.Recherche_expedClick);
			this.recherche_exped.Text = "...";
			// 
			// tous
			// 
			this.tous.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tous.Location = new System.Drawing.Point(540, 60);
			this.tous.Name = "tous";
			this.tous.Size = new System.Drawing.Size(80, 24);
			this.tous.TabIndex = 30;
			this.tous.UseVisualStyleBackColor = true;
			this.tous.Click += new System.EventHandler(this.TousClick);
			this.tous.Text = "Tous";
			// 
			// button1
			// 
			this.button1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button1.Location = new System.Drawing.Point(724, 60);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(136, 24);
			this.button1.TabIndex = 40;
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.Button1Click);
			this.button1.Text = "Rechercher";
			// 
			// dataGridView1
			// 
			this.dataGridView1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dataGridView1.Location = new System.Drawing.Point(40, 100);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.Size = new System.Drawing.Size(820, 200);
			this.dataGridView1.TabIndex = 50;
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.DoubleClick += new System.EventHandler(this.Affiche_OM);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(60, 318);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(120, 16);
			this.label2.AutoSize = true;
			this.label2.Text = "Tache";
			// 
			// tache_v
			// 
			this.tache_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tache_v.Location = new System.Drawing.Point(180, 315);
			this.tache_v.Name = "tache_v";
			this.tache_v.Size = new System.Drawing.Size(660, 60);
			this.tache_v.TabIndex = 60;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(60, 388);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(120, 16);
			this.label3.AutoSize = true;
			this.label3.Text = "Echeance";
			// 
			// date_fin_v
			// 
			this.date_fin_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.date_fin_v.Location = new System.Drawing.Point(180, 385);
			this.date_fin_v.Name = "date_fin_v";
			this.date_fin_v.Size = new System.Drawing.Size(150, 23);
			this.date_fin_v.TabIndex = 70;
			this.date_fin_v.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			// 
			// realiser_v
			// 
			this.realiser_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.realiser_v.Location = new System.Drawing.Point(400, 385);
			this.realiser_v.Name = "realiser_v";
			this.realiser_v.Size = new System.Drawing.Size(150, 24);
			this.realiser_v.TabIndex = 80;
			this.realiser_v.Text = "Realisee";
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(60, 423);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(120, 16);
			this.label4.AutoSize = true;
			this.label4.Text = "Commentaire";
			// 
			// comment_v
			// 
			this.comment_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comment_v.Location = new System.Drawing.Point(180, 420);
			this.comment_v.Name = "comment_v";
			this.comment_v.Size = new System.Drawing.Size(660, 45);
			this.comment_v.TabIndex = 90;
			this.comment_v.ReadOnly = true;
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(60, 478);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(120, 16);
			this.label5.AutoSize = true;
			this.label5.Text = "Mon commentaire";
			// 
			// comment_perso_v
			// 
			this.comment_perso_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comment_perso_v.Location = new System.Drawing.Point(180, 475);
			this.comment_perso_v.Name = "comment_perso_v";
			this.comment_perso_v.Size = new System.Drawing.Size(660, 45);
			this.comment_perso_v.TabIndex = 100;
			// 
			// supprimer
			// 
			this.supprimer.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.supprimer.Location = new System.Drawing.Point(180, 535);
			this.supprimer.Name = "supprimer";
			this.supprimer.Size = new System.Drawing.Size(136, 24);
			this.supprimer.TabIndex = 110;
			this.supprimer.UseVisualStyleBackColor = true;
			this.supprimer.Click += new System.EventHandler(this.SupprimerClick);
			this.supprimer.Text = "Supprimer";
			// 
			// modifier
			// 
			this.modifier.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.modifier.Location = new System.Drawing.Point(704, 535);
			this.modifier.Name = "modifier";
			this.modifier.Size = new System.Drawing.Size(136, 24);
			this.modifier.TabIndex = 120;
			this.modifier.UseVisualStyleBackColor = true;
			this.modifier.Click += new System.EventHandler(this.ModifierClick);
			this.modifier.Text = "Mettre a jour";
			// 
			// Affiche_TODO
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(900, 580);
			this.Controls.Add(this.titre);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.expediteur_v);
			this.Controls.Add(this.recherche_exped);
			this.Controls.Add(this.tous);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.tache_v);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.date_fin_v);
			this.Controls.Add(this.realiser_v);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.comment_v);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.comment_perso_v);
			this.Controls.Add(this.supprimer);
			this.Controls.Add(this.modifier);
			this.Name = "Affiche_TODO";
			this.Text = "Consultation TODO";
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		public System.Windows.Forms.Label titre;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.TextBox expediteur_v;
		public System.Windows.Forms.Button recherche_exped;
		public System.Windows.Forms.Button tous;
		public System.Windows.Forms.Button button1;
		public System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.RichTextBox tache_v;
		private System.Windows.Forms.Label label3;
		public System.Windows.Forms.DateTimePicker date_fin_v;
		public System.Windows.Forms.CheckBox realiser_v;
		private System.Windows.Forms.Label label4;
		public System.Windows.Forms.RichTextBox comment_v;
		private System.Windows.Forms.Label label5;
		public System.Windows.Forms.RichTextBox comment_perso_v;
		public System.Windows.Forms.Button supprimer;
		public System.Windows.Forms.Button modifier;
	}
}
