// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Sortie_Marchandise : System.Windows.Forms.Form
	{
		public Sortie_Marchandise(params object[] args) { }
		public dynamic au_v;
		public dynamic client_code_intern;
		public dynamic client_nom;
		public dynamic client_v;
		public dynamic commande_v;
		public dynamic contrat_bouton;
		public dynamic dataGridView1;
		public dynamic date_sortie_v;
		public dynamic devise_v;
		public dynamic du_v;
		public dynamic entre_mdise_v;
		public dynamic id_cmd_client;
		public dynamic lance_value;
		public dynamic loc_des_v;
		public dynamic location_orig_v;
		public dynamic mag_dest_v;
		public dynamic mag_orig_v;
		public dynamic pere;
		public dynamic recherche_commande;
		public dynamic recherche_transfert;
		public dynamic ref_client_v;
		public dynamic ref_transfert;
		public dynamic ticket;
		public dynamic tranfert;
		public dynamic transfert_v;
		public dynamic type_cmd;
		public dynamic type_order_v;
		public dynamic workflow_order;
	}
}
