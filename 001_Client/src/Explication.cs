/*
 * Fixed-size error window showing a red heading above an explanation body, both copied once from
 * the given MainForm at construction.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Client
{
	public class Explication : Form
	{
		private MainForm pere;

		public RichTextBox entete;

		private System.ComponentModel.IContainer components = null;

		public RichTextBox corps;

		public Explication(MainForm pere)
		{
			// Must precede the text assignments, since it creates entete and corps.
			InitializeComponent();
			this.pere = pere;
			this.entete.Text = this.pere.entete_erreur;
			this.corps.Text = this.pere.explication_text;
			this.entete.ForeColor = Color.Red;
		}


		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}

			}
			base.Dispose(disposing);
		}


		private void InitializeComponent()
		{
			this.corps = new System.Windows.Forms.RichTextBox();
			this.entete = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			//
			// corps
			//
			this.corps.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.corps.Location = new System.Drawing.Point(0, 83);
			this.corps.Name = "corps";
			this.corps.Size = new System.Drawing.Size(440, 269);
			this.corps.TabIndex = 0;
			this.corps.Text = "";
			//
			// entete
			//
			this.entete.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.entete.Location = new System.Drawing.Point(0, 12);
			this.entete.Name = "entete";
			this.entete.Size = new System.Drawing.Size(440, 33);
			this.entete.TabIndex = 1;
			this.entete.Text = "";
			//
			// Explication
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ClientSize = new System.Drawing.Size(438, 344);
			this.Controls.Add(this.entete);
			this.Controls.Add(this.corps);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(448, 380);
			this.Name = "Explication";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Erreur";
			this.ResumeLayout(false);
		}

	}
}
