// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Client_Forms_Config : System.Windows.Forms.Form
	{
		public Client_Forms_Config(params object[] args) { }
	}
}
