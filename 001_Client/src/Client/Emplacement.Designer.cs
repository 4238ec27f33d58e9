namespace Client
{
	partial class Emplacement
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Emplacement));
			this.titre = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.bloque_v = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.stock_v = new System.Windows.Forms.CheckBox();
			this.sortie_v = new System.Windows.Forms.CheckBox();
			this.entree_v = new System.Windows.Forms.CheckBox();
			this.comment_v = new System.Windows.Forms.RichTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.recherche = new System.Windows.Forms.Button();
			this.supprimer = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.description_v = new System.Windows.Forms.RichTextBox();
			this.description = new System.Windows.Forms.Label();
			this.Designation_v = new System.Windows.Forms.TextBox();
			this.nom_complet_v = new System.Windows.Forms.TextBox();
			this.designation = new System.Windows.Forms.Label();
			this.Nom = new System.Windows.Forms.Label();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// titre
			// 
			this.titre.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.titre.BackColor = System.Drawing.Color.Silver;
			this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titre.Location = new System.Drawing.Point(74, 28);
			this.titre.Name = "titre";
			this.titre.Size = new System.Drawing.Size(858, 23);
			this.titre.TabIndex = 33;
			this.titre.Text = "Emplacement Magasin";
			this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControl1.Location = new System.Drawing.Point(74, 92);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(877, 504);
			this.tabControl1.TabIndex = 32;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.White;
			this.tabPage1.Controls.Add(this.bloque_v);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Controls.Add(this.comment_v);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.recherche);
			this.tabPage1.Controls.Add(this.supprimer);
			this.tabPage1.Controls.Add(this.button2);
			this.tabPage1.Controls.Add(this.button1);
			this.tabPage1.Controls.Add(this.description_v);
			this.tabPage1.Controls.Add(this.description);
			this.tabPage1.Controls.Add(this.Designation_v);
			this.tabPage1.Controls.Add(this.nom_complet_v);
			this.tabPage1.Controls.Add(this.designation);
			this.tabPage1.Controls.Add(this.Nom);
			this.tabPage1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(869, 475);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Emplacement";
			// 
			// bloque_v
			// 
			this.bloque_v.AutoSize = true;
			this.bloque_v.ForeColor = System.Drawing.Color.Red;
			this.bloque_v.Location = new System.Drawing.Point(177, 150);
			this.bloque_v.Name = "bloque_v";
			this.bloque_v.Size = new System.Drawing.Size(15, 14);
			this.bloque_v.TabIndex = 152;
			this.bloque_v.UseVisualStyleBackColor = true;
			this.bloque_v.CheckedChanged += new System.EventHandler(this.Bloque_vCheckedChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.ForeColor = System.Drawing.Color.Red;
			this.label5.Location = new System.Drawing.Point(57, 148);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(97, 16);
			this.label5.TabIndex = 153;
			this.label5.Text = "Desactivation";
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.groupBox1.Controls.Add(this.stock_v);
			this.groupBox1.Controls.Add(this.sortie_v);
			this.groupBox1.Controls.Add(this.entree_v);
			this.groupBox1.Location = new System.Drawing.Point(547, 25);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(274, 139);
			this.groupBox1.TabIndex = 71;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Nature";
			// 
			// stock_v
			// 
			this.stock_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.stock_v.Location = new System.Drawing.Point(85, 97);
			this.stock_v.Name = "stock_v";
			this.stock_v.Size = new System.Drawing.Size(104, 24);
			this.stock_v.TabIndex = 29;
			this.stock_v.Text = "Stock";
			this.stock_v.UseVisualStyleBackColor = true;
			// 
			// sortie_v
			// 
			this.sortie_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.sortie_v.Location = new System.Drawing.Point(85, 57);
			this.sortie_v.Name = "sortie_v";
			this.sortie_v.Size = new System.Drawing.Size(104, 24);
			this.sortie_v.TabIndex = 28;
			this.sortie_v.Text = "Sortie";
			this.sortie_v.UseVisualStyleBackColor = true;
			// 
			// entree_v
			// 
			this.entree_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.entree_v.Location = new System.Drawing.Point(85, 18);
			this.entree_v.Name = "entree_v";
			this.entree_v.Size = new System.Drawing.Size(104, 24);
			this.entree_v.TabIndex = 27;
			this.entree_v.Text = "Entrée";
			this.entree_v.UseVisualStyleBackColor = true;
			// 
			// comment_v
			// 
			this.comment_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.comment_v.BackColor = System.Drawing.SystemColors.MenuBar;
			this.comment_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comment_v.Location = new System.Drawing.Point(547, 215);
			this.comment_v.MaxLength = 150;
			this.comment_v.Name = "comment_v";
			this.comment_v.Size = new System.Drawing.Size(274, 129);
			this.comment_v.TabIndex = 40;
			this.comment_v.Text = "";
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(547, 196);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(93, 16);
			this.label1.TabIndex = 33;
			this.label1.Text = "Commentaire";
			// 
			// recherche
			// 
			this.recherche.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.recherche.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("recherche.BackgroundImage")));
			this.recherche.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.recherche.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.recherche.Location = new System.Drawing.Point(383, 36);
			this.recherche.Name = "recherche";
			this.recherche.Size = new System.Drawing.Size(38, 23);
			this.recherche.TabIndex = 15;
			this.recherche.Text = "?";
			this.recherche.UseVisualStyleBackColor = true;
			// 
			// supprimer
			// 
			this.supprimer.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.supprimer.BackColor = System.Drawing.Color.Lavender;
			this.supprimer.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.supprimer.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.supprimer.Location = new System.Drawing.Point(377, 390);
			this.supprimer.Name = "supprimer";
			this.supprimer.Size = new System.Drawing.Size(136, 24);
			this.supprimer.TabIndex = 70;
			this.supprimer.Text = "Supprimer";
			this.supprimer.UseVisualStyleBackColor = false;
			// 
			// button2
			// 
			this.button2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.button2.BackColor = System.Drawing.Color.Lavender;
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button2.Location = new System.Drawing.Point(685, 390);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(136, 24);
			this.button2.TabIndex = 60;
			this.button2.Text = "Annuler";
			this.button2.UseVisualStyleBackColor = false;
			// 
			// button1
			// 
			this.button1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.button1.BackColor = System.Drawing.Color.Lavender;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button1.Location = new System.Drawing.Point(66, 390);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(136, 24);
			this.button1.TabIndex = 50;
			this.button1.Text = "Enregistrer";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.Button1Click);
			// 
			// description_v
			// 
			this.description_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.description_v.BackColor = System.Drawing.SystemColors.MenuBar;
			this.description_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.description_v.Location = new System.Drawing.Point(57, 215);
			this.description_v.MaxLength = 150;
			this.description_v.Name = "description_v";
			this.description_v.Size = new System.Drawing.Size(274, 129);
			this.description_v.TabIndex = 30;
			this.description_v.Text = "";
			// 
			// description
			// 
			this.description.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.description.AutoSize = true;
			this.description.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.description.Location = new System.Drawing.Point(57, 196);
			this.description.Name = "description";
			this.description.Size = new System.Drawing.Size(81, 16);
			this.description.TabIndex = 26;
			this.description.Text = "Description";
			// 
			// Designation_v
			// 
			this.Designation_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Designation_v.BackColor = System.Drawing.Color.Cornsilk;
			this.Designation_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Designation_v.Location = new System.Drawing.Point(177, 93);
			this.Designation_v.MaxLength = 100;
			this.Designation_v.Name = "Designation_v";
			this.Designation_v.Size = new System.Drawing.Size(200, 23);
			this.Designation_v.TabIndex = 20;
			// 
			// nom_complet_v
			// 
			this.nom_complet_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.nom_complet_v.BackColor = System.Drawing.Color.Cornsilk;
			this.nom_complet_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nom_complet_v.Location = new System.Drawing.Point(177, 36);
			this.nom_complet_v.MaxLength = 100;
			this.nom_complet_v.Name = "nom_complet_v";
			this.nom_complet_v.Size = new System.Drawing.Size(200, 23);
			this.nom_complet_v.TabIndex = 10;
			// 
			// designation
			// 
			this.designation.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.designation.AutoSize = true;
			this.designation.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.designation.Location = new System.Drawing.Point(57, 100);
			this.designation.Name = "designation";
			this.designation.Size = new System.Drawing.Size(84, 16);
			this.designation.TabIndex = 23;
			this.designation.Text = "Designation";
			// 
			// Nom
			// 
			this.Nom.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Nom.AutoSize = true;
			this.Nom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Nom.Location = new System.Drawing.Point(57, 36);
			this.Nom.Name = "Nom";
			this.Nom.Size = new System.Drawing.Size(90, 16);
			this.Nom.TabIndex = 22;
			this.Nom.Text = "Nom complet";
			// 
			// Emplacement
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(997, 608);
			this.Controls.Add(this.titre);
			this.Controls.Add(this.tabControl1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Emplacement";
			this.Text = "Emplacement";
			this.Load += new System.EventHandler(this.EmplacementLoad);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		public System.Windows.Forms.TabPage tabPage1;
		public System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.CheckBox sortie_v;
		private System.Windows.Forms.CheckBox entree_v;
		private System.Windows.Forms.CheckBox stock_v;
		public System.Windows.Forms.Button supprimer;
		public System.Windows.Forms.Button recherche;
		public System.Windows.Forms.RichTextBox comment_v;
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.Label description;
		public System.Windows.Forms.Label Nom;
		public System.Windows.Forms.Label designation;
		public System.Windows.Forms.Label titre;
		public System.Windows.Forms.Button button1;
		public System.Windows.Forms.TextBox nom_complet_v;
		public System.Windows.Forms.Button button2;
		public System.Windows.Forms.Label label5;
		public System.Windows.Forms.CheckBox bloque_v;
		public System.Windows.Forms.RichTextBox description_v;
		public System.Windows.Forms.TextBox Designation_v;
		public System.Windows.Forms.GroupBox groupBox1;
	}
}
