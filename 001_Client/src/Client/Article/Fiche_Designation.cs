/*
 * Base form for records that have a designation, a full name and a description. A subclass passes
 * the title and three message phrases, calls Affiche to load a record and implements Enregistre to
 * send the fields. EnregClick needs a designation, asks for confirmation worded by id, then
 * reports the result through Rapport. After a successful add, AnnuleClick clears the form; after
 * an update the values stay.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Client
{
	/// <summary>
	/// Fiche commune du type d'article et de la classe de valeur : designation, nom et description,
	/// ajout, affichage et mise a jour. Chaque fiche donne son objet et son enregistrement.
	/// </summary>
	public abstract class Fiche_Designation : Form
	{
		protected System.Windows.Forms.Label titre;
		protected System.Windows.Forms.TabControl tabPrincipal;
		protected System.Windows.Forms.TabPage tabPage1;
		protected System.Windows.Forms.Label designation;
		public System.Windows.Forms.TextBox designation_v;
		protected System.Windows.Forms.Label Nom;
		public System.Windows.Forms.TextBox nom_v;
		protected System.Windows.Forms.Label label1;
		public System.Windows.Forms.RichTextBox description_v;
		public System.Windows.Forms.Button enreg;
		public System.Windows.Forms.Button annule;
		public MainForm pere = null;
		/// <summary>
		/// -1 means nothing is loaded; Affiche sets it and AnnuleClick resets it.
		/// </summary>
		public int id = -1;
		// L'objet dans les messages : "de la classe de valeur", "la classe de valeur", "enregistrée"
		protected string de_objet, le_objet, enregistre;
		private System.ComponentModel.IContainer components = null;

		protected Fiche_Designation(MainForm pere, string texte, string de_objet, string le_objet, string enregistre)
		{
			InitializeComponent();
			this.titre.Text = texte;
			this.tabPage1.Text = texte;
			this.Text = texte;
			// The runtime subclass name, e.g. "Class_Valeur".
			this.Name = GetType().Name;
			this.de_objet = de_objet;
			this.le_objet = le_objet;
			this.enregistre = enregistre;
			this.pere = pere;
			// Opens as an MDI child of the main window.
			this.MdiParent = pere;
			this.BackColor = pere.BackColor;
		}

		// Affiche l'objet trouve
		protected void Affiche(int id, string designation, string nom, string description)
		{
			this.id = id;
			designation_v.Text = designation;
			nom_v.Text = nom;
			description_v.Text = description;
		}

		// Enregistre l'objet saisi (ajout si id < 0, sinon mise a jour); -1 si impossible
		protected abstract int Enregistre();

		protected void EnregClick(object sender, EventArgs e)
		{
			try
			{
				if (designation_v.Text.Trim() == "")
				{
					new Client_Exception(pere, "", "co");
					return;
				}
				string question = id < 0 ? "Confirmez l'ajout " + de_objet + " ! " : "Confirmez la mise à jour " + de_objet + " ! ";
				if (!Confirme(question))
					return;
				// Enregistre runs only after a Yes. le_objet must not be empty, since its first
				// letter is capitalised: "la classe de valeur" gives "La classe de valeur X a été
				// enregistrée". Rapport runs before the id test, so the message always appears.
				if (Rapport(pere, Enregistre(), "Impossible d'enregistrer " + le_objet + " " + designation_v.Text + " ",
					char.ToUpper(le_objet[0]) + le_objet.Substring(1) + " " + designation_v.Text + " a été " + enregistre + " ") && id < 0)
					AnnuleClick(sender, e);
			}
			catch (Exception exp)
			{
				new Client_Exception(pere, exp.Message + "\n" + exp.StackTrace);
			}
		}

		// La question de confirmation; vrai si l'utilisateur repond Oui
		public static bool Confirme(string question)
		{
			return MessageBox.Show(question, "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
		}

		// Le message de l'echec (retour -1) ou du succes d'un enregistrement; vrai si reussi
		public static bool Rapport(MainForm pere, int retour, string echec, string succes)
		{
			if (retour == -1)
			{
				new Client_Exception(pere, echec, "mi");
				// The main window's status text turns red on failure.
				pere.sortie.ForeColor = Color.Red;
				return false;
			}
			new Client_Exception(pere, succes, "i");
			return true;
		}

		protected void AnnuleClick(object sender, EventArgs e)
		{
			id = -1;
			designation_v.Text = "";
			nom_v.Text = "";
			description_v.Text = "";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.titre = new System.Windows.Forms.Label();
			this.tabPrincipal = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.designation = new System.Windows.Forms.Label();
			this.designation_v = new System.Windows.Forms.TextBox();
			this.Nom = new System.Windows.Forms.Label();
			this.nom_v = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.description_v = new System.Windows.Forms.RichTextBox();
			this.enreg = new System.Windows.Forms.Button();
			this.annule = new System.Windows.Forms.Button();
			this.tabPrincipal.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.SuspendLayout();
			// 
			// titre
			// 
			this.titre.BackColor = System.Drawing.Color.Silver;
			this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titre.Location = new System.Drawing.Point(40, 20);
			this.titre.Name = "titre";
			this.titre.Size = new System.Drawing.Size(520, 23);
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
			this.tabPrincipal.Size = new System.Drawing.Size(520, 300);
			this.tabPrincipal.TabIndex = 1;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.White;
			this.tabPage1.Controls.Add(this.designation);
			this.tabPage1.Controls.Add(this.designation_v);
			this.tabPage1.Controls.Add(this.Nom);
			this.tabPage1.Controls.Add(this.nom_v);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.description_v);
			this.tabPage1.Controls.Add(this.enreg);
			this.tabPage1.Controls.Add(this.annule);
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(512, 271);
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
			this.designation_v.BackColor = System.Drawing.Color.Cornsilk;
			this.designation_v.Location = new System.Drawing.Point(150, 22);
			this.designation_v.Name = "designation_v";
			this.designation_v.Size = new System.Drawing.Size(320, 23);
			this.designation_v.TabIndex = 10;
			// 
			// Nom
			// 
			this.Nom.AutoSize = true;
			this.Nom.Location = new System.Drawing.Point(30, 65);
			this.Nom.Name = "Nom";
			this.Nom.Size = new System.Drawing.Size(90, 16);
			this.Nom.TabIndex = 0;
			this.Nom.Text = "Nom complet";
			// 
			// nom_v
			// 
			this.nom_v.Location = new System.Drawing.Point(150, 62);
			this.nom_v.Name = "nom_v";
			this.nom_v.Size = new System.Drawing.Size(320, 23);
			this.nom_v.TabIndex = 20;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(30, 105);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Description";
			// 
			// description_v
			// 
			this.description_v.Location = new System.Drawing.Point(150, 102);
			this.description_v.Name = "description_v";
			this.description_v.Size = new System.Drawing.Size(320, 90);
			this.description_v.TabIndex = 30;
			this.description_v.Text = "";
			// 
			// enreg
			// 
			this.enreg.BackColor = System.Drawing.Color.Lavender;
			this.enreg.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.enreg.Location = new System.Drawing.Point(30, 220);
			this.enreg.Name = "enreg";
			this.enreg.Size = new System.Drawing.Size(136, 24);
			this.enreg.TabIndex = 40;
			this.enreg.Text = "Enregistrer";
			this.enreg.UseVisualStyleBackColor = false;
			this.enreg.Click += new System.EventHandler(this.EnregClick);
			// 
			// annule
			// 
			this.annule.BackColor = System.Drawing.Color.Lavender;
			this.annule.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.annule.Location = new System.Drawing.Point(334, 220);
			this.annule.Name = "annule";
			this.annule.Size = new System.Drawing.Size(136, 24);
			this.annule.TabIndex = 50;
			this.annule.Text = "Annuler";
			this.annule.UseVisualStyleBackColor = false;
			this.annule.Click += new System.EventHandler(this.AnnuleClick);
			// 
			// Fiche_Designation
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(600, 390);
			this.Controls.Add(this.titre);
			this.Controls.Add(this.tabPrincipal);
			this.tabPrincipal.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
