// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class TODO : System.Windows.Forms.Form
	{
		public TODO(params object[] args) { }
		public dynamic copie_id;
		public dynamic copie_login;
		public dynamic copie_todo_table;
		public dynamic copie_v;
		public dynamic dest_id;
		public dynamic dest_login;
		public dynamic dest_todo_table;
		public dynamic destinataire_v;
		public dynamic doc_code;
		public dynamic doc_id;
		public dynamic doc_table;
		public dynamic document_v;
		public dynamic pere;
		public dynamic recherche;
		public dynamic recherche_doc;
		public dynamic type_doc_v;
	}
}
