namespace Client
{
	partial class Type_Document
	{
		public System.Windows.Forms.TextBox doc_table_v;
		public System.Windows.Forms.TextBox rang_v;
		public System.Windows.Forms.CheckBox by_cpny_v;
		public System.Windows.Forms.CheckBox secure_v;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.doc_table_v = new System.Windows.Forms.TextBox();
			this.rang_v = new System.Windows.Forms.TextBox();
			this.by_cpny_v = new System.Windows.Forms.CheckBox();
			this.secure_v = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.tabPage1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.secure_v);
			this.tabPage1.Controls.Add(this.by_cpny_v);
			this.tabPage1.Controls.Add(this.rang_v);
			this.tabPage1.Controls.Add(this.doc_table_v);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.label1);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(450, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(42, 16);
			this.label1.TabIndex = 70;
			this.label1.Text = "Table";
			// 
			// doc_table_v
			// 
			this.doc_table_v.Location = new System.Drawing.Point(590, 22);
			this.doc_table_v.MaxLength = 100;
			this.doc_table_v.Name = "doc_table_v";
			this.doc_table_v.Size = new System.Drawing.Size(190, 23);
			this.doc_table_v.TabIndex = 31;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(450, 62);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(41, 16);
			this.label2.TabIndex = 71;
			this.label2.Text = "Rang";
			// 
			// rang_v
			// 
			this.rang_v.Location = new System.Drawing.Point(590, 59);
			this.rang_v.MaxLength = 10;
			this.rang_v.Name = "rang_v";
			this.rang_v.Size = new System.Drawing.Size(60, 23);
			this.rang_v.TabIndex = 32;
			// 
			// by_cpny_v
			// 
			this.by_cpny_v.Location = new System.Drawing.Point(450, 96);
			this.by_cpny_v.Name = "by_cpny_v";
			this.by_cpny_v.Size = new System.Drawing.Size(200, 24);
			this.by_cpny_v.TabIndex = 33;
			this.by_cpny_v.Text = "Par société";
			this.by_cpny_v.UseVisualStyleBackColor = true;
			// 
			// secure_v
			// 
			this.secure_v.Location = new System.Drawing.Point(450, 126);
			this.secure_v.Name = "secure_v";
			this.secure_v.Size = new System.Drawing.Size(200, 24);
			this.secure_v.TabIndex = 34;
			this.secure_v.Text = "Sécurisé";
			this.secure_v.UseVisualStyleBackColor = true;
			// 
			// Type_Document
			// 
			this.nouveau.Visible = false;
			this.Name = "Type_Document";
			this.Load += new System.EventHandler(this.Type_DocumentLoad);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
