/*
 * Deploys a dacpac schema package to a SQL Server database and keeps related bookkeeping in the
 * database's extended properties. The constructor resolves the target database name and connection
 * string and assigns that string to Defaults.ConnectionString before any query runs. It then reads
 * the DBLevel property, loads the package and deploy options, and routes DacServices messages to
 * the log and to the MessageEventHandler event. UpdateDatabase deploys the package and then copies
 * the DAC-registered version into the DBVersion property. SetUpdateLock, IsUpdateAlreadyStarted
 * and RemoveUpdateLock share the UpdateDBStartTime property, so callers can use them to bracket an
 * update.
 */
using TelleRen;
using Microsoft.SqlServer.Dac;
using System;
using System.Data.SqlClient;
using System.IO;

namespace DatabaseUpdater
{
	/// <summary>
	/// Signature of MessageEventHandler; it receives only the text of each DacFx message, without
	/// the formatting that the log line gets.
	/// </summary>
	public delegate void DatabaseUpdaterMessageEventHandler(string message);

	public partial class DatabaseManager
	{
		public enum ConnectionStrings
		{
			Local = 0, Remote = 1, Central = 2
		}

		public enum OperationType
		{
			UpdateDatabase = 0,
			CreateDatabase = 1,
		}

		/// <summary>
		/// connectionString is the caller's string and is the one DacServices connects with;
		/// targetDbConnectionString points at targetDbName instead.
		/// </summary>
		private string dacpacPath, connectionString;
		private string targetDbName, targetDbConnectionString;
		/// <summary>
		/// Value of the DBLevel extended property, read once at construction and cut to two
		/// characters by the query; null when the property is absent.
		/// </summary>
		private string dbLevel;
		private bool blockOnDrift;
		private bool deleteObjectsNotInSource;

		private DacPackage dacPackage;
		private DacDeployOptions options;
		private DacServices dacServices;

		public event DatabaseUpdaterMessageEventHandler MessageEventHandler;

		public string DatabaseName
		{
			get => targetDbName;
		}

		public string DatabaseLevel
		{
			get => dbLevel;
		}

		/// <summary>
		/// The steps run in a fixed order: the target name and string must exist before the DBLevel
		/// query, and the package and options must exist before any Deploy or report call.
		/// </summary>
		public DatabaseManager(
			string dacpacPath, string connectionString,
			bool blockOnDrift, bool deleteObjectsNotInSource, string targetDbName = null)
		{
			this.dacpacPath = dacpacPath;
			this.connectionString = connectionString;
			this.blockOnDrift = blockOnDrift;
			this.deleteObjectsNotInSource = deleteObjectsNotInSource;
			this.targetDbName = targetDbName;

			// With no explicit target, the database named in the connection string becomes the
			// target, and the string is used unchanged.
			if(this.targetDbName == null)
			{
				this.targetDbName = GetDatabaseName();
				targetDbConnectionString = connectionString;
			}
			else
			{
				targetDbConnectionString = GetTargetDBConnectionString();
			}
			// Set before GetDatabaseExtendedProperty runs, since none of the queries in this class
			// give DatabaseOperations a connection string of their own.
			Defaults.ConnectionString = targetDbConnectionString;

			dbLevel = GetDatabaseExtendedProperty("DBLevel");

			// Load Dacpac
			dacPackage = DacPackage.Load(dacpacPath);

			// Set deploy options
			options = GetDeployOptions();

			// Set up message logging
			dacServices = new DacServices(connectionString);
			// Messages raised during Deploy and report generation arrive at DacServices_Message.
			dacServices.Message += DacServices_Message;
		}

		/// <summary>
		/// Extract database's name instead of directly using the DatabaseName as there can 
		/// be instances where this method is called before its creation.
		/// </summary>
		private string GetDatabaseName()
		{
			var builder = new SqlConnectionStringBuilder(connectionString);
			return builder.InitialCatalog;
		}

		private string GetTargetDBConnectionString()
		{
			var builder = new SqlConnectionStringBuilder(connectionString);
			// Example: for "Initial Catalog=Shop" with target "Shop", the original string is
			// returned as is; with target "ShopTest", only the catalog is rewritten and the
			// builder re-serializes the string.
			if(builder.InitialCatalog == targetDbName)
				return connectionString;

			builder.InitialCatalog = targetDbName;
			return builder.ConnectionString;
		}

		private string GetLoggableConnectionString()
		{
			var builder = new SqlConnectionStringBuilder(targetDbConnectionString);
			// Drops the password so that the string can appear in log files and exception
			// messages.
			builder.Remove("Password");
			return builder.ConnectionString;
		}

		public void UpdateDatabase()
		{
			// A logging failure is only written to disk, so it cannot stop the deployment.
			try
			{
				LogManager.LogMessage("Starting db update for connection string: " + GetLoggableConnectionString());
			}
			catch(Exception ex)
			{
				ErrorHandling.WriteExceptionToDisk(ex);
			}
			// The true argument lets DacFx upgrade an existing database; a deploy error propagates
			// and skips the version stamp below.
			dacServices.Deploy(dacPackage, targetDbName, true, options);
			UpdateDatabaseVersion();
		}

		private void DacServices_Message(object sender, DacMessageEventArgs e)
		{
			// The log gets the fully formatted message, while subscribers get only its text; any
			// failure here is logged and swallowed, so it never surfaces inside DacServices.
			try
			{
				if(e == null || e.Message == null)
					return;

				LogManager.LogMessage(e.Message.ToString());
				MessageEventHandler?.Invoke(e.Message.Message);
			}
			catch(Exception ex)
			{
				LogManager.LogMessage(ex.Message);
			}
		}

		public string GetUpdateReport()
		{
			// Preview the deployment with the same package and options that UpdateDatabase uses,
			// without changing the database.
			return dacServices.GenerateDeployReport(dacPackage, targetDbName, options);
		}

		public string GetUpdateScript()
		{
			return dacServices.GenerateDeployScript(dacPackage, targetDbName, options);
		}

		public string GetDriftReport()
		{
			return dacServices.GenerateDriftReport(targetDbName);
		}

		/// <summary>
		/// Check whether the target database already present in server or not.		
		/// </summary>
		private bool DbExists()
		{
			try
			{
				// Matches the bare or the bracketed name, so both "Shop" and "[Shop]" find a
				// database named Shop.
				string query = @"IF EXISTS (SELECT name
							  FROM master.dbo.sysdatabases
							  WHERE ('[' + name + ']' = @dbname
								 OR name = @dbname))
							 SELECT CONVERT(BIT, 1)
						  ELSE
							 SELECT CONVERT(BIT, 0)";
				SqlCommand command = new SqlCommand(query);
				command.Parameters.AddWithValue("@dbname", targetDbName);
				object value = DatabaseOperations.SqlExecuteScalar(command);
				if(value == DBNull.Value || value == null)
					return false;
				return Convert.ToBoolean(value);
			}
			catch(Exception ex)
			{
				throw new Exception($"Error occurred while searching the database {targetDbName}.", ex);
			}
		}

		public Version GetDatabaseVersion()
		{
			try
			{
				Version dbVersion = null;
				// The version comes from the DAC registration in msdb, not from the DBVersion
				// property, and is null when the database has no registration.
				string query = "DECLARE @dbVersion VARCHAR(50) = (SELECT type_version FROM msdb.dbo.sysdac_instances WHERE instance_name = @dbName) SELECT @dbVersion";
				SqlCommand command = new SqlCommand(query);
				command.Parameters.AddWithValue("@dbName", targetDbName);
				object value = DatabaseOperations.SqlExecuteScalar(command);
				if(value == DBNull.Value || value == null)
					return null;

				if(!Version.TryParse(value.ToString(), out dbVersion))
					return null;

				LogHandling.LogMessageToDisk("DBVersion is: " + value.ToString());

				return dbVersion;
			}
			catch(Exception ex)
			{
				// Failures are written to disk, then rethrown wrapped with the database name.
				ErrorHandling.WriteExceptionToDisk(ex);
				throw new Exception($"Could not get database ({targetDbName}) version.", ex);
			}
		}

		public string GetDatabaseExtendedProperty(string name)
		{
			try
			{
				// The value is cut to two characters, and only the first matching row is returned.
				string query = "SELECT CONVERT(VARCHAR(2), Value) FROM sys.extended_properties WHERE Name = @Name";
				SqlCommand command = new SqlCommand(query);
				command.Parameters.AddWithValue("@Name", name);
				object value = DatabaseOperations.SqlExecuteScalar(command);
				if(value == DBNull.Value || value == null)
					return null;

				return ((string)value);
			}
			catch(Exception ex)
			{
				throw new Exception($"Could not get extended property ({name}).", ex);
			}
		}

		public Version GetDacpacVersion()
		{
			try
			{
				// Loads its own copy from dacpacPath and disposes it, independent of the
				// dacPackage field.
				using(DacPackage dacPackage = DacPackage.Load(dacpacPath))
					return dacPackage.Version;
			}
			catch(Exception ex)
			{
				throw new Exception("Could not get dacpac version.", ex);
			}
		}

		public bool IsUpdateAlreadyStarted()
		{
			try
			{
				// The lock counts as held for 30 minutes after UpdateDBStartTime; for example, if
				// it was set at 10:00, a check at 10:20 returns true and one at 10:31 returns
				// false, as does a missing property.
				string query = @"DECLARE @dbUpdateTime DATETIME = (SELECT CONVERT(DATETIME, Value) FROM sys.extended_properties WHERE Name = 'UpdateDBStartTime')
							IF(@dbUpdateTime IS NULL OR DATEADD(MINUTE, 30, @dbUpdateTime) < GETDATE())
								SELECT CONVERT(BIT, 0)
							ELSE
								SELECT CONVERT(BIT, 1)";
				SqlCommand command = new SqlCommand(query);
				object value = DatabaseOperations.SqlExecuteScalar(command);
				if(value == DBNull.Value || value == null)
					return false;
				return ((bool)value);
			}
			catch(Exception ex)
			{
				throw new Exception("Error checking if the update is already started.", ex);
			}
		}

		public void SetUpdateLock()
		{
			try
			{
				// Stores the current server time as text, adding the property the first time and
				// overwriting it afterwards; IsUpdateAlreadyStarted converts it back with
				// CONVERT(DATETIME).
				string query = @"DECLARE @CurrentDate VARCHAR(50) = (SELECT CONVERT(VARCHAR(50), GETDATE()))
							IF NOT EXISTS(SELECT TOP 1 * FROM sys.extended_properties WHERE Name = 'UpdateDBStartTime')
								EXECUTE sp_addextendedproperty @name = 'UpdateDBStartTime', @value = @CurrentDate
							ELSE
								EXECUTE sp_updateextendedproperty @name = 'UpdateDBStartTime', @value = @CurrentDate";
				SqlCommand command = new SqlCommand(query);
				DatabaseOperations.SqlExecuteNonQuery(command);
			}
			catch(Exception ex)
			{
				// Failures are written to disk and not rethrown.
				ErrorHandling.WriteExceptionToDisk(new Exception("Could not set update flag in database " + GetLoggableConnectionString() + ".", ex));
			}
		}

		public void RemoveUpdateLock()
		{
			try
			{
				// A missing property is a no-op; other failures are written to disk and not
				// rethrown.
				DeleteDatabaseExtendedProperty("UpdateDBStartTime");
			}
			catch(Exception ex)
			{
				ErrorHandling.WriteExceptionToDisk(new Exception("Could not remove update flag from database " + GetLoggableConnectionString() + ".", ex));
			}
		}

		public void DeleteDatabaseExtendedProperty(string name)
		{
			try
			{
				// IF EXISTS turns the drop into a no-op when the property is absent.
				string query = @"IF EXISTS (SELECT * FROM sys.extended_properties WHERE Name = @Name)
							EXECUTE sp_dropextendedproperty @name = @Name";
				SqlCommand command = new SqlCommand(query);
				command.Parameters.AddWithValue("@Name", name);
				DatabaseOperations.SqlExecuteNonQuery(command);
			}
			catch(Exception ex)
			{
				throw new Exception($"Could not delete extended property ({name}).", ex);
			}
		}

		private void UpdateDatabaseVersion()
		{
			try
			{
				// Copies the registered version into DBVersion; sp_updateextendedproperty only
				// updates, so the property must already exist. Failures are logged, not thrown, so
				// UpdateDatabase returns normally after a successful deploy.
				string query = @"DECLARE @newVersion sql_variant = (SELECT TOP 1 CONVERT(sql_variant, type_version) FROM msdb.dbo.sysdac_instances WHERE instance_name = @dbName)
							EXECUTE sp_updateextendedproperty @name = N'DBVersion', @value = @newVersion";
				SqlCommand command = new SqlCommand(query);
				command.Parameters.AddWithValue("@dbName", targetDbName);
				DatabaseOperations.SqlExecuteNonQuery(command);
			}
			catch(Exception ex)
			{
				ErrorHandling.WriteExceptionToDisk(new Exception("Could not update database version (" + GetLoggableConnectionString() + ").", ex));
			}
		}

		public void BackupDatabase(string filename = null)
		{
			try
			{
				if(filename != null)
				{
					// An explicit file gets its folder created on the machine running this code.
					string backupFolder = Directory.GetParent(filename).FullName;

					if(!Directory.Exists(backupFolder))
						Directory.CreateDirectory(backupFolder);
				}

				// With no filename, the SQL reads the instance's default backup directory from the
				// registry and names the file <database>_auto.bak; WITH INIT overwrites any backup
				// sets already in the file.
				SqlCommand command = new SqlCommand(@"DECLARE @BackupFile VARCHAR(1000) = @Filename
							IF @BackupFile IS NULL
							BEGIN
								EXECUTE [master].dbo.xp_instance_regread N'HKEY_LOCAL_MACHINE', N'SOFTWARE\Microsoft\MSSQLServer\MSSQLServer', N'BackupDirectory', @BackupFile OUTPUT
								SET @BackupFile = @BackupFile + '\' + @Name + '_auto.bak'
							END
							BACKUP DATABASE @Name TO DISK = @BackupFile WITH INIT");
				command.Parameters.AddWithValue("@Name", targetDbName);
				if(filename != null)
					command.Parameters.AddWithValue("@Filename", filename);
				else
					command.Parameters.AddWithValue("@Filename", DBNull.Value);
				// 600 seconds, i.e. ten minutes, for the backup to finish.
				command.CommandTimeout = 600;
				DatabaseOperations.SqlExecuteNonQuery(command);
			}
			catch(Exception ex)
			{
				throw new Exception("Could not backup database " + targetDbName + " to " + (filename ?? "default location") + ".", ex);
			}
		}
	}
}
