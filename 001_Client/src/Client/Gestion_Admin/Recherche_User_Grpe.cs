/*
 * Searches user groups and hands the chosen one back to a User_Groupe form. Button1Click builds a
 * SELECT on groupe_user from the two text boxes, runs it through pere.Service_Admin.check_datagrid
 * and binds the first result table to the grid. A double-click or button2 runs Affiche_OM, which
 * loads the group from the id in the hidden first column. When option is -1 it fills the caller's
 * header fields and reloads its sub-group grid through Local_Get_Sous_Groupe. When option is 0 or
 * more it writes the group into that row of the caller's grid. Closing re-enables either the
 * caller's grid or its recherche control, matching the mode.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using My_Object;
using Npgsql;

namespace Client
{
	/// <summary>
	/// Description résumée de Recherche_User_Grpe.
	/// </summary>
	public class Recherche_User_Grpe : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label designation;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label Nom;
		private System.Windows.Forms.Label titre;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.TextBox nom_complet_v;
		private System.Windows.Forms.TextBox Designation_v;
		private System.Windows.Forms.TabControl tabPrincipal;
		private System.Windows.Forms.DataGridView dataGridView1;
		public System.Data.DataSet ds;
		public System.Windows.Forms.ComboBox combo_index = new System.Windows.Forms.ComboBox();
        /// <summary>
        /// pere supplies the services, connection parameters, traite_chaine and my_routine used by
        /// every query here. user_grp_form receives the results and stays null with the MainForm
        /// constructor.
        /// </summary>
        public MainForm pere = null;
        public User_Groupe user_grp_form = null;

        /// <summary>
        /// Index de la ligne à remplir dans la liste des sous groupes, -1 sinon
        /// </summary>
        private int option = -1;

		/// <summary>
		/// Leaves user_grp_form null and option at -1, so Affiche_OM returns without doing anything
		/// and OnClosing has nothing to re-enable.
		/// </summary>
		public Recherche_User_Grpe(MainForm pere)
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();
			this.pere = pere;
		}

        /// <summary>
        /// Header mode: option stays -1, so a selection fills the caller's name, designation, level
        /// and sub-group list. The back color is copied from the caller's pere.
        /// </summary>
        public Recherche_User_Grpe(User_Groupe user_gpe)
        {
            InitializeComponent();
            user_grp_form = user_gpe;
            pere = user_gpe.pere;
            this.BackColor = pere.BackColor;
        }


		/// <summary>
		/// Row mode when option is 0 or more: a selection fills grid row option of the caller, and
		/// the search leaves out the caller's current designation.
		/// </summary>
		public Recherche_User_Grpe (User_Groupe user_gpe,int option)
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();

            this.user_grp_form = user_gpe;
            pere = user_gpe.pere;
            this.BackColor = pere.BackColor;
			this.option = option;
		}
	
		
		/// <summary>
		/// Besides the layout, the grid's DoubleClick posts Affiche_OM through BeginInvoke, so it
		/// runs after the double-click event has returned rather than inside it. AcceptButton makes
		/// Enter start the search.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Recherche_User_Grpe));
			this.tabPrincipal = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.Designation_v = new System.Windows.Forms.TextBox();
			this.nom_complet_v = new System.Windows.Forms.TextBox();
			this.designation = new System.Windows.Forms.Label();
			this.Nom = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.titre = new System.Windows.Forms.Label();
			this.tabPrincipal.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// tabPrincipal
			// 
			this.tabPrincipal.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.tabPrincipal.Controls.Add(this.tabPage1);
			this.tabPrincipal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabPrincipal.Location = new System.Drawing.Point(93, 90);
			this.tabPrincipal.Name = "tabPrincipal";
			this.tabPrincipal.SelectedIndex = 0;
			this.tabPrincipal.Size = new System.Drawing.Size(720, 424);
			this.tabPrincipal.TabIndex = 31;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.White;
			this.tabPage1.Controls.Add(this.dataGridView1);
			this.tabPage1.Controls.Add(this.Designation_v);
			this.tabPage1.Controls.Add(this.nom_complet_v);
			this.tabPage1.Controls.Add(this.designation);
			this.tabPage1.Controls.Add(this.Nom);
			this.tabPage1.Controls.Add(this.button2);
			this.tabPage1.Controls.Add(this.button1);
			this.tabPage1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(712, 395);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Recherche type article";
			// 
			// dataGridView1
			// 
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
			this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Location = new System.Drawing.Point(72, 178);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.Size = new System.Drawing.Size(566, 150);
			this.dataGridView1.TabIndex = 38;
			this.dataGridView1.DoubleClick += (s, e) => BeginInvoke(new System.EventHandler(this.Affiche_OM), s, e);
			// 
			// Designation_v
			// 
			this.Designation_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Designation_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Designation_v.Location = new System.Drawing.Point(256, 102);
			this.Designation_v.Name = "Designation_v";
			this.Designation_v.Size = new System.Drawing.Size(200, 23);
			this.Designation_v.TabIndex = 36;
			// 
			// nom_complet_v
			// 
			this.nom_complet_v.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.nom_complet_v.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nom_complet_v.Location = new System.Drawing.Point(256, 38);
			this.nom_complet_v.Name = "nom_complet_v";
			this.nom_complet_v.Size = new System.Drawing.Size(200, 23);
			this.nom_complet_v.TabIndex = 35;
			// 
			// designation
			// 
			this.designation.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.designation.AutoSize = true;
			this.designation.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.designation.Location = new System.Drawing.Point(136, 102);
			this.designation.Name = "designation";
			this.designation.Size = new System.Drawing.Size(84, 16);
			this.designation.TabIndex = 34;
			this.designation.Text = "Designation";
			// 
			// Nom
			// 
			this.Nom.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Nom.AutoSize = true;
			this.Nom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Nom.Location = new System.Drawing.Point(136, 38);
			this.Nom.Name = "Nom";
			this.Nom.Size = new System.Drawing.Size(90, 16);
			this.Nom.TabIndex = 33;
			this.Nom.Text = "Nom complet";
			// 
			// button2
			// 
			this.button2.BackColor = System.Drawing.Color.Lavender;
			this.button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button2.Location = new System.Drawing.Point(502, 357);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(136, 24);
			this.button2.TabIndex = 30;
			this.button2.Text = "Selectionner";
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Click += new System.EventHandler(this.Button2Click);
			// 
			// button1
			// 
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button1.Location = new System.Drawing.Point(72, 357);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(136, 24);
			this.button1.TabIndex = 29;
			this.button1.Text = "Rechercher";
			this.button1.Click += new System.EventHandler(this.Button1Click);
			// 
			// titre
			// 
			this.titre.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.titre.BackColor = System.Drawing.Color.Silver;
			this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titre.Location = new System.Drawing.Point(101, 34);
			this.titre.Name = "titre";
			this.titre.Size = new System.Drawing.Size(712, 23);
			this.titre.TabIndex = 32;
			this.titre.Text = "Recherche groupe d\'utilisateur";
			this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Recherche_User_Grpe
			// 
			this.AcceptButton = this.button1;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.AutoSize = true;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(912, 526);
			this.Controls.Add(this.titre);
			this.Controls.Add(this.tabPrincipal);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Recherche_User_Grpe";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Recherche groupe utilisateur";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
			this.Load += new System.EventHandler(this.Rechercher_Type_ArticleLoad);
			this.tabPrincipal.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);

		}

        /// <summary>
        /// The branch follows the mode set by the constructor: row mode re-enables the caller's
        /// grid, header mode its recherche control.
        /// </summary>
        private void OnClosing(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (user_grp_form != null && option >= 0)
            {
                user_grp_form.dataGridView1.Enabled = true;
            }
            else if(user_grp_form != null)
            {
                user_grp_form.recherche.Enabled = true;
            }
        }

        /// <summary>
        /// Recherche de groupe d'utilisateurs
        /// </summary>
		private void Button1Click(object sender, System.EventArgs e)
		{
            try
            {
                // Both entries pass through pere.traite_chaine before being placed into the SQL
                // text.
                string varCheck1 = pere.traite_chaine(nom_complet_v.Text);
                string varCheck2 = pere.traite_chaine(Designation_v.Text);
                string LocSQL = "";

                // id must stay the first column, because Affiche_OM reads ItemArray[0] and the
                // grid hides column 0.
                LocSQL = "SELECT  id, nom_complet, designation  FROM groupe_user WHERE valide='1' ";
                // An empty box adds no condition, so with both empty every row with valide='1' is
                // listed. For example, typing adm in the name box adds AND nom_complet LIKE
                // '%adm%'.
                if (varCheck1 != "")
                {
                    LocSQL += " AND nom_complet LIKE '%" + varCheck1 + "%' ";
                }
                if (varCheck2 != "")
                {
                    LocSQL += " AND designation LIKE '%" + varCheck2 + "%' ";
                }

                // In row mode the group whose designation the caller currently shows is left out
                // of the results.
                if (option >= 0)
                {
                    string varDesignation = user_grp_form.Designation_v.Text.ToString();
                    LocSQL += " AND designation <> '" + pere.traite_chaine(varDesignation) + "' ";
                }
                LocSQL += " ORDER BY  nom_complet,designation ";

                // The empty DataSet is replaced right away by whatever the service returns.
                ds = new DataSet();
                ds = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, LocSQL);


                try
                {
                    dataGridView1.DataSource = ds.Tables[0];
                    dataGridView1.Show();
                    // With zero rows the grid is still bound and shows empty behind the message.
                    if (ds.Tables[0].Rows.Count <= 0)
                    {
                        MessageBox.Show("Aucun resultat trouvé ! ", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        dataGridView1.Show();
                        // The id column stays in the table for Affiche_OM but is hidden from the
                        // user.
                        dataGridView1.Columns[0].Visible = false;
                        dataGridView1.Columns[0].Resizable = DataGridViewTriState.False;
                    }
                }
                catch (Exception ex)
                {
                    // Binding or column errors are shown and appended to the sortie control of the
                    // caller's main window, and the method stops.
                    string varMessage = "Erreur :" + ex.Message;
                    MessageBox.Show(varMessage, "Stop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    user_grp_form.pere.sortie.Text += varMessage;
                    user_grp_form.pere.sortie.ForeColor = System.Drawing.SystemColors.WindowText;
                    user_grp_form.pere.sortie.Show();
                    return;
                }
            }
            catch(Exception ex)
            {
                // Any other failure, such as in building or running the query, is passed to
                // Client_Exception with its message and stack trace.
                Client_Exception show_exception= new Client_Exception(pere, ex.Message+"\n"+ex.StackTrace);
            }
		}
        /// <summary>
        /// Affichage de l'objet metier
        /// </summary>
        private void Affiche_OM(object sender, System.EventArgs e)
        {
            try
            {
                My_Object.User_groupe objet_localisation = null;
                // on recupere la ligne courante
                DataRow rows_dataGridView1 = pere.my_routine.getCurrentRow(dataGridView1);
                // Returns quietly when no row is current or there is no caller form to fill.
                if (rows_dataGridView1 == null || user_grp_form == null) return;

                // on recupere l'id de la ligne
                int id_localisation = int.Parse(rows_dataGridView1.ItemArray[0].ToString());

                //On recupere l'obket
                objet_localisation = user_grp_form.pere.Service_Admin.Get_user_grpe(pere.Client_Param_Gle, id_localisation);

                // Column indices are looked up by name, so the caller's column order does not
                // matter, only these names.
                if (option >= 0)
                {
                    // Récupération index de colonne 
                    int id_col_ajouter = user_grp_form.dataGridView1.Columns["ajouter"].Index;
                    int id_col_supprimer = user_grp_form.dataGridView1.Columns["supprimer"].Index;
                    int id_col_designation = user_grp_form.dataGridView1.Columns["datagridview_designation"].Index;
                    int id_col_nom = user_grp_form.dataGridView1.Columns["datagridview_nom"].Index;
                    int id_col_description = user_grp_form.dataGridView1.Columns["datagridview_description"].Index;
                    int id_col_code_interne = user_grp_form.dataGridView1.Columns["datagridview_id"].Index;
                    int id_col_rang = user_grp_form.dataGridView1.Columns["rang"].Index;


                    // A blank row is appended, then values go into Rows[option]. For example, with
                    // rows 0 to 2 present and option 2, row 2 is filled and the new blank row
                    // becomes row 3.
                    DataGridViewRow myRow = new DataGridViewRow();
                    myRow.Resizable = DataGridViewTriState.True;
                    user_grp_form.dataGridView1.Rows.AddRange(new DataGridViewRow[] { myRow });

                    user_grp_form.dataGridView1.Rows[option].Cells[id_col_designation].Value = objet_localisation._designation.ToString();
                    user_grp_form.dataGridView1.Rows[option].Cells[id_col_designation].Value = objet_localisation._designation.ToString();
                    user_grp_form.dataGridView1.Rows[option].Cells[id_col_nom].Value = objet_localisation._nom.ToString();
                    user_grp_form.dataGridView1.Rows[option].Cells[id_col_description].Value = objet_localisation._description.ToString();
                    user_grp_form.dataGridView1.Rows[option].Cells[id_col_code_interne].Value = objet_localisation._code_interne.ToString();
                    user_grp_form.dataGridView1.Rows[option].Cells[id_col_rang].Value = "";
                    user_grp_form.dataGridView1.Rows[option].Cells[id_col_rang].Value = objet_localisation._rang.ToString().Trim();

                    // Close raises OnClosing, which re-enables the caller's grid because option is
                    // 0 or more.
                    Close();
                    user_grp_form.Show();
                }
                else
                {
                    user_grp_form.nom_complet_v.Text = objet_localisation._nom;
                    user_grp_form.Designation_v.Text = objet_localisation._designation;
                    user_grp_form.description_v.Text = objet_localisation._description;
                    user_grp_form.id = objet_localisation._id;
                    user_grp_form.code_intern = objet_localisation._code_interne;

                    // Only the value 1 checks the box; any other value unchecks it.
                    if (objet_localisation._is_menu == 1)
                    {
                        user_grp_form.display_menu.Checked = true;
                    }
                    else
                    {
                        user_grp_form.display_menu.Checked = false;
                    }


                    // Walks the combo items until one's text equals _niveau. With items 1, 2, 3
                    // and _niveau 2 it stops at index 1. If nothing matches it selects index 0 and
                    // shows N/A.
                    int I_niveau = 0;
                    int I_niveau_combo_compte = user_grp_form.combo_niveau_v.Items.Count;
                    while ((I_niveau < I_niveau_combo_compte) && (user_grp_form.combo_niveau_v.Items[I_niveau].ToString() != objet_localisation._niveau.ToString())) I_niveau = I_niveau + 1;
                    if (I_niveau < I_niveau_combo_compte) user_grp_form.combo_niveau_v.SelectedIndex = I_niveau; else { user_grp_form.combo_niveau_v.SelectedIndex = 0; user_grp_form.combo_niveau_v.Text = "N/A"; }

                    // On change la valeur pour dire de ne pas faire de select
                    user_grp_form.display_user_group = true;

                    //On recupere les données des sous groupes
                    Local_Get_Sous_Groupe(objet_localisation._code_interne);

                    // OnClosing already re-enables recherche in this mode; it is set again after
                    // the caller is shown.
                    Close();
                    user_grp_form.Show();
                    user_grp_form.recherche.Enabled = true;
                }
            }
            catch (Exception f)
            {
                // Only the stack trace is passed, not the message.
                Client_Exception show_exception = new Client_Exception(pere, f.StackTrace);
                return;
            }   	
        }

        /// <summary>
        /// Same action as a double-click, but called directly instead of being posted.
        /// </summary>
        private void Button2Click(object sender, System.EventArgs e)
        {
            Affiche_OM(sender, e);
        }

        /// <summary>
        /// Hide does not raise Closing, so the caller's controls are not re-enabled here.
        /// </summary>
        private void Button3Click(object sender, System.EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Puts the cursor in the name box so the user can type and press Enter to search.
        /// </summary>
        void Rechercher_Type_ArticleLoad(object sender, System.EventArgs e)
        {
            dataGridView1.Show();
            nom_complet_v.Focus();
        }

        /// <summary>
        /// Recuperation des sous groupes pour les mettres dans les groupes fils du groupe
        /// </summary>
        /// <param name="ref_groupe_pere"> Reference du groupe pere</param>
        public void Local_Get_Sous_Groupe(string ref_groupe_pere)
        {
            // Clears the caller's sub-group grid, then lists the groups linked in groupe_list
            // whose id_prop equals the given code, through id_fils = code_interne.
            try
            {
                DataSet LocalRecordset = new DataSet();

                // On efface toutes les lignes de la liste
                user_grp_form.dataGridView1.Rows.Clear();

                // On recupere les sous groupes du groupe pere
                string varSQL = " SELECT nom_complet, designation, description, code_interne, groupe_list.rang FROM groupe_list, groupe_user where groupe_list.id_fils = groupe_user.code_interne  AND groupe_list.id_prop = '" + pere.traite_chaine(ref_groupe_pere) + "' ";
                // Columns are read by position: 0 name, 1 designation, 3 code, 4 rank. Description
                // at 2 is fetched but not copied.
                LocalRecordset = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, varSQL);

                try
                {
                    for (int i = 0; i < LocalRecordset.Tables[0].Rows.Count; i++)
                    {
                        // Récupération des valeurs 
                        DataGridViewRow myRow = new DataGridViewRow();
                        string varId_groupe = LocalRecordset.Tables[0].Rows[i][3].ToString();
                        string varDesignation = LocalRecordset.Tables[0].Rows[i][1].ToString();
                        string varNom_groupe = LocalRecordset.Tables[0].Rows[i][0].ToString();
                        string varRang = LocalRecordset.Tables[0].Rows[i][4].ToString();

                        System.Diagnostics.Debug.WriteLine(" Rang = " + varRang);
                        // Récupération index de colonne 
                        int id_col_ajouter = user_grp_form.dataGridView1.Columns["ajouter"].Index;
                        int id_col_supprimer = user_grp_form.dataGridView1.Columns["supprimer"].Index;
                        int id_col_designation = user_grp_form.dataGridView1.Columns["datagridview_designation"].Index;
                        int id_col_nom = user_grp_form.dataGridView1.Columns["datagridview_nom"].Index;
                        int id_col_description = user_grp_form.dataGridView1.Columns["datagridview_description"].Index;
                        int id_col_code_interne = user_grp_form.dataGridView1.Columns["datagridview_id"].Index;
                        int id_col_rang = user_grp_form.dataGridView1.Columns["rang"].Index;

                        // Because the grid was cleared first, the row appended on pass i is
                        // Rows[i], which the following writes rely on.
                        user_grp_form.dataGridView1.Rows.AddRange(new DataGridViewRow[] { myRow });

                        // Cellule bouton ajouter et supprimer
                        user_grp_form.dataGridView1.Rows[i].Cells[id_col_ajouter].ToolTipText = "Ajouter";
                        // Tooltips are set for the add and remove cells on each row.
                        user_grp_form.dataGridView1.Rows[i].Cells[id_col_supprimer].ToolTipText = "Supprimer";

                        // Cellule 
                        user_grp_form.dataGridView1.Rows[i].Cells[id_col_code_interne].Value = varId_groupe;
                        user_grp_form.dataGridView1.Rows[i].Cells[id_col_designation].Value = varDesignation;
                        user_grp_form.dataGridView1.Rows[i].Cells[id_col_nom].Value = varNom_groupe;
                        user_grp_form.dataGridView1.Rows[i].Cells[id_col_rang].Value = varRang;
                    }
                }
                catch (Exception ex)
                {
                    // Rows already added before the error stay in the caller's grid.
                    string varMessage = "Erreur :" + ex.StackTrace;
                    MessageBox.Show(varMessage, "Stop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch(Exception ex)
            {
                // Failures before the loop, such as in clearing the grid or running the query, are
                // passed to Client_Exception with the stack trace only.
                Client_Exception show_exception= new Client_Exception(pere, ex.StackTrace);
            }

        }
	}
}
