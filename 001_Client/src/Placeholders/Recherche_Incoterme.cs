// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Recherche_Incoterme : System.Windows.Forms.Form
	{
		public Recherche_Incoterme(params object[] args) { }
	}
}
