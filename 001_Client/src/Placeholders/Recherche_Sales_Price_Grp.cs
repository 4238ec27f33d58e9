// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Recherche_Sales_Price_Grp : System.Windows.Forms.Form
	{
		public Recherche_Sales_Price_Grp(params object[] args) { }
	}
}
