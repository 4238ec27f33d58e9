/*
 * Creates or updates a system user. Loading fills the company, group, service and business-module
 * lists from the admin service, and keeps each service's internal code in services_code at the
 * same index as its name. The save button adds the user when id is not positive, or updates it
 * with the kept id, code and login. It then stores the values the service returns, so the next
 * save updates that user. Nettoyage_champs resets both the fields and this state.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using My_Object;

namespace Client
{
	/// <summary>
	/// Creation, affichage et mise a jour d'un utilisateur systeme
	/// </summary>
	public partial class Add_User : Form
	{
		public MainForm pere = null;
		public int id = -1;
		public string code_interne = "";
		public string my_login = "";
		public int blocage = 0;
		public string nom_dump = "";
		public string prenom_dump = "";
		public string service_code_interne = "";
		public bool display_user = false;
		public int indique = 0;
		// code_interne de chaque service de service_v, dans l'ordre de la liste
		ArrayList services_code = new ArrayList();

		public Add_User(MainForm pere)
		{
			InitializeComponent();
			this.pere = pere;
			this.BackColor = pere.BackColor;
		}

		void Add_UserLoad(object sender, EventArgs e)
		{
			try
			{
				Stack pile = pere.Service_Admin.charge_Pile_req(pere.Client_Param_Gle, new Stack(), "SELECT libelle FROM societe WHERE valide = 1 ORDER BY libelle DESC");
				while (pile.Count > 0)
					combo_societe_v.Items.Add(pile.Pop().ToString());
				pile = pere.Service_Admin.charge_Groupe(pere.Client_Param_Gle, new Stack());
				while (pile.Count > 0)
					group_v.Items.Add(pile.Pop().ToString());
				// Shares the module list of User_Groupe, whose first entry is a placeholder.
				User_Groupe.Charge_Modules(pere, combo_modules_metier);
				DataSet services = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, "SELECT code_interne, designation FROM service WHERE valide = 1 ORDER BY designation");
				foreach (DataRow row in services.Tables[0].Rows)
				{
					services_code.Add(row[0].ToString());
					service_v.Items.Add(row[1].ToString());
				}
			}
			catch (Exception ex)
			{
				new Client_Exception(pere, ex.Message + "\n" + ex.StackTrace);
			}
			// Runs even after a failed load, leaving the form blank with the first module entry
			// selected when there is one.
			Nettoyage_champs();
		}

		public void Nettoyage_champs()
		{
			foreach (Control champ in new Control[] { nom_v, prenom_v, prenom_usuel_v, fonction_v, adresse_v, cp_v, ville_v, pays_v, tel1_v, tel2_v, fax_v, email_v, str_commerciale_v, soc_finance_v, service_v, langue_v, priorite_v })
				champ.Text = "";
			combo_societe_v.SelectedIndex = -1;
			group_v.SelectedIndex = -1;
			service_v.SelectedIndex = -1;
			du_v.Value = DateTime.Today;
			// By default, new users are valid from today until 31/12/2099.
			au_v.Value = new DateTime(2099, 12, 31);
			bloque_v.Checked = false;
			transactions_v.Items.Clear();
			if (combo_modules_metier.Items.Count > 0)
				combo_modules_metier.SelectedIndex = 0;
			user_name1.Text = "";
			id = -1;
			code_interne = "";
			my_login = "";
			blocage = 0;
			nom_dump = "";
			prenom_dump = "";
			service_code_interne = "";
			display_user = false;
			indique = 0;
		}

		void Service_vSelectedIndexChanged(object sender, EventArgs e)
		{
			if (service_v.SelectedIndex >= 0)
				service_code_interne = services_code[service_v.SelectedIndex].ToString();
		}

		void RechercheClick(object sender, EventArgs e)
		{
			recherche.Enabled = false;
			Rechercher_User_Sys rech_user = new Rechercher_User_Sys(this);
			rech_user.MdiParent = pere;
			rech_user.StartPosition = FormStartPosition.CenterScreen;
			rech_user.Show();
		}

		void NouveauClick(object sender, EventArgs e)
		{
			Nettoyage_champs();
		}

		// Les transactions du module que le groupe de l'utilisateur peut utiliser
		void Combo_modules_metierSelectedIndexChanged(object sender, EventArgs e)
		{
			transactions_v.Items.Clear();
			// Index 0 is the placeholder, and a user not yet saved or loaded has no code, so in
			// either case the list stays empty.
			if (combo_modules_metier.SelectedIndex <= 0 || code_interne == "")
				return;
			try
			{
				Stack actives;
				// Lists only those transactions of the module that also appear in the user's
				// active set; the group code is left empty and the user code is passed.
				foreach (string transaction in User_Groupe.Transactions_Module(pere, combo_modules_metier.Text, "", code_interne, out actives))
					if (actives.Contains(transaction))
						transactions_v.Items.Add(transaction);
			}
			catch (Exception ex)
			{
				new Client_Exception(pere, ex.Message + "\n" + ex.StackTrace);
			}
		}

		void Button1Click(object sender, EventArgs e)
		{
			try
			{
				if (nom_v.Text.Trim() == "" || prenom_v.Text.Trim() == "" || combo_societe_v.SelectedIndex < 0 || group_v.SelectedIndex < 0)
				{
					new Client_Exception(pere, "", "co");
					return;
				}

				user_systeme user = new user_systeme();
				user._nom = nom_v.Text.Trim();
				user._prenom = prenom_v.Text.Trim();
				// The usual first name falls back to the first name when left blank.
				user._prenom_usuel = prenom_usuel_v.Text.Trim() != "" ? prenom_usuel_v.Text.Trim() : user._prenom;
				user._fonction = fonction_v.Text;
				user.adresse_Comp(adresse_v.Text, cp_v.Text, ville_v.Text, pays_v.Text);
				user._tel_bureau = tel1_v.Text;
				user._tel_port = tel2_v.Text;
				user._fax = fax_v.Text;
				user._email = email_v.Text;
				user._societe = combo_societe_v.Text;
				user._groupe = group_v.Text;
				// The service code is sent only if a service name is shown; otherwise an empty
				// string is sent.
				user._service = service_v.Text.Trim() != "" ? service_code_interne : "";
				user._struct_com = str_commerciale_v.Text;
				user._soc_finance = soc_finance_v.Text;
				user._langue = langue_v.Text;
				// Priority defaults to 1 when blank.
				user._priorite = priorite_v.Text.Trim() != "" ? priorite_v.Text.Trim() : "1";
				// Dates go out as day/month/year in the invariant culture, for example 31/12/2099.
				user._valable_du = du_v.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
				user._valable_au = au_v.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
				user._bloque = bloque_v.Checked ? 1 : 0;

				Obj_Return retour;
				if (id <= 0)
				{
					// A new user gets a login that the service builds from the last and first
					// names.
					user._login = pere.Service_Admin.Make_Login(user._nom, user._prenom, pere.Client_Param_Gle);
					retour = pere.Service_Admin.Add_User_System(user, pere.Client_Param_Gle);
				}
				else
				{
					user._id = id;
					user._code_interne = code_interne;
					user._login = my_login;
					retour = pere.Service_Admin.Update_User_System(user, pere.Client_Param_Gle);
				}
				// On -1 the service message is shown and no form state changes.
				if (retour._int_retval == -1)
				{
					new Client_Exception(pere, retour._string_retval, "mi");
					return;
				}

				user_systeme enreg = (user_systeme)retour._obj_retval;
				// Keeps the saved record's id, code and login so that the next click updates this
				// user instead of adding a new one.
				id = enreg._id;
				code_interne = enreg._code_interne;
				my_login = enreg._login;
				blocage = enreg._bloque;
				nom_dump = enreg._nom;
				prenom_dump = enreg._prenom_usuel;
				display_user = true;
				user_name1.Text = enreg._nom + ", " + enreg._prenom_usuel;
				new Client_Exception(pere, retour._string_retval, "i");
			}
			catch (Exception ex)
			{
				new Client_Exception(pere, ex.Message + "\n" + ex.StackTrace);
			}
		}
	}
}
