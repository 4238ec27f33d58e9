/*
 * Adds entries to the tree menu: an entry with no parent chosen becomes a top-level module,
 * otherwise it is placed under the chosen module. The parent list is reloaded after each add.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using My_Object;

namespace Client
{
	/// <summary>
	/// Gestionnaire de menus : ajout d'un module ou d'une entree du menu arborescent
	/// </summary>
	public partial class Menu : Form
	{
		public MainForm pere = null;

		public Menu(MainForm pere)
		{
			InitializeComponent();
			this.pere = pere;
			this.BackColor = pere.BackColor;
			Charge_Modules();
		}

		// "Aucun" fait de l'entree un module, sinon elle se range sous le module choisi
		void Charge_Modules()
		{
			// Only entries whose parent is empty, the top-level modules, can be offered as
			// parents.
			Stack pile = pere.Service_Admin.charge_Pile_req(pere.Client_Param_Gle, new Stack(), "SELECT designation FROM menu WHERE pere = '' AND valide = 1 ORDER BY designation DESC");
			pere_v.Items.Clear();
			// Aucun stays at index 0, which Button1Click maps to an empty parent.
			pere_v.Items.Add("Aucun");
			while (pile.Count > 0)
				pere_v.Items.Add(pile.Pop().ToString());
			pere_v.SelectedIndex = 0;
		}

		void Button1Click(object sender, EventArgs e)
		{
			try
			{
				if (designation_v.Text.Trim() == "")
				{
					new Client_Exception(pere, "", "co");
					return;
				}
				My_Object.Menu menu = new My_Object.Menu();
				menu._Designation = designation_v.Text.Trim();
				menu._Pere = pere_v.SelectedIndex > 0 ? pere_v.Text : "";
				menu._Description = description_v.Text;
				menu._Comment = comment_v.Text;
				Obj_Return retour = pere.Service_Admin.Add_Menu(menu, pere.Client_Param_Gle);
				if (retour._int_retval == -1)
				{
					new Client_Exception(pere, retour._string_retval, "mi");
					return;
				}
				// Fields are cleared only after a successful add; on -1 they keep the input.
				designation_v.Text = "";
				description_v.Text = "";
				comment_v.Text = "";
				// Reloading lets a module just added be chosen as a parent at once.
				Charge_Modules();
				new Client_Exception(pere, retour._string_retval, "i");
			}
			catch (Exception ex)
			{
				new Client_Exception(pere, ex.Message + "\n" + ex.StackTrace);
			}
		}
	}
}
