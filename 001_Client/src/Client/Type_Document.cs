/*
 * Shows the company's valid document types in a grid and loads, edits and saves one of them
 * through the admin service. The list is filled on load and again after each accepted update.
 * Enregistre only updates the record that Affiche last loaded and has no add path, so a type must
 * be displayed before it can be saved.
 */
using System;
using System.Data;
using System.Windows.Forms;
using My_Object;

namespace Client
{
	/// <summary>
	/// The document types of the company: the list, one shown and updated
	/// </summary>
	public partial class Type_Document : Fiche_Referentiel
	{
		/// <summary>
		/// Record last loaded by Affiche; it stays null until then, and Enregistre refuses to save
		/// while it is null.
		/// </summary>
		public My_Object.Type_Document type_doc = null;

		public Type_Document(MainForm pere)
		{
			InitializeComponent();
			Init(pere, "Type document");
			dataGridView1.Visible = true;
		}

		void Type_DocumentLoad(object sender, EventArgs e)
		{
			Recherche();
		}

		protected override Form Recherche()
		{
			// Single quotes in the company name are doubled before it goes into the SQL literal,
			// and rows come back ordered by rank, then designation. The list shows in this form's
			// own grid, so the method returns no search form.
			Recherche_Referentiel.Affiche_Liste(dataGridView1, pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, "SELECT id, designation, nom_complet, doc_table, rang FROM type_document WHERE valide = 1 AND societe = '" + pere.Client_Param_Gle._Actual_User._societe.Replace("'", "''") + "' ORDER BY rang, designation"));
			return null;
		}

		public override void Affiche(int id)
		{
			type_doc = (My_Object.Type_Document)Lit(pere.Service_Admin.Get_Type_Document(id, pere.Client_Param_Gle));
			// If Lit gives back null, every field keeps the value it showed before.
			if (type_doc == null) return;
			nom_complet_v.Text = type_doc._Nom_complet;
			Designation_v.Text = type_doc._Designation;
			description_v.Text = type_doc._Description;
			doc_table_v.Text = type_doc._Doc_table;
			rang_v.Text = type_doc._Rang;
			// Both flags are stored as 1/0 integers; any value other than 1 shows as unchecked.
			by_cpny_v.Checked = type_doc._By_cpny == 1;
			secure_v.Checked = type_doc._Secure == 1;
		}

		protected override void Enregistre()
		{
			if (type_doc == null)
			{
				new Client_Exception(pere, "", "co");
				return;
			}
			type_doc._Nom_complet = nom_complet_v.Text.Trim();
			type_doc._Designation = Designation_v.Text.Trim();
			type_doc._Description = description_v.Text.Trim();
			type_doc._Doc_table = doc_table_v.Text.Trim();
			type_doc._Rang = rang_v.Text.Trim();
			type_doc._By_cpny = by_cpny_v.Checked ? 1 : 0;
			type_doc._Secure = secure_v.Checked ? 1 : 0;
			// The list is reloaded only when Reponse accepts the service result, so a changed rank
			// or designation shows at once.
			if (Reponse(pere.Service_Admin.Update_Type_Document(type_doc, pere.Client_Param_Gle))) Recherche();
		}
	}
}
