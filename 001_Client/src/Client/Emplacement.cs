/*
 * Shows, creates and updates one storage location ("emplacement") belonging to the store shown in
 * a Magasin form, through the main form's Service_Admin. With a blank code_interne the form is in
 * add mode; with a code it first loads that location in EmplacementLoad and saves as an update. On
 * a successful save it writes the location's code, designation, description and nature into a row
 * of the store form's dataGridView2, then closes. Errors and messages are reported through
 * Client_Exception and the main form's sortie control.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using My_Object;

namespace Client
{
	public partial class Emplacement : Form
	{
		/// <summary>
		/// Filled by the load query; only its row count is read, to decide whether the stack values
		/// can be popped.
		/// </summary>
		public DataSet ds;
		/// <summary>
		/// Supplies the admin service, Client_Param_Gle, traite_chaine, my_routine and the sortie
		/// control; set only by the two constructors taking a Magasin form.
		/// </summary>
		public MainForm pere = null;
		public Magasin magasin_form;
		/// <summary>
		/// Set to 1 by the add constructor so a successful add also writes a grid row; the
		/// modification constructor leaves it at -1.
		/// </summary>
		int option = -1;
		/// <summary>
		/// Row of magasin_form.dataGridView2 that a successful save writes to.
		/// </summary>
		int ligne_index = -1;
		string emplacement_name = "";
		string magasin_name = "";
		/// <summary>
		/// Empty means add mode; non-empty means update mode and makes EmplacementLoad fetch the
		/// record. After a successful add it takes the new code.
		/// </summary>
		string code_interne = "";
		public bool displayed = false;
		
		#region constructeur
		/// <summary>
		/// Leaves pere and magasin_form null, so saving from a form built this way dereferences
		/// null.
		/// </summary>
		public Emplacement()
		{
			InitializeComponent();
		}
		
		//!\\ ajout
		public Emplacement(Magasin magasin_form, int option, int ligne_index)
		{
			InitializeComponent();
			this.magasin_form = magasin_form;
			this.pere = magasin_form.pere;
			this.BackColor = this.pere.BackColor;
			this.option = option;
			this.ligne_index = ligne_index;
		}
		
		//!\\ modification
		public Emplacement(int ligne_index, string loc_code_interne, Magasin magasin_form)
		{
			InitializeComponent();
			this.magasin_form = magasin_form;
			this.pere = magasin_form.pere;
			this.BackColor = this.pere.BackColor;
			this.ligne_index = ligne_index;
			this.emplacement_name = emplacement_name;
			this.magasin_name = magasin_name;
			// A non-empty code here switches both loading and saving to update mode.
			this.code_interne = loc_code_interne;
		}
		#endregion
		
		#region operation bouton
		void Button1Click(object sender, EventArgs e)
		{
			try
			{
				// Name and designation are required; the other text fields may be empty.
				if( nom_complet_v.Text.ToString() == "" || Designation_v.Text.ToString() == "" )
				{
					new Client_Exception(pere,"","co");
					return;
				}
				
				if(sortie_v.Checked == false && entree_v.Checked == false && stock_v.Checked == false)
				{
					new Client_Exception(pere,"Vous n'avez pas choisi la nature de l'emplacement ");
					return;
				}
				
				My_Object.Emplacement emplacement = new My_Object.Emplacement();
				
				// Both owner fields take the parent store's internal code.
				emplacement._nom_prop = pere.traite_chaine(magasin_form.code_interne);
				emplacement._code_prop = pere.traite_chaine(magasin_form.code_interne);
				emplacement._comment = pere.traite_chaine(comment_v.Text);
				emplacement._description = pere.traite_chaine(this.description_v.Text);
				emplacement._designation = pere.traite_chaine(this.Designation_v.Text);
				emplacement._nom_complet = pere.traite_chaine(this.nom_complet_v.Text);
				
				if(sortie_v.Checked == true)
					emplacement._sortie = 1;
				else
					emplacement._sortie = 0;
				if(entree_v.Checked == true)
					emplacement._entree = 1;
				else
					emplacement._entree = 0;
				if(stock_v.Checked == true)
					emplacement._stock = 1;
				else
					emplacement._stock = 0;
				// Unlike the three nature flags, which are ints, the blocked flag is sent as the
				// string "1" or "0".
				if(this.bloque_v.Checked == true)
					emplacement._bloque = "1";
				else
					emplacement._bloque = "0";
				
				Obj_Return retour = new Obj_Return();
				Obj_Return retun;
				// Mode choice: a blank code means the location does not exist yet. Answering No to
				// the confirmation leaves the form open and unchanged.
				if (code_interne.Trim() == "")
				{
					if(MessageBox.Show("Confirmez l'ajout de l'emplacement  !  ", "Confirmation", MessageBoxButtons.YesNo,MessageBoxIcon.Question)== DialogResult.Yes)
					{
						// The new internal code is derived from the designation text before the
						// record is sent.
						emplacement._code_interne = pere.traite_chaine(pere.my_routine.Make_Code_Interne(this.Designation_v.Text));
						retour = pere.Service_Admin.Add_Emplacement(emplacement,pere.Client_Param_Gle);
						// A return value of -1 means the service refused; the form stays open so
						// the user can correct and resend.
						if(retour._int_retval == -1)
						{
							new Client_Exception(pere,retour._string_retval,"mi");
							pere.sortie.Show();
							return;
						}
						else
						{
							new Client_Exception(pere,retour._string_retval,"i");
							code_interne = emplacement._code_interne;
							
							// Only the add constructor sets option to 1, so only then does a new
							// location get a grid row.
							if(option == 1)
							{
								retun = new Obj_Return();
								retun = Magasin_Add_Line(emplacement , ligne_index );
							}
							
							pere.sortie.Show();
							pere.sortie.ForeColor = Color.Green;
							this.Close();
							return;
						}
					}
				}
				else
				{
					if(MessageBox.Show("Confirmez la mise à jour de l'emplacement  !  ", "Confirmation", MessageBoxButtons.YesNo,MessageBoxIcon.Question)== DialogResult.Yes)
					{
						emplacement._code_interne = code_interne;
						retour = pere.Service_Admin.Update_Emplacement(emplacement,pere.Client_Param_Gle);
						if(retour._int_retval == -1)
						{
							new Client_Exception(pere,retour._string_retval,"mi");
							pere.sortie.Show();
							return;
						}
						else
						{
							new Client_Exception(pere,retour._string_retval,"i");
							retun = new Obj_Return();
							// An update always rewrites the grid row at ligne_index, whatever
							// option is.
							retun = Magasin_Add_Line(emplacement , ligne_index );
							pere.sortie.Show();
							this.Close();
							return;
						}
					}
				}
			}
			catch (Exception exp)
			{
				new Client_Exception(pere,exp.Message + "\n" + exp.StackTrace);
			}
		}
		#endregion
		
		#region inclusion dans le datagrid
		/// <summary>
		/// Finds the grid columns by name, appends an empty row when the target index lies past the
		/// existing ones, then overwrites four cells. Returns 1 on success and -1 on any exception.
		/// </summary>
		public Obj_Return Magasin_Add_Line( My_Object.Emplacement emplacement , int ligne_index)
		{
			Obj_Return retour = new Obj_Return();
			
			try
			{
				int button_suppression_index = magasin_form.dataGridView2.Columns["dataGridViewButtonColumn1"].Index;
				int button_modification_index = magasin_form.dataGridView2.Columns["dataGridViewButtonColumn2"].Index;
				int designation_index = magasin_form.dataGridView2.Columns["dataGridViewTextBoxColumn2"].Index;
				int description_index = magasin_form.dataGridView2.Columns["Description"].Index;
				int nature_index = magasin_form.dataGridView2.Columns["type_emplacement"].Index;
				int code_interne_index = magasin_form.dataGridView2.Columns["dataGridViewTextBoxColumn1"].Index;
				
				// ajout d'une ligne si nécessaire et mise à jour des valeurs de l'emplacement
				System.Windows.Forms.DataGridViewRow ligne_grid = new System.Windows.Forms.DataGridViewRow();
				
				ligne_grid.Resizable = System.Windows.Forms.DataGridViewTriState.True;
				// Example: with 3 rows, index 2 is greater than 1, so a row is appended first;
				// index 1 overwrites the existing row 1.
				if(ligne_index > magasin_form.dataGridView2.Rows.Count-2)
				{
					magasin_form.dataGridView2.Rows.AddRange(ligne_grid);
				}
				
				magasin_form.dataGridView2.Rows[this.ligne_index].Cells[code_interne_index].Value = emplacement._code_interne.ToString();
				magasin_form.dataGridView2.Rows[this.ligne_index].Cells[designation_index].Value = emplacement._designation.ToString();
				magasin_form.dataGridView2.Rows[this.ligne_index].Cells[description_index].Value = emplacement._description.ToString();
				// Builds a three-part label in entry, exit, stock order, e.g. entree 1, sortie 0,
				// stock 1 gives "Entree,-,Stock ".
				string val = "";
				
				if(emplacement._entree.ToString() == "1")
					val += "Entree,";
				else
					val += "-,";
				
				if(emplacement._sortie.ToString() == "1")
					val += "Sortie,";
				else
					val += "-,";
				
				if(emplacement._stock.ToString() == "1")
					val += "Stock ";
				else
					val += "-";
				
				magasin_form.dataGridView2.Rows[this.ligne_index].Cells[nature_index].Value = val;
			}
			catch (Exception)
			{
				// A missing column name or an out-of-range row both end here; the caller gets -1
				// without a message.
				retour._int_retval = -1;
				return retour;
			}
			retour._int_retval = 1;
			return retour;
		}
		#endregion
		
		#region charger les données pour la modification 
		void EmplacementLoad(object sender, EventArgs e)
		{
			displayed = true;
			if(code_interne.Trim() != "")
			{
				try
				{
					string req;
					// Single quotes in the code are doubled so the value stays inside the SQL
					// string literal.
					req = " SELECT magasin_location.code_interne, magasin_location.emplacement_des, magasin_location.comment, description, entree, sortie, stock, magasin_location.nom_complet, magasin_location.bloque  FROM magasin_location, magasin WHERE   magasin_location.valide = '1' AND magasin_location.code_prop = magasin.code_interne "
								+	" AND magasin_location.code_interne = '" + code_interne.Replace("'", "''") + "' ";
					Stack pile = new Stack();
					pile =pere.Service_Admin.charge_Pile_req(pere.Client_Param_Gle,pile,req);
					ds = new DataSet();
					ds = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, req);
					if(ds.Tables[0].Rows.Count >0)
					{
						// Values are popped in reverse of the SELECT column order, so the last
						// column, bloque, comes out first. Changing the column list means
						// reordering these pops.
						string bloque = pile.Pop().ToString();
						string nom_complet = pile.Pop().ToString();
						string stock = pile.Pop().ToString();
						string sortie = pile.Pop().ToString();
						string entree = pile.Pop().ToString();
						string description = pile.Pop().ToString();
						string commentaire = pile.Pop().ToString();
						string designation = pile.Pop().ToString();
						string code = pile.Pop().ToString();
						
						nom_complet_v.Text = nom_complet;
						comment_v.Text = commentaire;
						Designation_v.Text =designation;
						description_v.Text = description;
						code_interne = code;
						// A flag counts as set only when its trimmed text is exactly "1"; any
						// other value clears the box.
						if(sortie.Trim() == "1")
							sortie_v.Checked =true;
						else
							sortie_v.Checked =false;
						if(stock.Trim() == "1")
							stock_v.Checked =true;
						else
							stock_v.Checked =false;
						if(entree.Trim() == "1")
							entree_v.Checked =true;
						else
							entree_v.Checked =false;
						if(bloque.Trim() == "1")
							bloque_v.Checked = true;
						else
							this.bloque_v.Checked = false;
					}
				}
				catch (Exception exp)
				{
					new Client_Exception(pere,exp.Message + "\n" + exp.StackTrace);
				}
			}
		}
		#endregion
		
		void Bloque_vCheckedChanged(object sender, EventArgs e)
		{
			
		}
		
	}
}
