namespace Client
{
	partial class Fiche_Referentiel
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public System.Windows.Forms.Label titre;
		public System.Windows.Forms.TabControl tabControl1;
		public System.Windows.Forms.TabPage tabPage1;
		public System.Windows.Forms.Label Nom;
		public System.Windows.Forms.Label designation;
		public System.Windows.Forms.Label description;
		public System.Windows.Forms.TextBox nom_complet_v;
		public System.Windows.Forms.TextBox Designation_v;
		public System.Windows.Forms.RichTextBox description_v;
		public System.Windows.Forms.Button recherche;
		public System.Windows.Forms.DataGridView dataGridView1;
		public System.Windows.Forms.Button button1;
		public System.Windows.Forms.Button nouveau;
		public System.Windows.Forms.Label ratio;
		public System.Windows.Forms.TextBox ratio_v;
		public System.Windows.Forms.Button supprimer;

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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.titre = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.Nom = new System.Windows.Forms.Label();
			this.designation = new System.Windows.Forms.Label();
			this.description = new System.Windows.Forms.Label();
			this.nom_complet_v = new System.Windows.Forms.TextBox();
			this.Designation_v = new System.Windows.Forms.TextBox();
			this.description_v = new System.Windows.Forms.RichTextBox();
			this.recherche = new System.Windows.Forms.Button();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.button1 = new System.Windows.Forms.Button();
			this.nouveau = new System.Windows.Forms.Button();
			this.ratio = new System.Windows.Forms.Label();
			this.ratio_v = new System.Windows.Forms.TextBox();
			this.supprimer = new System.Windows.Forms.Button();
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
			this.titre.Size = new System.Drawing.Size(820, 23);
			this.titre.TabIndex = 33;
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
			this.tabControl1.Size = new System.Drawing.Size(820, 480);
			this.tabControl1.TabIndex = 32;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.White;
			this.tabPage1.Controls.Add(this.nouveau);
			this.tabPage1.Controls.Add(this.supprimer);
			this.tabPage1.Controls.Add(this.ratio_v);
			this.tabPage1.Controls.Add(this.ratio);
			this.tabPage1.Controls.Add(this.button1);
			this.tabPage1.Controls.Add(this.dataGridView1);
			this.tabPage1.Controls.Add(this.recherche);
			this.tabPage1.Controls.Add(this.description_v);
			this.tabPage1.Controls.Add(this.Designation_v);
			this.tabPage1.Controls.Add(this.nom_complet_v);
			this.tabPage1.Controls.Add(this.description);
			this.tabPage1.Controls.Add(this.designation);
			this.tabPage1.Controls.Add(this.Nom);
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(812, 451);
			this.tabPage1.TabIndex = 0;
			// 
			// Nom
			// 
			this.Nom.AutoSize = true;
			this.Nom.Location = new System.Drawing.Point(30, 25);
			this.Nom.Name = "Nom";
			this.Nom.Size = new System.Drawing.Size(90, 16);
			this.Nom.TabIndex = 22;
			this.Nom.Text = "Nom complet";
			// 
			// designation
			// 
			this.designation.AutoSize = true;
			this.designation.Location = new System.Drawing.Point(30, 62);
			this.designation.Name = "designation";
			this.designation.Size = new System.Drawing.Size(84, 16);
			this.designation.TabIndex = 23;
			this.designation.Text = "Designation";
			// 
			// description
			// 
			this.description.AutoSize = true;
			this.description.Location = new System.Drawing.Point(30, 99);
			this.description.Name = "description";
			this.description.Size = new System.Drawing.Size(81, 16);
			this.description.TabIndex = 26;
			this.description.Text = "Description";
			// 
			// nom_complet_v
			// 
			this.nom_complet_v.BackColor = System.Drawing.Color.Cornsilk;
			this.nom_complet_v.Location = new System.Drawing.Point(170, 22);
			this.nom_complet_v.MaxLength = 100;
			this.nom_complet_v.Name = "nom_complet_v";
			this.nom_complet_v.Size = new System.Drawing.Size(200, 23);
			this.nom_complet_v.TabIndex = 10;
			// 
			// Designation_v
			// 
			this.Designation_v.BackColor = System.Drawing.Color.Cornsilk;
			this.Designation_v.Location = new System.Drawing.Point(170, 59);
			this.Designation_v.MaxLength = 100;
			this.Designation_v.Name = "Designation_v";
			this.Designation_v.Size = new System.Drawing.Size(200, 23);
			this.Designation_v.TabIndex = 20;
			// 
			// description_v
			// 
			this.description_v.BackColor = System.Drawing.SystemColors.MenuBar;
			this.description_v.Location = new System.Drawing.Point(170, 96);
			this.description_v.MaxLength = 150;
			this.description_v.Name = "description_v";
			this.description_v.Size = new System.Drawing.Size(244, 80);
			this.description_v.TabIndex = 30;
			this.description_v.Text = "";
			// 
			// recherche
			// 
			this.recherche.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.recherche.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.recherche.Location = new System.Drawing.Point(376, 22);
			this.recherche.Name = "recherche";
			this.recherche.Size = new System.Drawing.Size(38, 23);
			this.recherche.TabIndex = 15;
			this.recherche.Text = "?";
			this.recherche.UseVisualStyleBackColor = true;
			this.recherche.Click += new System.EventHandler(this.RechercheClick);
			// 
			// dataGridView1
			// 
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
			this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Location = new System.Drawing.Point(30, 200);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.Size = new System.Drawing.Size(750, 190);
			this.dataGridView1.TabIndex = 45;
			this.dataGridView1.Visible = false;
			this.dataGridView1.DoubleClick += new System.EventHandler(this.Affiche_OM);
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.Lavender;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.button1.Location = new System.Drawing.Point(30, 405);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(136, 24);
			this.button1.TabIndex = 50;
			this.button1.Text = "Enregistrer";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.Button1Click);
			// 
			// nouveau
			// 
			this.nouveau.BackColor = System.Drawing.Color.Lavender;
			this.nouveau.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.nouveau.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.nouveau.Location = new System.Drawing.Point(644, 405);
			this.nouveau.Name = "nouveau";
			this.nouveau.Size = new System.Drawing.Size(136, 24);
			this.nouveau.TabIndex = 60;
			this.nouveau.Text = "Nouveau";
			this.nouveau.UseVisualStyleBackColor = false;
			this.nouveau.Click += new System.EventHandler(this.NouveauClick);
			// 
			// ratio (the currency's only)
			// 
			this.ratio.AutoSize = true;
			this.ratio.Location = new System.Drawing.Point(450, 25);
			this.ratio.Name = "ratio";
			this.ratio.Size = new System.Drawing.Size(40, 16);
			this.ratio.TabIndex = 24;
			this.ratio.Text = "Ratio";
			this.ratio.Visible = false;
			// 
			// ratio_v
			// 
			this.ratio_v.Location = new System.Drawing.Point(580, 22);
			this.ratio_v.MaxLength = 50;
			this.ratio_v.Name = "ratio_v";
			this.ratio_v.Size = new System.Drawing.Size(96, 23);
			this.ratio_v.TabIndex = 25;
			this.ratio_v.Visible = false;
			// 
			// supprimer (the currency's only)
			// 
			this.supprimer.BackColor = System.Drawing.Color.Lavender;
			this.supprimer.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.supprimer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.supprimer.Location = new System.Drawing.Point(337, 405);
			this.supprimer.Name = "supprimer";
			this.supprimer.Size = new System.Drawing.Size(136, 24);
			this.supprimer.TabIndex = 55;
			this.supprimer.Text = "Supprimer";
			this.supprimer.UseVisualStyleBackColor = false;
			this.supprimer.Visible = false;
			// 
			// Fiche_Referentiel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(900, 560);
			this.Controls.Add(this.titre);
			this.Controls.Add(this.tabControl1);
			this.Name = "Fiche_Referentiel";
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
