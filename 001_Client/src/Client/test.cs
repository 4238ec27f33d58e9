/*
 * Read-only window that fills itself with the first table of the DataSet held in MainForm.ds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Client
{
	/// <summary>
	/// Fenetre de test : affiche le DataSet que check_datagrid a rendu au MainForm
	/// </summary>
	public class test : System.Windows.Forms.Form
	{
		public MainForm pere = null;
		public System.Windows.Forms.DataGridView dataGridView1;
		
		public test(MainForm pere)
		{
			InitializeComponent();
			this.pere = pere;
			// When ds is null or has no tables, the grid stays empty.
			if (pere.ds != null && pere.ds.Tables.Count > 0)
				dataGridView1.DataSource = pere.ds.Tables[0];
		}
		
		private void InitializeComponent()
		{
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridView1
			// 
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.TabIndex = 0;
			// 
			// test
			// 
			this.ClientSize = new System.Drawing.Size(600, 400);
			this.Controls.Add(this.dataGridView1);
			this.Name = "test";
			this.Text = "test";
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
