// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Rechercher_Classe_valeur : System.Windows.Forms.Form
	{
		public Rechercher_Classe_valeur(params object[] args) { }
	}
}
