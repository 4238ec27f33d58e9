// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Rechercher_Type_Article : System.Windows.Forms.Form
	{
		public Rechercher_Type_Article(params object[] args) { }
	}
}
