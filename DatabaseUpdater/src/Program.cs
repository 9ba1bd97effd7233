/*
 * Starts the Windows Forms app and runs UpdateForm with the local and store-server connection
 * strings from application settings until that form closes.
 */
using System;
using System.Windows.Forms;

namespace DatabaseUpdater
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			// This must run before any window is created, so it stays ahead of Application.Run.
			Application.SetCompatibleTextRenderingDefault(false);

			TelleRen.Defaults.ProjectName = "IPOS";

			AgileSqlClub.SqlPackageFilter.Filter.DeploymentFilter filter = new AgileSqlClub.SqlPackageFilter.Filter.DeploymentFilter();

			Application.Run(new UpdateForm(Properties.Settings.Default.LocalConnectionString, Properties.Settings.Default.StoreServerConnectionString));

		}
	}
}
