namespace Client
{
	partial class Rang
	{
		private System.ComponentModel.IContainer components = null;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.titre = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.rang_v = new System.Windows.Forms.TextBox();
			this.enreg = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// titre
			// 
			this.titre.BackColor = System.Drawing.Color.Silver;
			this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titre.Location = new System.Drawing.Point(20, 20);
			this.titre.Name = "titre";
			this.titre.Size = new System.Drawing.Size(380, 23);
			this.titre.TabIndex = 0;
			this.titre.Text = "Rang du sous magasin";
			this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(30, 73);
			this.label1.Name = "label1";
			this.label1.TabIndex = 10;
			this.label1.Text = "Rang";
			// 
			// rang_v
			// 
			this.rang_v.BackColor = System.Drawing.Color.Cornsilk;
			this.rang_v.Location = new System.Drawing.Point(150, 70);
			this.rang_v.MaxLength = 100;
			this.rang_v.Name = "rang_v";
			this.rang_v.Size = new System.Drawing.Size(200, 23);
			this.rang_v.TabIndex = 11;
			// 
			// enreg
			// 
			this.enreg.BackColor = System.Drawing.Color.Lavender;
			this.enreg.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.enreg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.enreg.Location = new System.Drawing.Point(130, 120);
			this.enreg.Name = "enreg";
			this.enreg.Size = new System.Drawing.Size(152, 24);
			this.enreg.TabIndex = 12;
			this.enreg.Text = "Enregistrer";
			this.enreg.UseVisualStyleBackColor = false;
			this.enreg.Click += new System.EventHandler(this.EnregClick);
			// 
			// Rang
			// 
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(420, 190);
			this.Controls.Add(this.enreg);
			this.Controls.Add(this.rang_v);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.titre);
			this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "Rang";
			this.Text = "Rang du sous magasin";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		public System.Windows.Forms.Label titre;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.TextBox rang_v;
		public System.Windows.Forms.Button enreg;
	}
}
