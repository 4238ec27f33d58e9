// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Entree_Marchandise : System.Windows.Forms.Form
	{
		public Entree_Marchandise(params object[] args) { }
		public dynamic Datagridview_Magasin_cherche;
		public dynamic au_v;
		public dynamic commande_v;
		public dynamic dataGridView1;
		public dynamic devise_v;
		public dynamic du_v;
		public dynamic entre_mdise_v;
		public dynamic fournisseur_v;
		public dynamic fsseur_code_intern;
		public dynamic fsseur_nom;
		public dynamic id_cmd_fsseur;
		public dynamic lance_value;
		public dynamic loc_des_v;
		public dynamic location_orig_v;
		public dynamic mag_dest_v;
		public dynamic mag_orig_v;
		public dynamic pere;
		public dynamic receipt_off_v;
		public dynamic recherch_entre_mdise;
		public dynamic recherche_transfert;
		public dynamic ref_fournisseur_v;
		public dynamic ref_transfert;
		public dynamic ticket;
		public dynamic tranfert;
		public dynamic transfert_v;
		public dynamic type_cmd;
		public dynamic type_order_v;
		public dynamic workflow_order;
	}
}
