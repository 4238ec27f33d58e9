/*
 * Edits an order type and the chain of document types that follow one another for it. On load it
 * builds one check box per valid document type of the company and ticks those named in
 * chaine_transaction, a colon-separated list. Saving rebuilds that list from the ticked boxes,
 * adds or updates the order type through Sauve, and then records the transactions for its module.
 * Clearing the form sets the id back to -1.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using My_Object;

namespace Client
{
	/// <summary>
	/// Type order: its module, designation, description, location and the chain of the documents
	/// (transactions) that follow one another for it.
	/// </summary>
	public partial class Type_Order : Fiche_Referentiel
	{
		/// <summary>
		/// Holds -1 while no saved order type is loaded. After a save it takes the result of Sauve,
		/// and -1 stops the rest of Enregistre.
		/// </summary>
		public int id_type_order = -1;
		// The documents of the chain, in their order: "CMD_CLIENT:SORTIE_MDISE:INV"
		public string chaine_transaction = "";
		/// <summary>
		/// Number of boxes built on load; it bounds every loop over tab_auto.
		/// </summary>
		public int Nb_authorisation = 0;
		public CheckBox[] tab_auto = new CheckBox[0];

		public Type_Order(MainForm pere)
		{
			InitializeComponent();
			Init(pere, "Type Order");
		}

		// One box per document type of the company, in their rank
		void Type_OrderLoad(object sender, EventArgs e)
		{
			DataSet ds = pere.Service_Admin.check_datagrid(pere.Client_Param_Gle, "SELECT designation FROM type_document WHERE valide = 1 AND societe = '" + pere.Client_Param_Gle._Actual_User._societe.Replace("'", "''") + "' ORDER BY rang, designation");
			Nb_authorisation = ds.Tables[0].Rows.Count;
			tab_auto = new CheckBox[Nb_authorisation];
			for (int i = 0; i < Nb_authorisation; i++)
			{
				tab_auto[i] = new CheckBox();
				tab_auto[i].Text = ds.Tables[0].Rows[i][0].ToString().Trim();
				// Boxes are laid out in two columns 160 pixels apart and 26 pixels per row. For
				// example, i=3 lands at x=15+160=175 and y=25+26=51.
				tab_auto[i].Location = new Point(15 + (i % 2) * 160, 25 + (i / 2) * 26);
				tab_auto[i].Size = new Size(155, 24);
				groupBox1.Controls.Add(tab_auto[i]);
			}
			Coche_Transactions();
		}

		void Coche_Transactions()
		{
			// The chain and each box text are both wrapped in colons, so only whole names match.
			// With the chain "CMD_CLIENT:INV", the box "INV" finds ":INV:" and is ticked, while a
			// box "IN" finds no ":IN:".
			for (int i = 0; i < Nb_authorisation; i++)
				tab_auto[i].Checked = (":" + chaine_transaction + ":").Contains(":" + tab_auto[i].Text + ":");
		}

		void Combo_module_vSelectedIndexChanged(object sender, EventArgs e)
		{
			Coche_Transactions();
		}

		protected override Form Recherche()
		{
			return new Recherche_Type_Order(this);
		}

		protected override void Enregistre()
		{
			// Index 0 of the module combo counts as no module chosen; it is the same index that
			// Nettoyage_champs resets to.
			if (combo_module_v.SelectedIndex <= 0)
			{
				new Client_Exception(pere, "", "co");
				return;
			}
			string liste = "";
			// Ticked boxes are taken in display order and joined by colons with no leading
			// separator, so ticking boxes A and C gives "A:C".
			for (int i = 0; i < Nb_authorisation; i++)
				if (tab_auto[i].Checked) liste += (liste == "" ? "" : ":") + tab_auto[i].Text;

			My_Object.Type_Order type_ord = new My_Object.Type_Order();
			type_ord._Id = id_type_order;
			type_ord._Nom = nom_complet_v.Text.Trim();
			type_ord._Designation = Designation_v.Text.Trim();
			type_ord._Description = description_v.Text.Trim();
			type_ord._Module_metier = combo_module_v.Text.Trim();
			type_ord._Location = location_v.Checked ? "1" : "0";
			type_ord._List_transaction = liste;
			// Both branches go through Transactions, so the transaction chain is written only
			// after the add or update itself succeeded.
			id_type_order = Sauve(id_type_order,
				() => Transactions(pere.Service_Admin.Add_Type_Order(type_ord, pere.Client_Param_Gle, liste), type_ord),
				() => Transactions(pere.Service_Admin.Update_Type_Order(type_ord, pere.Client_Param_Gle, liste), type_ord));
			if (id_type_order == -1) return;
			// The in-memory chain follows the ticks only after a successful save. The designation,
			// which Transactions sends to the service, then becomes read-only.
			chaine_transaction = liste;
			Designation_v.ReadOnly = true;
		}

		// Once the order type is saved, its transactions in its module
		Obj_Return Transactions(Obj_Return ret, My_Object.Type_Order type_ord)
		{
			// A failed add or update is returned as it is, and no transactions are written.
			if (ret._int_retval == -1) return ret;
			Obj_Return ret_trans = pere.Service_Admin.Add_Order_Type_Transaction(type_ord._List_transaction, type_ord._Module_metier, type_ord._Designation, pere.Client_Param_Gle);
			// A failure while writing transactions replaces the order-type result, so the caller
			// sees -1; otherwise the add or update result is passed on.
			return ret_trans._int_retval == -1 ? ret_trans : ret;
		}

		public override void Nettoyage_champs()
		{
			base.Nettoyage_champs();
			id_type_order = -1;
			chaine_transaction = "";
			location_v.Checked = false;
			// Recomputing the ticks against the emptied chain unticks every box.
			combo_module_v.SelectedIndex = 0;
			Coche_Transactions();
		}
	}
}
