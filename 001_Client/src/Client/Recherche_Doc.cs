#region Using directives


using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using System.Data;
using System.Collections;
using System.Security;
using Npgsql;
using NpgsqlTypes;
using My_Object;




#endregion

namespace Client
{
    /// <summary>
    /// Description résumée de Recherche_Doc.
    /// </summary>
    public class Recherche_Doc : System.Windows.Forms.Form
    {
        /// <summary>
        /// Result of the last grid query; its first table is bound to dataGridView1 by
        /// Recherche_Datagrid.
        /// </summary>
        public System.Data.DataSet ds;
        public TODO todo_form = null;
        /// <summary>
        /// Main form, taken from the caller by every constructor except the parameterless one; each
        /// query goes through its Service_Admin with its Client_Param_Gle, and errors are appended
        /// to its sortie pane.
        /// </summary>
        public MainForm pere=null;
        public Button tracker;
        private Button button1;
        private Button button2;
        public Label Tache;
        private DataGridView dataGridView1;
        public ComboBox combo_type_doc;
        public Label titre;
        /// <summary>
        /// Name of the table holding records of the selected type, read from type_document by
        /// Recherche_Datagrid; it stays empty until a lookup succeeds, and Affiche_OM and
        /// TrackerClick branch on it.
        /// </summary>
        public string doc_table="";

        /// <summary>
        /// Selected type's full name after pere.traite_chaine, used as the nom_complet key in the
        /// type_document queries.
        /// </summary>
        public string doc_nom="";

        /// <summary>
        /// Identifier of the chosen record: Affiche_OM fills it from its label query, TrackerClick
        /// from the reference column of the current grid row; it holds "-1" until then.
        /// </summary>
        public string record_id="-1";


        /// <summary>
        /// Set by the series constructor; in this mode the grid, Tracker and Rechercher are hidden,
        /// the combo leaves out names listed in serie_from.chaine_combo_val, and selecting fills
        /// one line of that form.
        /// </summary>
        public Series_Parameters serie_from=null ;

        /// <summary>
        /// Set by the Raison constructor; selecting writes doc_table into its Type_doc_v, and
        /// closing re-enables its recherche_type_doc control.
        /// </summary>
        public Raison raison_form=null;

        /// <summary>
        /// Which of the four lines, 1 to 4, of the series form Affiche_OM fills; any other value
        /// leaves that form untouched.
        /// </summary>
        public int serie_line=-1;

        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Recherche_Doc()
        {
            //
            // Les contrôles Windows Form le nécessitent
            //
            InitializeComponent();

        }
        public Recherche_Doc(TODO todo_form)
        {
            //
            // Les contrôles Windows Form le nécessitent
            //
            InitializeComponent();
            this.todo_form=todo_form;
            this.pere=todo_form.pere;
            this.BackColor=pere.BackColor;

        }
        /// <summary>
        /// Opens the dialog for a Raison form, taking pere and the back colour from it.
        /// </summary>
        public Recherche_Doc(Raison raison_form)
        {
            //
            // Les contrôles Windows Form le nécessitent
            //
            InitializeComponent();
            this.raison_form = raison_form;

            this.pere=raison_form.pere;
            this.BackColor=pere.BackColor;

        }
        /// <summary>
        /// Opens the dialog straight from the main form; Selectionner is disabled here, so a grid
        /// double-click is the remaining way to reach Affiche_OM.
        /// </summary>
        public Recherche_Doc(MainForm pere)
        {
            //
            // Les contrôles Windows Form le nécessitent
            //
            InitializeComponent();
            this.pere = pere;
            this.BackColor = this.pere.BackColor;
            button2.Enabled = false;


        }
        
        /// <summary>
        /// Opens the dialog for one line of a series form; ligne is stored in serie_line and picks
        /// which of its four field groups receives the parameters.
        /// </summary>
        public Recherche_Doc( Series_Parameters serie_from, int ligne)
        {
            //
            // Les contrôles Windows Form le nécessitent
            //
            InitializeComponent();

            this.serie_from = serie_from;
            this.serie_line = ligne;
            

            this.pere = serie_from.pere;
            this.BackColor = this.pere.BackColor;

        }

           private void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
            {
                if (todo_form != null)
                    {
                       todo_form.recherche_doc.Enabled=true;
                       
                    }
                if (raison_form != null)
                {
                    raison_form.recherche_type_doc.Enabled = true;
                }

            }

        void Recherche_Datagrid()
        {
            string req=" ";
            // Both callers check that the index is above 0, so the Choisissez placeholder is never
            // looked up here.
            int cpt = combo_type_doc.SelectedIndex;
            doc_nom = pere.traite_chaine(combo_type_doc.Items[cpt].ToString());
            if (todo_form != null) todo_form.type_doc_v.Text = doc_nom;


            req=  " SELECT DISTINCT doc_table, by_cpny FROM type_document WHERE  nom_complet='" + doc_nom + "'  AND societe = '" + pere.Client_Param_Gle._Actual_User._societe + "'  ";
            Stack recup_stack = new Stack();
            recup_stack = pere.Service_Admin.charge_Pile_req(pere.Client_Param_Gle, recup_stack, req);
            // Cleared before the lookup so that a failed lookup cannot leave the previous type's
            // table in place for Affiche_OM or TrackerClick.
            doc_table = "";  
            cpt = recup_stack.Count;
            string filtre_by_cpny = "";
            // Only one row is read; any further values left in the stack are discarded.
            if (cpt > 0)
            {
                // The first pop is taken as by_cpny and the second as doc_table, reading the row's
                // columns in reverse of the SELECT order.
                filtre_by_cpny = recup_stack.Pop().ToString();
                doc_table = recup_stack.Pop().ToString();

            }
            else
            {
                MessageBox.Show("Impossible de recupérer le(s) document(s) ", "Erreur ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;

            }

            //Récupération du code du doc
            req = " SELECT designation FROM type_document WHERE  nom_complet='" + doc_nom + "'  AND societe = '" + pere.Client_Param_Gle._Actual_User._societe + "' ";
            recup_stack = new Stack();
            recup_stack = pere.Service_Admin.charge_Pile_req(pere.Client_Param_Gle, recup_stack, req);
            cpt = recup_stack.Count;
            if (cpt > 0)
            {
                if (todo_form != null) todo_form.doc_code = recup_stack.Pop().ToString();


            }
            else
            {
                MessageBox.Show("Impossible de recupérer le(s) document(s) ", "Erreur ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;

            }

            if (doc_table.Trim() != "")
            {
                
                    req = " SELECT * FROM " + doc_table + " WHERE  valide=1 ";
                    // Worked case: doc_table "commande_client" with by_cpny "1" gives SELECT *
                    // FROM commande_client WHERE valide=1 AND societe = the user's company; with
                    // any other flag value, rows from every company are listed.
                    if (filtre_by_cpny.ToString().Trim() == "1")
                    {
                        req = req + "  AND societe = '" + pere.Client_Param_Gle._Actual_User._societe + "' ";
                    }
                
                ds = new System.Data.DataSet();
                ds = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, req);
                try
                {
                    // The table is bound before its row count is checked, so an empty result still
                    // clears the previous rows from the grid.
                    dataGridView1.DataSource = ds.Tables[0];
                    dataGridView1.Show();
                    if (ds.Tables[0].Rows.Count <= 0)
                    {
                        MessageBox.Show("Aucun resultat trouvé ! ", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        dataGridView1.Show();
                        // Column 0 is only hidden and stays in the data; Affiche_OM reads it as
                        // the record id through ItemArray[0].
                        dataGridView1.Columns[0].Visible=false ;
                       dataGridView1.Columns[0].Resizable = DataGridViewTriState.False  ;
                        
                    }
                }
                catch (Exception DBException)
                {
                    // Failures of the query or of the binding, including a result with no first
                    // table, are reported through Client_Exception and the output pane instead of
                    // propagating.
                    string msg = "Erreur :" + DBException.Message;
                    Client_Exception pcException = new Client_Exception(pere, DBException.Message);
                    pere.sortie.Text += msg;
                    pere.sortie.ForeColor = SystemColors.WindowText;
                    pere.sortie.Show();
                }
                return;
            }
            else
            {
                
                // Reached when type_document knows the type but its doc_table is blank; the
                // message goes through Client_Exception with the "i" flag.
                Client_Exception pcException = new Client_Exception(pere, " Impossible d'acceder aux informations pour ce type de document ", "i");
            }
            return;
        } 
        



        private void Button1Click(object sender, System.EventArgs e)
        {

            // Index 0 is the Choisissez placeholder and -1 means nothing is selected; both stop
            // with a Client_Exception flagged "co" before any query runs.
            if (combo_type_doc.SelectedIndex <= 0)
            {
                Client_Exception pcException = new Client_Exception(pere, "", "co");
                return; 
            }
            Recherche_Datagrid();
            
        }
        /// <summary>
        /// Fills the type combo with the placeholder at index 0, followed by names of the valid
        /// types of the user's company. In series mode a NOT IN clause leaves out the names in
        /// serie_from.chaine_combo_val, so that string must be a parenthesised SQL list.
        /// </summary>
        void Charge_Combo()
        {
            string req = "SELECT  DISTINCT nom_complet, designation  FROM type_document  WHERE valide='1'  AND societe = '" + pere.Client_Param_Gle._Actual_User._societe + "' ORDER BY  designation DESC";
            if (serie_from != null)
            {
                req = "SELECT  DISTINCT nom_complet, designation  FROM type_document  WHERE valide='1'  AND societe = '" + pere.Client_Param_Gle._Actual_User._societe + "'  AND nom_complet NOT IN "+ serie_from.chaine_combo_val +" ORDER BY  designation DESC";
            
            }
            
            Stack recup_serie = new Stack();
            recup_serie = pere.Service_Admin.charge_Pile_req(pere.Client_Param_Gle, recup_serie, req);
            // Clearing also removes the three designer items; setting index 0 raises the selection
            // handler, which for index 0 only clears the grid.
            combo_type_doc.Items.Clear();
            combo_type_doc.Items.Add("Choisissez");
            combo_type_doc.SelectedIndex = 0;
            int cpt = recup_serie.Count;
            string id;
            // Each result row gives two stack entries, so the loop steps by two and keeps the
            // second value popped from each pair; with 4 entries it runs twice and adds two names.
            for (; cpt > 0; cpt = cpt - 2)
            {
                id = recup_serie.Pop().ToString();
                id = recup_serie.Pop().ToString();

                combo_type_doc.Items.Add(id);

            }

        }
       
        /// <summary>
        /// Loads the types, then in series or Raison mode hides the grid, Tracker and Rechercher,
        /// leaving the combo and Selectionner as the controls in use.
        /// </summary>
        void Recherche_DocLoad(object sender, System.EventArgs e)
        {
            Charge_Combo();
            if (serie_from != null)
            {
                dataGridView1.Hide   ();
                tracker.Hide();
                button1.Hide();
            }
            if (raison_form != null)
            {
                dataGridView1.Hide();
                tracker.Hide();
                button1.Hide();
            }
        }

        /// <summary>
        /// Outside series mode, choosing a real type searches at once; the placeholder clears the
        /// grid. Series mode skips the query because Affiche_OM looks the series parameters up by
        /// name.
        /// </summary>
        void Combo_type_docSelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (combo_type_doc.SelectedIndex <= 0)
            {
                dataGridView1.DataSource = null;
                dataGridView1.Rows.Clear();
                return;
            }
            if (serie_from != null)
            {
                return;
            }

            Recherche_Datagrid();

        }
       
        /// <summary>
        /// Applies the current choice to the caller and closes. Series mode loads the selected
        /// type's series parameters into one line of the series form; Raison mode passes doc_table;
        /// otherwise the current row's first column becomes the id and, for five tables, a second
        /// query fetches the record's label. A grid double-click posts this through BeginInvoke, so
        /// it runs after the double-click event has returned.
        /// </summary>
        private void Affiche_OM(object sender, EventArgs e)
        {
            try
            {
                if (serie_from != null)
                {
                    /* get the document_name */
                    string doc_nom = combo_type_doc.Items[combo_type_doc.SelectedIndex].ToString();


                    Obj_Return ret_myobject = new Obj_Return();
                    ret_myobject = pere.Service_Admin.Get_Series_Parameters(pere.Client_Param_Gle, doc_nom);
                    // -1 marks a failed lookup; the text of _string_retval is shown in red in the
                    // output pane, and nothing in the series form changes.
                    if (ret_myobject._int_retval == -1)
                    {
                        Client_Exception exep_ret = new Client_Exception(ret_myobject._string_retval);
                        pere.sortie.Text += ret_myobject._string_retval + " \n";
                        pere.sortie.ForeColor = Color.Red;
                        pere.sortie.Show();
                        return;
                    }

                    // On success _obj_retval holds a Series_Parameters whose size, counter and
                    // series start fill the chosen line.
                    My_Object.Series_Parameters recup_obj = (My_Object.Series_Parameters)ret_myobject._obj_retval;
                    if (serie_line == 1)
                    {
                        serie_from.nom_doc1.Text = doc_nom;
                        serie_from.taille1_v.Text = recup_obj._Taille.ToString();
                        serie_from.compteur1_v.Text = recup_obj._Compteur;
                        serie_from.tranche1_v.Text = recup_obj._Debut_serie;

                    }
                    else  if (serie_line == 2)
                    {
                        serie_from.nom_doc2.Text = doc_nom;
                        serie_from.taille2_v.Text = recup_obj._Taille.ToString();
                        serie_from.compteur2_v.Text = recup_obj._Compteur;
                        serie_from.tranche2_v.Text = recup_obj._Debut_serie;

                    }
                    else if (serie_line == 3)
                    {
                        serie_from.nom_doc3.Text = doc_nom;
                        serie_from.taille3_v.Text = recup_obj._Taille.ToString();
                        serie_from.compteur3_v.Text = recup_obj._Compteur;
                        serie_from.tranche3_v.Text = recup_obj._Debut_serie;

                    }
                    else if (serie_line == 4)
                    {
                        serie_from.nom_doc4.Text = doc_nom;
                        serie_from.taille4_v.Text = recup_obj._Taille.ToString();
                        serie_from.compteur4_v.Text = recup_obj._Compteur;
                        serie_from.tranche4_v.Text = recup_obj._Debut_serie;

                    }
                    this.Close();
                    
                }

                if (raison_form != null)
                {
                    // doc_table here comes from the Recherche_Datagrid run that selecting the type
                    // triggered, since the selection handler does not skip Raison mode.
                    raison_form.Type_doc_v.Text = doc_table;
                        this.Close();
                    
                }

               System.Data.DataRow row_selected = pere.my_routine.getCurrentRow(dataGridView1);
                // A missing current row ends the method without closing, so the user can pick
                // again.
                if (row_selected == null) return;
                string id = row_selected.ItemArray[0].ToString();
                string table = doc_table;
                if (todo_form != null)
                {
                    todo_form.doc_id = row_selected.ItemArray[0].ToString();
                    todo_form.doc_table = doc_table;
                    todo_form.recherche_doc.Enabled = true;
                }


                //RECUP REF
                int cpt = combo_type_doc.SelectedIndex;
                // Reached only with a real type selected; each listed table gets a query for the
                // id and a display column (nom, ref_intern or code_interne) of the chosen row.
                if (cpt > 0)
                {
                    string req, req_tmp;
                    Stack recup_document;
                    switch (doc_table)
                    {

                        case "fournisseur": req = " SELECT id, nom FROM " + doc_table + " WHERE  valide=1 AND id='" + id + "' ";
                            recup_document = new Stack();
                            recup_document = pere.Service_Admin.charge_Pile_req(pere.Client_Param_Gle, recup_document, req);
                            cpt = recup_document.Count;
                            if (cpt > 0 && todo_form != null)
                            {
                                todo_form.document_v.Text = recup_document.Pop().ToString();
                                todo_form.doc_id = todo_form.doc_id;
                                record_id = recup_document.Pop().ToString();

                                      }
                            else if (todo_form != null)
                            {
                                todo_form.document_v.Text = "N/A";
                            }
                            break;
                        case "contrat_fournisseur": req = " SELECT id, ref_intern FROM " + doc_table + " WHERE  valide=1 AND id='" + id + "' ";
                            recup_document = new Stack();
                            recup_document = pere.Service_Admin.charge_Pile_req(pere.Client_Param_Gle, recup_document, req);
                            cpt = recup_document.Count;
                            if (cpt > 0 && todo_form != null)
                            {
                                todo_form.document_v.Text = recup_document.Pop().ToString();
                                todo_form.doc_id = todo_form.doc_id;
                                record_id = recup_document.Pop().ToString();
                            }
                            else if (todo_form != null)
                            {
                                todo_form.document_v.Text = "N/A";
                            }
                            break;
                        case "commande_fournisseur": req = " SELECT id, ref_intern FROM " + doc_table + " WHERE  valide=1 AND id='" + id + "' ";
                            recup_document = new Stack();
                            recup_document = pere.Service_Admin.charge_Pile_req(pere.Client_Param_Gle, recup_document, req);
                            cpt = recup_document.Count;
                            if (cpt > 0 && todo_form != null)
                            {
                                todo_form.document_v.Text = recup_document.Pop().ToString();
                                todo_form.doc_id = todo_form.doc_id;
                                record_id = recup_document.Pop().ToString();
                            }
                            else if (todo_form != null)
                            {
                                todo_form.document_v.Text = "N/A";
                            }
                            break;
                        case "transfert_magasin": req = " SELECT id, code_interne FROM " + doc_table + " WHERE  valide=1 AND id='" + id + "' ";
                            recup_document = new Stack();
                            recup_document = pere.Service_Admin.charge_Pile_req(pere.Client_Param_Gle, recup_document, req);
                            cpt = recup_document.Count;
                            if (cpt > 0 && todo_form != null)
                            {
                                todo_form.document_v.Text = recup_document.Pop().ToString();
                                todo_form.doc_id = todo_form.doc_id;
                                record_id = recup_document.Pop().ToString();
                            }
                            else if (todo_form != null)
                            {
                                todo_form.document_v.Text = "N/A";
                            }
                            break;
                        case "commande_client": req = " SELECT id, ref_intern FROM " + doc_table + " WHERE  valide=1 AND id='" + id + "' ";
                            recup_document = new Stack();
                            recup_document = pere.Service_Admin.charge_Pile_req(pere.Client_Param_Gle, recup_document, req);
                            cpt = recup_document.Count;
                            if (cpt > 0 && todo_form != null)
                            {
                                todo_form.document_v.Text = recup_document.Pop().ToString();
                                todo_form.doc_id = todo_form.doc_id;
                                record_id = recup_document.Pop().ToString();
                            }
                            else if (todo_form != null)
                            {
                                todo_form.document_v.Text = "N/A";
                            }
                            break;
                        // Tables with no label query here, such as contrat_client, raise a
                        // Client_Exception flagged "co", yet the form still closes below.
                        default: new Client_Exception(pere, "", "co"); break;
                             
                    }

                }
                this.Close();
                
            }

            catch (Exception chooseException)
            {

                // Only the stack trace is reported; the form stays open because the Close inside
                // the try is skipped.
                Client_Exception plongeException = new Client_Exception(pere,chooseException.StackTrace);
            }

        }
        /// <summary>
        /// Selectionner runs the same path as a grid double-click.
        /// </summary>
        private void Button2Click(object sender, System.EventArgs e)
        {

            Affiche_OM(sender, e);



        }

        public void Tracker()
        {
            try
            {
                 
                
            }
            catch (Exception Exep)
            {
                Client_Exception pcException = new Client_Exception(pere, Exep.StackTrace);
            }
        }
  
        /// <summary>
        /// Opens a Display_Object window for the current grid row, keyed by the table name and the
        /// row's reference value; without a current row nothing happens.
        /// </summary>
        private void TrackerClick(object sender, System.EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            tracker.Enabled = false;
            MessageBox.Show(" la table =" + doc_table);
            int ligne = dataGridView1.CurrentRow.Index;
            int numcol = -1;


            // Picks the reference column per table: code_interne for fournisseur and
            // transfert_magasin, and ref_intern for the six others. The named column must exist in
            // the bound data, and its value is read from the current row.
            switch (doc_table)
            {
                case "fournisseur":
                    numcol = dataGridView1.Columns["code_interne"].Index;
                    record_id = dataGridView1.Rows[ligne].Cells[numcol].Value.ToString();
                    break;
                case "contrat_fournisseur":
                    numcol = dataGridView1.Columns["ref_intern"].Index;
                    record_id = dataGridView1.Rows[ligne].Cells[numcol].Value.ToString();
                    break;
                case "contrat_client":
                    numcol = dataGridView1.Columns["ref_intern"].Index;
                    record_id = dataGridView1.Rows[ligne].Cells[numcol].Value.ToString();
                    break;
                case "commande_fournisseur":
                    numcol = dataGridView1.Columns["ref_intern"].Index;
                    record_id = dataGridView1.Rows[ligne].Cells[numcol].Value.ToString();
                    break;
                case "transfert_magasin":
                    numcol = dataGridView1.Columns["code_interne"].Index;
                    record_id = dataGridView1.Rows[ligne].Cells[numcol].Value.ToString();
                    break;
                case "commande_client":
                    numcol = dataGridView1.Columns["ref_intern"].Index;
                    record_id = dataGridView1.Rows[ligne].Cells[numcol].Value.ToString();
                    break;
                case "entree_marchandise":
                    numcol = dataGridView1.Columns["ref_intern"].Index;
                    record_id = dataGridView1.Rows[ligne].Cells[numcol].Value.ToString();
                    break;
                case "sortie_marchandise":
                    numcol = dataGridView1.Columns["ref_intern"].Index;
                    record_id = dataGridView1.Rows[ligne].Cells[numcol].Value.ToString();
                    break;
                    
                // Other tables show an information message and stop before any window opens.
                default:
                    Client_Exception excepttrack = new Client_Exception(pere, " Le traitement de ce type de document est encours de conception", "i");
                    return;
           }
            // Display_Object receives this form, the table and the reference value from record_id,
            // and opens as an MDI child of the main form, centred on screen.
            Display_Object disp_objet = new Display_Object(this, doc_table, record_id);
            disp_objet.MdiParent = pere;
            this.BackColor = pere.BackColor;
            disp_objet.StartPosition = FormStartPosition.CenterScreen;
            disp_objet.Show();
                
 
               
        
        
        
        }

        #region Code généré par le Concepteur Windows Form
        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit dispose; calls from the
            // finalizer skip them.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Recherche_Doc));
            this.titre = new System.Windows.Forms.Label();
            this.combo_type_doc = new System.Windows.Forms.ComboBox();
            this.Tache = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.tracker = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // titre
            // 
            this.titre.BackColor = System.Drawing.Color.Silver;
            this.titre.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre.Location = new System.Drawing.Point(55, 55);
            this.titre.Name = "titre";
            this.titre.Size = new System.Drawing.Size(605, 23);
            this.titre.TabIndex = 46;
            this.titre.Text = "Recherche document";
            this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // combo_type_doc
            // 
            this.combo_type_doc.BackColor = System.Drawing.Color.Cornsilk;
            this.combo_type_doc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_type_doc.Items.AddRange(new object[] {
            "Français",
            "Anglais",
            "Espagnol"});
            this.combo_type_doc.Location = new System.Drawing.Point(163, 116);
            this.combo_type_doc.Name = "combo_type_doc";
            this.combo_type_doc.Size = new System.Drawing.Size(200, 21);
            this.combo_type_doc.TabIndex = 47;
            this.combo_type_doc.Text = "Choisissez";
            this.combo_type_doc.SelectedIndexChanged += new System.EventHandler(this.Combo_type_docSelectedIndexChanged);
            // 
            // Tache
            // 
            this.Tache.AutoSize = true;
            this.Tache.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tache.Location = new System.Drawing.Point(55, 117);
            this.Tache.Name = "Tache";
            this.Tache.Size = new System.Drawing.Size(67, 16);
            this.Tache.TabIndex = 48;
            this.Tache.Text = "Type Doc";
            // 
            // dataGridView1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(55, 183);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(605, 153);
            this.dataGridView1.TabIndex = 49;
            this.dataGridView1.DoubleClick += (s, e) => BeginInvoke(new System.EventHandler(this.Affiche_OM), s, e);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Lavender;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(524, 378);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(136, 24);
            this.button2.TabIndex = 51;
            this.button2.Text = "Selectionner";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.Button2Click);
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(55, 378);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(136, 24);
            this.button1.TabIndex = 50;
            this.button1.Text = "Rechercher";
            this.button1.Click += new System.EventHandler(this.Button1Click);
            // 
            // tracker
            // 
            this.tracker.BackColor = System.Drawing.Color.Lavender;
            this.tracker.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.tracker.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tracker.Location = new System.Drawing.Point(278, 356);
            this.tracker.Name = "tracker";
            this.tracker.Size = new System.Drawing.Size(153, 65);
            this.tracker.TabIndex = 52;
            this.tracker.Text = "Tracker";
            this.tracker.UseVisualStyleBackColor = false;
            this.tracker.Click += new System.EventHandler(this.TrackerClick);
            // 
            // Recherche_Doc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(759, 433);
            this.Controls.Add(this.tracker);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.combo_type_doc);
            this.Controls.Add(this.Tache);
            this.Controls.Add(this.titre);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(767, 467);
            this.Name = "Recherche_Doc";
            this.Text = "Recherche Document";
            this.AcceptButton = this.button1;
            this.Load += new System.EventHandler(this.Recherche_DocLoad);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
