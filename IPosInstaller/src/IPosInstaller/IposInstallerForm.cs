using DatabaseUpdater;
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using TelleRen;

namespace IPosInstaller
{
	/// <summary>
	/// Runs the database update of the licence's database (version check, deploy, hotfixes for the
	/// licence's store and cash register) and lists the messages it raises. Closes with OK when the
	/// update succeeds; on an error the message stays on screen and Close ends with Cancel.
	/// </summary>
	public partial class IposInstallerForm : Form
	{
		private readonly TelleRen.License license;

		public IposInstallerForm(TelleRen.License license)
		{
			InitializeComponent();
			this.license = license;
			lbLicense.Text = $"Store: {license.StoreId}   Cash register: {license.CashRegister}   DB level: {license.DBLevel}   Environment: {license.Environment}";
		}

		private void IposInstallerForm_Shown(object sender, EventArgs e)
		{
			Defaults.StoreId = license.StoreId;
			Defaults.CashRegister = license.CashRegister;
			new Thread(RunUpdate) { IsBackground = true }.Start();
		}

		private void RunUpdate()
		{
			try
			{
				string dacpacPath = Path.Combine(Application.StartupPath, "IPOS.dacpac");
				LogHandling.LogMessageToDisk("Updating database of store " + license.StoreId + ", cash register " + license.CashRegister, "IPOS.IposInstaller");
				// UpdateCommands and UpdateCommandStores of the hotfixes are kept in the licence's database;
				// the sync client carries them to the head office.
				UpdateHelper.CheckDBVersion(dacpacPath, DatabaseManager.ConnectionStrings.Local, license.LocalConnectionString, true, false, false,
					license.LocalConnectionString, license.LocalConnectionString, license.StoreId, license.CashRegister,
					message => BeginInvoke(new Action(() => lstMessages.Items.Add(message))));
				BeginInvoke(new Action(() => DialogResult = DialogResult.OK));
			}
			catch(Exception ex)
			{
				LogHandling.LogMessageToDisk("Database update failed: " + ex.Message, "IPOS.IposInstaller");
				BeginInvoke(new Action(() =>
				{
					lstMessages.Items.Add(ex.Message);
					btClose.Enabled = true;
				}));
			}
		}
	}
}
