// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Recherche_Structure_Commerciale : System.Windows.Forms.Form
	{
		public Recherche_Structure_Commerciale(params object[] args) { }
	}
}
