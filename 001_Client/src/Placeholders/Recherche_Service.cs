// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Recherche_Service : System.Windows.Forms.Form
	{
		public Recherche_Service(params object[] args) { }
	}
}
