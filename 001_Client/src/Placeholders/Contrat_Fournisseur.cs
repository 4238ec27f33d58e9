// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Contrat_Fournisseur : System.Windows.Forms.Form
	{
		public Contrat_Fournisseur(params object[] args) { }
		public dynamic Active_Formulaire;
		public dynamic Desactive_Formulaire;
		public dynamic au_v;
		public dynamic comment_v;
		public dynamic contrat_v;
		public dynamic dataGridView1;
		public dynamic devise_v;
		public dynamic du_v;
		public dynamic enreg;
		public dynamic fournisseur_v;
		public dynamic fsseur_code_intern;
		public dynamic fsseur_nom;
		public dynamic id_contrat_fsseur;
		public dynamic lance;
		public dynamic lance_value;
		public dynamic pere;
		public dynamic recherche;
		public dynamic recherche_contrat;
		public dynamic recherche_type_order;
		public dynamic ref_contrat;
		public dynamic ref_fournisseur_v;
		public dynamic ticket;
		public dynamic type_order_v;
	}
}
