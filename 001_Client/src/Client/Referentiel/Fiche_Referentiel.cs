using System;
using System.Drawing;
using System.Windows.Forms;
using My_Object;

namespace Client
{
	/// <summary>
	/// What the master data forms share (Devise, Incoterme, Line_of_Business, Methode_Paiement,
	/// Condition_Payment, Sales_Price_Grp): a record with its nom, designation and description,
	/// added, found again through its search form and updated.
	/// </summary>
	public abstract partial class Fiche_Referentiel : Form
	{
		public MainForm pere = null;
		public int id = -1;
		public string code_interne = "";
		string libelle = "";
		
		#region constructeur
		protected Fiche_Referentiel(MainForm pere, string titre, string libelle)
		{
			InitializeComponent();
			this.pere = pere;
			this.BackColor = this.pere.BackColor;
			this.titre.Text = titre;
			this.tabPage1.Text = titre;
			this.Text = titre;
			this.libelle = libelle;
		}
		#endregion
		
		// The object of the form, the members of Service_Admin that keep it, and its search form
		protected abstract object Nouvel_Objet();
		protected abstract Obj_Return Ajoute(object objet);
		protected abstract Obj_Return Met_A_Jour(object objet);
		protected abstract Obj_Return Lit(int id);
		protected abstract Form Recherche();
		
		#region operation bouton
		protected void Button1Click(object sender, EventArgs e)
		{
			try
			{
				if( nom_complet_v.Text.Trim() == "" || Designation_v.Text.Trim() == "" )
				{
					new Client_Exception(pere,"","co");
					return;
				}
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
			catch (Exception exp)
			{
				new Client_Exception(pere,exp.Message + "\n" + exp.StackTrace);
			}
		}
		
		protected void NouveauClick(object sender, EventArgs e)
		{
			Nettoyage_champs();
		}
		
		protected void RechercheClick(object sender, EventArgs e)
		{
			recherche.Enabled = false;
			Form rech = Recherche();
			rech.StartPosition = FormStartPosition.CenterScreen;
			rech.Show();
		}
		#endregion
		
		#region affichage
		// Shows again the record that the search form hands back
		public void Charge(int id_objet)
		{
			Obj_Return retour = Lit(id_objet);
			if(retour._int_retval == -1)
			{
				new Client_Exception(pere,retour._string_retval,"mi");
				return;
			}
			Affiche(retour._obj_retval);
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
			description_v.Text = "";
		}
		#endregion
	}
}
