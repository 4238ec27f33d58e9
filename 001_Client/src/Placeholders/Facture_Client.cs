// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Facture_Client : System.Windows.Forms.Form
	{
		public Facture_Client(params object[] args) { }
	}
}
