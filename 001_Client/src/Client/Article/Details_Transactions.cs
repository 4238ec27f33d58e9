/*
 * Shows every stock movement of the article open in the Article form. On load it joins entries,
 * exits and transfers with UNION ALL, filtered on the article's designation, and binds the result
 * to a read-only grid. Closing re-enables the Article form's detail_stock button.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Client
{
	/// <summary>
	/// Mouvements de l'article affiche : entrees, sorties et transferts de marchandise.
	/// </summary>
	public class Details_Transactions : Form
	{
		private System.Windows.Forms.Label titre;
		public System.Windows.Forms.DataGridView dataGridView1;
		public System.Windows.Forms.Button fermer;
		public MainForm pere = null;
		public Article article_form = null;
		public DataSet ds = null;
		private System.ComponentModel.IContainer components = null;

		public Details_Transactions(Article article_form)
		{
			InitializeComponent();
			this.article_form = article_form;
			this.pere = article_form.pere;
			this.BackColor = pere.BackColor;
		}

		void OnClosing(object sender, CancelEventArgs e)
		{
			article_form.detail_stock.Enabled = true;
		}

		void Details_TransactionsLoad(object sender, EventArgs e)
		{
			try
			{
				// Trimmed, with each single quote doubled so that a designation such as l'huile
				// becomes 'l''huile' inside the SQL literal.
				string article = article_form.designation_v.Text.Trim().Replace("'", "''");
				titre.Text = "Transactions de : " + article_form.designation_v.Text;
				// Every column is cast to text so the three SELECTs line up. Exits have no
				// location and transfers have neither store nor location, so '' fills those
				// columns. UNION ALL keeps identical rows.
				string req = "SELECT 'Entree' AS mouvement, entree_marchandise_ref_intern::text AS reference, quantite_recu::text AS quantite, ref_magasin::text AS magasin, emplacement::text AS emplacement "
					+ " FROM article_entree_marchandise WHERE article_ref = '" + article + "' UNION ALL "
					+ " SELECT 'Sortie', sortie_marchandise_ref_intern::text, quantite_recu::text, ref_magasin::text, '' FROM article_sortie_marchandise WHERE article_ref = '" + article + "' UNION ALL "
					+ " SELECT 'Transfert', transfert_code_interne::text, quantite::text, '', '' FROM article_transfert_magasin WHERE article_ref = '" + article + "' ";
				ds = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, req);
				dataGridView1.DataSource = ds.Tables[0];
			}
			catch (Exception exc)
			{
				new Client_Exception(pere, exc.Message + "\n" + exc.StackTrace);
			}
		}

		void FermerClick(object sender, EventArgs e)
		{
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.titre = new System.Windows.Forms.Label();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.fermer = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// titre
			// 
			this.titre.BackColor = System.Drawing.Color.Silver;
			this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titre.Location = new System.Drawing.Point(35, 19);
			this.titre.Name = "titre";
			this.titre.Size = new System.Drawing.Size(711, 24);
			this.titre.TabIndex = 0;
			this.titre.Text = "Transactions de : ";
			this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dataGridView1
			// 
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
			this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Location = new System.Drawing.Point(35, 70);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.Size = new System.Drawing.Size(711, 304);
			this.dataGridView1.TabIndex = 10;
			// 
			// fermer
			// 
			this.fermer.BackColor = System.Drawing.Color.Lavender;
			this.fermer.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.fermer.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fermer.Location = new System.Drawing.Point(314, 399);
			this.fermer.Name = "fermer";
			this.fermer.Size = new System.Drawing.Size(152, 24);
			this.fermer.TabIndex = 20;
			this.fermer.Text = "Fermer";
			this.fermer.UseVisualStyleBackColor = false;
			this.fermer.Click += new System.EventHandler(this.FermerClick);
			// 
			// Details_Transactions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(780, 451);
			this.Controls.Add(this.titre);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.fermer);
			this.Name = "Details_Transactions";
			this.Text = "Transactions article";
			this.Load += new System.EventHandler(this.Details_TransactionsLoad);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
