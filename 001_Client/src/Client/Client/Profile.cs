/*
 * Shows a small dialog that asks for a profile name and passes it to an owning Commande_Client
 * form. Saving trims the name, rejects blank input through Client_Exception, stores the name after
 * pere.traite_chaine on the owner, sets the owner's id_cmd_client to -1 and calls its EnregClick.
 * On closing, the owner form and its grid are re-enabled and made editable.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Client
{
    public class Profile : Form
    {
        public System.Windows.Forms.Button annul_profil;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox profil_name_v;
        public System.Windows.Forms.Button enreg_profil;
        private System.Windows.Forms.GroupBox groupBox1;
        public MainForm pere = null;
        public Commande_Client cmd_client_form = null;
        private System.ComponentModel.IContainer components = null;

        public Profile()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The owner must not be null, since its pere is read at once; the parameterless
        /// constructor leaves both pere and cmd_client_form null.
        /// </summary>
        public Profile(Commande_Client cmd_client_form)
        {
            InitializeComponent();
            pere = cmd_client_form.pere;
            this.cmd_client_form = cmd_client_form;
        }

        private void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cmd_client_form != null)
            {
                cmd_client_form.Enabled = true;
                cmd_client_form.dataGridView1.Enabled = true;
                cmd_client_form.dataGridView1.ReadOnly = false;
            }
        }

        void Enreg_profilClick(object sender, EventArgs e)
        {
            try
            {
                // A name of only spaces trims to empty, so "   " is rejected before any owner
                // state changes.
                if (profil_name_v.Text.Trim() == "")
                {
                    new Client_Exception(pere, "", "co");
                    return;
                }
                cmd_client_form.cmd_profil_name = pere.traite_chaine(profil_name_v.Text.Trim());


                EventArgs ev = new EventArgs();
                // Set to -1 just before EnregClick, so the owner's save runs with that id.
                cmd_client_form.id_cmd_client = -1;
                cmd_client_form.EnregClick(sender, ev);

                // Reached only if EnregClick did not throw; otherwise the error is shown and the
                // dialog stays open.
                Close();
            }
            catch (Exception er)
            {
                new Client_Exception(pere, er.Message, "mi");
            }
        }
        void Annul_profilClick(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Profile));
            this.enreg_profil = new System.Windows.Forms.Button();
            this.profil_name_v = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.annul_profil = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // enreg_profil
            // 
            this.enreg_profil.BackColor = Color.Lavender;
            this.enreg_profil.FlatStyle = FlatStyle.System;
            this.enreg_profil.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.enreg_profil.ImeMode = ImeMode.NoControl;
            this.enreg_profil.Location = new Point(22, 113);
            this.enreg_profil.Name = "enreg_profil";
            this.enreg_profil.Size = new Size(132, 24);
            this.enreg_profil.TabIndex = 97;
            this.enreg_profil.Text = "Enregistrer";
            this.enreg_profil.UseVisualStyleBackColor = false;
            this.enreg_profil.Click += new EventHandler(this.Enreg_profilClick);
            // 
            // profil_name_v
            // 
            this.profil_name_v.BackColor = Color.Cornsilk;
            this.profil_name_v.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.profil_name_v.Location = new Point(291, 30);
            this.profil_name_v.MaxLength = 100;
            this.profil_name_v.Name = "profil_name_v";
            this.profil_name_v.Size = new Size(200, 23);
            this.profil_name_v.TabIndex = 10;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.annul_profil);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.profil_name_v);
            this.groupBox1.Controls.Add(this.enreg_profil);
            this.groupBox1.Location = new Point(41, 29);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(519, 175);
            this.groupBox1.TabIndex = 99;
            this.groupBox1.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.label7.ForeColor = SystemColors.ControlText;
            this.label7.ImeMode = ImeMode.NoControl;
            this.label7.Location = new Point(22, 33);
            this.label7.Name = "label7";
            this.label7.Size = new Size(92, 16);
            this.label7.TabIndex = 99;
            this.label7.Text = "Nom du profil";
            // 
            // annul_profil
            // 
            this.annul_profil.BackColor = Color.Lavender;
            this.annul_profil.FlatStyle = FlatStyle.System;
            this.annul_profil.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.annul_profil.ImeMode = ImeMode.NoControl;
            this.annul_profil.Location = new Point(360, 113);
            this.annul_profil.Name = "annul_profil";
            this.annul_profil.Size = new Size(131, 24);
            this.annul_profil.TabIndex = 100;
            this.annul_profil.Text = "Annuler";
            this.annul_profil.UseVisualStyleBackColor = false;
            this.annul_profil.Click += new EventHandler(this.Annul_profilClick);
            // 
            // Profile
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Lavender;
            this.ClientSize = new Size(594, 260);
            this.Controls.Add(this.groupBox1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "Profile";
            this.Text = "Profile";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
