/*
 * Searches the supplier orders of the current user's company, lists them in a read-only grid and
 * copies the chosen one, with its lines, into the Commande_Fournisseur form that opened it, then
 * closes. With the one-argument constructor the user fills the filters and runs Recherche_Object
 * through the Rechercher button, which is also the Enter key. A double-click or the Selectionner
 * button then calls Local_Affiche_OM. The two-argument constructor runs the query with its fixed
 * condition and tries the display at once, before the form is shown and before Load. Closing, by
 * any path, re-enables the caller's recherche_commande button.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Client
{
	// Recherche d'une commande fournisseur, réaffichée dans le formulaire qui l'a demandée
	public class Recherche_Cmd_Fournisseur : System.Windows.Forms.Form
	{
		#region Objects
		private System.Windows.Forms.Label titre;
		private System.Windows.Forms.TabControl tabPrincipal;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label designation;
		public System.Windows.Forms.TextBox ref_intern_v;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.TextBox ref_fournisseur_v;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.TextBox fournisseur_v;
		private System.Windows.Forms.Label label61;
		public System.Windows.Forms.CheckBox date_desact;
		private System.Windows.Forms.Label label5;
		public System.Windows.Forms.DateTimePicker du_v;
		private System.Windows.Forms.Label label4;
		public System.Windows.Forms.DateTimePicker au_v;
		public System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		#endregion

		#region variables
		public MainForm pere = null;
		public Commande_Fournisseur cmd_fsseur_form = null;
		public string condition = "";
		public DataSet ds;
		#endregion

		#region Constructeur
		public Recherche_Cmd_Fournisseur(Commande_Fournisseur cmd_fsseur_form)
		{
			InitializeComponent();
			this.cmd_fsseur_form = cmd_fsseur_form;
			this.pere = cmd_fsseur_form.pere;
			// Overrides the Lavender set by InitializeComponent, so this form takes the main
			// window's colour; pere must be non-null here.
			this.BackColor = pere.BackColor;
		}

		// condition : la commande à réafficher, par exemple ref_intern = '...'
		public Recherche_Cmd_Fournisseur(Commande_Fournisseur cmd_fsseur_form, string condition)
		{
			InitializeComponent();
			this.cmd_fsseur_form = cmd_fsseur_form;
			this.pere = cmd_fsseur_form.pere;
			this.BackColor = pere.BackColor;
			this.condition = condition;
			// A non-empty condition makes Recherche_Object ignore the filter boxes and dates, so
			// the Load values set later do not matter on this path.
			Recherche_Object();
			Local_Affiche_OM();
		}
		#endregion

		#region code généré par le Concepteur Windows Form
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.titre = new System.Windows.Forms.Label();
			this.tabPrincipal = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.designation = new System.Windows.Forms.Label();
			this.ref_intern_v = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.ref_fournisseur_v = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.fournisseur_v = new System.Windows.Forms.TextBox();
			this.label61 = new System.Windows.Forms.Label();
			this.date_desact = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.du_v = new System.Windows.Forms.DateTimePicker();
			this.label4 = new System.Windows.Forms.Label();
			this.au_v = new System.Windows.Forms.DateTimePicker();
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
			this.titre.Location = new System.Drawing.Point(56, 28);
			this.titre.Name = "titre";
			this.titre.Size = new System.Drawing.Size(780, 23);
			this.titre.TabIndex = 36;
			this.titre.Text = "Recherche commande fournisseur";
			this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabPrincipal
			// 
			this.tabPrincipal.Controls.Add(this.tabPage1);
			this.tabPrincipal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabPrincipal.Location = new System.Drawing.Point(56, 86);
			this.tabPrincipal.Name = "tabPrincipal";
			this.tabPrincipal.SelectedIndex = 0;
			this.tabPrincipal.Size = new System.Drawing.Size(788, 483);
			this.tabPrincipal.TabIndex = 35;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.White;
			this.tabPage1.Controls.Add(this.designation);
			this.tabPage1.Controls.Add(this.ref_intern_v);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.ref_fournisseur_v);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.fournisseur_v);
			this.tabPage1.Controls.Add(this.label61);
			this.tabPage1.Controls.Add(this.date_desact);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.du_v);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.au_v);
			this.tabPage1.Controls.Add(this.dataGridView1);
			this.tabPage1.Controls.Add(this.button1);
			this.tabPage1.Controls.Add(this.button2);
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(780, 454);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Recherche commande fournisseur";
			// 
			// designation
			// 
			this.designation.AutoSize = true;
			this.designation.Location = new System.Drawing.Point(112, 23);
			this.designation.Name = "designation";
			this.designation.Size = new System.Drawing.Size(126, 16);
			this.designation.TabIndex = 34;
			this.designation.Text = "Reference interne";
			// 
			// ref_intern_v
			// 
			this.ref_intern_v.Location = new System.Drawing.Point(330, 16);
			this.ref_intern_v.MaxLength = 100;
			this.ref_intern_v.Name = "ref_intern_v";
			this.ref_intern_v.Size = new System.Drawing.Size(200, 23);
			this.ref_intern_v.TabIndex = 10;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(112, 64);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(153, 16);
			this.label1.TabIndex = 38;
			this.label1.Text = "Reference fournisseur";
			// 
			// ref_fournisseur_v
			// 
			this.ref_fournisseur_v.Location = new System.Drawing.Point(330, 60);
			this.ref_fournisseur_v.MaxLength = 100;
			this.ref_fournisseur_v.Name = "ref_fournisseur_v";
			this.ref_fournisseur_v.Size = new System.Drawing.Size(200, 23);
			this.ref_fournisseur_v.TabIndex = 20;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(112, 106);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(83, 16);
			this.label2.TabIndex = 33;
			this.label2.Text = "Fournisseur";
			// 
			// fournisseur_v
			// 
			this.fournisseur_v.Location = new System.Drawing.Point(330, 102);
			this.fournisseur_v.MaxLength = 100;
			this.fournisseur_v.Name = "fournisseur_v";
			this.fournisseur_v.Size = new System.Drawing.Size(200, 23);
			this.fournisseur_v.TabIndex = 30;
			// 
			// label61
			// 
			this.label61.AutoSize = true;
			this.label61.Location = new System.Drawing.Point(112, 145);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(131, 16);
			this.label61.TabIndex = 83;
			this.label61.Text = "Date desactivation";
			// 
			// date_desact
			// 
			this.date_desact.AutoSize = true;
			this.date_desact.Location = new System.Drawing.Point(330, 147);
			this.date_desact.Name = "date_desact";
			this.date_desact.Size = new System.Drawing.Size(15, 14);
			this.date_desact.TabIndex = 82;
			this.date_desact.UseVisualStyleBackColor = true;
			this.date_desact.CheckedChanged += new System.EventHandler(this.Date_desactCheckedChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(112, 189);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(71, 16);
			this.label5.TabIndex = 61;
			this.label5.Text = "Valide du ";
			// 
			// du_v
			// 
			this.du_v.CalendarMonthBackground = System.Drawing.Color.Cornsilk;
			this.du_v.Location = new System.Drawing.Point(214, 182);
			this.du_v.Name = "du_v";
			this.du_v.Size = new System.Drawing.Size(200, 23);
			this.du_v.TabIndex = 40;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(442, 185);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(24, 16);
			this.label4.TabIndex = 62;
			this.label4.Text = "au";
			// 
			// au_v
			// 
			this.au_v.CalendarMonthBackground = System.Drawing.Color.Cornsilk;
			this.au_v.Location = new System.Drawing.Point(512, 182);
			this.au_v.Name = "au_v";
			this.au_v.Size = new System.Drawing.Size(200, 23);
			this.au_v.TabIndex = 50;
			// 
			// dataGridView1
			// 
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
			this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Location = new System.Drawing.Point(112, 227);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.Size = new System.Drawing.Size(600, 185);
			this.dataGridView1.TabIndex = 60;
			this.dataGridView1.DoubleClick += (s, e) => BeginInvoke(new System.EventHandler(this.Affiche_OM), s, e);
			// 
			// button1
			// 
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button1.Location = new System.Drawing.Point(112, 418);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(136, 24);
			this.button1.TabIndex = 70;
			this.button1.Text = "Rechercher";
			this.button1.Click += new System.EventHandler(this.Button1Click);
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.Color.Lavender;
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button2.Location = new System.Drawing.Point(576, 418);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(136, 24);
			this.button2.TabIndex = 80;
			this.button2.Text = "Selectionner";
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Click += new System.EventHandler(this.Affiche_OM);
			// 
			// Recherche_Cmd_Fournisseur
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(901, 597);
			this.Controls.Add(this.titre);
			this.Controls.Add(this.tabPrincipal);
			this.Name = "Recherche_Cmd_Fournisseur";
			this.Text = "Recherche Commande Fournisseur";
			this.AcceptButton = this.button1;
			this.Load += new System.EventHandler(this.Recherche_Cmd_FournisseurLoad);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
			this.tabPrincipal.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private void Recherche_Cmd_FournisseurLoad(object sender, EventArgs e)
		{
			// Load runs after the constructors, so these default bounds only affect searches
			// started from the form.
			du_v.Value = pere.my_routine.Date_Depart();
			au_v.Value = pere.my_routine.Date_Fin();
		}

		private void Date_desactCheckedChanged(object sender, EventArgs e)
		{
			// When checked, the date pickers are greyed and Recherche_Object adds no date
			// condition.
			du_v.Enabled = !date_desact.Checked;
			au_v.Enabled = !date_desact.Checked;
		}

		private void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			cmd_fsseur_form.recherche_commande.Enabled = true;
		}

		private void Button1Click(object sender, EventArgs e)
		{
			Recherche_Object();
		}

		private void Recherche_Object()
		{
			try
			{
				// Column order matters: column 0 (id) is hidden below and read back by
				// Local_Affiche_OM, and column 3 (Fournisseur) fills the caller's supplier box.
				string req = "SELECT commande_fournisseur.id, commande_fournisseur.ref_intern AS \"Ref. Interne\", commande_fournisseur.ref_client AS \"Ref. Fournisseur\", "
					+ " fournisseur.nom AS Fournisseur, commande_fournisseur.type_order AS \"Type order\", commande_fournisseur.valide_du AS \"Valide du\", "
					+ " commande_fournisseur.valide_au AS \"Valide au\", commande_fournisseur.lance AS \"Lancé\" "
					+ " FROM commande_fournisseur, fournisseur WHERE commande_fournisseur.valide = 1 AND fournisseur.valide = 1 "
					+ " AND fournisseur.code_interne = commande_fournisseur.fournisseur "
					+ " AND commande_fournisseur.societe = '" + pere.my_routine.traite_chaine(pere.Client_Param_Gle._Actual_User._societe) + "' ";

				if (this.condition.Trim() != "")
				{
					// The condition is appended as given, without traite_chaine; the structure
					// filter and the ordering below still apply.
					req += " AND " + this.condition;
				}
				else
				{
					if (!date_desact.Checked)
					{
						// An order matches only if its validity covers the whole chosen range. For
						// example, 01/03 to 31/03 keeps an order valid 01/01 to 31/12 but drops
						// one valid 10/03 to 20/03.
						req += " AND commande_fournisseur.valide_du <= '" + pere.my_routine.Make_Date(du_v.Value.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture)) + "' "
							+ " AND commande_fournisseur.valide_au >= '" + pere.my_routine.Make_Date(au_v.Value.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture)) + "' ";
					}
					if (ref_intern_v.Text.Trim() != "")
						req += " AND commande_fournisseur.ref_intern LIKE '%" + pere.my_routine.traite_chaine(ref_intern_v.Text.Trim()) + "%' ";
					if (ref_fournisseur_v.Text.Trim() != "")
						req += " AND commande_fournisseur.ref_client LIKE '%" + pere.my_routine.traite_chaine(ref_fournisseur_v.Text.Trim()) + "%' ";
					if (fournisseur_v.Text.Trim() != "")
						req += " AND fournisseur.nom LIKE '%" + pere.my_routine.traite_chaine(fournisseur_v.Text.Trim()) + "%' ";
				}
				if (pere.Client_Param_Gle._Actual_User._struct_com.Trim() != "")
				{
					// A user with a structure sees only its orders, even on the condition path.
					req += " AND commande_fournisseur.struct_commerciale = '" + pere.my_routine.traite_chaine(pere.Client_Param_Gle._Actual_User._struct_com.Trim()) + "' ";
				}
				req += " ORDER BY commande_fournisseur.ref_intern ";

				ds = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, req);
				dataGridView1.DataSource = ds.Tables[0];
				dataGridView1.Columns[0].Visible = false;
				// An empty result is still bound, so the grid is cleared and the message is shown
				// as well.
				if (ds.Tables[0].Rows.Count <= 0)
				{
					MessageBox.Show("Aucun resultat trouvé ! ", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch (Exception ex)
			{
				// On failure the grid keeps what it showed before.
				new Client_Exception(pere, ex.Message + "\n" + ex.StackTrace);
			}
		}

		/// <summary>
		/// The grid's double-click reaches here through BeginInvoke, so it runs after the
		/// double-click event has returned.
		/// </summary>
		private void Affiche_OM(object sender, EventArgs e)
		{
			Local_Affiche_OM();
		}

		// La commande choisie remplit le formulaire de commande fournisseur
		private void Local_Affiche_OM()
		{
			try
			{
				DataRow row = pere.my_routine.getCurrentRow(dataGridView1);
				// With no current row nothing happens and this form stays open.
				if (row == null) return;

				My_Object.Obj_Return ret = pere.Service_Achat.Get_Commande_Fournisseur(int.Parse(row.ItemArray[0].ToString()), pere.code_interne,
					int.Parse(pere.user_security), int.Parse(pere.user_group_security), pere.Client_Param_Gle);
				// -1 signals failure. The message is reported, the main window's output turns red,
				// and the form stays open for another choice.
				if (ret._int_retval == -1)
				{
					new Client_Exception(pere, ret._string_retval, "mi");
					pere.sortie.ForeColor = Color.Red;
					return;
				}
				My_Object.Commande_Fournisseur cmd = (My_Object.Commande_Fournisseur)ret._obj_retval;
				Commande_Fournisseur form = cmd_fsseur_form;

				form.fournisseur_v.Text = row.ItemArray[3].ToString();
				form.fsseur_nom = cmd._fournisseur;
				form.fsseur_code_intern = cmd._fournisseur;
				form.id_cmd_fsseur = cmd._id;
				form.commande_v.Text = cmd._ref_intern;
				form.ref_contrat = cmd._ref_intern;
				form.ref_commande = cmd._ref_intern;
				// If the ticket is not numeric this throws. The fields set above stay filled, and
				// this form stays open.
				form.ticket = int.Parse(cmd._ticket);
				form.ref_fournisseur_v.Text = cmd._ref_client;
				form.type_order_v.Text = cmd._type_order;
				form.workflow_order = cmd._type_order;
				form.devise_v.Text = cmd._devise;
				form.comment_v.Text = cmd._comment;
				form.purchase_off_v.Text = cmd._purchase_office;
				// IndexOf gives -1 for a value missing from the list, so Math.Max falls back to
				// the first item: an unknown payment mode shows item 0.
				form.combo_mode_paiement_v.SelectedIndex = Math.Max(0, form.combo_mode_paiement_v.Items.IndexOf(cmd._mode_paiement));
				form.combo_incoterme_v.SelectedIndex = Math.Max(0, form.combo_incoterme_v.Items.IndexOf(cmd._incoterme));
				form.compte_bancaire_v.Text = cmd._compte_paiement;
				form.paiement_adr_v.Text = cmd._adresse_paiement;
				form.livraison_adr_v.Text = cmd._adresse_livraison;
				// Dates must come as yyyy-MM-dd; any other form throws into the catch with the
				// form partly filled.
				form.du_v.Value = DateTime.ParseExact(cmd._valide_du, "yyyy-MM-dd", null);
				form.au_v.Value = DateTime.ParseExact(cmd._valide_au, "yyyy-MM-dd", null);

				// Lines are loaded before the launch state, which then enables or disables the
				// whole form.
				Local_get_Article_commande(cmd._ref_intern);

				form.lance_value = cmd._lance;
				// Only 1 counts as launched: the form is locked with a lime button. Any other
				// value leaves it editable with a red button.
				if (cmd._lance == 1)
				{
					form.lance.BackColor = Color.Lime;
					form.lance.Text = "Lancé";
					form.lance.ForeColor = SystemColors.ControlText;
					form.Desactive_Formulaire();
				}
				else
				{
					form.lance.BackColor = Color.Red;
					form.lance.Text = "Lancement ";
					form.lance.ForeColor = Color.Black;
					form.Active_Formulaire();
				}
				// Reached only when everything succeeded; closing raises OnClosing.
				Close();
			}
			catch (Exception ex)
			{
				new Client_Exception(pere, ex.StackTrace + " \n   " + ex.Message);
			}
		}

		// Les postes de la commande dans la grille du formulaire
		public void Local_get_Article_commande(string ref_commande)
		{
			// Lines are joined to their article by designation and kept in insertion order (id).
			string req = "SELECT article_commande_fsseur.position, article_commande_fsseur.article_ref, article.nom, article_commande_fsseur.contrat_ref_fournisseur, "
				+ " article_commande_fsseur.contrat_ref_interne, article_commande_fsseur.quantite, article_commande_fsseur.prix_unit, article.class_valeur, "
				+ " article.unite_mesure, article_commande_fsseur.art_ticket, article_commande_fsseur.art_multiple "
				+ " FROM article_commande_fsseur, article WHERE article_commande_fsseur.valide = 1 AND article.valide = 1 "
				+ " AND article_commande_fsseur.commande_ref_intern = '" + pere.my_routine.traite_chaine(ref_commande) + "' "
				+ " AND article.designation = article_commande_fsseur.article_ref ORDER BY article_commande_fsseur.id ";
			// Entry i names the grid column that receives the i-th selected column, for example
			// ligne[5] goes to "quantite". Both lists must keep the same order and length of 11.
			string[] colonnes = { "position", "article", "nom_Complet", "contrat_ref_fournisseur", "contrat_ref_interne", "quantite", "prix_unitaire",
				"classe_de_valeur", "unite_de_mesure", "art_ticket", "art_multiple" };

			DataSet set = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, req);
			DataGridView grille = cmd_fsseur_form.dataGridView1;
			// Clearing first makes each call replace the lines shown, rather than append to them.
			grille.Rows.Clear();
			foreach (DataRow ligne in set.Tables[0].Rows)
			{
				// Rows.Add returns the index of the new row, used to fill its cells by column name
				// as strings.
				int n = grille.Rows.Add();
				for (int c = 0; c < colonnes.Length; c++)
					grille.Rows[n].Cells[colonnes[c]].Value = ligne[c].ToString();
			}
		}
	}
}
