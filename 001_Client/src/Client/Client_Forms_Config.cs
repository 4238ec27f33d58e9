/*
 * Shows the client's appSettings keys in a two-column grid and writes edited values back to the
 * running executable's configuration file. The load handler and the save button both open the file
 * through Fichier, and saved values take effect at the next start.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace Client
{
	/// <summary>
	/// The client's own settings that MainForm reads at its start (appSettings of Client.exe.config):
	/// shown from the file and written back to it, for the next start
	/// </summary>
	public partial class Client_Forms_Config : Form
	{
		public MainForm pere = null;
		/// <summary>
		/// Fixed list of keys shown in the grid, in this order; keys that are in the file but not
		/// listed here are neither shown nor changed.
		/// </summary>
		public static readonly string[] Parametres = { "SERVER_ROOT", "SERVER_PURCHASE", "SERVER_SALES", "SERVER_FINANCE", "PORT", "MAIN_SERVICE", "TRANSACTION_PAR_RANGER", "NB_MES_QUEUE" };

		public Client_Forms_Config(MainForm pere)
		{
			InitializeComponent();
			this.pere = pere;
			this.BackColor = pere.BackColor;
		}

		// The configuration file of the running client
		static Configuration Fichier()
		{
			ExeConfigurationFileMap map = new ExeConfigurationFileMap();
			map.ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
			return ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
		}

		void Client_Forms_ConfigLoad(object sender, EventArgs e)
		{
			KeyValueConfigurationCollection settings = Fichier().AppSettings.Settings;
			dataGridView1.Rows.Clear();
			foreach (string parametre in Parametres)
				dataGridView1.Rows.Add(parametre, settings[parametre] == null ? "" : settings[parametre].Value);
		}

		void Button1Click(object sender, EventArgs e)
		{
			try
			{
				// Commits the cell still being edited, so its value is part of both the check and
				// the save.
				dataGridView1.EndEdit();
				foreach (DataGridViewRow row in dataGridView1.Rows)
				{
					// Any blank value stops the save before the file is opened, so no key is
					// written.
					if (Convert.ToString(row.Cells[1].Value).Trim() == "")
					{
						new Client_Exception(pere, "", "co");
						return;
					}
				}
				Configuration config = Fichier();
				foreach (DataGridViewRow row in dataGridView1.Rows)
				{
					string parametre = row.Cells[0].Value.ToString(), valeur = row.Cells[1].Value.ToString().Trim();
					if (config.AppSettings.Settings[parametre] == null) config.AppSettings.Settings.Add(parametre, valeur);
					else config.AppSettings.Settings[parametre].Value = valeur;
				}
				config.Save(ConfigurationSaveMode.Modified);
				new Client_Exception(pere, "Configuration client enregistrée, elle vaut au prochain démarrage", "i");
			}
			catch (Exception ex)
			{
				new Client_Exception(pere, ex.Message + "\n" + ex.StackTrace);
			}
		}
	}
}
