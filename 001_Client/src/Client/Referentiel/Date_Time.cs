using System;
using System.Globalization;
using System.Windows.Forms;

namespace Client
{
	/// <summary>
	/// Choix d'une date (jj/mm/aaaa) dans la cellule de la ligne de contrat que Contrat_Client lui donne
	/// </summary>
	public partial class Date_Time : Form
	{
		DataGridViewCell cellule = null;
		
		public Date_Time(DataGridViewCell cellule)
		{
			InitializeComponent();
			this.cellule = cellule;
			DateTime date;
			if(cellule.Value != null && DateTime.TryParseExact(cellule.Value.ToString().Trim(), "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
				calendrier.SetDate(date);
		}
		
		void ValiderClick(object sender, EventArgs e)
		{
			cellule.Value = calendrier.SelectionStart.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
			Close();
		}
	}
}
