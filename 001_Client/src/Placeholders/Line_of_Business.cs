// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Line_of_Business : System.Windows.Forms.Form
	{
		public Line_of_Business(params object[] args) { }
	}
}
