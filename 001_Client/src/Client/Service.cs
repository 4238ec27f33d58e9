using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using My_Object;

namespace Client
{
	/// <summary>
	/// A service of a commercial structure, and its contact (a user of the system)
	/// </summary>
	public partial class Service : Fiche_Referentiel
	{
		/// <summary>
		/// Edits a service of a commercial structure and its contact. On Load, Charge_Structures
		/// fills the structure combo and returns codes_structure, whose entries line up index by
		/// index with the combo items. Affiche reads a service by id, selects its structure through
		/// that list and looks up the contact's name in systeme_user. Enregistre rebuilds the
		/// object from the fields and hands the add and update calls to Sauve. The contact is
		/// chosen through Rechercher_User_Sys, and its code is kept in contact_code_intern, which
		/// is the value saved.
		/// </summary>
		public string contact_code_intern = "";
		/// <summary>
		/// Index 0 is "", matching the combo's blank first item.
		/// </summary>
		List<string> codes_structure = new List<string>();

		public Service(MainForm pere)
		{
			InitializeComponent();
			Init(pere, "Service");
		}

		void ServiceLoad(object sender, EventArgs e)
		{
			codes_structure = Structure_Commerciale.Charge_Structures(pere, struct_com_v);
		}

		void Rech_contactClick(object sender, EventArgs e)
		{
			// Disabled so that a second search cannot be opened while this one is open.
			rech_contact.Enabled = false;
			Rechercher_User_Sys rech = new Rechercher_User_Sys(this);
			rech.StartPosition = FormStartPosition.CenterScreen;
			rech.Show();
		}

		protected override Form Recherche()
		{
			return new Recherche_Service(this);
		}

		public override void Affiche(int id)
		{
			My_Object.Service service = (My_Object.Service)Lit(pere.Service_Admin.Get_Service(pere.Client_Param_Gle, id));
			// When Lit yields null, the fields and id keep their previous values.
			if (service == null) return;
			this.id = id;
			code_interne = service._code_intern;
			nom_complet_v.Text = service._nom;
			Designation_v.Text = service._designation;
			description_v.Text = service._description;
			// An unknown or empty structure code gives IndexOf -1, which Math.Max turns into 0,
			// the blank entry.
			struct_com_v.SelectedIndex = Math.Max(0, codes_structure.IndexOf(service._struct_com_code_intern));
			contact_code_intern = service._contact_code_intern;
			// Cleared first so that a contact with no matching user row shows empty. With several
			// rows, the last one wins.
			contact_v.Text = "";
			foreach (DataRow row in pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, "SELECT nom, prenom_usuel FROM systeme_user WHERE code_interne = '" + contact_code_intern.Replace("'", "''") + "'").Tables[0].Rows)
				contact_v.Text = row[0] + " " + row[1];
		}

		protected override void Enregistre()
		{
			// Only a new record (id -1) gets a fresh code built from its designation. An existing
			// one keeps the code read in Affiche.
			if (id == -1) code_interne = pere.my_routine.Make_Code_Interne(Designation_v.Text.Trim());
			My_Object.Service service = new My_Object.Service(contact_code_intern);
			service._id = id;
			service._code_intern = code_interne;
			service._nom = nom_complet_v.Text.Trim();
			service._designation = Designation_v.Text.Trim();
			service._description = description_v.Text.Trim();
			// No selection (-1) maps to index 0, which saves "" as the structure code.
			service._struct_com_code_intern = codes_structure[Math.Max(0, struct_com_v.SelectedIndex)];
			// Sauve receives the id with both calls, and its result becomes the form's id.
			id = Sauve(id, () => pere.Service_Admin.Add_Service(pere.Client_Param_Gle, service), () => pere.Service_Admin.Update_Service(pere.Client_Param_Gle, service));
		}

		public override void Nettoyage_champs()
		{
			base.Nettoyage_champs();
			contact_code_intern = "";
			contact_v.Text = "";
			struct_com_v.SelectedIndex = 0;
		}
	}
}
