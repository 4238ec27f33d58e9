// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class test : System.Windows.Forms.Form
	{
		public test(params object[] args) { }
	}
}
