// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Recherche_Raison : System.Windows.Forms.Form
	{
		public Recherche_Raison(params object[] args) { }
	}
}
