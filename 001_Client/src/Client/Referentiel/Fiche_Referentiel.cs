using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using My_Object;

namespace Client
{
	/// <summary>
	/// What the record forms share (the settings: Raison, Service, Type_Order...; the master data: Devise,
	/// Incoterme, Line_of_Business, Methode_Paiement, Condition_Payment, Sales_Price_Grp): a record with its
	/// nom, designation and description, found again through a search or a list, added and updated.
	/// A master data form gives its object and the Service_Admin members that keep it (the nom, designation
	/// and description are filled for it); a settings form saves and shows its record itself (Enregistre, Affiche(int)).
	/// </summary>
	public partial class Fiche_Referentiel : Form
	{
		public MainForm pere = null;
		public int id = -1;
		public string code_interne = "";
		string libelle = "";
		
		#region constructeur
		public Fiche_Referentiel()
		{
			InitializeComponent();
		}
		
		protected Fiche_Referentiel(MainForm pere, string titre, string libelle) : this()
		{
			Init(pere, titre);
			this.libelle = libelle;
		}
		
		protected void Init(MainForm pere, string titre_text)
		{
			this.pere = pere;
			this.BackColor = pere.BackColor;
			this.titre.Text = titre_text;
			this.tabPage1.Text = titre_text;
			this.Text = titre_text;
		}
		#endregion
		
		// The object of a master data form, the members of Service_Admin that keep it, and the search form
		// (null for the forms that search within themselves, in their list)
		protected virtual object Nouvel_Objet() { return null; }
		protected virtual Obj_Return Ajoute(object objet) { return null; }
		protected virtual Obj_Return Met_A_Jour(object objet) { return null; }
		protected virtual Obj_Return Lit(int id) { return null; }
		protected virtual Form Recherche() { return null; }
		
		#region operation bouton
		protected void Button1Click(object sender, EventArgs e)
		{
			if( nom_complet_v.Text.Trim() == "" || Designation_v.Text.Trim() == "" )
			{
				new Client_Exception(pere,"","co");
				return;
			}
			try
			{
				Enregistre();
			}
			catch (Exception exp)
			{
				new Client_Exception(pere,exp.Message + "\n" + exp.StackTrace);
			}
		}
		
		// Adds the record when it has no id yet, updates it otherwise (name and designation are there)
		protected virtual void Enregistre()
		{
			string action = id < 0 ? "l'ajout de " : "la mise à jour de ";
			if(MessageBox.Show("Confirmez " + action + libelle + "  !  ", "Confirmation", MessageBoxButtons.YesNo,MessageBoxIcon.Question) != DialogResult.Yes)
				return;
			
			object objet = Nouvel_Objet();
			dynamic champs = objet;
			champs._id = id;
			champs._code_interne = code_interne;
			champs._nom = nom_complet_v.Text.Trim();
			champs._designation = Designation_v.Text.Trim();
			champs._description = description_v.Text.Trim();
			Complete(objet);
			
			Obj_Return retour = id < 0 ? Ajoute(objet) : Met_A_Jour(objet);
			if(retour._int_retval == -1)
			{
				new Client_Exception(pere,retour._string_retval,"mi");
				return;
			}
			new Client_Exception(pere,retour._string_retval,"i");
			Affiche(retour._obj_retval);
		}
		
		protected void NouveauClick(object sender, EventArgs e)
		{
			Nettoyage_champs();
		}
		
		protected void Button2Click(object sender, EventArgs e)
		{
			Nettoyage_champs();
		}
		
		protected void RechercheClick(object sender, EventArgs e)
		{
			try
			{
				Form rech = Recherche();
				if(rech == null) return;
				recherche.Enabled = false;
				rech.StartPosition = FormStartPosition.CenterScreen;
				rech.Show();
			}
			catch (Exception exp)
			{
				new Client_Exception(pere,exp.Message + "\n" + exp.StackTrace);
			}
		}
		
		protected void Affiche_OM(object sender, EventArgs e)
		{
			DataRow row = pere.my_routine.getCurrentRow(dataGridView1);
			if (row != null) Affiche(int.Parse(row[0].ToString()));
		}
		#endregion
		
		#region reponses du serveur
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
		#endregion
		
		#region affichage
		// Shows again the record of this id (the one that the search form hands back)
		public virtual void Affiche(int id_objet)
		{
			object objet = Lit(Lit(id_objet));
			if(objet != null)
				Affiche(objet);
		}
		
		protected virtual void Affiche(object objet)
		{
			dynamic champs = objet;
			id = champs._id;
			code_interne = champs._code_interne;
			nom_complet_v.Text = champs._nom;
			Designation_v.Text = champs._designation;
			description_v.Text = champs._description;
		}
		
		// The fields that one form has beyond the shared ones
		protected virtual void Complete(object objet)
		{
		}
		
		public virtual void Nettoyage_champs()
		{
			id = -1;
			code_interne = "";
			nom_complet_v.Text = "";
			Designation_v.Text = "";
			Designation_v.ReadOnly = false;
			description_v.Text = "";
		}
		#endregion
	}
}
