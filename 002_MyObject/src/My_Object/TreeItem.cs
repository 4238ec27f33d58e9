/*
 * Serializable tree entry holding an ItemType, an integer id, a description and a link to its
 * parent item.
 */
using System;

namespace My_Object
{
	/// <summary>
	/// Description résumée de TreeItem.
	/// </summary>
	[Serializable]
	public class TreeItem
	{
		public int m_nId = 0;
		private ItemType m_Type = ItemType.Photo;
		private string m_strDesc = "";
		/// <summary>
		/// Only the four-argument constructor or direct assignment sets pere.
		/// </summary>
		public TreeItem pere = null;

		public TreeItem(ItemType type, int nId, string strDesc)
		{
			m_Type = type;
			m_nId = nId;
			m_strDesc = strDesc;
		}

		/// <summary>
		/// Leaves the defaults: id 0, type ItemType.Photo, empty description and no parent.
		/// </summary>
		public TreeItem (){}

		public TreeItem(ItemType type, int nId, string strDesc,TreeItem pere)
		{
			m_Type = type;
			m_nId = nId;
			m_strDesc = strDesc;
			this.pere = pere;
		}

		public ItemType Type
		{
			get { return m_Type; }
		}



		public int Id
		{
			get { return m_nId; }
		}

		public string Desc
		{
			get { return m_strDesc; }
			set { m_strDesc = value; }
		}
	}
}
