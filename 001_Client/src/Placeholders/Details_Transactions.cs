// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Details_Transactions : System.Windows.Forms.Form
	{
		public Details_Transactions(params object[] args) { }
	}
}
