namespace Client
{
	partial class Menu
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
			this.designation_v = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.pere_v = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.description_v = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.comment_v = new System.Windows.Forms.RichTextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// titre
			// 
			this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titre.Location = new System.Drawing.Point(40, 20);
			this.titre.Name = "titre";
			this.titre.Size = new System.Drawing.Size(620, 23);
			this.titre.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.titre.BackColor = System.Drawing.Color.Silver;
			this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.titre.Text = "Gestion des menus";
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(60, 83);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(120, 16);
			this.label1.AutoSize = true;
			this.label1.Text = "Designation";
			// 
			// designation_v
			// 
			this.designation_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.designation_v.Location = new System.Drawing.Point(200, 80);
			this.designation_v.Name = "designation_v";
			this.designation_v.Size = new System.Drawing.Size(300, 23);
			this.designation_v.TabIndex = 10;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(60, 123);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(120, 16);
			this.label2.AutoSize = true;
			this.label2.Text = "Module pere";
			// 
			// pere_v
			// 
			this.pere_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pere_v.Location = new System.Drawing.Point(200, 120);
			this.pere_v.Name = "pere_v";
			this.pere_v.Size = new System.Drawing.Size(300, 23);
			this.pere_v.TabIndex = 20;
			this.pere_v.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(60, 163);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(120, 16);
			this.label3.AutoSize = true;
			this.label3.Text = "Description";
			// 
			// description_v
			// 
			this.description_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.description_v.Location = new System.Drawing.Point(200, 160);
			this.description_v.Name = "description_v";
			this.description_v.Size = new System.Drawing.Size(400, 23);
			this.description_v.TabIndex = 30;
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(60, 203);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(120, 16);
			this.label4.AutoSize = true;
			this.label4.Text = "Commentaire";
			// 
			// comment_v
			// 
			this.comment_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comment_v.Location = new System.Drawing.Point(200, 200);
			this.comment_v.Name = "comment_v";
			this.comment_v.Size = new System.Drawing.Size(400, 80);
			this.comment_v.TabIndex = 40;
			// 
			// button1
			// 
			this.button1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button1.Location = new System.Drawing.Point(464, 310);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(136, 24);
			this.button1.TabIndex = 50;
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.Button1Click);
			this.button1.Text = "Enregistrer";
			// 
			// Menu
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(700, 360);
			this.Controls.Add(this.titre);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.designation_v);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.pere_v);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.description_v);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.comment_v);
			this.Controls.Add(this.button1);
			this.Name = "Menu";
			this.Text = "Gestion des menus";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		public System.Windows.Forms.Label titre;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.TextBox designation_v;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.ComboBox pere_v;
		private System.Windows.Forms.Label label3;
		public System.Windows.Forms.TextBox description_v;
		private System.Windows.Forms.Label label4;
		public System.Windows.Forms.RichTextBox comment_v;
		public System.Windows.Forms.Button button1;
	}
}
