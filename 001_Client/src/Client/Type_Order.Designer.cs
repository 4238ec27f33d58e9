namespace Client
{
	partial class Type_Order
	{
		public System.Windows.Forms.ComboBox combo_module_v;
		public System.Windows.Forms.CheckBox location_v;
		public System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.combo_module_v = new System.Windows.Forms.ComboBox();
			this.location_v = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.tabPage1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Controls.Add(this.location_v);
			this.tabPage1.Controls.Add(this.combo_module_v);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.label1);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(450, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 16);
			this.label1.TabIndex = 70;
			this.label1.Text = "Module";
			// 
			// combo_module_v
			// 
			this.combo_module_v.BackColor = System.Drawing.Color.Cornsilk;
			this.combo_module_v.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combo_module_v.Items.AddRange(new object[] {
			"Choisissez",
			"Achat",
			"Vente",
			"Stock"});
			this.combo_module_v.Location = new System.Drawing.Point(590, 22);
			this.combo_module_v.Name = "combo_module_v";
			this.combo_module_v.Size = new System.Drawing.Size(190, 24);
			this.combo_module_v.TabIndex = 25;
			this.combo_module_v.SelectedIndexChanged += new System.EventHandler(this.Combo_module_vSelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(450, 62);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(63, 16);
			this.label2.TabIndex = 71;
			this.label2.Text = "Location";
			// 
			// location_v
			// 
			this.location_v.AutoSize = true;
			this.location_v.ForeColor = System.Drawing.Color.Red;
			this.location_v.Location = new System.Drawing.Point(590, 63);
			this.location_v.Name = "location_v";
			this.location_v.Size = new System.Drawing.Size(15, 14);
			this.location_v.TabIndex = 27;
			this.location_v.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(450, 96);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(330, 294);
			this.groupBox1.TabIndex = 35;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Transactions";
			// 
			// Type_Order
			// 
			this.Name = "Type_Order";
			this.Load += new System.EventHandler(this.Type_OrderLoad);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
