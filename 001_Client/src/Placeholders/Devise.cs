// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Devise : System.Windows.Forms.Form
	{
		public Devise(params object[] args) { }
	}
}
