namespace My_Object
{
	/// <summary>
	/// Summary description for Detail_Poste_Reduction.
	/// </summary>
	public class Detail_Poste_Reduction : Detail_Poste
	{


		/// <summary>
		/// The base constructor runs first, so ticket is already -1 here. The reduction type string
		/// decides whether pourcent or quantite applies.
		/// </summary>
		public Detail_Poste_Reduction()
		{
			reduction="";
			pourcent=0;
			quantite=0;
		}

		public string _reduction
		{
			get{return reduction;}
			set{reduction = value;}
		}

		public int _pourcent
		{
			get{return pourcent;}
			set{pourcent = value;}
		}

		public int _quantite
		{
			get{return quantite;}
			set{quantite = value;}
		}
		/// <summary>
		/// Both values are whole numbers, so a fractional percentage or amount cannot be stored.
		/// </summary>
		public string reduction;//type de reduction
		public int pourcent;// si la reduction est sur le pourcentage , la valeur de la reduction de l'article
		public int quantite;// si la reduction est sur le montant, la valeur de la reduction de l'article
		
	
	}
}
