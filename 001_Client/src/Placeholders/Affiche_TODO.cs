// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Affiche_TODO : System.Windows.Forms.Form
	{
		public Affiche_TODO(params object[] args) { }
		public dynamic expediteur_v;
		public dynamic login_exped;
		public dynamic pere;
		public dynamic recherche_exped;
	}
}
