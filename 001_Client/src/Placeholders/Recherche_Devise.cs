// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Recherche_Devise : System.Windows.Forms.Form
	{
		public Recherche_Devise(params object[] args) { }
	}
}
