using Microsoft.SqlServer.Dac;

namespace DatabaseUpdater
{
	public partial class DatabaseManager
	{
		/// <summary>
		/// The deploy options the manager was built with; the deployment is registered as a data-tier
		/// application so that its version can be read back from msdb.dbo.sysdac_instances.
		/// </summary>
		private DacDeployOptions GetDeployOptions()
		{
			return new DacDeployOptions
			{
				BlockWhenDriftDetected = blockOnDrift,
				DropObjectsNotInSource = deleteObjectsNotInSource,
				RegisterDataTierApplication = true
			};
		}
	}
}
