namespace Client
{
	partial class Series_Parameters
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label titre;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Button button1;
		public System.Windows.Forms.TextBox nom_doc1, nom_doc2, nom_doc3, nom_doc4;
		public System.Windows.Forms.TextBox taille1_v, taille2_v, taille3_v, taille4_v;
		public System.Windows.Forms.TextBox tranche1_v, tranche2_v, tranche3_v, tranche4_v;
		public System.Windows.Forms.TextBox compteur1_v, compteur2_v, compteur3_v, compteur4_v;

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

		// A field of a line (line 0: the headings)
		System.Windows.Forms.TextBox Champ(int ligne, int x, int largeur)
		{
			System.Windows.Forms.TextBox champ = new System.Windows.Forms.TextBox();
			champ.Location = new System.Drawing.Point(x, 30 + ligne * 45);
			champ.Size = new System.Drawing.Size(largeur, 23);
			champ.TabIndex = ligne * 10 + x / 100;
			this.tabPage1.Controls.Add(champ);
			return champ;
		}

		void Titre_Colonne(string texte, int x)
		{
			System.Windows.Forms.Label label = new System.Windows.Forms.Label();
			label.AutoSize = true;
			label.Location = new System.Drawing.Point(x, 30);
			label.Text = texte;
			this.tabPage1.Controls.Add(label);
		}

		// The search of the document of a line
		void Recherche_Ligne(int ligne)
		{
			System.Windows.Forms.Button rech = new System.Windows.Forms.Button();
			rech.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			rech.Location = new System.Drawing.Point(256, 30 + ligne * 45);
			rech.Name = "recherche" + ligne;
			rech.Size = new System.Drawing.Size(38, 23);
			rech.Tag = ligne;
			rech.Text = "?";
			rech.Click += new System.EventHandler(this.RechercheClick);
			this.tabPage1.Controls.Add(rech);
		}

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.titre = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.button1 = new System.Windows.Forms.Button();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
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
			this.titre.TabIndex = 0;
			this.titre.Text = "Paramètres des séries";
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
			this.tabControl1.Size = new System.Drawing.Size(720, 330);
			this.tabControl1.TabIndex = 1;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.White;
			this.tabPage1.Controls.Add(this.button1);
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(712, 301);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Séries";
			// 
			// lines: document, size, slice, counter
			// 
			this.Titre_Colonne("Document", 50);
			this.Titre_Colonne("Taille", 320);
			this.Titre_Colonne("Tranche", 420);
			this.Titre_Colonne("Compteur", 560);
			this.nom_doc1 = this.Champ(1, 50, 200);
			this.nom_doc2 = this.Champ(2, 50, 200);
			this.nom_doc3 = this.Champ(3, 50, 200);
			this.nom_doc4 = this.Champ(4, 50, 200);
			this.nom_doc1.ReadOnly = this.nom_doc2.ReadOnly = this.nom_doc3.ReadOnly = this.nom_doc4.ReadOnly = true;
			this.Recherche_Ligne(1);
			this.Recherche_Ligne(2);
			this.Recherche_Ligne(3);
			this.Recherche_Ligne(4);
			this.taille1_v = this.Champ(1, 320, 80);
			this.taille2_v = this.Champ(2, 320, 80);
			this.taille3_v = this.Champ(3, 320, 80);
			this.taille4_v = this.Champ(4, 320, 80);
			this.tranche1_v = this.Champ(1, 420, 120);
			this.tranche2_v = this.Champ(2, 420, 120);
			this.tranche3_v = this.Champ(3, 420, 120);
			this.tranche4_v = this.Champ(4, 420, 120);
			this.compteur1_v = this.Champ(1, 560, 120);
			this.compteur2_v = this.Champ(2, 560, 120);
			this.compteur3_v = this.Champ(3, 560, 120);
			this.compteur4_v = this.Champ(4, 560, 120);
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.Lavender;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button1.Location = new System.Drawing.Point(50, 260);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(136, 24);
			this.button1.TabIndex = 60;
			this.button1.Text = "Enregistrer";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.Button1Click);
			// 
			// Series_Parameters
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(800, 410);
			this.Controls.Add(this.titre);
			this.Controls.Add(this.tabControl1);
			this.Name = "Series_Parameters";
			this.Text = "Series";
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
