/*
 * Base search window with a designation box, a second criterion supplied by the subclass, a grid
 * and two buttons. InitializeComponent calls Critere while the base constructor runs, before the
 * subclass constructor body, so Critere can only create and place controls. Rechercher loads the
 * grid from Requete through Recherche_Grille.Charge. A double-click or Selectionner passes the
 * current row to Rend, and the window closes when Rend returns true.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Client
{
	/// <summary>
	/// Fenetre commune des recherches des articles et des taxes : la designation et un second critere,
	/// la grille, Rechercher et Selectionner. Chaque recherche donne sa requete et ce qu'elle fait de la ligne choisie.
	/// </summary>
	public abstract class Recherche_Critere : Form
	{
		protected System.Windows.Forms.Label titre;
		protected System.Windows.Forms.TabControl tabPrincipal;
		protected System.Windows.Forms.TabPage tabPage1;
		protected System.Windows.Forms.Label designation;
		public System.Windows.Forms.TextBox designation_v;
		public System.Windows.Forms.DataGridView dataGridView1;
		public System.Windows.Forms.Button button1;
		public System.Windows.Forms.Button button2;
		public MainForm pere = null;
		public DataSet ds = null;
		private System.ComponentModel.IContainer components = null;

		protected Recherche_Critere(MainForm pere, string texte, string onglet)
		{
			InitializeComponent();
			this.titre.Text = texte;
			this.Text = texte;
			this.tabPage1.Text = onglet;
			// Set from the subclass, e.g. "Recherche_Instance".
			this.Name = GetType().Name;
			this.pere = pere;
			this.BackColor = pere.BackColor;
		}

		// Cree le second critere et le place par Place_Critere (appele par InitializeComponent)
		protected abstract void Critere();

		// Place le second critere (libelle et champ) a droite de la designation
		protected void Place_Critere(Label libelle, string nom_libelle, string texte, int largeur, Control champ, string nom_champ)
		{
			libelle.AutoSize = true;
			// Fixed spots on the designation row: the label at x=350 and the field at x=450.
			libelle.Location = new System.Drawing.Point(350, 25);
			libelle.Name = nom_libelle;
			libelle.Size = new System.Drawing.Size(largeur, 16);
			libelle.TabIndex = 0;
			libelle.Text = texte;
			champ.Location = new System.Drawing.Point(450, 22);
			champ.Name = nom_champ;
			champ.Size = new System.Drawing.Size(180, 23);
			champ.TabIndex = 20;
			this.tabPage1.Controls.Add(libelle);
			this.tabPage1.Controls.Add(champ);
		}

		// La requete de la recherche, criteres compris
		protected abstract string Requete();

		// Affiche ou rend la ligne choisie; vrai si la fenetre doit se fermer
		protected abstract bool Rend(DataRow row);

		protected void Button1Click(object sender, EventArgs e)
		{
			try
			{
				// Requete is built at click time, so it uses the criteria typed at that moment.
				ds = Recherche_Grille.Charge(pere, dataGridView1, Requete());
			}
			catch (Exception exc)
			{
				new Client_Exception(pere, exc.Message + "\n" + exc.StackTrace);
			}
		}

		/// <summary>
		/// The grid's double-click queues this through BeginInvoke, so the handler and a possible
		/// Close run after the grid's own event has finished.
		/// </summary>
		protected void Affiche_OM(object sender, EventArgs e)
		{
			try
			{
				DataRow row = pere.my_routine.getCurrentRow(dataGridView1);
				// With no current row, nothing happens.
				if (row == null)
					return;
				if (Rend(row))
					Close();
			}
			catch (Exception exc)
			{
				new Client_Exception(pere, exc.Message + "\n" + exc.StackTrace);
			}
		}

		protected void Button2Click(object sender, EventArgs e)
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
			Critere();
			this.tabPage1.Controls.Add(this.dataGridView1);
			this.tabPage1.Controls.Add(this.button1);
			this.tabPage1.Controls.Add(this.button2);
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(672, 351);
			this.tabPage1.TabIndex = 0;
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
			this.dataGridView1.DoubleClick += (s, e) => BeginInvoke(new System.EventHandler(this.Affiche_OM), s, e);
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
			// Recherche_Critere
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(760, 470);
			this.Controls.Add(this.titre);
			this.Controls.Add(this.tabPrincipal);
			this.tabPrincipal.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
