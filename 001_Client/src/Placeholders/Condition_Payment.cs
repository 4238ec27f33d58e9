// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Condition_Payment : System.Windows.Forms.Form
	{
		public Condition_Payment(params object[] args) { }
	}
}
