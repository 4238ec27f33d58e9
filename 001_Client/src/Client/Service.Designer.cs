namespace Client
{
	partial class Service
	{
		public System.Windows.Forms.ComboBox struct_com_v;
		public System.Windows.Forms.TextBox contact_v;
		public System.Windows.Forms.Button rech_contact;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.struct_com_v = new System.Windows.Forms.ComboBox();
			this.contact_v = new System.Windows.Forms.TextBox();
			this.rech_contact = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.tabPage1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.rech_contact);
			this.tabPage1.Controls.Add(this.contact_v);
			this.tabPage1.Controls.Add(this.struct_com_v);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.label1);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(450, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(70, 16);
			this.label1.TabIndex = 70;
			this.label1.Text = "Structure";
			// 
			// struct_com_v
			// 
			this.struct_com_v.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.struct_com_v.Location = new System.Drawing.Point(580, 22);
			this.struct_com_v.Name = "struct_com_v";
			this.struct_com_v.Size = new System.Drawing.Size(200, 24);
			this.struct_com_v.TabIndex = 35;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(450, 62);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(58, 16);
			this.label2.TabIndex = 71;
			this.label2.Text = "Contact";
			// 
			// contact_v
			// 
			this.contact_v.Location = new System.Drawing.Point(580, 59);
			this.contact_v.Name = "contact_v";
			this.contact_v.ReadOnly = true;
			this.contact_v.Size = new System.Drawing.Size(160, 23);
			this.contact_v.TabIndex = 36;
			// 
			// rech_contact
			// 
			this.rech_contact.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.rech_contact.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.rech_contact.Location = new System.Drawing.Point(746, 59);
			this.rech_contact.Name = "rech_contact";
			this.rech_contact.Size = new System.Drawing.Size(38, 23);
			this.rech_contact.TabIndex = 37;
			this.rech_contact.Text = "?";
			this.rech_contact.UseVisualStyleBackColor = true;
			this.rech_contact.Click += new System.EventHandler(this.Rech_contactClick);
			// 
			// Service
			// 
			this.Name = "Service";
			this.Load += new System.EventHandler(this.ServiceLoad);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
