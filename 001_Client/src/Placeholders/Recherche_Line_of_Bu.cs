// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Recherche_Line_of_Bu : System.Windows.Forms.Form
	{
		public Recherche_Line_of_Bu(params object[] args) { }
	}
}
