// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Add_User : System.Windows.Forms.Form
	{
		public Add_User(params object[] args) { }
		public dynamic Nettoyage_champs;
		public dynamic adresse_v;
		public dynamic au_v;
		public dynamic blocage;
		public dynamic bloque_v;
		public dynamic code_interne;
		public dynamic combo_modules_metier;
		public dynamic combo_societe_v;
		public dynamic cp_v;
		public dynamic display_user;
		public dynamic du_v;
		public dynamic email_v;
		public dynamic fax_v;
		public dynamic fonction_v;
		public dynamic group_v;
		public dynamic id;
		public dynamic indique;
		public dynamic langue_v;
		public dynamic my_login;
		public dynamic nom_dump;
		public dynamic nom_v;
		public dynamic pays_v;
		public dynamic pere;
		public dynamic prenom_dump;
		public dynamic prenom_usuel_v;
		public dynamic prenom_v;
		public dynamic priorite_v;
		public dynamic recherche;
		public dynamic service_code_interne;
		public dynamic service_v;
		public dynamic soc_finance_v;
		public dynamic str_commerciale_v;
		public dynamic tel1_v;
		public dynamic tel2_v;
		public dynamic user_name1;
		public dynamic ville_v;
	}
}
