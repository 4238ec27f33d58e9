/*
 * Creates a task for other users. Recherche_Doc fills the document fields. Rechercher_User_Sys
 * fills either the recipient fields (option 1) or the copy fields (option 2), as strings separated
 * by ';'. Button1Click requires a recipient login and a task text. It builds a User_TODO with the
 * sender taken from the session and sends it through Add_TODO. On success the form is cleared
 * before the service's message is shown. On failure the entries stay for another try.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using My_Object;

namespace Client
{
	/// <summary>
	/// Creation d'une tache : un document, des destinataires et des copies
	/// </summary>
	public partial class TODO : Form
	{
		public MainForm pere = null;
		// Remplis par Rechercher_User_Sys (listes separees par ';') et Recherche_Doc
		public string dest_id = "";
		public string dest_login = "";
		public string dest_todo_table = "";
		public string copie_id = "";
		public string copie_login = "";
		public string copie_todo_table = "";
		public string doc_code = "";
		public string doc_id = "";
		public string doc_table = "";

		public TODO(MainForm pere)
		{
			InitializeComponent();
			this.pere = pere;
			this.BackColor = pere.BackColor;
		}

		void Recherche_docClick(object sender, EventArgs e)
		{
			// Disabled while the document search is open.
			recherche_doc.Enabled = false;
			Recherche_Doc rech_doc = new Recherche_Doc(this);
			rech_doc.MdiParent = pere;
			rech_doc.StartPosition = FormStartPosition.CenterScreen;
			rech_doc.Show();
		}

		/// <summary>
		/// Both the recipient and copy buttons go through here. Each disables the recipient button,
		/// whichever list is being filled.
		/// </summary>
		void Ouvre_Recherche_User(int option)
		{
			recherche.Enabled = false;
			Rechercher_User_Sys rech_user = new Rechercher_User_Sys(this, option);
			rech_user.MdiParent = pere;
			rech_user.StartPosition = FormStartPosition.CenterScreen;
			rech_user.Show();
		}

		void RechercheClick(object sender, EventArgs e)
		{
			Ouvre_Recherche_User(1);
		}

		void Recherche_copieClick(object sender, EventArgs e)
		{
			Ouvre_Recherche_User(2);
		}

		void EffacerClick(object sender, EventArgs e)
		{
			foreach (Control champ in new Control[] { type_doc_v, document_v, destinataire_v, copie_v, tache_v, comment_v })
				champ.Text = "";
			// The hidden lists are cleared with the visible fields, so no recipient or document
			// from the last task is carried over.
			dest_id = dest_login = dest_todo_table = "";
			copie_id = copie_login = copie_todo_table = "";
			doc_code = doc_id = doc_table = "";
			// Resets the deadline to today.
			date_fin_v.Value = DateTime.Today;
		}

		void Button1Click(object sender, EventArgs e)
		{
			try
			{
				// A task needs at least one recipient login and a task text. A copy and a document
				// are optional.
				if (dest_login == "" || tache_v.Text.Trim() == "")
				{
					new Client_Exception(pere, "", "co");
					return;
				}
				User_TODO todo = new User_TODO();
				todo._expediteur = pere.Client_Param_Gle._Actual_User._nom + " " + pere.Client_Param_Gle._Actual_User._prenom_usuel;
				// Uses pere.code_interne for the sender id, while the sender's name comes from the
				// session user.
				todo._expediteur_id = pere.code_interne;
				todo._destinataire = dest_login;
				todo._copie = copie_login;
				// The two table lists are joined with ';'. For example, "t1" with copy "t2" gives
				// "t1;t2", and with no copy it stays "t1".
				todo._liste_table = dest_todo_table + (copie_todo_table != "" ? ";" + copie_todo_table : "");
				todo._tache = tache_v.Text;
				// InvariantCulture keeps the dd/MM/yyyy form the same whatever the machine's
				// regional settings.
				todo._date_fin = date_fin_v.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
				todo._document_code_prop = doc_code;
				todo._document_nom_prop = document_v.Text;
				todo._document_id = doc_id;
				todo._comment = comment_v.Text;
				Obj_Return retour = pere.Service_Admin.Add_TODO(todo, pere.Client_Param_Gle);
				if (retour._int_retval == -1)
				{
					new Client_Exception(pere, retour._string_retval, "mi");
					return;
				}
				// Clearing before the message makes sure a task saved once is not sent again by a
				// second click.
				EffacerClick(sender, e);
				new Client_Exception(pere, retour._string_retval, "i");
			}
			catch (Exception ex)
			{
				new Client_Exception(pere, ex.Message + "\n" + ex.StackTrace);
			}
		}
	}
}
