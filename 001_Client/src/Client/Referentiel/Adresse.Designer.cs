namespace Client
{
	partial class Adresse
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
			System.Windows.Forms.DataGridViewCellStyle style = new System.Windows.Forms.DataGridViewCellStyle();
			this.titre = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.designation_v = new System.Windows.Forms.TextBox();
			this.label_designation = new System.Windows.Forms.Label();
			this.type_v = new System.Windows.Forms.TextBox();
			this.label_type = new System.Windows.Forms.Label();
			this.adresse_v = new System.Windows.Forms.RichTextBox();
			this.label_adresse = new System.Windows.Forms.Label();
			this.comment_v = new System.Windows.Forms.RichTextBox();
			this.label_comment = new System.Windows.Forms.Label();
			this.code_postal_v = new System.Windows.Forms.TextBox();
			this.label_code_postal = new System.Windows.Forms.Label();
			this.ville_v = new System.Windows.Forms.TextBox();
			this.label_ville = new System.Windows.Forms.Label();
			this.etat_v = new System.Windows.Forms.TextBox();
			this.label_etat = new System.Windows.Forms.Label();
			this.pays_v = new System.Windows.Forms.TextBox();
			this.label_pays = new System.Windows.Forms.Label();
			this.enregistrer = new System.Windows.Forms.Button();
			this.nouveau = new System.Windows.Forms.Button();
			this.supprimer = new System.Windows.Forms.Button();
			this.selectionner = new System.Windows.Forms.Button();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// titre
			// 
			this.titre.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.titre.BackColor = System.Drawing.Color.Silver;
			this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titre.Location = new System.Drawing.Point(40, 20);
			this.titre.Name = "titre";
			this.titre.Size = new System.Drawing.Size(720, 23);
			this.titre.TabIndex = 40;
			this.titre.Text = "Adresses";
			this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControl1.Location = new System.Drawing.Point(40, 60);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(720, 480);
			this.tabControl1.TabIndex = 41;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.White;
			this.tabPage1.Controls.Add(this.dataGridView1);
			this.tabPage1.Controls.Add(this.label_designation);
			this.tabPage1.Controls.Add(this.designation_v);
			this.tabPage1.Controls.Add(this.label_type);
			this.tabPage1.Controls.Add(this.type_v);
			this.tabPage1.Controls.Add(this.label_adresse);
			this.tabPage1.Controls.Add(this.adresse_v);
			this.tabPage1.Controls.Add(this.label_comment);
			this.tabPage1.Controls.Add(this.comment_v);
			this.tabPage1.Controls.Add(this.label_code_postal);
			this.tabPage1.Controls.Add(this.code_postal_v);
			this.tabPage1.Controls.Add(this.label_ville);
			this.tabPage1.Controls.Add(this.ville_v);
			this.tabPage1.Controls.Add(this.label_etat);
			this.tabPage1.Controls.Add(this.etat_v);
			this.tabPage1.Controls.Add(this.label_pays);
			this.tabPage1.Controls.Add(this.pays_v);
			this.tabPage1.Controls.Add(this.enregistrer);
			this.tabPage1.Controls.Add(this.nouveau);
			this.tabPage1.Controls.Add(this.supprimer);
			this.tabPage1.Controls.Add(this.selectionner);
			this.tabPage1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(712, 451);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Adresses";
			// 
			// dataGridView1
			// 
			style.BackColor = System.Drawing.Color.LightGray;
			this.dataGridView1.AlternatingRowsDefaultCellStyle = style;
			this.dataGridView1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Location = new System.Drawing.Point(40, 20);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.Size = new System.Drawing.Size(630, 150);
			this.dataGridView1.TabIndex = 5;
			this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Affiche_Adresse);
			this.dataGridView1.DoubleClick += (s, e) => BeginInvoke(new System.EventHandler(this.Choix_Adresse), s, e);
			// 
			// label_designation
			// 
			this.label_designation.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label_designation.AutoSize = true;
			this.label_designation.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_designation.Location = new System.Drawing.Point(40, 193);
			this.label_designation.Name = "label_designation";
			this.label_designation.Size = new System.Drawing.Size(84, 16);
			this.label_designation.TabIndex = 110;
			this.label_designation.Text = "Designation";
			// 
			// designation_v
			// 
			this.designation_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.designation_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.designation_v.Location = new System.Drawing.Point(150, 190);
			this.designation_v.MaxLength = 100;
			this.designation_v.Name = "designation_v";
			this.designation_v.Size = new System.Drawing.Size(200, 23);
			this.designation_v.TabIndex = 10;
			// 
			// label_type
			// 
			this.label_type.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label_type.AutoSize = true;
			this.label_type.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_type.Location = new System.Drawing.Point(40, 228);
			this.label_type.Name = "label_type";
			this.label_type.Size = new System.Drawing.Size(84, 16);
			this.label_type.TabIndex = 111;
			this.label_type.Text = "Type";
			// 
			// type_v
			// 
			this.type_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.type_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.type_v.Location = new System.Drawing.Point(150, 225);
			this.type_v.MaxLength = 100;
			this.type_v.Name = "type_v";
			this.type_v.Size = new System.Drawing.Size(200, 23);
			this.type_v.TabIndex = 11;
			// 
			// label_adresse
			// 
			this.label_adresse.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label_adresse.AutoSize = true;
			this.label_adresse.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_adresse.Location = new System.Drawing.Point(40, 263);
			this.label_adresse.Name = "label_adresse";
			this.label_adresse.Size = new System.Drawing.Size(84, 16);
			this.label_adresse.TabIndex = 112;
			this.label_adresse.Text = "Adresse";
			// 
			// adresse_v
			// 
			this.adresse_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.adresse_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.adresse_v.Location = new System.Drawing.Point(150, 260);
			this.adresse_v.MaxLength = 255;
			this.adresse_v.Name = "adresse_v";
			this.adresse_v.Size = new System.Drawing.Size(200, 60);
			this.adresse_v.TabIndex = 12;
			this.adresse_v.Text = "";
			// 
			// label_comment
			// 
			this.label_comment.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label_comment.AutoSize = true;
			this.label_comment.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_comment.Location = new System.Drawing.Point(40, 333);
			this.label_comment.Name = "label_comment";
			this.label_comment.Size = new System.Drawing.Size(84, 16);
			this.label_comment.TabIndex = 113;
			this.label_comment.Text = "Commentaire";
			// 
			// comment_v
			// 
			this.comment_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.comment_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comment_v.Location = new System.Drawing.Point(150, 330);
			this.comment_v.MaxLength = 255;
			this.comment_v.Name = "comment_v";
			this.comment_v.Size = new System.Drawing.Size(200, 60);
			this.comment_v.TabIndex = 13;
			this.comment_v.Text = "";
			// 
			// label_code_postal
			// 
			this.label_code_postal.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label_code_postal.AutoSize = true;
			this.label_code_postal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_code_postal.Location = new System.Drawing.Point(400, 193);
			this.label_code_postal.Name = "label_code_postal";
			this.label_code_postal.Size = new System.Drawing.Size(84, 16);
			this.label_code_postal.TabIndex = 114;
			this.label_code_postal.Text = "Code postal";
			// 
			// code_postal_v
			// 
			this.code_postal_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.code_postal_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.code_postal_v.Location = new System.Drawing.Point(510, 190);
			this.code_postal_v.MaxLength = 100;
			this.code_postal_v.Name = "code_postal_v";
			this.code_postal_v.Size = new System.Drawing.Size(200, 23);
			this.code_postal_v.TabIndex = 14;
			// 
			// label_ville
			// 
			this.label_ville.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label_ville.AutoSize = true;
			this.label_ville.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_ville.Location = new System.Drawing.Point(400, 228);
			this.label_ville.Name = "label_ville";
			this.label_ville.Size = new System.Drawing.Size(84, 16);
			this.label_ville.TabIndex = 115;
			this.label_ville.Text = "Ville";
			// 
			// ville_v
			// 
			this.ville_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ville_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ville_v.Location = new System.Drawing.Point(510, 225);
			this.ville_v.MaxLength = 100;
			this.ville_v.Name = "ville_v";
			this.ville_v.Size = new System.Drawing.Size(200, 23);
			this.ville_v.TabIndex = 15;
			// 
			// label_etat
			// 
			this.label_etat.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label_etat.AutoSize = true;
			this.label_etat.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_etat.Location = new System.Drawing.Point(400, 263);
			this.label_etat.Name = "label_etat";
			this.label_etat.Size = new System.Drawing.Size(84, 16);
			this.label_etat.TabIndex = 116;
			this.label_etat.Text = "Etat";
			// 
			// etat_v
			// 
			this.etat_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.etat_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.etat_v.Location = new System.Drawing.Point(510, 260);
			this.etat_v.MaxLength = 100;
			this.etat_v.Name = "etat_v";
			this.etat_v.Size = new System.Drawing.Size(200, 23);
			this.etat_v.TabIndex = 16;
			// 
			// label_pays
			// 
			this.label_pays.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label_pays.AutoSize = true;
			this.label_pays.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_pays.Location = new System.Drawing.Point(400, 298);
			this.label_pays.Name = "label_pays";
			this.label_pays.Size = new System.Drawing.Size(84, 16);
			this.label_pays.TabIndex = 117;
			this.label_pays.Text = "Pays";
			// 
			// pays_v
			// 
			this.pays_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pays_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pays_v.Location = new System.Drawing.Point(510, 295);
			this.pays_v.MaxLength = 100;
			this.pays_v.Name = "pays_v";
			this.pays_v.Size = new System.Drawing.Size(200, 23);
			this.pays_v.TabIndex = 17;
			// 
			// enregistrer
			// 
			this.enregistrer.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.enregistrer.BackColor = System.Drawing.Color.Lavender;
			this.enregistrer.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.enregistrer.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.enregistrer.Location = new System.Drawing.Point(40, 410);
			this.enregistrer.Name = "enregistrer";
			this.enregistrer.Size = new System.Drawing.Size(136, 24);
			this.enregistrer.TabIndex = 18;
			this.enregistrer.Text = "Enregistrer";
			this.enregistrer.UseVisualStyleBackColor = false;
			this.enregistrer.Click += new System.EventHandler(this.EnregistrerClick);
			// 
			// nouveau
			// 
			this.nouveau.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.nouveau.BackColor = System.Drawing.Color.Lavender;
			this.nouveau.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.nouveau.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nouveau.Location = new System.Drawing.Point(200, 410);
			this.nouveau.Name = "nouveau";
			this.nouveau.Size = new System.Drawing.Size(136, 24);
			this.nouveau.TabIndex = 19;
			this.nouveau.Text = "Nouveau";
			this.nouveau.UseVisualStyleBackColor = false;
			this.nouveau.Click += new System.EventHandler(this.NouveauClick);
			// 
			// supprimer
			// 
			this.supprimer.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.supprimer.BackColor = System.Drawing.Color.Lavender;
			this.supprimer.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.supprimer.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.supprimer.Location = new System.Drawing.Point(360, 410);
			this.supprimer.Name = "supprimer";
			this.supprimer.Size = new System.Drawing.Size(136, 24);
			this.supprimer.TabIndex = 20;
			this.supprimer.Text = "Supprimer";
			this.supprimer.UseVisualStyleBackColor = false;
			this.supprimer.Click += new System.EventHandler(this.SupprimerClick);
			// 
			// selectionner
			// 
			this.selectionner.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.selectionner.BackColor = System.Drawing.Color.Lavender;
			this.selectionner.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.selectionner.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.selectionner.Location = new System.Drawing.Point(520, 410);
			this.selectionner.Name = "selectionner";
			this.selectionner.Size = new System.Drawing.Size(136, 24);
			this.selectionner.TabIndex = 21;
			this.selectionner.Text = "Selectionner";
			this.selectionner.UseVisualStyleBackColor = false;
			this.selectionner.Click += new System.EventHandler(this.SelectionnerClick);
			// 
			// Adresse
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(800, 570);
			this.Controls.Add(this.titre);
			this.Controls.Add(this.tabControl1);
			this.Name = "Adresse";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Adresses";
			this.Load += new System.EventHandler(this.AdresseLoad);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
		}
		public System.Windows.Forms.Label titre;
		public System.Windows.Forms.TabControl tabControl1;
		public System.Windows.Forms.TabPage tabPage1;
		public System.Windows.Forms.DataGridView dataGridView1;
		public System.Windows.Forms.TextBox designation_v;
		public System.Windows.Forms.Label label_designation;
		public System.Windows.Forms.TextBox type_v;
		public System.Windows.Forms.Label label_type;
		public System.Windows.Forms.RichTextBox adresse_v;
		public System.Windows.Forms.Label label_adresse;
		public System.Windows.Forms.RichTextBox comment_v;
		public System.Windows.Forms.Label label_comment;
		public System.Windows.Forms.TextBox code_postal_v;
		public System.Windows.Forms.Label label_code_postal;
		public System.Windows.Forms.TextBox ville_v;
		public System.Windows.Forms.Label label_ville;
		public System.Windows.Forms.TextBox etat_v;
		public System.Windows.Forms.Label label_etat;
		public System.Windows.Forms.TextBox pays_v;
		public System.Windows.Forms.Label label_pays;
		public System.Windows.Forms.Button enregistrer;
		public System.Windows.Forms.Button nouveau;
		public System.Windows.Forms.Button supprimer;
		public System.Windows.Forms.Button selectionner;
	}
}
