using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Client
{
	/// <summary>
	/// Recherche d'une classe de valeur : l'affiche (menu) ou la rend au formulaire Article.
	/// </summary>
	public class Rechercher_Classe_valeur : Form
	{
		private System.Windows.Forms.Label titre;
		private System.Windows.Forms.TabControl tabPrincipal;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label designation;
		public System.Windows.Forms.TextBox designation_v;
		private System.Windows.Forms.Label Nom;
		public System.Windows.Forms.TextBox nom_v;
		public System.Windows.Forms.DataGridView dataGridView1;
		public System.Windows.Forms.Button button1;
		public System.Windows.Forms.Button button2;
		public MainForm pere = null;
		public Article article_form = null;
		public DataSet ds = null;
		private System.ComponentModel.IContainer components = null;

		public Rechercher_Classe_valeur(MainForm pere)
		{
			InitializeComponent();
			this.pere = pere;
			this.BackColor = pere.BackColor;
		}

		public Rechercher_Classe_valeur(Article article_form)
		{
			InitializeComponent();
			this.article_form = article_form;
			this.pere = article_form.pere;
			this.BackColor = pere.BackColor;
		}

		void OnClosing(object sender, CancelEventArgs e)
		{
			if (article_form != null)
				article_form.rech_class_val.Enabled = true;
		}

		void Button1Click(object sender, EventArgs e)
		{
			try
			{
				string req = "SELECT id, designation, nom, code_interne, description FROM class_valeur WHERE valide = 1 "
					+ Recherche_Grille.Filtre("designation", designation_v.Text) + Recherche_Grille.Filtre("nom", nom_v.Text)
					+ " ORDER BY designation";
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
				My_Object.Class_valeur class_val = pere.Service_Admin.Get_Class_valeur(pere.Client_Param_Gle, int.Parse(row.ItemArray[0].ToString()));
				if (class_val == null)
				{
					new Client_Exception(pere, "Cette classe de valeur n'existe plus ", "mi");
					return;
				}
				if (article_form != null)
				{
					article_form.class_val_v.Text = class_val._designation;
				}
				else
				{
					pere.class_valeur_form = new Class_Valeur(pere, class_val);
					pere.class_valeur_form.MdiParent = pere;
					pere.class_valeur_form.Show();
				}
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
			this.Nom = new System.Windows.Forms.Label();
			this.nom_v = new System.Windows.Forms.TextBox();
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
			this.titre.Text = "Recherche classe valeur";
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
			this.tabPage1.Controls.Add(this.Nom);
			this.tabPage1.Controls.Add(this.nom_v);
			this.tabPage1.Controls.Add(this.dataGridView1);
			this.tabPage1.Controls.Add(this.button1);
			this.tabPage1.Controls.Add(this.button2);
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(672, 351);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Classe valeur";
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
			// Nom
			// 
			this.Nom.AutoSize = true;
			this.Nom.Location = new System.Drawing.Point(350, 25);
			this.Nom.Name = "Nom";
			this.Nom.Size = new System.Drawing.Size(36, 16);
			this.Nom.TabIndex = 0;
			this.Nom.Text = "Nom";
			// 
			// nom_v
			// 
			this.nom_v.Location = new System.Drawing.Point(450, 22);
			this.nom_v.Name = "nom_v";
			this.nom_v.Size = new System.Drawing.Size(180, 23);
			this.nom_v.TabIndex = 20;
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
			// Rechercher_Classe_valeur
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(760, 470);
			this.Controls.Add(this.titre);
			this.Controls.Add(this.tabPrincipal);
			this.Name = "Rechercher_Classe_valeur";
			this.Text = "Recherche classe valeur";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
			this.tabPrincipal.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
