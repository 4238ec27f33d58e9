// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Menu : System.Windows.Forms.Form
	{
		public Menu(params object[] args) { }
	}
}
