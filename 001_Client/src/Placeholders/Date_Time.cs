// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Date_Time : System.Windows.Forms.Form
	{
		public Date_Time(params object[] args) { }
	}
}
