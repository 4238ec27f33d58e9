// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Type_Document : System.Windows.Forms.Form
	{
		public Type_Document(params object[] args) { }
	}
}
