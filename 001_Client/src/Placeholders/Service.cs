// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Service : System.Windows.Forms.Form
	{
		public Service(params object[] args) { }
		public dynamic contact_code_intern;
		public dynamic contact_v;
		public dynamic pere;
		public dynamic rech_contact;
	}
}
