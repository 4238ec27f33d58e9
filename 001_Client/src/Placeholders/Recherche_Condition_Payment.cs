// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Recherche_Condition_Payment : System.Windows.Forms.Form
	{
		public Recherche_Condition_Payment(params object[] args) { }
	}
}
