namespace Client
{
	partial class Structure_Commerciale
	{
		public System.Windows.Forms.ComboBox str_mere_v;
		public System.Windows.Forms.RichTextBox comment_v;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.str_mere_v = new System.Windows.Forms.ComboBox();
			this.comment_v = new System.Windows.Forms.RichTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.tabPage1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.comment_v);
			this.tabPage1.Controls.Add(this.str_mere_v);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.label1);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(450, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(110, 16);
			this.label1.TabIndex = 70;
			this.label1.Text = "Structure mère";
			// 
			// str_mere_v
			// 
			this.str_mere_v.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.str_mere_v.Location = new System.Drawing.Point(590, 22);
			this.str_mere_v.Name = "str_mere_v";
			this.str_mere_v.Size = new System.Drawing.Size(190, 24);
			this.str_mere_v.TabIndex = 35;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(450, 62);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(93, 16);
			this.label2.TabIndex = 71;
			this.label2.Text = "Commentaire";
			// 
			// comment_v
			// 
			this.comment_v.BackColor = System.Drawing.SystemColors.MenuBar;
			this.comment_v.Location = new System.Drawing.Point(590, 59);
			this.comment_v.MaxLength = 150;
			this.comment_v.Name = "comment_v";
			this.comment_v.Size = new System.Drawing.Size(190, 117);
			this.comment_v.TabIndex = 36;
			this.comment_v.Text = "";
			// 
			// Structure_Commerciale
			// 
			this.Name = "Structure_Commerciale";
			this.Load += new System.EventHandler(this.Structure_CommercialeLoad);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
