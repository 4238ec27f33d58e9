/*
 * Serializable tree node in first-child / next-sibling form. pFirstChild points to one child and
 * frere to the next node at the same level, and each node carries a value and a designation.
 */
using System;
using System.Windows.Forms;

namespace My_Object
{
	/// <summary>
	/// Description résumée de CNode.
	/// </summary>
	[Serializable]
	public class CNode
	{
		private CNode pFirstChild;
		private string valeur;
		private string designation;
		public CNode frere;
		/// <summary>
		/// NonSerialized makes serialization skip the ComboBox, so a node rebuilt by
		/// deserialization has liste_fils null instead of the one the constructor makes.
		/// </summary>
		[NonSerialized]
		public ComboBox liste_fils = null;
		
		public CNode()
		{
			pFirstChild = null;
			valeur = "N/A";
			designation = "None";
			frere = null;
			liste_fils = new ComboBox();
		}

		/// <summary>
		/// Replaces any existing first child rather than appending; further children belong on that
		/// child's frere chain.
		/// </summary>
		public void AddChild(CNode N)
        {
            pFirstChild = N;
        }

		public void AddFrer(CNode N)
		{
			frere = N;
		}

		public CNode _frere
		{
			get{return frere;}
			set{frere=value;}
		}



		public CNode _pFirstChild
		{
			get{return pFirstChild;}
			set{pFirstChild=value;}
		}


		public string _valeur
		{
			get{return valeur;}
			set{valeur=value;}
		}

		public string _designation
		{
			get{return designation;}
			set{designation=value;}
		}
	}
}
