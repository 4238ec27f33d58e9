// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Structure_Commerciale : System.Windows.Forms.Form
	{
		public Structure_Commerciale(params object[] args) { }
	}
}
