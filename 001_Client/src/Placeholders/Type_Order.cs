// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Type_Order : System.Windows.Forms.Form
	{
		public Type_Order(params object[] args) { }
		public dynamic Designation_v;
		public dynamic Nb_authorisation;
		public dynamic chaine_transaction;
		public dynamic combo_module_v;
		public dynamic description_v;
		public dynamic id_type_order;
		public dynamic location_v;
		public dynamic nom_complet_v;
		public dynamic pere;
		public dynamic recherche;
		public dynamic tab_auto;
	}
}
