/*
 * Shows three versions, from the dacpac, the local database and the store server database, and
 * runs UpdateHelper.CheckDBVersion on those databases. Load wires the buttons and fills the
 * labels. Every read goes through ReadVersion, so a failed or empty read shows "-" and the form
 * stays open.
 */
using AgileSqlClub.SqlPackageFilter.Filter;
using TelleRen;
using Microsoft.SqlServer.Dac;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DatabaseUpdater
{
	public partial class UpdateForm : Form
	{
		private string localConnectionString;
		private string storeServerConnectionString;
		private Panel panel1;
		private Button btLocalAdvanceOptions;
		private Label lbLocalDBVersionLabel;
		private Panel panel2;
		private Label lbSSDBVersionLabel;
		private Label lbLateestDBVersion;
		private Label lbLateestDBVersionLabel;
		private Panel panel3;
		private Button btUpdate;
		private Button btCancel;
		private Label lbLocalDBVersion;
		private Label lbSSDBVersion;
		private Button btSSAdvanceOptions;
		private Button btRefresh;

		public UpdateForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The parameterless constructor leaves both strings null: no database version is read.
		/// </summary>
		public UpdateForm(string localConnectionString, string storeServerConnectionString)
		{
			InitializeComponent();
			this.localConnectionString = localConnectionString;
			this.storeServerConnectionString = storeServerConnectionString;
		}

		private void UpdateForm_Load(object sender, EventArgs e)
		{
			btUpdate.Click += btUpdate_Click;
			btRefresh.Click += btRefresh_Click;
			btCancel.Click += btCancel_Click;
			ShowVersions();
		}

		private void ShowVersions()
		{
			lbLateestDBVersion.Text = ReadVersion(() => DacPackage.Load(Properties.Settings.Default.DacpacPath).Version);
			lbLocalDBVersion.Text = ReadVersion(() => GetDatabaseVersion(localConnectionString));
			lbSSDBVersion.Text = ReadVersion(() => GetDatabaseVersion(storeServerConnectionString));
		}

		private static Version GetDatabaseVersion(string connectionString)
		{
			if(string.IsNullOrEmpty(connectionString))
				return null;
			// Each read builds a full DatabaseManager, whose constructor loads the dacpac, reads
			// DBLevel and sets Defaults.ConnectionString to this string. A failure in any of these
			// steps ends up in ReadVersion's catch.
			return new DatabaseManager(Properties.Settings.Default.DacpacPath, connectionString, true, false).GetDatabaseVersion();
		}

		private static string ReadVersion(Func<Version> read)
		{
			try
			{
				// A null Version shows "-", as for a database with no sysdac_instances row.
				return read()?.ToString() ?? "-";
			}
			catch(Exception ex)
			{
				ErrorHandling.WriteExceptionToDisk(ex);
				return "-";
			}
		}

		private void btUpdate_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			try
			{
				if(!string.IsNullOrEmpty(localConnectionString))
					UpdateHelper.CheckDBVersion(Properties.Settings.Default.DacpacPath, DatabaseManager.ConnectionStrings.Local, localConnectionString, true, false, false);
				// A null local string is passed as "" for the comparison. When
				// CompareConnectionStrings matches the two strings, the store server is skipped,
				// so one database is not checked twice.
				if(!string.IsNullOrEmpty(storeServerConnectionString) && !UpdateHelper.CompareConnectionStrings(localConnectionString ?? "", storeServerConnectionString))
					UpdateHelper.CheckDBVersion(Properties.Settings.Default.DacpacPath, DatabaseManager.ConnectionStrings.Remote, storeServerConnectionString, true, false, false);
			}
			catch(DatabaseUpdateException ex)
			{
				// Only DatabaseUpdateException is shown here. Other exceptions leave the handler
				// once the finally block has run.
				MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			finally
			{
				Cursor = Cursors.Default;
				// Versions are read again even after a failure, so the labels show what the
				// databases hold now.
				ShowVersions();
			}
		}

		private void btRefresh_Click(object sender, EventArgs e)
		{
			ShowVersions();
		}

		private void btCancel_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
