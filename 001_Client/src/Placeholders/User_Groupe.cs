// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class User_Groupe : System.Windows.Forms.Form
	{
		public User_Groupe(params object[] args) { }
		public dynamic Designation_v;
		public dynamic code_intern;
		public dynamic combo_niveau_v;
		public dynamic dataGridView1;
		public dynamic description_v;
		public dynamic display_menu;
		public dynamic display_user_group;
		public dynamic id;
		public dynamic nom_complet_v;
		public dynamic pere;
		public dynamic recherche;
	}
}
