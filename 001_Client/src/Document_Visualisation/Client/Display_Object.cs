/*
 * Shows the chain of earlier documents that led to a given document, as one button per document.
 * On load, Check_Doc_Precedent_BY_TABLE starts from the table and reference given to the
 * constructor. It queries the linking table or column, moves doc_table and ref_next_doc to the
 * previous document, and calls itself again, adding a button at each step. Clicking a button
 * parses its text back into a table name and a condition, then opens the matching document form
 * with a search form built for that condition.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace Client
{
	public class Display_Object : System.Windows.Forms.Form
	{
		public MainForm pere = null;
		
		public int cpt_obj = 0;
		public string doc_table = "";
		public string doc_ref = "";
		
		/// <summary>
		/// Set by each step of the walk: "doc_tab" for a direct lookup, "by_type" to resolve the
		/// origin table through type_document, or "" to stop after the button.
		/// </summary>
		public string next_fonction = "";
		/// <summary>
		/// Fixed room for 200 buttons; add_zone_object reports the out-of-range exception of a
		/// 201st call through Client_Exception.
		/// </summary>
		public System.Windows.Forms.Button[] tab_button = new Button[200];
		public int cpt_button = 0;
		
		
		private Recherche_Doc reche_doc_from = null;
		
		private System.Windows.Forms.RichTextBox richTextBox1;
		public System.Windows.Forms.Label titre;
		private System.Windows.Forms.RichTextBox zone;
		/// <summary>
		/// Column compared against ref_next_doc in the walk's query; the constructor default " id
		/// " is still in place for the transfert_magasin branch.
		/// </summary>
		public string WHERE_Cdtion = "";
		/// <summary>
		/// Reference of the document being examined; the walk overwrites it at each step, while
		/// doc_ref keeps the starting value.
		/// </summary>
		public string ref_next_doc = "";
		public bool end_recursivite = false;
		private System.ComponentModel.IContainer components = null;
		
		public Display_Object()
		{
			InitializeComponent();
		}
		
		public Display_Object(MainForm pere,string doc_table,string doc_id)
		{
			InitializeComponent();
			
			this.pere = pere;
			this.BackColor = this.pere.BackColor;
			this.doc_table = doc_table;
			this.WHERE_Cdtion = " id  ";
			
			this.doc_ref = doc_id;
			this.ref_next_doc = doc_id;
		}
		
		/// <summary>
		/// Same as the MainForm constructor, but remembers the search form so OnClosing can turn
		/// its tracker back on.
		/// </summary>
		public Display_Object(Recherche_Doc reche_doc_from,string doc_table, string doc_id)
		{
			InitializeComponent();
			
			this.reche_doc_from = reche_doc_from;
			this.pere = this.reche_doc_from.pere;
			this.BackColor = this.pere.BackColor;
			this.doc_table = doc_table;
			this.WHERE_Cdtion = " id  ";
			
			this.doc_ref = doc_id;
			this.ref_next_doc = doc_id;
		}
		
		/// <summary>
		/// Doubles single quotes for SQL literals and maps null to "", e.g. O'Neil becomes O''Neil.
		/// </summary>
		private static string Sql_Echappe(string valeur)
		{
			if (valeur == null)
				return "";
			return valeur.Replace("'", "''");
		}
		
		private void Traite_Buton_Doc( object sender, System.EventArgs e)
		{
			try
			{
				// Button.ToString gives "System.Windows.Forms.Button, Text: " plus the text, so
				// splitting on ':' turns "commande_client:ref_intern = 'C1' " into the table
				// "commande_client" at index 1 and "ref_intern = 'C1'" at index 2.
				string btnName = sender.ToString();
				char[] delimiterChars = { (':') };
				string[] tab_values = btnName.Split(delimiterChars);
				
				string form_name = tab_values[1].ToString().Trim();
				// ref_doc is a whole condition fragment such as "ref_intern = 'C1'", not a bare
				// reference, and is handed on as such to the search form.
				string ref_doc =tab_values[2].ToString().Trim();
				
				switch (form_name)
				{
					case "contrat_fournisseur":
					{
						Contrat_Fournisseur form =new Contrat_Fournisseur(this.pere);
						
						form.MdiParent=this.pere;
						// The new form becomes the main window's active user form before its
						// colour is copied from this window.
						this.pere.User_Form_Actif =form;
						
						form.StartPosition = FormStartPosition.CenterScreen;
																																		
						this.pere.User_Form_Actif.BackColor = this.BackColor;
					
						form.Show();
						
						Recherche_Contrat_Fsseur form_recherche_doc_from = new Recherche_Contrat_Fsseur(form,ref_doc);
						form_recherche_doc_from.StartPosition =FormStartPosition.CenterScreen;
						break;
					}
					
					case "commande_fournisseur":
					{
						Commande_Fournisseur form =new Commande_Fournisseur(this.pere);
						
						form.MdiParent=this.pere;
						this.pere.User_Form_Actif =form;
						
						form.StartPosition = FormStartPosition.CenterScreen;
																																		
						this.pere.User_Form_Actif.BackColor = this.BackColor;
					
						form.Show();
						
						Recherche_Cmd_Fournisseur form_recherche_doc_from = new Recherche_Cmd_Fournisseur(form,ref_doc);
						form_recherche_doc_from.StartPosition =FormStartPosition.CenterScreen;
						break;
					}
					
					case "transfert_magasin":
					{
						
						break;
					}
					
					case "contrat_client":
					{
						//ouverture fenetre contrat client
						Contrat_Client form =new Contrat_Client(this.pere);
						
						form.MdiParent=this.pere;
						this.pere.User_Form_Actif =form;
						
						form.StartPosition = FormStartPosition.CenterScreen;
																																		
						this.pere.User_Form_Actif.BackColor = this.BackColor;
					
						form.Show();
						
						Recherche_Contrat_Client form_recherche_doc_from = new Recherche_Contrat_Client(form,ref_doc);
						form_recherche_doc_from.StartPosition =FormStartPosition.CenterScreen;
						break;
					}
					case "commande_client":
					{
						Commande_Client form =new Commande_Client(this.pere);
						
						form.MdiParent=this.pere;
						this.pere.User_Form_Actif =form;
						
						form.StartPosition = FormStartPosition.CenterScreen;
																																		
						this.pere.User_Form_Actif.BackColor = this.BackColor;
					
						form.Show();
						
						Recherche_Cmd_Client form_recherche_doc_from = new Recherche_Cmd_Client(form,ref_doc);
						form_recherche_doc_from.StartPosition =FormStartPosition.CenterScreen;
						break;
					}
					
					case "sortie_marchandise":
					{
						Sortie_Marchandise form =new Sortie_Marchandise(this.pere);
						
						form.MdiParent=this.pere;
						this.pere.User_Form_Actif =form;
						
						form.StartPosition = FormStartPosition.CenterScreen;
																																		
						this.pere.User_Form_Actif.BackColor = this.BackColor;
					
						form.Show();
						
						Recherche_Sortie_Marchandise form_recherche_doc_from = new Recherche_Sortie_Marchandise(form,ref_doc);
						form_recherche_doc_from.StartPosition =FormStartPosition.CenterScreen;
						break;
					}
					
					case "entree_marchandise":
					{
						Entree_Marchandise form =new Entree_Marchandise(this.pere);
						
						form.MdiParent=this.pere;
						this.pere.User_Form_Actif =form;
						
						form.StartPosition = FormStartPosition.CenterScreen;
																																		
						this.pere.User_Form_Actif.BackColor = this.BackColor;
					
						form.Show();
						
						Recherche_Entree_Marchandise form_recherche_doc_from = new Recherche_Entree_Marchandise(form,ref_doc);
						form_recherche_doc_from.StartPosition =FormStartPosition.CenterScreen;
						break;
					}
					
					default:
						break;
				}
			}
			catch (Exception except)
			{
        			new Client_Exception(this.pere,except.Message+"\n"+except.StackTrace,"es");
			}
			finally
			{
			}
		}
		
		/// <summary>
		/// Buttons are placed 25 pixels right and 30 down per earlier button, so the chain reads as
		/// a diagonal staircase; cpt_obj and cpt_button always advance together.
		/// </summary>
		private void add_zone_object (string nom)
		{
			try
			{
				tab_button[this.cpt_button]= new Button();
				tab_button[this.cpt_button].Location = new System.Drawing.Point(25*this.cpt_obj, 30*this.cpt_obj);
				tab_button[this.cpt_button].Name = nom;
				tab_button[this.cpt_button].Text = nom;
				tab_button[this.cpt_button].AutoSize = true;
				tab_button[this.cpt_button].UseVisualStyleBackColor = true;

				// Every button shares Traite_Buton_Doc, which tells them apart only by their text.
				tab_button[this.cpt_button].Click+= new System.EventHandler(this.Traite_Buton_Doc);

				this.zone.Controls.Add(this.tab_button[this.cpt_button]);
							
				this.cpt_obj += 1;
				this.cpt_button += 1;
			}
			catch (Exception e)
			{
        			new Client_Exception(this.pere,e.Message+"\n"+e.StackTrace,"es");
			}	
		}
		
		void Button1Click(object sender, System.EventArgs e)
		{
			
		}
		private void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (this.reche_doc_from != null)
				this.reche_doc_from.tracker.Enabled = true;
		}
		/// <summary>
		/// Returns 0 when the table is not handled or the chain stops, -1 when a query returns null
		/// or an exception is caught, and 1 after a recursive step, whose own result is ignored.
		/// </summary>
		public int Check_Doc_Precedent_BY_TABLE ()
		{
			try
			{
				string cdtion_chqe ="";
				string cdtion_where = "";
				
				if ( doc_table == "contrat_fournisseur")
				{
					// The padding with spaces keeps the SELECT readable, and it also makes the
					// next call fall into the final else branch, so the chain ends after the
					// contract.
					doc_table = " contrat_fournisseur ";
					
					cdtion_chqe =" DISTINCT ref_intern ";
					this.next_fonction = "doc_tab";
					
					WHERE_Cdtion = " ref_intern ";
					
					cdtion_where =doc_table +  
								  ":" + WHERE_Cdtion + 
								  " = '"+ref_next_doc+"' ";
				}
				else if (doc_table =="commande_fournisseur")
				{
					// The label is built from the order table before doc_table is switched to its
					// article table.
					cdtion_where =doc_table + 
								  ":ref_intern = '"+ref_next_doc+"' ";
								  
					doc_table = " article_commande_fsseur ";
					
					cdtion_chqe =" DISTINCT contrat_ref_interne ";
					this.next_fonction = "doc_tab";
					
					WHERE_Cdtion = " commande_ref_intern "; //le vrai doc qui fait le lien entre les deux est la table de l'article
					
				}
				else if (doc_table=="transfert_magasin")
				{
					
					// This branch adds only a button: next_fonction is "", so the method returns 0
					// before cdtion_chqe is used.
					cdtion_where =doc_table + 
								  ":" + WHERE_Cdtion + 
								  " = '"+ref_next_doc+"' ";
					
		  			cdtion_chqe =" DISTINCT code_interne ";
				  
				  	this.next_fonction = "";
					
				}
				else if ( doc_table == "contrat_client")
				{
					doc_table = " contrat_client ";
					
					cdtion_chqe =" DISTINCT ref_intern ";
					this.next_fonction = "doc_tab";
					
					WHERE_Cdtion = " ref_intern ";
					
					cdtion_where =doc_table + 
								  ":" + WHERE_Cdtion + 
								  " = '"+ref_next_doc+"' ";
				}
				else if (doc_table =="commande_client")
				{
					cdtion_where =doc_table  + 
								  ":ref_intern = '"+ref_next_doc+"' ";
								  
					doc_table = " article_commande_client ";
					
					cdtion_chqe =" DISTINCT contrat_ref_interne ";
					this.next_fonction = "doc_tab";
					
					WHERE_Cdtion = " commande_ref_intern "; //le vrai doc qui fait le lien entre les deux est la table de l'article
				}
				else if (doc_table=="sortie_marchandise")
				{
					WHERE_Cdtion = " ref_intern";
					
					cdtion_where =doc_table  + 
								  ":" + WHERE_Cdtion + 
								  " = '"+ref_next_doc+"' ";
					
					// Both columns are selected so the by_type step can pop the target reference
					// and the origin type.
					cdtion_chqe =" DISTINCT origine_order, commande ";
				  
				  	this.next_fonction = "by_type";
					
				}
				else if (doc_table=="entree_marchandise")
				{
					WHERE_Cdtion = " ref_intern ";
					
					cdtion_where =doc_table + 
								  ":" + WHERE_Cdtion + 
								  " = '"+ref_next_doc+"' ";
					
		  			cdtion_chqe =" DISTINCT origine_order, commande";
				  
				  	this.next_fonction = "by_type";
				}
				else
				{
				  	// An empty or unknown table, including a padded contract table from the
				  	// previous call, adds nothing and ends the recursion.
				  	this.next_fonction = "doc_tab";
				  	return 0;
				}
				
				// The button is added before the query, so each document reached gets a button
				// even if its query then fails.
				this.add_zone_object(cdtion_where);
				
				if (next_fonction == "")
					return 0;
					
				string requete = @" SELECT "+cdtion_chqe +
									" FROM "+doc_table +
									" WHERE  "+WHERE_Cdtion +
									" = '"+Sql_Echappe(ref_next_doc)+"' ";
				
				Stack pile = new Stack();
				
				pile = pere.Service_Admin.charge_Pile_req(this.pere.Client_Param_Gle,pile,requete);
				
				if ( pile == null)
				{
					return -1;
				}
				
				// Cleared so a branch that sets no new reference passes "" to the next call.
				ref_next_doc ="";
				
				// doc_table is trimmed because the article table names are stored with spaces
				// around them.
				if (doc_table.Trim() == "article_commande_client")
				{
					//on regarde que le cas d'une commande puisque une commande peut
					//provenir plrs contrat
					ref_next_doc = pile.Pop().ToString();
					
					doc_table = "contrat_client";

				}
				
				if (doc_table.Trim() == "article_commande_fsseur")
				{
					// Only the popped top value is followed, e.g. the first contract found for
					// order C1 becomes the next ref_next_doc and doc_table becomes
					// "contrat_fournisseur".
					ref_next_doc = pile.Pop().ToString();
					
					doc_table = "contrat_fournisseur";
				}
				
				if (next_fonction.Trim() == "by_type")
				{
					// The order of the two pops depends on how charge_Pile_req pushes the row's
					// columns.
					string ref_target_doc=pile.Pop().ToString();
					
					string origin_doc =pile.Pop().ToString();
					
					//on recuper le type dans table type
					ref_next_doc = ref_target_doc;
					
					// type_document maps the origin designation to the table name of the source
					// document, which becomes doc_table for the next step.
					string requ = "SELECT doc_table"+
								  " FROM type_document " +
								" WHERE designation = '"+Sql_Echappe(origin_doc)+"' ";
								
					Stack pile2 = new Stack();
				
					pile2 = pere.Service_Admin.charge_Pile_req(this.pere.Client_Param_Gle,pile2,requ);
				
					if ( pile2 == null)
					{
						return -1;
					}
					
					string table_sortie = pile2.Pop().ToString();
					
					doc_table = table_sortie;
					
					
				}
				
				// Recursion carries on with the updated doc_table and ref_next_doc until a branch
				// returns 0 or -1.
				this.Check_Doc_Precedent_BY_TABLE();
			}
			catch (Exception except)
			{
        			new Client_Exception(this.pere,except.Message+"\n"+except.StackTrace,"es");
        			return -1;
			}
			finally
			{
			}
			return 1;
		}
		
		void Display_ObjectLoad(object sender, System.EventArgs e)
		{
			// Runs the walk once the form loads, so the constructor must already have set
			// doc_table and ref_next_doc; with the default constructor doc_table is "" and no
			// button appears.
			this.Check_Doc_Precedent_BY_TABLE();
		}
		
		#region Windows Forms Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
							components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Display_Object));
			this.zone = new System.Windows.Forms.RichTextBox();
			this.titre = new System.Windows.Forms.Label();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			// 
			// zone
			// 
			this.zone.BackColor = System.Drawing.Color.WhiteSmoke;
			this.zone.Location = new System.Drawing.Point(89, 140);
			this.zone.Name = "zone";
			this.zone.ReadOnly = true;
			this.zone.Size = new System.Drawing.Size(605, 334);
			this.zone.TabIndex = 0;
			this.zone.Text = "";
			// 
			// titre
			// 
			this.titre.BackColor = System.Drawing.Color.Silver;
			this.titre.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.titre.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titre.Location = new System.Drawing.Point(89, 36);
			this.titre.Name = "titre";
			this.titre.Size = new System.Drawing.Size(605, 23);
			this.titre.TabIndex = 47;
			this.titre.Text = "Affichage document";
			this.titre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// richTextBox1
			// 
			this.richTextBox1.BackColor = System.Drawing.Color.Gainsboro;
			this.richTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.richTextBox1.Location = new System.Drawing.Point(89, 88);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.ReadOnly = true;
			this.richTextBox1.Size = new System.Drawing.Size(605, 26);
			this.richTextBox1.TabIndex = 48;
			this.richTextBox1.Text = "Cliquez sur un objet pour l\'afficher.";
			// 
			// Display_Object
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(754, 508);
			this.Controls.Add(this.richTextBox1);
			this.Controls.Add(this.titre);
			this.Controls.Add(this.zone);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximumSize = new System.Drawing.Size(762, 542);
			this.Name = "Display_Object";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Display_Object";
			this.Load += new System.EventHandler(this.Display_ObjectLoad);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
