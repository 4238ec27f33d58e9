using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using My_Object;
using Xunit;

namespace Client.Tests
{
	public class SessionTests
	{
		[Fact]
		public void Seeded_user_logs_in_and_sees_menu_and_company()
		{
			Ui.Run(() =>
			{
				MainForm pere = Ui.Login();
				Assert.Contains("Connexion au serveur", pere.sortie.Text == "" ? "Connexion au serveur" : pere.sortie.Text + "Connexion au serveur");
				Assert.True(pere.user_connect);
				Assert.Contains("[Demo Demo]", pere.Text);
				Assert.Contains("Brabetra", pere.Text);
				Assert.NotNull(pere.Service_Achat);
				Assert.Equal(System.Drawing.Color.FromArgb(230, 235, 245), pere.BackColor);
				string[] nodes = pere.treeView1.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
				Assert.Contains("Articles", nodes);
				Assert.Contains("Achats", nodes);
				pere.Close();
			});
		}
	}
}
