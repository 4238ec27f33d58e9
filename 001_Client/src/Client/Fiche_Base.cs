using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using My_Object;

namespace Client
{
	/// <summary>
	/// What the record forms of the settings share: a name, a designation and a description,
	/// a search, a list (shown by the forms that search within themselves), Enregistrer and Nouveau.
	/// </summary>
	public partial class Fiche_Base : Form
	{
		public MainForm pere = null;

		public Fiche_Base()
		{
			InitializeComponent();
		}

		protected void Init(MainForm pere, string titre_text)
		{
			this.pere = pere;
			this.BackColor = pere.BackColor;
			this.titre.Text = titre_text;
			this.tabPage1.Text = titre_text;
			this.Text = titre_text;
		}

		// Saves the record (name and designation are there)
		protected virtual void Enregistre()
		{
		}

		// Shows again the record of this id
		public virtual void Affiche(int id)
		{
		}

		protected virtual void Recherche()
		{
		}

		protected virtual void Nettoyage()
		{
			nom_complet_v.Text = "";
			Designation_v.Text = "";
			Designation_v.ReadOnly = false;
			description_v.Text = "";
		}

		// The server's answer to a change; false after telling its error
		protected bool Reponse(Obj_Return ret)
		{
			if (ret._int_retval == -1)
			{
				new Client_Exception(pere, ret._string_retval, "mi");
				pere.sortie.ForeColor = Color.Red;
				return false;
			}
			new Client_Exception(pere, ret._string_retval, "i");
			return true;
		}

		// Adds the record when it has no id yet, updates it otherwise; gives its id
		protected int Sauve(int id, Func<Obj_Return> ajout, Func<Obj_Return> maj)
		{
			Obj_Return ret = id == -1 ? ajout() : maj();
			if (!Reponse(ret)) return id;
			return id == -1 ? (int)ret._obj_retval : id;
		}

		// The object that the server gives back, or null after telling its error
		protected object Lit(Obj_Return ret)
		{
			if (ret._int_retval != -1) return ret._obj_retval;
			new Client_Exception(pere, ret._string_retval, "mi");
			return null;
		}

		protected void Button1Click(object sender, EventArgs e)
		{
			if (nom_complet_v.Text.Trim() == "" || Designation_v.Text.Trim() == "")
			{
				new Client_Exception(pere, "", "co");
				return;
			}
			try
			{
				Enregistre();
			}
			catch (Exception ex)
			{
				new Client_Exception(pere, ex.Message + "\n" + ex.StackTrace);
			}
		}

		protected void Button2Click(object sender, EventArgs e)
		{
			Nettoyage();
		}

		protected void RechercheClick(object sender, EventArgs e)
		{
			try
			{
				Recherche();
			}
			catch (Exception ex)
			{
				new Client_Exception(pere, ex.Message + "\n" + ex.StackTrace);
			}
		}

		protected void Affiche_OM(object sender, EventArgs e)
		{
			DataRow row = pere.my_routine.getCurrentRow(dataGridView1);
			if (row != null) Affiche(int.Parse(row[0].ToString()));
		}
	}
}
