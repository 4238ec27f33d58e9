// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Rang : System.Windows.Forms.Form
	{
		public Rang(params object[] args) { }
	}
}
