namespace Client
{
	partial class Devise
	{
		/// <summary>
		/// The fields of a currency beyond the shared ones: its ratio, and the delete button.
		/// </summary>
		private void InitializeComponent()
		{
			this.ratio = new System.Windows.Forms.Label();
			this.ratio_v = new System.Windows.Forms.TextBox();
			this.supprimer = new System.Windows.Forms.Button();
			this.tabPage1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ratio
			// 
			this.ratio.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ratio.AutoSize = true;
			this.ratio.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ratio.Location = new System.Drawing.Point(400, 83);
			this.ratio.Name = "ratio";
			this.ratio.Size = new System.Drawing.Size(40, 16);
			this.ratio.TabIndex = 24;
			this.ratio.Text = "Ratio";
			// 
			// ratio_v
			// 
			this.ratio_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.ratio_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ratio_v.Location = new System.Drawing.Point(460, 80);
			this.ratio_v.MaxLength = 50;
			this.ratio_v.Name = "ratio_v";
			this.ratio_v.Size = new System.Drawing.Size(96, 23);
			this.ratio_v.TabIndex = 25;
			// 
			// supprimer
			// 
			this.supprimer.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.supprimer.BackColor = System.Drawing.Color.Lavender;
			this.supprimer.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.supprimer.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.supprimer.Location = new System.Drawing.Point(238, 270);
			this.supprimer.Name = "supprimer";
			this.supprimer.Size = new System.Drawing.Size(136, 24);
			this.supprimer.TabIndex = 55;
			this.supprimer.Text = "Supprimer";
			this.supprimer.UseVisualStyleBackColor = false;
			this.supprimer.Click += new System.EventHandler(this.SupprimerClick);
			// 
			// Devise
			// 
			this.tabPage1.Controls.Add(this.ratio);
			this.tabPage1.Controls.Add(this.ratio_v);
			this.tabPage1.Controls.Add(this.supprimer);
			this.Name = "Devise";
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.ResumeLayout(false);
		}
		public System.Windows.Forms.Label ratio;
		public System.Windows.Forms.TextBox ratio_v;
		public System.Windows.Forms.Button supprimer;
	}
}
