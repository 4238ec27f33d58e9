namespace Client
{
	partial class Date_Time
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
			this.calendrier = new System.Windows.Forms.MonthCalendar();
			this.valider = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// calendrier
			// 
			this.calendrier.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.calendrier.Location = new System.Drawing.Point(18, 18);
			this.calendrier.MaxSelectionCount = 1;
			this.calendrier.Name = "calendrier";
			this.calendrier.TabIndex = 10;
			// 
			// valider
			// 
			this.valider.BackColor = System.Drawing.Color.Lavender;
			this.valider.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.valider.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.valider.Location = new System.Drawing.Point(60, 200);
			this.valider.Name = "valider";
			this.valider.Size = new System.Drawing.Size(136, 24);
			this.valider.TabIndex = 20;
			this.valider.Text = "Valider";
			this.valider.UseVisualStyleBackColor = false;
			this.valider.Click += new System.EventHandler(this.ValiderClick);
			// 
			// Date_Time
			// 
			this.AcceptButton = this.valider;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(260, 240);
			this.Controls.Add(this.calendrier);
			this.Controls.Add(this.valider);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "Date_Time";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Date";
			this.ResumeLayout(false);
		}
		public System.Windows.Forms.MonthCalendar calendrier;
		public System.Windows.Forms.Button valider;
	}
}
