// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Raison : System.Windows.Forms.Form
	{
		public Raison(params object[] args) { }
		public dynamic Type_doc_v;
		public dynamic pere;
		public dynamic recherche_type_doc;
	}
}
