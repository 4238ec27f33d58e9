/*
 * Edits a reason record: a name, a designation, a description and the code of the document type it
 * applies to. Unlike the master data forms, it saves and shows its My_Object.Raison itself through
 * Service_Admin. Affiche(int) fills the fields from the server's copy, and Enregistre sends them
 * back. Recherche opens Recherche_Raison, and the document type button opens Recherche_Doc.
 */
using System;
using System.Windows.Forms;
using My_Object;

namespace Client
{
	/// <summary>
	/// A reason given on a type of document (e.g. the return of a client order)
	/// </summary>
	public partial class Raison : Fiche_Referentiel
	{
		public Raison(MainForm pere)
		{
			InitializeComponent();
			Init(pere, "Raison");
		}

		void Recherche_type_docClick(object sender, EventArgs e)
		{
			recherche_type_doc.Enabled = false;
			Recherche_Doc rech = new Recherche_Doc(this);
			rech.StartPosition = FormStartPosition.CenterScreen;
			rech.Show();
		}

		protected override Form Recherche()
		{
			return new Recherche_Raison(this);
		}

		public override void Affiche(int id)
		{
			// Lit shows the server's error and gives null, so after an error id and the fields
			// stay as they were.
			My_Object.Raison raison = (My_Object.Raison)Lit(pere.Service_Admin.Get_Raison(pere.Client_Param_Gle, id));
			if (raison == null) return;
			this.id = id;
			nom_complet_v.Text = raison._Libelle;
			Designation_v.Text = raison._Designation;
			description_v.Text = raison._Description;
			Type_doc_v.Text = raison._Code_doc_prop;
		}

		protected override void Enregistre()
		{
			if (Type_doc_v.Text.Trim() == "")
			{
				new Client_Exception(pere, "", "co");
				return;
			}
			My_Object.Raison raison = new My_Object.Raison();
			raison._Id = id;
			raison._Libelle = nom_complet_v.Text.Trim();
			raison._Designation = Designation_v.Text.Trim();
			raison._Description = description_v.Text.Trim();
			raison._Code_doc_prop = Type_doc_v.Text.Trim();
			raison._Struct_commerciale = pere.Client_Param_Gle._Actual_User._struct_com;
			raison._Societe = pere.Client_Param_Gle._Actual_User._societe;
			raison._Utilisateur_actuel = pere.Client_Param_Gle._Actual_User._code_interne;
			// Sauve adds while id is -1 and takes the new id from the answer; otherwise it
			// updates. After an error, id stays unchanged.
			id = Sauve(id, () => pere.Service_Admin.Add_Raison(pere.Client_Param_Gle, raison), () => pere.Service_Admin.Update_Raison(pere.Client_Param_Gle, raison));
		}

		public override void Nettoyage_champs()
		{
			base.Nettoyage_champs();
			Type_doc_v.Text = "";
		}
	}
}
