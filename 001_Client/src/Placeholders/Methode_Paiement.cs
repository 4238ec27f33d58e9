// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Methode_Paiement : System.Windows.Forms.Form
	{
		public Methode_Paiement(params object[] args) { }
	}
}
