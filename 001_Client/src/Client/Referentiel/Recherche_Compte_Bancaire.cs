/*
 * Searches the bank accounts of an order's partner, for a client or a supplier order, and writes
 * the chosen account number into the order's account field. The order's account search button
 * comes back on closing.
 */
namespace Client
{
	/// <summary>
	/// Recherche d'un compte bancaire du partenaire d'une commande (table banque, nom_prop : code du partenaire)
	/// </summary>
	public class Recherche_Compte_Bancaire : Recherche_Referentiel
	{
		public Recherche_Compte_Bancaire(Commande_Fournisseur cmd_fsseur)
			: base(cmd_fsseur.pere, "banque", "Recherche compte bancaire", cmd_fsseur.compte_bancaire_v, cmd_fsseur.rech_compte)
		{
			Comptes_Du_Partenaire(cmd_fsseur.fsseur_code_intern);
		}
		
		public Recherche_Compte_Bancaire(Commande_Client cmd_client_form)
			: base(cmd_client_form.pere, "banque", "Recherche compte bancaire", cmd_client_form.compte_bancaire_v, cmd_client_form.rech_compte)
		{
			Comptes_Du_Partenaire(cmd_client_form.client_code_interne);
		}
		
		void Comptes_Du_Partenaire(string code_interne)
		{
			colonne1 = "nom_banque";
			colonne2 = "num_compte";
			autres_colonnes = ", iban, swift, pays, devise";
			// Appended after "WHERE valide='1' ", so it starts with AND; quotes in the code are
			// doubled.
			condition = " AND nom_prop = '" + code_interne.Replace("'", "''") + "' ";
			Nom.Text = "Banque";
			designation.Text = "Numero compte";
		}
	}
}
