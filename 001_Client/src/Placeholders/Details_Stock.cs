// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Details_Stock : System.Windows.Forms.Form
	{
		public Details_Stock(params object[] args) { }
		public dynamic article_v;
		public dynamic emplacement_v;
		public dynamic magasin_v;
		public dynamic pere;
		public dynamic recherche_article;
		public dynamic recherche_emplacement;
		public dynamic recherche_mag;
	}
}
