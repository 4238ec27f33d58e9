/*
 * Edits a tax, or a reduction or increase from the price schema, tied to a value class. The plain
 * constructor gives an empty form for a new entry (id -1) with the delete button hidden. The
 * second constructor fills the fields from a My_Object.Taxe, locks the type and shows delete. The
 * type text decides the service calls: "Taxe" goes to Add_taxe and Supp_Taxe, and any other type
 * goes to Add_Schema_prix and Supp_element_Schema_prix. class_val_codes runs parallel to the value
 * class combo and turns the selected index into the code that is saved. Saving or deleting asks
 * for confirmation through Fiche_Designation.Confirme and reports through
 * Fiche_Designation.Rapport. The form is cleared after a successful delete or a successful add,
 * while an update keeps the record on screen. InitializeComponent lays out the controls and wires
 * the three buttons to their handlers.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Client
{
	/// <summary>
	/// Taxe ou element de schema de prix (reduction, majoration) sur une classe de valeur :
	/// ajout, affichage, mise a jour et suppression (Add_taxe, Add_Schema_prix, Supp_Taxe, Supp_element_Schema_prix).
	/// </summary>
	public class Taxe : Form
	{
		private System.Windows.Forms.Label titre;
		private System.Windows.Forms.TabControl tabPrincipal;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label designation;
		public System.Windows.Forms.TextBox designation_v;
		private System.Windows.Forms.Label Nom;
		public System.Windows.Forms.TextBox nom_v;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.ComboBox combo_type_v;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.TextBox valeur_v;
		private System.Windows.Forms.Label label3;
		public System.Windows.Forms.ComboBox combo_class_val_v;
		private System.Windows.Forms.Label label4;
		public System.Windows.Forms.RichTextBox description_v;
		private System.Windows.Forms.Label label5;
		public System.Windows.Forms.RichTextBox comment_v;
		public System.Windows.Forms.Button enreg;
		public System.Windows.Forms.Button annule;
		public System.Windows.Forms.Button sup;
		public MainForm pere = null;
		/// <summary>
		/// -1 marks a new entry. SupClick refuses to run in that case.
		/// </summary>
		public int id = -1;
		// Codes internes des classes de valeur, dans l'ordre du combo
		public ArrayList class_val_codes = new ArrayList();
		private System.ComponentModel.IContainer components = null;

		public Taxe(MainForm pere)
		{
			InitializeComponent();
			this.pere = pere;
			this.MdiParent = pere;
			this.BackColor = pere.BackColor;
			combo_type_v.SelectedIndex = 0;
			// Loaded here so that the edit constructor, which runs after this one, can find the
			// record's value class.
			Charge_class_valeur();
			sup.Hide();
		}

		public Taxe(MainForm pere, My_Object.Taxe taxe) : this(pere)
		{
			id = taxe._id;
			designation_v.Text = taxe._designation;
			nom_v.Text = taxe._nom;
			valeur_v.Text = taxe._valeur;
			description_v.Text = taxe._description;
			comment_v.Text = taxe._comment;
			// The type is matched by its text. An unknown type falls back to index 0, "Taxe".
			combo_type_v.SelectedIndex = Math.Max(0, combo_type_v.Items.IndexOf(taxe._type));
			// Locked because the type decides which table the save and delete calls target.
			combo_type_v.Enabled = false;
			// A missing value class code selects the placeholder.
			combo_class_val_v.SelectedIndex = Math.Max(0, class_val_codes.IndexOf(taxe._class_val_code_interne));
			sup.Show();
		}

		private void Charge_class_valeur()
		{
			combo_class_val_v.Items.Clear();
			class_val_codes.Clear();
			combo_class_val_v.Items.Add("Choisissez");
			class_val_codes.Add("");
			DataSet ds = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, "SELECT code_interne, designation FROM class_valeur WHERE valide = 1 ORDER BY designation");
			foreach (DataRow row in ds.Tables[0].Rows)
			{
				class_val_codes.Add(row[0].ToString());
				combo_class_val_v.Items.Add(row[1].ToString());
			}
			combo_class_val_v.SelectedIndex = 0;
		}

		void EnregClick(object sender, EventArgs e)
		{
			try
			{
				// The designation and value are required. The other fields may stay empty.
				if (designation_v.Text.Trim() == "" || valeur_v.Text.Trim() == "")
				{
					new Client_Exception(pere, "", "co");
					return;
				}
				// The confirmation text depends on whether id marks a new entry.
				if (!Fiche_Designation.Confirme(id < 0 ? "Confirmez l'ajout de la taxe ! " : "Confirmez la mise à jour de la taxe ! "))
					return;
				// Read once, so the stored type and the choice of service call below agree.
				string type = combo_type_v.Text;
				My_Object.Taxe taxe = new My_Object.Taxe();
				taxe._id = id;
				taxe._designation = pere.traite_chaine(designation_v.Text);
				taxe._nom = pere.traite_chaine(nom_v.Text);
				taxe._valeur = pere.traite_chaine(valeur_v.Text);
				taxe._type = type;
				taxe._description = pere.traite_chaine(description_v.Text);
				taxe._comment = pere.traite_chaine(comment_v.Text);
				// Leaving "Choisissez" selected saves an empty value class code.
				taxe._class_val_code_interne = class_val_codes[Math.Max(0, combo_class_val_v.SelectedIndex)].ToString();
				int retour;
				// Only "Taxe" goes to the taxe service call. "Reduction" and "Majoration" go to
				// the price schema call along with their type.
				if (type == "Taxe")
					retour = pere.Service_Admin.Add_taxe(pere.Client_Param_Gle, taxe);
				else
					retour = pere.Service_Admin.Add_Schema_prix(pere.Client_Param_Gle, taxe, type);
				// The form is cleared only when Rapport reports success and the entry was new.
				// After an update, the record stays displayed.
				if (Fiche_Designation.Rapport(pere, retour, "Impossible d'enregistrer la taxe " + designation_v.Text + " ", "La taxe " + designation_v.Text + " a été enregistrée ") && id < 0)
					AnnuleClick(sender, e);
			}
			catch (Exception exp)
			{
				new Client_Exception(pere, exp.Message + "\n" + exp.StackTrace);
			}
		}

		void SupClick(object sender, EventArgs e)
		{
			try
			{
				// Nothing is deleted for an unsaved entry (id below 0) or when the user declines
				// the confirmation.
				if (id < 0 || !Fiche_Designation.Confirme("Confirmez la suppression de la taxe ! "))
					return;
				int retour;
				// The locked type combo keeps this choice matched to the table the record was read
				// from.
				if (combo_type_v.Text == "Taxe")
					retour = pere.Service_Admin.Supp_Taxe(pere.Client_Param_Gle, id);
				else
					retour = pere.Service_Admin.Supp_element_Schema_prix(pere.Client_Param_Gle, id);
				if (Fiche_Designation.Rapport(pere, retour, "Impossible de supprimer la taxe " + designation_v.Text + " ", "La taxe " + designation_v.Text + " a été supprimée "))
					AnnuleClick(sender, e);
			}
			catch (Exception exp)
			{
				new Client_Exception(pere, exp.Message + "\n" + exp.StackTrace);
			}
		}

		void AnnuleClick(object sender, EventArgs e)
		{
			// Returns the form to a new-entry state: id -1, type unlocked, placeholder selected,
			// delete hidden.
			id = -1;
			designation_v.Text = "";
			nom_v.Text = "";
			valeur_v.Text = "";
			description_v.Text = "";
			comment_v.Text = "";
			combo_type_v.SelectedIndex = 0;
			combo_type_v.Enabled = true;
			combo_class_val_v.SelectedIndex = 0;
			sup.Hide();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// The type items "Taxe", "Reduction" and "Majoration" are the texts compared in EnregClick
		/// and SupClick and matched against a record's type. Editing them changes which service
		/// calls are made.
		/// </summary>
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
			this.combo_type_v = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.valeur_v = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.combo_class_val_v = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.description_v = new System.Windows.Forms.RichTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.comment_v = new System.Windows.Forms.RichTextBox();
			this.enreg = new System.Windows.Forms.Button();
			this.annule = new System.Windows.Forms.Button();
			this.sup = new System.Windows.Forms.Button();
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
			this.titre.Size = new System.Drawing.Size(680, 23);
			this.titre.TabIndex = 0;
			this.titre.Text = "Taxe / Schema de prix";
			this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabPrincipal
			// 
			this.tabPrincipal.Controls.Add(this.tabPage1);
			this.tabPrincipal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabPrincipal.Location = new System.Drawing.Point(40, 60);
			this.tabPrincipal.Name = "tabPrincipal";
			this.tabPrincipal.SelectedIndex = 0;
			this.tabPrincipal.Size = new System.Drawing.Size(680, 360);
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
			this.tabPage1.Controls.Add(this.combo_type_v);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.valeur_v);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.combo_class_val_v);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.description_v);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.comment_v);
			this.tabPage1.Controls.Add(this.enreg);
			this.tabPage1.Controls.Add(this.annule);
			this.tabPage1.Controls.Add(this.sup);
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(672, 331);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Taxe";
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
			this.Nom.Size = new System.Drawing.Size(90, 16);
			this.Nom.TabIndex = 0;
			this.Nom.Text = "Nom complet";
			// 
			// nom_v
			// 
			this.nom_v.Location = new System.Drawing.Point(460, 22);
			this.nom_v.Name = "nom_v";
			this.nom_v.Size = new System.Drawing.Size(180, 23);
			this.nom_v.TabIndex = 20;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(30, 65);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(36, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Type";
			// 
			// combo_type_v
			// 
			this.combo_type_v.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combo_type_v.Items.AddRange(new object[] {
									"Taxe",
									"Reduction",
									"Majoration"});
			this.combo_type_v.Location = new System.Drawing.Point(130, 62);
			this.combo_type_v.Name = "combo_type_v";
			this.combo_type_v.Size = new System.Drawing.Size(180, 24);
			this.combo_type_v.TabIndex = 30;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(350, 65);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(80, 16);
			this.label2.TabIndex = 0;
			this.label2.Text = "Valeur (%)";
			// 
			// valeur_v
			// 
			this.valeur_v.BackColor = System.Drawing.Color.Cornsilk;
			this.valeur_v.Location = new System.Drawing.Point(460, 62);
			this.valeur_v.Name = "valeur_v";
			this.valeur_v.Size = new System.Drawing.Size(180, 23);
			this.valeur_v.TabIndex = 40;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(30, 105);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(90, 16);
			this.label3.TabIndex = 0;
			this.label3.Text = "Classe valeur";
			// 
			// combo_class_val_v
			// 
			this.combo_class_val_v.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combo_class_val_v.Location = new System.Drawing.Point(130, 102);
			this.combo_class_val_v.Name = "combo_class_val_v";
			this.combo_class_val_v.Size = new System.Drawing.Size(180, 24);
			this.combo_class_val_v.TabIndex = 50;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(30, 145);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(80, 16);
			this.label4.TabIndex = 0;
			this.label4.Text = "Description";
			// 
			// description_v
			// 
			this.description_v.Location = new System.Drawing.Point(130, 142);
			this.description_v.Name = "description_v";
			this.description_v.Size = new System.Drawing.Size(180, 110);
			this.description_v.TabIndex = 60;
			this.description_v.Text = "";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(350, 145);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(66, 16);
			this.label5.TabIndex = 0;
			this.label5.Text = "Comment";
			// 
			// comment_v
			// 
			this.comment_v.Location = new System.Drawing.Point(460, 142);
			this.comment_v.Name = "comment_v";
			this.comment_v.Size = new System.Drawing.Size(180, 110);
			this.comment_v.TabIndex = 70;
			this.comment_v.Text = "";
			// 
			// enreg
			// 
			this.enreg.BackColor = System.Drawing.Color.Lavender;
			this.enreg.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.enreg.Location = new System.Drawing.Point(30, 280);
			this.enreg.Name = "enreg";
			this.enreg.Size = new System.Drawing.Size(136, 24);
			this.enreg.TabIndex = 80;
			this.enreg.Text = "Enregistrer";
			this.enreg.UseVisualStyleBackColor = false;
			this.enreg.Click += new System.EventHandler(this.EnregClick);
			// 
			// sup
			// 
			this.sup.BackColor = System.Drawing.Color.Lavender;
			this.sup.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.sup.Location = new System.Drawing.Point(267, 280);
			this.sup.Name = "sup";
			this.sup.Size = new System.Drawing.Size(136, 24);
			this.sup.TabIndex = 90;
			this.sup.Text = "Supprimer";
			this.sup.UseVisualStyleBackColor = false;
			this.sup.Click += new System.EventHandler(this.SupClick);
			// 
			// annule
			// 
			this.annule.BackColor = System.Drawing.Color.Lavender;
			this.annule.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.annule.Location = new System.Drawing.Point(504, 280);
			this.annule.Name = "annule";
			this.annule.Size = new System.Drawing.Size(136, 24);
			this.annule.TabIndex = 100;
			this.annule.Text = "Annuler";
			this.annule.UseVisualStyleBackColor = false;
			this.annule.Click += new System.EventHandler(this.AnnuleClick);
			// 
			// Taxe
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(760, 450);
			this.Controls.Add(this.titre);
			this.Controls.Add(this.tabPrincipal);
			this.Name = "Taxe";
			this.Text = "Taxe";
			this.tabPrincipal.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
