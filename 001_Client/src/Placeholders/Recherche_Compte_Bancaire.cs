// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Recherche_Compte_Bancaire : System.Windows.Forms.Form
	{
		public Recherche_Compte_Bancaire(params object[] args) { }
	}
}
