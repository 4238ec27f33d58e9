// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Incoterme : System.Windows.Forms.Form
	{
		public Incoterme(params object[] args) { }
	}
}
