// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Class_Valeur : System.Windows.Forms.Form
	{
		public Class_Valeur(params object[] args) { }
	}
}
