/*
 * Tests the updater's helpers and the installer. A connection string that cannot connect makes the
 * version check fail, and the tests check its exception and progress messages. Private members are
 * reached by reflection through CallPrivate: the hotfix page parser, the report writer of the
 * LogManager type and the installer's licence loader. The installer form test runs the update on a
 * licence with the same connection string and answers the form's Close button as soon as it is
 * enabled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DatabaseUpdater;
using IPosInstaller;
using Xunit;

namespace Enterprise.Tests.DatabaseUpdaterTests
{
    // There is no SQL Server here: a connection string on 127.0.0.1 port 1 is refused, so the update stops at its
    // first SQL call.
    public class DatabaseUpdaterTests
    {
        /// <summary>
        /// Connect Timeout=3 keeps the refused connection attempt short.
        /// </summary>
        private const string Unreachable = "Data Source=127.0.0.1,1;Initial Catalog=IPOS;User ID=ipos;Password=secret;Connect Timeout=3";

        /// <summary>
        /// Finds only static non-public methods, and rethrows the inner exception so that
        /// Assert.Throws sees the method's own exception type instead of TargetInvocationException.
        /// </summary>
        private static object CallPrivate(Type type, string method, params object[] args)
        {
            try
            {
                return type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        [Fact]
        public void CheckDBVersion_WithHotfixes_ServerNotReachable_ReportsTheCheckError()
        {
            var messages = new List<string>();
            var ex = Assert.Throws<DatabaseUpdateException>(() => UpdateHelper.CheckDBVersion("missing.dacpac",
                DatabaseManager.ConnectionStrings.Local, Unreachable, true, false, false, Unreachable, Unreachable, 12, 3, messages.Add));
            // The message names the Local DB target, and CanRetry is expected to be false for this
            // failure.
            Assert.Equal("Local DB: Error checking the database.", ex.Message);
            Assert.False(ex.CanRetry);
            // Only the progress message reaches the callback; the failure arrives as the
            // exception.
            Assert.Equal(new[] { "Local DB: Checking database..." }, messages);
        }

        [Fact]
        public void HotfixPortal_PageOfTheVersionFolder_GivesTheSqlScriptsToFetch()
        {
            // The hotfix portal's listing of a version folder, as ApplyHotFixes reads it.
            string page = "<html><body><pre><A HREF=\"/ipos/Hotfixes/\">[To Parent Directory]</A><br>" +
                "<A HREF=\"/ipos/Hotfixes/1.2.3/01_Prices.SQL\">01_Prices.SQL</A><br>" +
                "<a href=\"/ipos/Hotfixes/1.2.3/readme.txt\">readme.txt</a><br>" +
                "<a href=\"http://localhost/mirror/02_Stock.sql\">02_Stock.sql</a></pre></body></html>";
            string folder = "http://localhost:8080/ipos/Hotfixes/1.2.3";

            // Only the two .SQL/.sql links are kept, whatever the case. The relative href takes
            // the folder's scheme, host and port, and the absolute href is kept as it is; the
            // parent link and readme.txt are dropped.
            var urls = (List<string>)CallPrivate(typeof(UpdateHelper), "ParseHtmlForSqlFiles", page, folder);
            Assert.Equal(new[] { "http://localhost:8080/ipos/Hotfixes/1.2.3/01_Prices.SQL", "http://localhost/mirror/02_Stock.sql" }, urls);
        }

        [Fact]
        public void SaveReport_AppendsAHeaderWithBothVersionsAndTheReport()
        {
            // The random folder does not exist yet, so the test also expects SaveReport to create
            // it.
            string file = Path.Combine(Path.GetTempPath(), "dbupdater-" + Path.GetRandomFileName(), "DriftReport.txt");
            Type logManager = typeof(UpdateHelper).Assembly.GetType("DatabaseUpdater.LogManager");
            CallPrivate(logManager, "SaveReport", file, "report 1\n", "-", "2.0.0.0");
            // The second call appends. Each call writes a header line ending with both versions,
            // then the report, which gives four lines in all. The start of each header is not
            // checked.
            CallPrivate(logManager, "SaveReport", file, "report 2\n", "2.0.0.0", "2.1.0.0");

            string[] lines = File.ReadAllLines(file);
            Assert.Equal(4, lines.Length);
            Assert.EndsWith(" Updating database: - -> 2.0.0.0", lines[0]);
            Assert.Equal("report 1", lines[1]);
            Assert.EndsWith(" Updating database: 2.0.0.0 -> 2.1.0.0", lines[2]);
            Directory.Delete(Path.GetDirectoryName(file), true);
        }

        [Fact]
        public void CompareConnectionStrings_SameServerAndCatalogOnly()
        {
            // Matches across the key synonyms Data Source/Server and Initial Catalog/Database, and
            // ignores the credential keys.
            Assert.True(UpdateHelper.CompareConnectionStrings("Data Source=srv;Initial Catalog=IPOS;User ID=a", "Server=srv;Database=IPOS;Integrated Security=True"));
            Assert.False(UpdateHelper.CompareConnectionStrings("Data Source=srv;Initial Catalog=IPOS", "Data Source=srv;Initial Catalog=IPOS_SS"));
            // A string that is not a connection string gives false rather than an exception.
            Assert.False(UpdateHelper.CompareConnectionStrings("Data Source=srv", "not a connection string"));
        }

        [Fact]
        public void Installer_LicenceFile_IsReadAndDeleted_MissingArgumentsOrFileFail()
        {
            // Program is looked up in the installer assembly's global namespace.
            Type program = typeof(IposInstallerForm).Assembly.GetType("Program");
            string file = Path.Combine(Path.GetTempPath(), "licence-" + Path.GetRandomFileName() + ".json");
            File.WriteAllText(file, "{\"StoreId\":12,\"CashRegister\":3,\"DBLevel\":\"L\",\"Environment\":\"TEST\",\"LocalConnectionString\":\"Data Source=localhost\"}");

            // The (object) cast passes the array as the single argument instead of expanding it as
            // params. Here the flag is upper case and the path quoted, and both are accepted.
            var license = (TelleRen.License)CallPrivate(program, "LoadLicenseFromArgs", (object)new[] { "--LICENSE", "\"" + file + "\"" });
            Assert.Equal(12, license.StoreId);
            Assert.Equal(3, license.CashRegister);
            Assert.Equal("L", license.DBLevel);
            Assert.Equal("Data Source=localhost", license.LocalConnectionString);
            // The licence file is deleted once it has been read.
            Assert.False(File.Exists(file));

            Assert.Throws<ArgumentException>(() => CallPrivate(program, "LoadLicenseFromArgs", (object)new string[0]));
            // The path deleted above, so the file is missing.
            Assert.Throws<FileNotFoundException>(() => CallPrivate(program, "LoadLicenseFromArgs", (object)new[] { "--license", file }));
        }

        [Fact]
        public void InstallerForm_RunsTheUpdateOnTheLicenceDatabase_AndShowsItsMessages()
        {
            var license = new TelleRen.License { StoreId = 12, CashRegister = 3, DBLevel = "L", Environment = "TEST", LocalConnectionString = Unreachable };
            using (var form = new IposInstallerForm(license))
            {
                var close = (Button)form.Controls.Find("btClose", false).Single();
                var list = (ListBox)form.Controls.Find("lstMessages", false).Single();
                // The user presses Close once the error is shown; at the latest after 30 s the form is closed.
                close.EnabledChanged += (s, e) => { if (close.Enabled) close.PerformClick(); };
                // The thread-pool timer fires once after 30 s, and BeginInvoke carries Close over
                // to the form's thread.
                using (new System.Threading.Timer(_ => form.BeginInvoke(new Action(form.Close)), null, 30000, Timeout.Infinite))
                    Assert.Equal(DialogResult.Cancel, form.ShowDialog());

                Assert.Equal(new[] { "Local DB: Checking database...", "Local DB: Error checking the database." }, list.Items.Cast<string>());
                // The form is expected to copy the licence's store into TelleRen.Defaults.
                Assert.Equal(12, TelleRen.Defaults.StoreId);
            }
        }
    }
}
