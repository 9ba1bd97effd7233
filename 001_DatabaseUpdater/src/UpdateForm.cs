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
		/// The constructor only stores both strings. The parameterless constructor leaves them
		/// null, and nothing else here reads them.
		/// </summary>
		public UpdateForm(string localConnectionString, string storeServerConnectionString)
		{
			InitializeComponent();
			this.localConnectionString = localConnectionString;
			this.storeServerConnectionString = storeServerConnectionString;
		}

		private void UpdateForm_Load(object sender, EventArgs e)
		{
			
		}
	}
}
