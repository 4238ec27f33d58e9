using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Client
{
	/// <summary>
	/// Recherche d'une taxe ou d'un element de schema de prix : l'affiche (menu) ou la rend a la ligne
	/// du detail de poste (commande, contrat) qui l'a demandee.
	/// </summary>
	public class Recherche_Taxe : Form
	{
		private System.Windows.Forms.Label titre;
		private System.Windows.Forms.TabControl tabPrincipal;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label designation;
		public System.Windows.Forms.TextBox designation_v;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.ComboBox combo_type_v;
		public System.Windows.Forms.DataGridView dataGridView1;
		public System.Windows.Forms.Button button1;
		public System.Windows.Forms.Button button2;
		public MainForm pere = null;
		public Commande_Detail_Poste cmd_detail_form = null;
		public Contrat_Detail_Poste ctrat_detail_form = null;
		// Grille du detail de poste et ligne a remplir
		public DataGridView grille = null;
		public int ligne = -1;
		public DataSet ds = null;
		private System.ComponentModel.IContainer components = null;

		public Recherche_Taxe(MainForm pere)
		{
			InitializeComponent();
			this.pere = pere;
			this.BackColor = pere.BackColor;
			combo_type_v.SelectedIndex = 0;
		}

		public Recherche_Taxe(Commande_Detail_Poste cmd_detail_form, int ligne) : this(cmd_detail_form.pere)
		{
			this.cmd_detail_form = cmd_detail_form;
			this.grille = cmd_detail_form.dataGridView1;
			this.ligne = ligne;
		}

		public Recherche_Taxe(Contrat_Detail_Poste ctrat_detail_form, int ligne) : this(ctrat_detail_form.pere)
		{
			this.ctrat_detail_form = ctrat_detail_form;
			this.grille = ctrat_detail_form.dataGridView1;
			this.ligne = ligne;
		}

		void Button1Click(object sender, EventArgs e)
		{
			try
			{
				string req = "SELECT id, designation, nom, valeur, type, origine FROM ("
					+ " SELECT id, designation, nom, valeur, type, 'taxe' AS origine FROM taxe WHERE valide = 1 UNION ALL"
					+ " SELECT id, designation, nom, valeur, type, 'schema_prix' FROM schema_prix WHERE valide = 1) t WHERE 1 = 1 "
					+ Recherche_Grille.Filtre("designation", designation_v.Text);
				if (combo_type_v.SelectedIndex > 0)
					req += " AND type = '" + combo_type_v.Text.Replace("'", "''") + "' ";
				req += " ORDER BY designation";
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
				int id = int.Parse(row.ItemArray[0].ToString());
				My_Object.Taxe taxe;
				if (row.ItemArray[5].ToString() == "taxe")
					taxe = pere.Service_Admin.Get_Taxe(pere.Client_Param_Gle, id);
				else
					taxe = pere.Service_Admin.Get_Schema_prix(pere.Client_Param_Gle, id);
				if (taxe == null)
				{
					new Client_Exception(pere, "Cette taxe n'existe plus ", "mi");
					return;
				}
				if (grille != null)
				{
					while (ligne >= grille.Rows.Count || grille.Rows[ligne].IsNewRow)
						grille.Rows.Add();
					grille.Rows[ligne].Cells["taxe"].Value = taxe._designation;
					grille.Rows[ligne].Cells["pourcent"].Value = taxe._valeur;
				}
				else
				{
					pere.taxe_form = new Taxe(pere, taxe);
					pere.taxe_form.Show();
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
			this.label1 = new System.Windows.Forms.Label();
			this.combo_type_v = new System.Windows.Forms.ComboBox();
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
			this.titre.Text = "Recherche taxe";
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
			this.tabPage1.Controls.Add(this.combo_type_v);
			this.tabPage1.Controls.Add(this.dataGridView1);
			this.tabPage1.Controls.Add(this.button1);
			this.tabPage1.Controls.Add(this.button2);
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(672, 351);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Taxe / Schema de prix";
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
			this.label1.Size = new System.Drawing.Size(36, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Type";
			// 
			// combo_type_v
			// 
			this.combo_type_v.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combo_type_v.Items.AddRange(new object[] {
									"Tous",
									"Taxe",
									"Reduction",
									"Majoration"});
			this.combo_type_v.Location = new System.Drawing.Point(450, 22);
			this.combo_type_v.Name = "combo_type_v";
			this.combo_type_v.Size = new System.Drawing.Size(180, 24);
			this.combo_type_v.TabIndex = 20;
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
			// Recherche_Taxe
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(760, 470);
			this.Controls.Add(this.titre);
			this.Controls.Add(this.tabPrincipal);
			this.Name = "Recherche_Taxe";
			this.Text = "Recherche taxe";
			this.tabPrincipal.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
