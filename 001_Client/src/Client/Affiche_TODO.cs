using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using My_Object;

namespace Client
{
	/// <summary>
	/// Consultation des taches de l'utilisateur (recues, en copie ou envoyees), par expediteur
	/// </summary>
	public partial class Affiche_TODO : Form
	{
		public MainForm pere = null;
		// code_interne de l'expediteur choisi par Rechercher_User_Sys, vide pour tous
		public string login_exped = "";
		public System.Data.DataSet ds;
		/// <summary>
		/// The task last loaded by Affiche_OM; null until a row is shown and again after a
		/// successful delete, and both edit handlers check it first.
		/// </summary>
		User_TODO todo_affiche = null;

		public Affiche_TODO(MainForm pere)
		{
			InitializeComponent();
			this.pere = pere;
			this.BackColor = pere.BackColor;
		}

		void Recherche_expedClick(object sender, EventArgs e)
		{
			recherche_exped.Enabled = false;
			// The search window gets this form, so it can hand the chosen sender back through
			// login_exped and expediteur_v.
			Rechercher_User_Sys rech_user = new Rechercher_User_Sys(this);
			rech_user.MdiParent = pere;
			rech_user.StartPosition = FormStartPosition.CenterScreen;
			rech_user.Show();
		}

		void TousClick(object sender, EventArgs e)
		{
			expediteur_v.Text = "";
			login_exped = "";
		}

		void Button1Click(object sender, EventArgs e)
		{
			string login = pere.traite_chaine(pere.login);
			string sql = "SELECT id, ref_intern, expediteur, tache, date_poste, date_fin, document_code_prop, document_nom_prop, realiser FROM todo WHERE valide = 1 ";
			// Wrapping the list and the login in ';' makes LIKE match whole entries only: with
			// destinataire "ana;bob", ';ana;bob;' matches '%;bob;%', but the login "bo" gives
			// '%;bo;%' and does not match.
			sql += " AND (';' || destinataire || ';' LIKE '%;" + login + ";%' OR ';' || copie || ';' LIKE '%;" + login + ";%' OR expediteur_id = '" + pere.traite_chaine(pere.code_interne) + "') ";
			// An empty login_exped, as set by TousClick, keeps every sender.
			if (login_exped != "")
				sql += " AND expediteur_id = '" + pere.traite_chaine(login_exped) + "' ";
			sql += " ORDER BY id DESC";
			try
			{
				ds = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, sql);
				dataGridView1.DataSource = ds.Tables[0];
				if (ds.Tables[0].Rows.Count <= 0)
				{
					MessageBox.Show("Aucun resultat trouvé ! ", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else
				{
					// Column 0 is the id; it is hidden from view but still read by Affiche_OM.
					dataGridView1.Columns[0].Visible = false;
				}
			}
			catch (Exception ex)
			{
				new Client_Exception(pere, ex.Message + "\n" + ex.StackTrace);
			}
		}

		void Affiche_OM(object sender, EventArgs e)
		{
			try
			{
				DataRow ligne = pere.my_routine.getCurrentRow(dataGridView1);
				if (ligne == null) return;
				// The first cell is the id selected first in the query; a parse failure lands in
				// the catch below.
				Obj_Return retour = pere.Service_Admin.Get_TODO(int.Parse(ligne.ItemArray[0].ToString()), pere.Client_Param_Gle);
				if (retour._int_retval == -1)
				{
					new Client_Exception(pere, retour._string_retval);
					return;
				}
				todo_affiche = (User_TODO)retour._obj_retval;
				tache_v.Text = todo_affiche._tache;
				comment_v.Text = todo_affiche._comment;
				comment_perso_v.Text = todo_affiche._comment_perso;
				realiser_v.Checked = todo_affiche._realiser == 1;
				DateTime fin;
				// date_fin is stored as text in dd/MM/yyyy; if it does not parse, the picker keeps
				// whatever date it already showed.
				if (DateTime.TryParseExact(todo_affiche._date_fin, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out fin))
					date_fin_v.Value = fin;
			}
			catch (Exception ex)
			{
				new Client_Exception(pere, ex.Message + "\n" + ex.StackTrace);
			}
		}

		void ModifierClick(object sender, EventArgs e)
		{
			if (todo_affiche == null)
			{
				new Client_Exception(pere, "", "co");
				return;
			}
			todo_affiche._tache = tache_v.Text;
			todo_affiche._comment_perso = comment_perso_v.Text;
			todo_affiche._realiser = realiser_v.Checked ? 1 : 0;
			// Written back in the same dd/MM/yyyy format that Affiche_OM parses.
			todo_affiche._date_fin = date_fin_v.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
			Obj_Return retour = pere.Service_Admin.Update_TODO(todo_affiche, pere.Client_Param_Gle);
			Fin_Operation(retour);
		}

		void SupprimerClick(object sender, EventArgs e)
		{
			if (todo_affiche == null)
			{
				new Client_Exception(pere, "", "co");
				return;
			}
			Obj_Return retour = pere.Service_Admin.DELETE_DOTO(todo_affiche._id, pere.Client_Param_Gle);
			// The fields are cleared only when the server did not return -1, so after a failed
			// delete the task stays shown.
			if (retour._int_retval != -1)
			{
				todo_affiche = null;
				foreach (Control champ in new Control[] { tache_v, comment_v, comment_perso_v })
					champ.Text = "";
				realiser_v.Checked = false;
			}
			Fin_Operation(retour);
		}

		// Message du serveur, puis la liste a jour
		void Fin_Operation(Obj_Return retour)
		{
			if (retour._int_retval == -1)
			{
				new Client_Exception(pere, retour._string_retval, "mi");
				return;
			}
			new Client_Exception(pere, retour._string_retval, "i");
			// Button1Click uses neither argument, so nulls are enough; the refresh runs only after
			// a success.
			Button1Click(null, null);
		}
	}
}
