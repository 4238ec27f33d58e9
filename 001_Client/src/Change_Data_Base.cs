/*
 * Lets the user switch the company they work on. On load, the form asks the parent form's admin
 * service for the company list and fills the combo box; saving writes the chosen name into the
 * parent's shared client parameters and window title. The parent must be passed through the second
 * constructor, because both the loader and the save handler read it. Results and errors go to a
 * message box and to the parent's output control, in green or red.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Client
{
	public class Change_Data_Base : System.Windows.Forms.Form
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		public Change_Data_Base()
		{
			InitializeComponent();
		}
		
		public Change_Data_Base(MainForm pere)
		{
			InitializeComponent();
			this.pere = pere;
		}
		
		private void Charge_combo()
		{
			My_Object.Obj_Return retour = new My_Object.Obj_Return();
			retour = pere.Service_Admin.Get_List_Societe(pere.Client_Param_Gle);
			// A return code of -1 signals failure: the message is shown and logged, and the combo
			// box is left as it was.
			if (retour._int_retval == -1)
			{
				MessageBox.Show(retour._string_retval, "Erreur ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				pere.sortie.Text = pere.sortie.Text + retour._string_retval + "\n";
				pere.sortie.ForeColor = Color.Red;
				pere.sortie.Show();
			}
			else
			{
				combo_societe_v.Items.Clear();
				// Index 0 holds a placeholder prompt, so real companies start at index 1; the
				// selection handler relies on this.
				combo_societe_v.Items.Add("Choisissez");
				combo_societe_v.SelectedIndex = 0;
				Stack pile = new Stack();
				pile = (Stack)retour._obj_retval;
				string societe = "";
				// Entries are popped, so they appear in reverse push order (pushed A, B, C lists
				// C, B, A); counting down from the first Count pops each one once.
				for (int nb = pile.Count; nb > 0; nb--)
				{
					societe = pile.Pop().ToString();
					combo_societe_v.Items.Add(societe.ToString());
				}
				combo_societe_v.SelectedIndex = 0;
			}
		}
		
		private void Change_Data_BaseLoad(object sender, EventArgs e)
		{
			Charge_combo();
		}
		
		private void EnregClick(object sender, EventArgs e)
		{
			try
			{
				My_Object.Obj_Return retour = new My_Object.Obj_Return();
				int index = combo_societe_v.SelectedIndex;
				string societe = combo_societe_v.Items[index].ToString().Trim();
				pere.Client_Param_Gle._Actual_User._societe = societe;
				retour._int_retval = 1;
				retour._obj_retval = societe;
				retour._string_retval = " Vous etes a présent connecté sur la societe : " + societe + " ";
				pere.Text = "Archi Brabetra [" + pere.Client_Param_Gle._Actual_User._nom + " "
					+ pere.Client_Param_Gle._Actual_User._prenom_usuel + "] - "
					+ pere.Client_Param_Gle._Actual_User._societe;
				
				MessageBox.Show(retour._string_retval, "Information ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				pere.sortie.Text = pere.sortie.Text + retour._string_retval + "\n";
				pere.sortie.Show();
				pere.sortie.ForeColor = Color.Green;
				// The database name is set last, so it changes only if every step above succeeded.
				pere.Client_Param_Gle._Current_BDD = (string)retour._obj_retval;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Erreur ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				pere.sortie.Text = pere.sortie.Text + ex.StackTrace + " \n";
				pere.sortie.ForeColor = Color.Red;
				pere.sortie.Show();
			}
		}
		
		private void Combo_societe_vSelectedIndexChanged(object sender, EventArgs e)
		{
			// Index -1 (nothing chosen) or 0 (the placeholder) disables saving.
			if (combo_societe_v.SelectedIndex <= 0)
			{
				enreg.Enabled = false;
			}
			else
			{
				enreg.Enabled = true;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Client.Change_Data_Base));
			this.label15 = new System.Windows.Forms.Label();
			this.combo_societe_v = new System.Windows.Forms.ComboBox();
			this.enreg = new System.Windows.Forms.Button();
			this.titre = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label15
			// 
			this.label15.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label15.Location = new System.Drawing.Point(12, 87);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(56, 16);
			this.label15.TabIndex = 101;
			this.label15.Text = "Societe";
			// 
			// combo_societe_v
			// 
			this.combo_societe_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.combo_societe_v.BackColor = System.Drawing.Color.Cornsilk;
			this.combo_societe_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.combo_societe_v.FormattingEnabled = true;
			this.combo_societe_v.Location = new System.Drawing.Point(133, 84);
			this.combo_societe_v.Name = "combo_societe_v";
			this.combo_societe_v.Size = new System.Drawing.Size(200, 24);
			this.combo_societe_v.TabIndex = 100;
			this.combo_societe_v.SelectedIndexChanged += new System.EventHandler(this.Combo_societe_vSelectedIndexChanged);
			// 
			// enreg
			// 
			this.enreg.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.enreg.BackColor = System.Drawing.Color.MediumBlue;
			this.enreg.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.enreg.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.enreg.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.enreg.Location = new System.Drawing.Point(133, 151);
			this.enreg.Name = "enreg";
			this.enreg.Size = new System.Drawing.Size(106, 24);
			this.enreg.TabIndex = 102;
			this.enreg.Text = "Enregistrer";
			this.enreg.UseVisualStyleBackColor = false;
			this.enreg.Click += new System.EventHandler(this.EnregClick);
			// 
			// titre
			// 
			this.titre.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.titre.BackColor = System.Drawing.Color.Silver;
			this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titre.Location = new System.Drawing.Point(12, 24);
			this.titre.Name = "titre";
			this.titre.Size = new System.Drawing.Size(400, 23);
			this.titre.TabIndex = 103;
			this.titre.Text = "Configuration of forms";
			this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Change_Data_Base
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightCoral;
			this.ClientSize = new System.Drawing.Size(462, 199);
			this.Controls.Add(this.enreg);
			this.Controls.Add(this.titre);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.combo_societe_v);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Change_Data_Base";
			this.Text = "Change Data Base";
			this.Load += new System.EventHandler(this.Change_Data_BaseLoad);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		public System.Windows.Forms.Label titre;
		public System.Windows.Forms.Button enreg;
		public System.Windows.Forms.ComboBox combo_societe_v;
		public System.Windows.Forms.Label label15;
		
		/// <summary>
		/// Stays null unless the second constructor sets it.
		/// </summary>
		public MainForm pere = null;
		
	}
}
#pragma warning restore 1591
