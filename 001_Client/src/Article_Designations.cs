/*
 * Edits the per-language designations of one article in a grid. Opened from an Article form, it
 * takes that form's pere, internal code and designation text. On load it fills the grid with the
 * stored valid designations. The save button turns each grid row into a colon-separated line,
 * pushes the lines onto a stack and, after confirmation, sends the stack to
 * pere.Service_Admin.Add_Design_Langue. Closing re-enables the article form's designation_plus
 * button, and errors are reported through Client_Exception and pere.sortie.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Client
{
	public class Article_Designations : System.Windows.Forms.Form
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Leaves article_form and pere null, while the load, save and delete handlers read both,
		/// so working use goes through the Article constructor.
		/// </summary>
		public Article_Designations()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// pere is taken from the article form, so messages land in the same main window and the
		/// background colour matches it.
		/// </summary>
		public Article_Designations(Article article_form)
		{
			InitializeComponent();
			this.article_form = article_form;
			titre.Text = article_form.designation_v.Text;
			pere = article_form.pere;
			this.BackColor = pere.BackColor;
		}
		
		private void Article_DesignationsLoad(object sender, EventArgs e)
		{
			int resultat = Get_Designes();
		}
		
		/// <summary>
		/// Only the Article constructor sets article_form, so this check lets a form built without
		/// one close without touching it.
		/// </summary>
		private void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (article_form != null)
				article_form.designation_plus.Enabled = true;
		}
		
		private void Enreg_fnClick(object sender, EventArgs e)
		{
			try
			{
				int col_langue = dataGridView1.Columns["langue"].Index;
				int col_designation = dataGridView1.Columns["designation"].Index;
				Stack pile = new Stack();
				string code_interne = article_form.code_interne;
				string ligne = "";
				// Starts at Count - 2 to skip the last row, the grid's empty new-row line, and
				// walks upward so that row 0 ends on top of the stack and pops first. Each row
				// becomes code:langue:designation:, with each part as returned by traite_chaine:
				// code A1, langue FR and designation Chaise give A1:FR:Chaise:, a blank language
				// gives A1:N/A:Chaise:, and a blank designation gives A1:FR::.
				for (int i = dataGridView1.Rows.Count - 2; i >= 0; i--)
				{
					ligne = pere.traite_chaine(code_interne) + ":";
					object val_langue = dataGridView1.Rows[i].Cells[col_langue].Value;
					if (val_langue != null && val_langue.ToString() != "")
						ligne = ligne + pere.traite_chaine(val_langue.ToString().Trim()) + ":";
					else
						ligne += "N/A:";
					object val_designation = dataGridView1.Rows[i].Cells[col_designation].Value;
					if (val_designation != null && val_designation.ToString() != "")
						ligne = ligne + pere.traite_chaine(val_designation.ToString().Trim()) + ":";
					else
						ligne += ":";
					pile.Push(ligne);
				}
				
				// The && stops at an empty stack, so with no filled rows no dialog appears and
				// nothing is sent.
				if (pile.Count > 0 && MessageBox.Show("Confirmez l'ajout des designations  ! ", "Confirmation",
				                                      MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					My_Object.Obj_Return retour = new My_Object.Obj_Return();
					retour = pere.Service_Admin.Add_Design_Langue(pere.Client_Param_Gle, pile);
					// -1 marks a failed save: the message is shown as an error and the output
					// panel turns red, overriding the green that Client_Exception sets.
					if (retour._int_retval == -1)
					{
						new Client_Exception(pere, retour._string_retval, "mi");
						pere.sortie.ForeColor = Color.Red;
						pere.sortie.Show();
						return;
					}
					new Client_Exception(pere, retour._string_retval, "i");
					pere.sortie.ForeColor = Color.Green;
					pere.sortie.Show();
				}
				else
				{
					return;
				}
			}
			catch (Exception ex)
			{
				new Client_Exception(article_form.pere, ex.Message + ", " + ex.StackTrace, "mi");
				pere.sortie.ForeColor = Color.Red;
			}
		}
		
		/// <summary>
		/// Returns 1 once the grid is filled and -1 after an error has been reported. Rows are
		/// written by index i, which lines up because AddRange places each new row before the
		/// grid's new-row line; langue gets code_langue and designation its text.
		/// </summary>
		private int Get_Designes()
		{
			try
			{
				int col_langue = dataGridView1.Columns["langue"].Index;
				int col_designation = dataGridView1.Columns["designation"].Index;
				string code_interne = article_form.code_interne;
				string requete = " SELECT code_langue, designation FROM article_designation_langue  WHERE valide = 1 AND code_interne_article = '" + pere.traite_chaine(code_interne) + "' ";
				DataSet ds = new DataSet();
				ds = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, requete);
				int nb = ds.Tables[0].Rows.Count;
				for (int i = 0; i < nb; i++)
				{
					string code_langue = ds.Tables[0].Rows[i][0].ToString();
					string libelle = ds.Tables[0].Rows[i][1].ToString();
					DataGridViewRow ligne = new DataGridViewRow();
					dataGridView1.Rows.AddRange(new DataGridViewRow[] { ligne });
					dataGridView1.Rows[i].Cells[col_langue].Value = code_langue;
					dataGridView1.Rows[i].Cells[col_designation].Value = libelle;
				}
			}
			catch (Exception ex)
			{
				new Client_Exception(article_form.pere, ex.Message + ", " + ex.StackTrace, "mi");
				pere.sortie.ForeColor = Color.Red;
				return -1;
			}
			return 1;
		}
		
		private void DataGridView1CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				int col_supprimer = dataGridView1.Columns["supprimer"].Index;
				int ligne = dataGridView1.CurrentRow.Index;
				int colonne = dataGridView1.CurrentCell.ColumnIndex;
				// Acts only when the current cell is in the supprimer column, and the row-count
				// check keeps the last row, the new-row line, from being removed.
				if (colonne == col_supprimer)
				{
					if (ligne + 1 < dataGridView1.Rows.Count)
					{
						dataGridView1.Rows.RemoveAt(dataGridView1.CurrentCell.RowIndex);
					}
					return;
				}
			}
			catch (Exception ex)
			{
				new Client_Exception(article_form.pere, ex.Message + ", " + ex.StackTrace, "mi");
				pere.sortie.ForeColor = Color.Red;
			}
		}
		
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Client.Article_Designations));
			this.titre = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.Supp = new System.Windows.Forms.Button();
			this.enreg_fn = new System.Windows.Forms.Button();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.ajouter = new System.Windows.Forms.DataGridViewButtonColumn();
			this.supprimer = new System.Windows.Forms.DataGridViewButtonColumn();
			this.langue = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.designation = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// titre
			// 
			this.titre.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.titre.BackColor = System.Drawing.Color.Silver;
			this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titre.Location = new System.Drawing.Point(38, 32);
			this.titre.Name = "titre";
			this.titre.Size = new System.Drawing.Size(785, 23);
			this.titre.TabIndex = 43;
			this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControl1.Location = new System.Drawing.Point(38, 74);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(785, 314);
			this.tabControl1.TabIndex = 42;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.White;
			this.tabPage1.Controls.Add(this.Supp);
			this.tabPage1.Controls.Add(this.enreg_fn);
			this.tabPage1.Controls.Add(this.dataGridView1);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(777, 288);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Designation";
			// 
			// Supp
			// 
			this.Supp.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Supp.BackColor = System.Drawing.Color.Lavender;
			this.Supp.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Supp.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Supp.Location = new System.Drawing.Point(592, 245);
			this.Supp.Name = "Supp";
			this.Supp.Size = new System.Drawing.Size(152, 24);
			this.Supp.TabIndex = 17;
			this.Supp.Text = "Annuler";
			this.Supp.UseVisualStyleBackColor = false;
			// 
			// enreg_fn
			// 
			this.enreg_fn.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.enreg_fn.BackColor = System.Drawing.Color.Lavender;
			this.enreg_fn.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.enreg_fn.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.enreg_fn.Location = new System.Drawing.Point(40, 245);
			this.enreg_fn.Name = "enreg_fn";
			this.enreg_fn.Size = new System.Drawing.Size(152, 24);
			this.enreg_fn.TabIndex = 16;
			this.enreg_fn.Text = "Enregistrer";
			this.enreg_fn.UseVisualStyleBackColor = false;
			this.enreg_fn.Click += new System.EventHandler(this.Enreg_fnClick);
			// 
			// dataGridView1
			// 
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
									this.ajouter,
									this.supprimer,
									this.langue,
									this.designation});
			this.dataGridView1.Location = new System.Drawing.Point(40, 82);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.Size = new System.Drawing.Size(704, 147);
			this.dataGridView1.TabIndex = 0;
			this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1CellContentClick);
			// 
			// ajouter
			// 
			this.ajouter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ajouter.HeaderText = "++";
			this.ajouter.Name = "ajouter";
			this.ajouter.Text = "++";
			this.ajouter.ToolTipText = "Ajouter";
			this.ajouter.Width = 30;
			// 
			// supprimer
			// 
			this.supprimer.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.supprimer.HeaderText = "--";
			this.supprimer.Name = "supprimer";
			this.supprimer.Text = "--";
			this.supprimer.ToolTipText = "Supprimer";
			this.supprimer.UseColumnTextForButtonValue = true;
			this.supprimer.Width = 30;
			// 
			// langue
			// 
			this.langue.HeaderText = "Langue";
			this.langue.Items.AddRange(new object[] {
									"FR",
									"EN",
									"ES",
									"GE"});
			this.langue.Name = "langue";
			this.langue.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.langue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// designation
			// 
			dataGridViewCellStyle1.Format = "N2";
			dataGridViewCellStyle1.NullValue = null;
			this.designation.DefaultCellStyle = dataGridViewCellStyle1;
			this.designation.HeaderText = "Designation";
			this.designation.MaxInputLength = 100;
			this.designation.Name = "designation";
			// 
			// Article_Designations
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(860, 421);
			this.Controls.Add(this.titre);
			this.Controls.Add(this.tabControl1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Article_Designations";
			this.Text = "Article Designations";
			this.Load += new System.EventHandler(this.Article_DesignationsLoad);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
		}
		private System.Windows.Forms.DataGridViewTextBoxColumn designation;
		private System.Windows.Forms.DataGridViewComboBoxColumn langue;
		private System.Windows.Forms.DataGridViewButtonColumn supprimer;
		private System.Windows.Forms.DataGridViewButtonColumn ajouter;
		public System.Windows.Forms.DataGridView dataGridView1;
		public System.Windows.Forms.Button enreg_fn;
		public System.Windows.Forms.Button Supp;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.Label titre;
		
		public MainForm pere = null;
		public Article article_form = null;
		
	}
}
#pragma warning restore 1591
