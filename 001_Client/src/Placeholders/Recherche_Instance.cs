// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Recherche_Instance : System.Windows.Forms.Form
	{
		public Recherche_Instance(params object[] args) { }
	}
}
