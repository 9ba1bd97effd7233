/*
 * Brings a SQL Server database up to the schema version of a dacpac and then applies versioned
 * hotfix scripts downloaded over HTTP, reporting progress through an optional message callback.
 * CheckDBVersion validates the database level and compares the database version with the dacpac
 * version. When an update is due, it takes an update lock, optionally backs up and deploys; on
 * failure it saves a drift report or update script and then throws DatabaseUpdateException. The
 * longer CheckDBVersion overload then calls ApplyHotFixes, which lists .sql links on a portal
 * page, registers each script in UpdateCommands on the HQ database, runs it against the local
 * database, and records the outcome per store and cash register in UpdateCommandStores.
 * CompareConnectionStrings is a separate check of whether connection strings name the same server
 * and catalog.
 */
using TelleRen;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Net.Http;
using DatabaseUpdater.Properties;

namespace DatabaseUpdater
{
    public static class UpdateHelper
    {
        /// <summary>
        /// Hotfixes are looked up in a portal folder named after the first three parts of the
        /// database version. The HQ connection holds the shared script registry and the
        /// per-register results, while the scripts themselves run against LocalConnectionString.
        /// Every HTTP call waits on .Result, so the method runs synchronously.
        /// </summary>
        public static void ApplyHotFixes(DatabaseManager manager, string HQconnectionString, string LocalConnectionString, DatabaseManager.ConnectionStrings connectionLevel, DatabaseUpdaterMessageEventHandler listener, string dbString, int storeID, int cashRegisterID)
        {
            Version databaseVersion = manager.GetDatabaseVersion();
            string versionPrefix = $"{databaseVersion.Major}.{databaseVersion.Minor}.{databaseVersion.Build}";
            // The version folder is appended with no separator, so the stored portal path needs
            // its own trailing slash, as the built-in default has.
            string hotfixPortalbase = SettingsHelper.GetSettingFromDataBase("HotFixesPortalPath", null,
              "Specifies the path to the hotfix portal", "http://hotfix-portal.example/ipos/Releases/Hotfixes/", true) + versionPrefix;

            LogHandling.LogMessageToDisk($"Trying to apply hotfixes for version {databaseVersion}, StoreId: {storeID}, CashRegisterId: {cashRegisterID}");

            using (HttpClient httpClient = new HttpClient())
            {
                // A non-success status skips every hotfix: nothing is recorded and the listener
                // receives no message.
                HttpResponseMessage response = httpClient.GetAsync(hotfixPortalbase).Result;
                if (response.IsSuccessStatusCode)
                {
                    string portalContent = response.Content.ReadAsStringAsync().Result;
                    // Links that are not absolute are resolved against the versioned base address.
                    List<string> sqlUrls = ParseHtmlForSqlFiles(portalContent, hotfixPortalbase);

                    foreach (string sqlUrl in sqlUrls)
                    {
                        string filename = Path.GetFileName(sqlUrl);
                        // The registry key joins the version folder and the file name, e.g.
                        // 5.2.1/fix_prices.sql, so the same file name under two versions gives two
                        // separate commands.
                        string updateCommandFilename = $"{versionPrefix}/{filename}";
                        // The script is downloaded before the registry lookup. Its text is stored
                        // only when the command is new, and it is run only when this register has
                        // no successful record for it.
                        string sqlContent = httpClient.GetStringAsync(sqlUrl).Result;
                        int updateCommandId = GetUpdateCommandId(HQconnectionString, updateCommandFilename);

                        // -1 is the not-found marker from GetUpdateCommandId. An existing row
                        // keeps its stored CommandText, but the freshly downloaded text is what
                        // gets executed.
                        if (updateCommandId == -1)
                            updateCommandId = InsertUpdateCommand(HQconnectionString, updateCommandFilename, sqlContent);

                        // Only successful result rows count, so a script that failed before is
                        // tried again on every run until it succeeds.
                        if (!IsUpdateCommandApplied(HQconnectionString, updateCommandId, storeID, cashRegisterID))
                        {
                            try
                            {
                                int rowsAffected;
                                // The whole downloaded text is sent as one command on a new local
                                // connection, with a 120-second timeout.
                                using (SqlConnection conn = new SqlConnection(LocalConnectionString))
                                {
                                    conn.Open();
                                    SqlCommand command = new SqlCommand(sqlContent, conn);
                                    command.CommandTimeout = 120;
                                    // ExecuteNonQuery gives the total rows affected by the batch,
                                    // or -1 when its statements report no count; that number
                                    // becomes the success note.
                                    rowsAffected = command.ExecuteNonQuery();
                                }


                                LogHandling.LogMessageToDisk($"Executed SQL script from hotfix: {sqlUrl}");
                                // Success is recorded after logging. If logging or recording
                                // throws, the catch below records the same command as failed
                                // instead.
                                InsertOrUpdateUpdateCommandStores(HQconnectionString, storeID, cashRegisterID, updateCommandId, true, rowsAffected.ToString());
                            }
                            catch (Exception ex)
                            {
                                // A failing script is logged and recorded with its exception
                                // message, and the loop goes on to the next script instead of
                                // stopping.
                                ErrorHandling.WriteExceptionToDisk(ex);
                                InsertOrUpdateUpdateCommandStores(HQconnectionString, storeID, cashRegisterID, updateCommandId, false, ex.Message);
                            }
                        }
                    }

                    // Reached whenever the portal answered successfully, even if it listed no
                    // scripts or some of them failed.
                    LogHandling.LogMessageToDisk($"Applied hotfix for {connectionLevel} database.");
                    listener?.Invoke($"{dbString}: Applied hotfix.");
                }
            }
        }


        /// <summary>
        /// Picks out href values ending in .sql from anchor tags written exactly as &lt;a
        /// href="..."&gt;, ignoring case. Anchors with other attributes before href, single quotes,
        /// extra spaces or a query after .sql do not match. Links keep page order and duplicates
        /// are kept.
        /// </summary>
        private static List<string> ParseHtmlForSqlFiles(string html, string baseUrl)
        {
            List<string> sqlUrls = new List<string>();
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("<a href=\"(?<url>[^\"]+\\.sql)\">", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            System.Text.RegularExpressions.MatchCollection matches = regex.Matches(html);

            foreach (System.Text.RegularExpressions.Match match in matches)
            {
                string url = match.Groups["url"].Value;
                if (!Uri.IsWellFormedUriString(url, UriKind.Absolute))
                {
                    // A relative link such as fix.sql under the base folder 5.2.1 becomes
                    // 5.2.1/fix.sql. The slash is added first because Uri resolution would
                    // otherwise replace the last segment, 5.2.1, instead of appending to it.
                    url = new Uri(new Uri(baseUrl.EndsWith("/") ? baseUrl : baseUrl + "/"), url).ToString();
                }
                sqlUrls.Add(url);
            }

            return sqlUrls;
        }

        /// <summary>
        /// Finds the registry row by its Notes key. A missing row gives a null scalar and is
        /// reported as -1; if several rows share the key, ExecuteScalar returns the first row's
        /// value.
        /// </summary>
        private static int GetUpdateCommandId(string connectionString, string fileName)
        {
            string query = "SELECT UpdateCommandID FROM UpdateCommands WHERE Notes = @Notes";
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                SqlCommand command = new SqlCommand(query, conn);
                command.Parameters.AddWithValue("@Notes", fileName);
                conn.Open();
                object result = command.ExecuteScalar();
                return result != null ? Convert.ToInt32(result) : -1;
            }
        }

        /// <summary>
        /// Inserts and reads back in one batch. If a row with this key already exists when the
        /// batch runs, its id is returned and no duplicate is inserted. SCOPE_IDENTITY is stored in
        /// an INT variable, so the scalar comes back as an int and the cast holds.
        /// </summary>
        private static int InsertUpdateCommand(string connectionString, string fileName, string script)
        {
            string query = @"
                 DECLARE @UpdateCommandID INT;

                 IF NOT EXISTS (SELECT 1 FROM UpdateCommands WHERE Notes = @Notes)
                 BEGIN
                     INSERT INTO UpdateCommands (Notes, CommandText, CreateTime) 
                     VALUES (@Notes, @CommandText, @CreateTime);

                     SET @UpdateCommandID = SCOPE_IDENTITY();
                 END
                 ELSE
                 BEGIN
                     SELECT @UpdateCommandID = UpdateCommandID FROM UpdateCommands WHERE Notes = @Notes;
                 END

                 SELECT @UpdateCommandID";

            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                SqlCommand command = new SqlCommand(query, conn);
                command.Parameters.AddWithValue("@Notes", fileName);
                command.Parameters.AddWithValue("@CommandText", script);
                // Local clock time is used here and for ExecuteTime in the results table.
                command.Parameters.AddWithValue("@CreateTime", DateTime.Now);
                conn.Open();
                return (int)command.ExecuteScalar();
            }
        }

        /// <summary>
        /// True when this store and cash register have at least one successful result row for the
        /// command; failed rows are ignored.
        /// </summary>
        private static bool IsUpdateCommandApplied(string connectionString, int updateCommandId, int storeID, int cashRegisterID)
        {
            string query = "SELECT COUNT(*) FROM UpdateCommandStores WHERE UpdateCommandID = @UpdateCommandID AND StoreID = @StoreID AND CashRegister = @CashRegisterID AND isOK = 1";
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                SqlCommand command = new SqlCommand(query, conn);
                command.Parameters.AddWithValue("@UpdateCommandID", updateCommandId);
                command.Parameters.AddWithValue("@StoreID", storeID);
                command.Parameters.AddWithValue("@CashRegisterID", cashRegisterID);
                conn.Open();
                // COUNT(*) comes back as an int, so the direct cast holds.
                int count = (int)command.ExecuteScalar();
                return count > 0;
            }
        }
        /// <summary>
        /// Keeps one result row per store, cash register and command: an existing row is
        /// overwritten with the latest time, status and message, otherwise a new row is inserted.
        /// On success, errorMessage carries the row count and becomes a note such as RowsAffected =
        /// 12.
        /// </summary>
        private static void InsertOrUpdateUpdateCommandStores(string connectionString, int storeID, int cashRegisterID, int updateCommandId, bool isOk, string errorMessage)
        {
            int maxErrorMessageLength = 500; // Define the maximum allowed length for the ErrorMessage column.

            // The prefix is added before truncation, so it counts toward the 500 characters.
            if (isOk == true) errorMessage = $"RowsAffected = {errorMessage}";

            // Truncate the error message if it exceeds the maximum allowed length
            if (errorMessage != null && errorMessage.Length > maxErrorMessageLength)
                errorMessage = errorMessage.Substring(0, maxErrorMessageLength);

            // The same three key parameters serve the existence check, the update and the insert.
            string query = @"
        IF EXISTS (SELECT 1 FROM UpdateCommandStores WHERE StoreID = @StoreID AND CashRegister = @CashRegisterID AND UpdateCommandID = @UpdateCommandID)
        BEGIN
            UPDATE UpdateCommandStores
            SET ExecuteTime = @ExecuteTime, IsOk = @IsOk, ErrorMessage = @ErrorMessage
            WHERE StoreID = @StoreID AND CashRegister = @CashRegisterID AND UpdateCommandID = @UpdateCommandID
        END
        ELSE
        BEGIN
            INSERT INTO UpdateCommandStores (StoreID, CashRegister, UpdateCommandID, ExecuteTime, IsOk, ErrorMessage) 
            VALUES (@StoreID, @CashRegisterID, @UpdateCommandID, @ExecuteTime, @IsOk, @ErrorMessage)
        END";

            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                SqlCommand command = new SqlCommand(query, conn);
                command.Parameters.AddWithValue("@StoreID", storeID);
                command.Parameters.AddWithValue("@CashRegisterID", cashRegisterID);
                command.Parameters.AddWithValue("@UpdateCommandID", updateCommandId);
                command.Parameters.AddWithValue("@ExecuteTime", DateTime.Now);
                command.Parameters.AddWithValue("@IsOk", isOk);
                // A null message is sent as DBNull. On the success path it is never null, because
                // the prefix turns even a null count into text.
                command.Parameters.AddWithValue("@ErrorMessage", (object)errorMessage ?? DBNull.Value);
                conn.Open();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Full entry point: a versioned schema update followed by hotfixes. Every failure reaches
        /// the caller as DatabaseUpdateException, after the cause has been written to disk. The HQ
        /// and local connection strings and the store and register ids are used only by the hotfix
        /// step.
        /// </summary>
        public static void CheckDBVersion(string dacpacPath, DatabaseManager.ConnectionStrings connectionLevel, string connectionString,
            bool blockOnDrift, bool deleteObjectsNotInSource, bool createBackup, string LocalConnectionString,
            string HQconnectionString, int storeID, int cashRegisterID, DatabaseUpdaterMessageEventHandler listener = null)
        {
            // Picks the label that starts every listener message and exception text; any level
            // other than Remote or Central is labelled local.
            string databaseType = Resources.GeneralLocalDb;
            if (connectionLevel == DatabaseManager.ConnectionStrings.Remote) databaseType = Resources.GeneralRemoteDb;
            else if (connectionLevel == DatabaseManager.ConnectionStrings.Central) databaseType = Resources.GeneralCentralDb;

            try
            {
                LogHandling.LogMessageToDisk($"Checking {connectionLevel} database version...");
                listener?.Invoke($"{databaseType}: {Resources.UpdateHelperCheckingDatabase}");

                DatabaseManager manager = new DatabaseManager(dacpacPath, connectionString, blockOnDrift, deleteObjectsNotInSource);
                string databaseLevel = manager.DatabaseLevel;
                // Only the levels H, S, L, C and LH are accepted. Any other value, including null
                // or empty, stops the check before versions are read.
                if (String.IsNullOrEmpty(databaseLevel) || (databaseLevel != "H" && databaseLevel != "S" && databaseLevel != "L" && databaseLevel != "C" && databaseLevel != "LH"))
                    throw new DatabaseUpdateException($"{databaseType}: {Resources.UpdateHelperInvalidDbLevel}");

                Version databaseVersion = manager.GetDatabaseVersion();
                Version dacpacVersion = manager.GetDacpacVersion();
                LogHandling.LogMessageToDisk($"Dacpac version: {dacpacVersion.ToString()}; Database version: {databaseVersion?.ToString() ?? "-"}; Database level: {databaseLevel};");

                if ((databaseLevel == "S" || databaseLevel == "L" || databaseLevel == "C" || databaseLevel == "LH" || (connectionLevel == DatabaseManager.ConnectionStrings.Remote && databaseLevel == "H")) && (databaseVersion == null || databaseVersion < dacpacVersion))
                {
                    // This check and its throw sit outside the try whose finally removes the lock,
                    // so an existing lock is left in place.
                    if (manager.IsUpdateAlreadyStarted())
                        throw new DatabaseUpdateException($"{databaseType}: {Resources.UpdateHelperUpdateAlreadyStarted}", true);

                    try
                    {
                        LogHandling.LogMessageToDisk("Setting update lock...");
                        // From here on, the finally block removes the lock whether the update
                        // succeeds or throws.
                        manager.SetUpdateLock();

                        if (createBackup)
                        {
                            LogHandling.LogMessageToDisk("Creating database backup...");
                            listener?.Invoke($"{databaseType}: {Resources.UpdateHelperCreatingBackup}");
                            manager.BackupDatabase();
                        }

                        LogHandling.LogMessageToDisk($"Updating {connectionLevel} database...");
                        listener?.Invoke($"{databaseType}: {Resources.UpdateHelperUpdating}");
                        manager.UpdateDatabase();
                        LogHandling.LogMessageToDisk($"{connectionLevel} database updated successfully!");
                    }
                    catch (Exception ex)
                    {
                        ErrorHandling.WriteExceptionToDisk(ex);
                        // Drift is recognised only from the message text. In that case a drift
                        // report is attempted and a drift-specific exception is thrown; a failure
                        // while writing the report is only logged.
                        if (ex.Message?.Contains("Database has drifted") ?? false)
                        {
                            try
                            {
                                string driftReportFilePath = $@"C:\BBC\Logs\DbUpdater\DriftReport_{connectionLevel}_{manager.DatabaseName}_{databaseVersion?.ToString() ?? "1.0.0.0"}.txt";
                                LogManager.SaveReport(driftReportFilePath, manager.GetDriftReport(), databaseVersion?.ToString() ?? "-", dacpacVersion.ToString());
                            }
                            catch (Exception ex2)
                            {
                                ErrorHandling.WriteExceptionToDisk(ex2);
                            }
                            throw new DatabaseUpdateException($"{databaseType}: {Resources.UpdateHelperDatabaseWasDrifted}");
                        }
                        else
                        {
                            string updateScriptFilePath = $@"C:\BBC\Logs\DbUpdater\UpdateScript_{connectionLevel}_{manager.DatabaseName}_{databaseVersion?.ToString() ?? "1.0.0.0"}.txt";
                            // The update script is generated only if no file with this name exists
                            // yet, so repeated failures at the same version keep the first saved
                            // script. Unlike the drift branch, an error while generating or saving
                            // it leaves this catch and reaches the outer handler as the generic
                            // checking error.
                            if (!System.IO.File.Exists(updateScriptFilePath))
                            {
                                LogHandling.LogMessageToDisk("Getting update script...");
                                listener?.Invoke($"{databaseType}: {Resources.UpdateHelperSavingUpdateScript}");
                                LogManager.SaveReport(updateScriptFilePath, manager.GetUpdateScript(), databaseVersion?.ToString() ?? "-", dacpacVersion.ToString());
                                GC.Collect(); // Collect memory
                                System.Threading.Thread.Sleep(3 * 1000); // 3 seconds
                            }
                            throw new DatabaseUpdateException($"{databaseType}: {Resources.UpdateHelperErrorUpdatingDb}");
                        }
                    }
                    finally
                    {
                        // Runs after the catch has thrown, so the lock is released before the
                        // exception reaches the outer handlers.
                        manager.RemoveUpdateLock();
                    }
                }

                // Hotfixes run whether or not a schema update was needed, but only when the level
                // check and any update did not throw.
                ApplyHotFixes(manager, HQconnectionString, LocalConnectionString, connectionLevel, listener, databaseType, storeID, cashRegisterID);
            }
            catch (DatabaseUpdateException dbEx)
            {
                // A DatabaseUpdateException from any step above is logged again here and passed on
                // with its message unchanged.
                ErrorHandling.WriteExceptionToDisk(dbEx);
                throw dbEx;
            }
            catch (Exception ex)
            {
                ErrorHandling.WriteExceptionToDisk(ex);
                // Any other failure, including ones from the hotfix step or from building the
                // manager, is replaced by a generic message; the original exception is kept only
                // in the disk log.
                throw new DatabaseUpdateException($"{databaseType}: {Resources.UpdateHelperErrorCheckingDb}");
            }
        }
        /// <summary>
        /// Performs the same level check, version comparison, locking and failure handling as the
        /// overload above. It stops after the schema update and never applies hotfixes, so it needs
        /// no HQ connection or store details.
        /// </summary>
        public static void CheckDBVersion(string dacpacPath, DatabaseManager.ConnectionStrings connectionLevel, string connectionString,
            bool blockOnDrift, bool deleteObjectsNotInSource, bool createBackup, DatabaseUpdaterMessageEventHandler listener = null)
        {
            string databaseType = Resources.GeneralLocalDb;
            if (connectionLevel == DatabaseManager.ConnectionStrings.Remote) databaseType = Resources.GeneralRemoteDb;
            else if (connectionLevel == DatabaseManager.ConnectionStrings.Central) databaseType = Resources.GeneralCentralDb;

            try
            {
                LogHandling.LogMessageToDisk($"Checking {connectionLevel} database version...");
                listener?.Invoke($"{databaseType}: {Resources.UpdateHelperCheckingDatabase}");

                DatabaseManager manager = new DatabaseManager(dacpacPath, connectionString, blockOnDrift, deleteObjectsNotInSource);
                string databaseLevel = manager.DatabaseLevel;
                if (String.IsNullOrEmpty(databaseLevel) || (databaseLevel != "H" && databaseLevel != "S" && databaseLevel != "L" && databaseLevel != "C" && databaseLevel != "LH"))
                    throw new DatabaseUpdateException($"{databaseType}: {Resources.UpdateHelperInvalidDbLevel}");

                Version databaseVersion = manager.GetDatabaseVersion();
                Version dacpacVersion = manager.GetDacpacVersion();
                LogHandling.LogMessageToDisk($"Dacpac version: {dacpacVersion.ToString()}; Database version: {databaseVersion?.ToString() ?? "-"}; Database level: {databaseLevel};");

                if ((databaseLevel == "S" || databaseLevel == "L" || databaseLevel == "C" || databaseLevel == "LH" || (connectionLevel == DatabaseManager.ConnectionStrings.Remote && databaseLevel == "H")) && (databaseVersion == null || databaseVersion < dacpacVersion))
                {
                    if (manager.IsUpdateAlreadyStarted())
                        throw new DatabaseUpdateException($"{databaseType}: {Resources.UpdateHelperUpdateAlreadyStarted}", true);

                    try
                    {
                        LogHandling.LogMessageToDisk("Setting update lock...");
                        manager.SetUpdateLock();

                        if (createBackup)
                        {
                            LogHandling.LogMessageToDisk("Creating database backup...");
                            listener?.Invoke($"{databaseType}: {Resources.UpdateHelperCreatingBackup}");
                            manager.BackupDatabase();
                        }

                        LogHandling.LogMessageToDisk($"Updating {connectionLevel} database...");
                        listener?.Invoke($"{databaseType}: {Resources.UpdateHelperUpdating}");
                        manager.UpdateDatabase();
                        LogHandling.LogMessageToDisk($"{connectionLevel} database updated successfully!");
                    }
                    catch (Exception ex)
                    {
                        ErrorHandling.WriteExceptionToDisk(ex);
                        if (ex.Message?.Contains("Database has drifted") ?? false)
                        {
                            try
                            {
                                string driftReportFilePath = $@"C:\BBC\Logs\DbUpdater\DriftReport_{connectionLevel}_{manager.DatabaseName}_{databaseVersion?.ToString() ?? "1.0.0.0"}.txt";
                                LogManager.SaveReport(driftReportFilePath, manager.GetDriftReport(), databaseVersion?.ToString() ?? "-", dacpacVersion.ToString());
                            }
                            catch (Exception ex2)
                            {
                                ErrorHandling.WriteExceptionToDisk(ex2);
                            }
                            throw new DatabaseUpdateException($"{databaseType}: {Resources.UpdateHelperDatabaseWasDrifted}");
                        }
                        else
                        {
                            string updateScriptFilePath = $@"C:\BBC\Logs\DbUpdater\UpdateScript_{connectionLevel}_{manager.DatabaseName}_{databaseVersion?.ToString() ?? "1.0.0.0"}.txt";
                            if (!System.IO.File.Exists(updateScriptFilePath))
                            {
                                LogHandling.LogMessageToDisk("Getting update script...");
                                listener?.Invoke($"{databaseType}: {Resources.UpdateHelperSavingUpdateScript}");
                                LogManager.SaveReport(updateScriptFilePath, manager.GetUpdateScript(), databaseVersion?.ToString() ?? "-", dacpacVersion.ToString());
                                GC.Collect(); // Collect memory
                                System.Threading.Thread.Sleep(3 * 1000); // 3 seconds
                            }
                            throw new DatabaseUpdateException($"{databaseType}: {Resources.UpdateHelperErrorUpdatingDb}");
                        }
                    }
                    finally
                    {
                        // As in the other overload, the lock is released even when an exception is
                        // leaving the catch above.
                        manager.RemoveUpdateLock();
                    }
                }
            }
            catch (DatabaseUpdateException dbEx)
            {
                ErrorHandling.WriteExceptionToDisk(dbEx);
                throw dbEx;
            }
            catch (Exception ex)
            {
                ErrorHandling.WriteExceptionToDisk(ex);
                throw new DatabaseUpdateException($"{databaseType}: {Resources.UpdateHelperErrorCheckingDb}");
            }
        }

        /// <summary>
        /// It compares the values for Data Source and Initial Catalog between connection strings.
        /// </summary>
        /// <param name="connectionStrings">Connection strings which will be compared.</param>
        /// <returns>True if all the connection strings have the same value for data source and initial catalog, else false.</returns>
        public static bool CompareConnectionStrings(params string[] connectionStrings)
        {
            // A malformed connection string makes the builder throw; that is logged and reported
            // as false rather than raised. A null array fails on Length and also gives false.
            try
            {
                // If no connection strings are present return true.
                if (connectionStrings.Length == 0)
                    return true;

                // Parse connection strings in list of SqlConnectionStringBuilder.
                List<SqlConnectionStringBuilder> connections = new List<SqlConnectionStringBuilder>();
                foreach (string connectionString in connectionStrings)
                    connections.Add(new SqlConnectionStringBuilder(connectionString));

                // Each entry is compared with the first by exact, case-sensitive string equality,
                // so the same server written two ways, e.g. . and localhost, counts as different.
                // A single string always matches itself.
                return connections.TrueForAll(c => c.DataSource == connections[0].DataSource && c.InitialCatalog == connections[0].InitialCatalog);
            }
            catch (Exception ex)
            {
                ErrorHandling.WriteExceptionToDisk(ex);
                return false;
            }
        }
    }
}
