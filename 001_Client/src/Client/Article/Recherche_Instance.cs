using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Client
{
	/// <summary>
	/// Recherche d'une instance d'article : la rend au formulaire Article comme instance pere.
	/// </summary>
	public class Recherche_Instance : Form
	{
		private System.Windows.Forms.Label titre;
		private System.Windows.Forms.TabControl tabPrincipal;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label designation;
		public System.Windows.Forms.TextBox designation_v;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.TextBox code_barre_v;
		public System.Windows.Forms.DataGridView dataGridView1;
		public System.Windows.Forms.Button button1;
		public System.Windows.Forms.Button button2;
		public MainForm pere = null;
		public Article article_form = null;
		public DataSet ds = null;
		private System.ComponentModel.IContainer components = null;

		public Recherche_Instance(Article article_form)
		{
			InitializeComponent();
			this.article_form = article_form;
			this.pere = article_form.pere;
			this.BackColor = pere.BackColor;
		}

		void OnClosing(object sender, CancelEventArgs e)
		{
			if (article_form != null)
				article_form.recherche_inst_pere.Enabled = true;
		}

		void Button1Click(object sender, EventArgs e)
		{
			try
			{
				string req = "SELECT i.id, i.code_barre, i.designation, a.designation AS article, i.magasin, i.emplacement "
					+ " FROM article_instance i, article a WHERE i.valide = 1 AND a.valide = 1 AND a.code_interne = i.code_interne_article "
					+ Recherche_Grille.Filtre("i.code_barre", code_barre_v.Text) + Recherche_Grille.Filtre("i.designation", designation_v.Text)
					+ " ORDER BY i.code_barre";
				ds = Recherche_Grille.Charge(pere, dataGridView1, req);
			}
			catch (Exception exc)
			{
				new Client_Exception(pere, exc.Message + "\n" + exc.StackTrace);
			}
		}

		void Affiche_OM(object sender, EventArgs e)
		{
			try
			{
				DataRow row = pere.my_routine.getCurrentRow(dataGridView1);
				if (row == null)
					return;
				My_Object.Obj_Return retour = pere.Service_Admin.Get_Article_Instance(pere.Client_Param_Gle, int.Parse(row.ItemArray[0].ToString()), pere.Client_Param_Gle._Actual_User._code_interne);
				if (retour._int_retval == -1)
				{
					new Client_Exception(pere, retour._string_retval, "mi");
					pere.sortie.ForeColor = Color.Red;
					return;
				}
				article_form.inst_pere_code_barre_v.Text = ((My_Object.Article_Instance)retour._obj_retval)._inst_code_barre_Instance;
				Close();
			}
			catch (Exception exc)
			{
				new Client_Exception(pere, exc.Message + "\n" + exc.StackTrace);
			}
		}

		void Button2Click(object sender, EventArgs e)
		{
			Affiche_OM(sender, e);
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
			this.tabPrincipal = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.designation = new System.Windows.Forms.Label();
			this.designation_v = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.code_barre_v = new System.Windows.Forms.TextBox();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.tabPrincipal.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// titre
			// 
			this.titre.BackColor = System.Drawing.Color.Silver;
			this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titre.Location = new System.Drawing.Point(40, 20);
			this.titre.Name = "titre";
			this.titre.Size = new System.Drawing.Size(680, 23);
			this.titre.TabIndex = 0;
			this.titre.Text = "Recherche instance";
			this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabPrincipal
			// 
			this.tabPrincipal.Controls.Add(this.tabPage1);
			this.tabPrincipal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabPrincipal.Location = new System.Drawing.Point(40, 60);
			this.tabPrincipal.Name = "tabPrincipal";
			this.tabPrincipal.SelectedIndex = 0;
			this.tabPrincipal.Size = new System.Drawing.Size(680, 380);
			this.tabPrincipal.TabIndex = 1;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.White;
			this.tabPage1.Controls.Add(this.designation);
			this.tabPage1.Controls.Add(this.designation_v);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.code_barre_v);
			this.tabPage1.Controls.Add(this.dataGridView1);
			this.tabPage1.Controls.Add(this.button1);
			this.tabPage1.Controls.Add(this.button2);
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(672, 351);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Instance article";
			// 
			// designation
			// 
			this.designation.AutoSize = true;
			this.designation.Location = new System.Drawing.Point(30, 25);
			this.designation.Name = "designation";
			this.designation.Size = new System.Drawing.Size(84, 16);
			this.designation.TabIndex = 0;
			this.designation.Text = "Designation";
			// 
			// designation_v
			// 
			this.designation_v.Location = new System.Drawing.Point(130, 22);
			this.designation_v.Name = "designation_v";
			this.designation_v.Size = new System.Drawing.Size(180, 23);
			this.designation_v.TabIndex = 10;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(350, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Code barre";
			// 
			// code_barre_v
			// 
			this.code_barre_v.Location = new System.Drawing.Point(450, 22);
			this.code_barre_v.Name = "code_barre_v";
			this.code_barre_v.Size = new System.Drawing.Size(180, 23);
			this.code_barre_v.TabIndex = 20;
			// 
			// dataGridView1
			// 
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
			this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Location = new System.Drawing.Point(30, 65);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.Size = new System.Drawing.Size(600, 220);
			this.dataGridView1.TabIndex = 30;
			this.dataGridView1.DoubleClick += new System.EventHandler(this.Affiche_OM);
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.Lavender;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button1.Location = new System.Drawing.Point(30, 305);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(136, 24);
			this.button1.TabIndex = 40;
			this.button1.Text = "Rechercher";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.Button1Click);
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.Color.Lavender;
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button2.Location = new System.Drawing.Point(494, 305);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(136, 24);
			this.button2.TabIndex = 50;
			this.button2.Text = "Selectionner";
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Click += new System.EventHandler(this.Button2Click);
			// 
			// Recherche_Instance
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(760, 470);
			this.Controls.Add(this.titre);
			this.Controls.Add(this.tabPrincipal);
			this.Name = "Recherche_Instance";
			this.Text = "Recherche instance";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
			this.tabPrincipal.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
