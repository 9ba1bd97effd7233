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
			Application.SetCompatibleTextRenderingDefault(false);

			TelleRen.Defaults.ProjectName = "IPOS";

			AgileSqlClub.SqlPackageFilter.Filter.DeploymentFilter filter = new AgileSqlClub.SqlPackageFilter.Filter.DeploymentFilter();

			// The form is built with the parameterless constructor, so its connection strings stay
			// null.
			Application.Run(new UpdateForm());

		}
	}
}
