// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Recherche_Taxe : System.Windows.Forms.Form
	{
		public Recherche_Taxe(params object[] args) { }
	}
}
