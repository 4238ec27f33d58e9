// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Rechercher_Methode_Paiement : System.Windows.Forms.Form
	{
		public Rechercher_Methode_Paiement(params object[] args) { }
	}
}
