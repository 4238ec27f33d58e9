// PLACEHOLDER: compile-only stand-in, replaced by the real InitializeComponent of issue 9.
namespace Client
{
	public partial class Add_Fournisseur
	{
		private void InitializeComponent() { }
	}
}
