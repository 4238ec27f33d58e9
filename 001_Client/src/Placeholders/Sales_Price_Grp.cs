// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Sales_Price_Grp : System.Windows.Forms.Form
	{
		public Sales_Price_Grp(params object[] args) { }
	}
}
