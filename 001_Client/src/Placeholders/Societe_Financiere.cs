// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Societe_Financiere : System.Windows.Forms.Form
	{
		public Societe_Financiere(params object[] args) { }
	}
}
