namespace My_Object
{
	/// <summary>
	/// Summary description for Detail_Poste.
	/// </summary>
public class Detail_Poste
	{
		public Detail_Poste()
		{
			// ticket is set to -1 both at its declaration and here. It is an int in this class,
			// while Article keeps its ticket as a string.
			ticket = -1;
		}

		public int ticket=-1;//permet d'identifier les ticket des postes pour la sauvegarde temporaire 
	}
}
