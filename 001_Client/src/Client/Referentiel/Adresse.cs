/*
 * Lists, adds, updates and deletes the addresses of one owner, given by an owner code ("FN" or
 * "MAG") and the owner's internal code. The grid is read through check_datagrid. Clicking a row
 * reloads that address by id from Service_Admin into the fields, and id then decides whether
 * saving adds or updates. Selecting writes the shown address either into the order's address box
 * or into the four address fields of the supplier or store form. It then closes, and closing
 * re-enables the caller's button.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using My_Object;

namespace Client
{
	/// <summary>
	/// Les adresses d'un partenaire ("FN", table fournisseur) ou d'un magasin ("MAG") : ajout, mise à jour,
	/// suppression, et l'adresse choisie rendue au formulaire qui l'a ouvert.
	/// </summary>
	public partial class Adresse : Form
	{
		public DataSet ds;
		public MainForm pere = null;
		/// <summary>
		/// -1 while the fields hold a new address; otherwise it is the address that saving updates
		/// and that deleting and selecting act on.
		/// </summary>
		public int id = -1;
		string code_prop = "";
		string code_interne_prop = "";
		/// <summary>
		/// Each public constructor sets either champs or cible, never both, and SelectionnerClick
		/// writes to cible when it is set.
		/// </summary>
		TextBox[] champs = null;        // adresse, code postal, ville, pays de la fiche du fournisseur ou du magasin
		RichTextBox cible = null;          // adresse de paiement ou de livraison de la commande
		Button bouton = null;
		
		#region constructeur
		Adresse(MainForm pere, string code_prop, string code_interne_prop, Button bouton)
		{
			InitializeComponent();
			this.pere = pere;
			this.BackColor = this.pere.BackColor;
			this.code_prop = code_prop;
			this.code_interne_prop = code_interne_prop;
			this.bouton = bouton;
		}
		
		public Adresse(string code_prop, string code_interne, Add_Fournisseur fsseur_form)
			: this(fsseur_form.pere, code_prop, code_interne, fsseur_form.add_adr)
		{
			champs = new TextBox[] { fsseur_form.adresse_v, fsseur_form.code_postal_v, fsseur_form.ville_v, fsseur_form.pays_v };
		}
		
		public Adresse(string code_prop, string code_interne, Magasin magasin_form)
			: this(magasin_form.pere, code_prop, code_interne, magasin_form.add_adr)
		{
			champs = new TextBox[] { magasin_form.adresse_v, magasin_form.code_postal_v, magasin_form.ville_v, magasin_form.pays_v };
		}
		
		// option 1 : adresse de paiement, 2 : adresse de livraison ; le partenaire est un fournisseur ("FN")
		public Adresse(string code_interne, Commande_Fournisseur cmd_fsseur, int option)
			: this(cmd_fsseur.pere, "FN", code_interne, cmd_fsseur.reche_paiement_adr)
		{
			// Any option other than 1 picks the delivery address.
			cible = option == 1 ? cmd_fsseur.paiement_adr_v : cmd_fsseur.livraison_adr_v;
		}
		
		/// <summary>
		/// The owner code is "FN" here too. The payment address button is handed in for both
		/// options, so it is the one re-enabled on closing.
		/// </summary>
		public Adresse(string code_interne, Commande_Client cmd_client_form, int option)
			: this(cmd_client_form.pere, "FN", code_interne, cmd_client_form.reche_paiement_adr)
		{
			cible = option == 1 ? cmd_client_form.paiement_adr_v : cmd_client_form.livraison_adr_v;
		}
		#endregion
		
		#region operation bouton
		void EnregistrerClick(object sender, EventArgs e)
		{
			try
			{
				// Designation, address and city are required; the postal code, state, country,
				// type and comment may stay empty.
				if( designation_v.Text.Trim() == "" || adresse_v.Text.Trim() == "" || ville_v.Text.Trim() == "" )
				{
					new Client_Exception(pere,"","co");
					return;
				}
				string action = id < 0 ? "l'ajout" : "la mise à jour";
				if(MessageBox.Show("Confirmez " + action + " de l'adresse  !  ", "Confirmation", MessageBoxButtons.YesNo,MessageBoxIcon.Question) != DialogResult.Yes)
					return;
				My_Object.Adresse adresse = new My_Object.Adresse();
				adresse._id = id;
				adresse._code_prop = code_prop;
				adresse._code_interne_prop = code_interne_prop;
				adresse._designation = designation_v.Text.Trim();
				adresse._type = type_v.Text.Trim();
				adresse._adresse = adresse_v.Text.Trim();
				adresse._codePostal = code_postal_v.Text.Trim();
				adresse._ville = ville_v.Text.Trim();
				adresse._etat = etat_v.Text.Trim();
				adresse._pays = pays_v.Text.Trim();
				adresse._comment = comment_v.Text.Trim();
				Obj_Return retour = id < 0 ? pere.Service_Admin.Add_Adresse(adresse, pere.Client_Param_Gle)
					: pere.Service_Admin.Update_Adresse(adresse, pere.Client_Param_Gle);
				if(retour._int_retval == -1)
				{
					new Client_Exception(pere,retour._string_retval,"mi");
					return;
				}
				new Client_Exception(pere,retour._string_retval,"i");
				// The saved address carries its id, so a first save turns the form from adding to
				// updating: id goes from -1 to the server's id, and a second click updates that
				// record.
				id = ((My_Object.Adresse)retour._obj_retval)._id;
				MAJ_Datagrid();
			}
			catch (Exception exp)
			{
				new Client_Exception(pere,exp.Message + "\n" + exp.StackTrace);
			}
		}
		
		void SupprimerClick(object sender, EventArgs e)
		{
			if(id < 0) return;
			if(MessageBox.Show("Confirmez la suppression de l'adresse  !  ", "Confirmation", MessageBoxButtons.YesNo,MessageBoxIcon.Question) != DialogResult.Yes)
				return;
			Obj_Return retour = pere.Service_Admin.Supp_adresse(id, pere.Client_Param_Gle);
			if(retour._int_retval == -1)
			{
				new Client_Exception(pere,retour._string_retval,"mi");
				return;
			}
			new Client_Exception(pere,retour._string_retval,"i");
			// Clearing resets id to -1, so the next save adds a new address instead of updating
			// the deleted one.
			Nettoyage_champs();
			MAJ_Datagrid();
		}
		
		void NouveauClick(object sender, EventArgs e)
		{
			Nettoyage_champs();
		}
		
		// L'adresse affichée rendue au formulaire qui a ouvert celui-ci
		void SelectionnerClick(object sender, EventArgs e)
		{
			if(id < 0) return;
			if(cible != null)
			{
				// Writes three lines: the address, then the postal code and city, then the
				// country. The inner Trim drops the space when the postal code is empty, so a city
				// alone gives the line "Ville", not " Ville".
				cible.Text = adresse_v.Text.Trim() + "\n" + (code_postal_v.Text.Trim() + " " + ville_v.Text.Trim()).Trim() + "\n" + pays_v.Text.Trim();
			}
			else
			{
				champs[0].Text = adresse_v.Text.Trim();
				champs[1].Text = code_postal_v.Text.Trim();
				champs[2].Text = ville_v.Text.Trim();
				champs[3].Text = pays_v.Text.Trim();
			}
			// Close raises OnClosing, which re-enables the caller's button.
			Close();
		}
		#endregion
		
		#region affichage
		public void MAJ_Datagrid()
		{
			// Reads only the valid rows of this owner, with quotes doubled in both codes, ordered
			// by designation. id comes first so that Affiche_Adresse can read it as ligne[0].
			string req = "SELECT id, designation, type, adresse, code_postal, ville, pays FROM adresse WHERE valide='1' "
				+ " AND code_prop = '" + code_prop.Replace("'", "''") + "' AND code_interne_prop = '" + code_interne_prop.Replace("'", "''") + "' ORDER BY designation";
			try
			{
				ds = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, req);
				dataGridView1.DataSource = ds.Tables[0];
				dataGridView1.Columns["id"].Visible = false;
			}
			catch (Exception exp)
			{
				MessageBox.Show("Erreur: " + exp.Message, "Stop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		
		// L'adresse de la ligne choisie, relue par le service
		void Affiche_Adresse(object sender, EventArgs e)
		{
			DataRow ligne = pere.my_routine.getCurrentRow(dataGridView1);
			if(ligne == null) return;
			// The grid has no state or comment column, so the whole address is read again by its
			// id.
			Obj_Return retour = pere.Service_Admin.Get_adresse(int.Parse(ligne[0].ToString()), pere.Client_Param_Gle);
			if(retour._int_retval == -1)
			{
				new Client_Exception(pere,retour._string_retval,"mi");
				return;
			}
			My_Object.Adresse adresse = (My_Object.Adresse)retour._obj_retval;
			id = adresse._id;
			designation_v.Text = adresse._designation;
			type_v.Text = adresse._type;
			adresse_v.Text = adresse._adresse;
			code_postal_v.Text = adresse._codePostal;
			ville_v.Text = adresse._ville;
			etat_v.Text = adresse._etat;
			pays_v.Text = adresse._pays;
			comment_v.Text = adresse._comment;
		}
		
		void Choix_Adresse(object sender, EventArgs e)
		{
			Affiche_Adresse(sender, e);
			SelectionnerClick(sender, e);
		}
		
		public void Nettoyage_champs()
		{
			id = -1;
			designation_v.Text = "";
			type_v.Text = "";
			adresse_v.Text = "";
			code_postal_v.Text = "";
			ville_v.Text = "";
			etat_v.Text = "";
			pays_v.Text = "";
			comment_v.Text = "";
		}
		
		void AdresseLoad(object sender, EventArgs e)
		{
			MAJ_Datagrid();
		}
		
		/// <summary>
		/// Runs however the form closes, after selecting or when it is closed by hand.
		/// </summary>
		void OnClosing(object sender, CancelEventArgs e)
		{
			if(bouton != null)
				bouton.Enabled = true;
		}
		#endregion
	}
}
