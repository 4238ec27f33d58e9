// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Adresse : System.Windows.Forms.Form
	{
		public Adresse(params object[] args) { }
	}
}
