// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Taxe : System.Windows.Forms.Form
	{
		public Taxe(params object[] args) { }
	}
}
