/*
 * Lists the valid article_instance rows tied to the Article form that opened this window, and
 * copies a chosen instance back into that form. The option field picks the query: -1 filters by
 * the article's internal code, 1 filters by the barcode in the Article form's parent-instance box,
 * and any other value runs no query. Load sets the title and runs the search. Double-clicking the
 * grid or pressing Afficher fetches the full instance through Service_Admin, using the hidden id
 * column. Only in mode -1 does it then fill the Article form and close, and closing re-enables the
 * Article control that matches the mode.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using My_Object;

namespace Client
{
	public class Liste_Instance_Article : Form
	{
		private System.Windows.Forms.DataGridView dataGridView1;
		public System.Windows.Forms.Button Afficher;
		public Label titre;
		public MainForm pere =null;
		public Article article_form=null;
		public DataSet dataset=null;

		/// <summary>
		/// Mode switch. -1 lists the instances of the article, which is the default kept by the
		/// first two constructors. 1 lists the instances whose parent barcode is the one typed on
		/// the Article form.
		/// </summary>
		public int option=-1;
		
		private System.ComponentModel.IContainer components = null;
		
		public Liste_Instance_Article()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}		
		
		/// <summary>
		/// article_form and its pere must be non-null, because the background colour is copied from
		/// the main form.
		/// </summary>
		public	Liste_Instance_Article(Article article_form)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		    this.article_form= article_form;
			pere = article_form.pere;
			this.BackColor = pere.BackColor;
		}
		
		/// <summary>
		/// Afficher is hidden here, but a double-click still calls Affiche_OM. That method copies
		/// data back only when option is -1.
		/// </summary>
		public	Liste_Instance_Article(Article article_form,int option)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		    this.article_form= article_form;
			
			this.option=option;
			pere = article_form.pere;
			this.BackColor = pere.BackColor;
			Afficher.Hide();
			
		}		
		
		
		/// <summary>
		/// Re-enables the Article form control that matches the mode: list_inst for -1 and
		/// inst_comp for 1. With the parameterless constructor, article_form is null and nothing
		/// changes.
		/// </summary>
		void OnClosing(Object sender, System.ComponentModel.CancelEventArgs e)
		
		{
			if(article_form != null && option == -1)
					article_form.list_inst.Enabled = true;
			if(article_form != null && option == 1)
					article_form.inst_comp.Enabled = true;
					
			
		}
		
		
		void Recherche_List_Instance()
		{	string requette=" ";
		
			if(option == -1)
			{
				// id is selected first because Affiche_OM reads ItemArray[0] as the instance id.
				// Single quotes in code_interne are doubled so the value stays inside the SQL
				// literal. Prefixing "" turns a null code into an empty string.
				requette="SELECT "+
					     " id, "+
						 " code_barre, "+
						 " designation, "+						 
						 " status, "+
						 " magasin, "+
						 " emplacement, "+
						 " date_debut, "+
						 " date_fin "+
						 "FROM article_instance "+
						 "WHERE valide='1' "+
						 "AND code_interne_article = '"+("" + article_form.code_interne).Replace("'", "''")+"' "+
						 " ORDER BY designation, code_barre ";					
										 
			}
			else if(option == 1)
			{
				// In this mode the barcode text is passed through pere.traite_chaine instead of
				// the inline quote doubling used above.
				requette="SELECT "+
					     " id, "+
						 " code_barre, "+
						 " designation, "+						 
						 " status, "+
						 " magasin, "+
						 " emplacement, "+
						 " date_debut, "+
						 " date_fin "+
						 "FROM article_instance "+
						 "WHERE valide='1' "+
						 "AND inst_pere_code_barre = '"+pere.traite_chaine(article_form.inst_code_barre_v.Text)+"' "+
						 " ORDER BY designation, code_barre ";					
			}
			else
				return;
						 
			// If check_datagrid throws, this empty DataSet remains and the catch only shows the
			// error.
			dataset = new DataSet();			
			
			try 
			{					
					dataset= pere.Service_Admin.check_datagrid(pere.Client_Param_Gle,requette);					
					dataGridView1.DataSource = dataset.Tables[0];
					dataGridView1.Show();
					
					
					
					
					// An empty result still binds the empty table, so the grid shows headers only.
					// The id column is hidden only when rows exist.
					if(dataset.Tables[0].Rows.Count  <=0 )
							MessageBox.Show("Aucun resultat trouvé ! ","Stop",System.Windows.Forms.MessageBoxButtons.OK,
										System.Windows.Forms.MessageBoxIcon.Hand);					
					else
					{
						dataGridView1.Show();
						dataGridView1.Columns[0].Visible = false;
						dataGridView1.Columns[0].Resizable = DataGridViewTriState.False;
					}
					
					
			}
			catch(Exception error)
			{
					MessageBox.Show("Erreur  : " +error.Message ,"Stop",System.Windows.Forms.MessageBoxButtons.OK,
										System.Windows.Forms.MessageBoxIcon.Hand);
			}
						
		}

		void Liste_Instance_ArticleLoad(object sender, System.EventArgs e)
		{
			// Requires article_form to be set, since the title reads its designation box.
			titre.Text  = "Instance de : "+article_form.designation_v.Text+" ";
			
			this.Recherche_List_Instance();
		}
		
		void Affiche_OM(object sender, System.EventArgs e)
		{
			try 
			{
				Article_Instance om = null;
								
				Obj_Return retour  = new Obj_Return();				
				
				// getCurrentRow returns null when no row is current, and then the method does
				// nothing.
				System.Data.DataRow selectedRow =pere.my_routine.getCurrentRow(dataGridView1 );		
				if (selectedRow == null)
					return;
					
				string dg1_item0 = selectedRow.ItemArray[0].ToString();
				// A non-numeric id throws and ends in the catch below.
				int dg1_item0_int= int.Parse(dg1_item0);
				
				retour  = pere.Service_Admin.Get_Article_Instance(pere.Client_Param_Gle,dg1_item0_int ,pere.Client_Param_Gle._Actual_User._code_interne );
			
												
				// A return value of -1 marks failure. The message is shown in a dialog and also
				// appended in red to the main form's output box.
				if(retour._int_retval == -1)
				{
					MessageBox.Show(retour._string_retval,"Erreur ",MessageBoxButtons.OK,MessageBoxIcon.Hand);	
					pere.sortie.Text += retour._string_retval +"\n";
					pere.sortie.ForeColor= Color.Red;
					pere.sortie.Show();
					return;
						
				}
				
				om = (Article_Instance)retour._obj_retval;
				

				if(article_form != null && option == -1)
				{				
					char[] delimiterChars = { '-' ,'/',':'};													
					
					
					article_form.inst_code_barre_v.Text = om._inst_code_barre_Instance;
					article_form.inst_code_barre_v.ReadOnly = true;
					article_form.inst_designation_v.Text 		= om._inst_designation;
					article_form.inst_designation_v.ReadOnly = true;
					
					
					article_form.inst_location_v.Text = om._inst_emplacement; 
					
					
					
					article_form.inst_magasin_v.Text = om._inst_magasin;
					
					article_form.inst_id = om._inst_id;
					
			
					
					article_form.inst_pere_code_barre_v.Text = om._inst_pere_code_barre;
					
					
					// Each date is split on '-', '/' and ':', and parts 0, 1 and 2 are read as
					// year, month and day. For example, text shaped like yyyy-mm-dd splits into
					// three numbers that build the DateTime.
					string[] words = om._inst_date_debut.ToString().Split(delimiterChars);
					int jour  = int.Parse(words[2]);
					int mois  = int.Parse(words[1]);
					int annee = int.Parse(words[0]);
					
									
					DateTime a = new DateTime(annee ,mois,jour);
					
					article_form.inst_du_v.Value = a;
					
					words = om._inst_date_fin.ToString().Split(delimiterChars);
					jour  = int.Parse(words[2]);
					mois  = int.Parse(words[1]);
					annee = int.Parse(words[0]);
					
					a = new DateTime(annee ,mois,jour);
					
					article_form.inst_au_v.Value = a;
					
					// A status of 1 is shown as the blocked checkbox being ticked. Any other value
					// leaves it unticked.
					article_form.inst_bloque_v.Checked = (om._inst_status == 1 );
					
					// Closing raises OnClosing, which re-enables list_inst on the Article form.
					this.Close();	
				}	
				
			}
			catch(Exception error)
			{
					MessageBox.Show("Erreur  : " +error.Message +"\n"+error.StackTrace,"Stop",System.Windows.Forms.MessageBoxButtons.OK,
				System.Windows.Forms.MessageBoxIcon.Hand);
			}
			
		}
	

		void AfficherClick(object sender, System.EventArgs e)
		{
			try 
			{
				// Affiche_OM already catches its own errors, so this outer catch sees only
				// failures outside that method.
				this.Affiche_OM(sender, e);			
			}
			catch(Exception error)
			{
					MessageBox.Show("Erreur  : " +error.Message ,"Stop",System.Windows.Forms.MessageBoxButtons.OK,
												System.Windows.Forms.MessageBoxIcon.Hand);
			}
		}
		
		void Supp_instClick(object sender, System.EventArgs e)
		{
			try 
			{			
				System.Data.DataRow selectedRow =pere.my_routine.getCurrentRow(dataGridView1 );		
					
			
				string dg1_item0 = selectedRow.ItemArray[0].ToString();
				int dg1_item0_int= int.Parse(dg1_item0);
			}		
			catch(Exception error)
			{
					Client_Exception cl_error = new Client_Exception(pere,error.Message+"\n"+error.StackTrace);	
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Liste_Instance_Article));
			this.titre = new System.Windows.Forms.Label();
			this.Afficher = new System.Windows.Forms.Button();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// titre
			// 
			this.titre.BackColor = System.Drawing.Color.Silver;
			this.titre.Font = new System.Drawing.Font("Tahoma", 14.75F, System.Drawing.FontStyle.Bold);
			this.titre.Location = new System.Drawing.Point(35, 19);
			this.titre.Name = "titre";
			this.titre.Size = new System.Drawing.Size(711, 24);
			this.titre.TabIndex = 33;
			this.titre.Text = "Instance de : ";
			this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Afficher
			// 
			this.Afficher.BackColor = System.Drawing.Color.Lavender;
			this.Afficher.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Afficher.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Afficher.Location = new System.Drawing.Point(308, 399);
			this.Afficher.Name = "Afficher";
			this.Afficher.Size = new System.Drawing.Size(152, 24);
			this.Afficher.TabIndex = 89;
			this.Afficher.Text = "Afficher";
			this.Afficher.UseVisualStyleBackColor = false;
			this.Afficher.Click += new System.EventHandler(this.AfficherClick);
			// 
			// dataGridView1
			// 
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Location = new System.Drawing.Point(35, 70);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.Size = new System.Drawing.Size(711, 304);
			this.dataGridView1.TabIndex = 90;
			this.dataGridView1.DoubleClick += (s, e) => BeginInvoke(new System.EventHandler(this.Affiche_OM), s, e);
			// 
			// Liste_Instance_Article
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(768, 451);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.Afficher);
			this.Controls.Add(this.titre);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Liste_Instance_Article";
			this.Text = "Instance Article";
			this.Load += new System.EventHandler(this.Liste_Instance_ArticleLoad);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
		}
		
	}
}
