// PLACEHOLDER: compile-only stand-in, replaced by the real form of its issue.
namespace Client
{
	public class Series_Parameters : System.Windows.Forms.Form
	{
		public Series_Parameters(params object[] args) { }
		public dynamic chaine_combo_val;
		public dynamic compteur1_v;
		public dynamic compteur2_v;
		public dynamic compteur3_v;
		public dynamic compteur4_v;
		public dynamic nom_doc1;
		public dynamic nom_doc2;
		public dynamic nom_doc3;
		public dynamic nom_doc4;
		public dynamic pere;
		public dynamic taille1_v;
		public dynamic taille2_v;
		public dynamic taille3_v;
		public dynamic taille4_v;
		public dynamic tranche1_v;
		public dynamic tranche2_v;
		public dynamic tranche3_v;
		public dynamic tranche4_v;
	}
}
