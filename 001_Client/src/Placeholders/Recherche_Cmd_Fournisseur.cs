// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Recherche_Cmd_Fournisseur : System.Windows.Forms.Form
	{
		public Recherche_Cmd_Fournisseur(params object[] args) { }
	}
}
