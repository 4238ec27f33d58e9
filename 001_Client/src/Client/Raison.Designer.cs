namespace Client
{
	partial class Raison
	{
		public System.Windows.Forms.TextBox Type_doc_v;
		public System.Windows.Forms.Button recherche_type_doc;
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.Type_doc_v = new System.Windows.Forms.TextBox();
			this.recherche_type_doc = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.tabPage1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.recherche_type_doc);
			this.tabPage1.Controls.Add(this.Type_doc_v);
			this.tabPage1.Controls.Add(this.label1);
			// 
			// Nom
			// 
			this.Nom.Text = "Libelle";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(450, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 16);
			this.label1.TabIndex = 70;
			this.label1.Text = "Type document";
			// 
			// Type_doc_v
			// 
			this.Type_doc_v.BackColor = System.Drawing.Color.Cornsilk;
			this.Type_doc_v.Location = new System.Drawing.Point(580, 22);
			this.Type_doc_v.Name = "Type_doc_v";
			this.Type_doc_v.ReadOnly = true;
			this.Type_doc_v.Size = new System.Drawing.Size(160, 23);
			this.Type_doc_v.TabIndex = 35;
			// 
			// recherche_type_doc
			// 
			this.recherche_type_doc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.recherche_type_doc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.recherche_type_doc.Location = new System.Drawing.Point(746, 22);
			this.recherche_type_doc.Name = "recherche_type_doc";
			this.recherche_type_doc.Size = new System.Drawing.Size(38, 23);
			this.recherche_type_doc.TabIndex = 36;
			this.recherche_type_doc.Text = "?";
			this.recherche_type_doc.UseVisualStyleBackColor = true;
			this.recherche_type_doc.Click += new System.EventHandler(this.Recherche_type_docClick);
			// 
			// Raison
			// 
			this.Name = "Raison";
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
