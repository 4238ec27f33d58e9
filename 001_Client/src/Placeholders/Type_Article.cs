// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Type_Article : System.Windows.Forms.Form
	{
		public Type_Article(params object[] args) { }
	}
}
