/*
 * Checks the report engine in four areas: running an execution index's subscriptions, the form
 * that starts a run, reading subscriptions and calling their procedures over a local TDS server,
 * and the private steps that split data into files, name them, write them and mail them. Most
 * tests build an engine with NewEngine, then set its private fields and call its private methods
 * by reflection. Fields are set in the order a run fills them: subscription and data view before
 * group filters, and subscription, report and document before the file name. With no SQL Server
 * reachable, the tests check how each failure is reported.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Enterprise.Tests.ElectronicInvoice;
using ReportEngine;
using RenviRen;
using Xunit;
using Engine = ReportEngine.ReportEngine;
using static Enterprise.Tests.ReportEngineTests.ReportEngineRun;

namespace Enterprise.Tests.ReportEngineTests
{
    /// <summary>
    /// Shares a collection with the mail tests, so none of them runs in parallel with another.
    /// </summary>
    [Collection("ReportEngine")]
    public class ReportEngineTests
    {
        [Fact]
        public void Start_RunsEachSubscriptionOfItsIndexUpToItsStoredProcedure()
        {
            var engine = NewEngine();
            // A Session built without a data layer uses XpoDefault's, which NewEngine has just
            // pointed at memory.
            var session = new Session();
            var report = new Reports(session) { Name = "Sales", StoreProcedure = "rpt_Sales" };
            report.Save();
            var first = new ReportSubscriptions(session) { ReportId = report, ExecutionIndex = "7" };
            first.Save();
            // Index 8 sits between the two index-7 subscriptions and must be skipped.
            var otherIndex = new ReportSubscriptions(session) { ReportId = report, ExecutionIndex = "8" };
            otherIndex.Save();
            var second = new ReportSubscriptions(session) { ReportId = report, ExecutionIndex = "7" };
            second.Save();
            var failed = new List<int>();
            var errors = new List<Exception>();
            // Each failure arrives through this event with its subscription's id, which shows that
            // the two runs failed separately.
            engine.SubsciptionError += (ex, id) => { failed.Add(id); errors.Add(ex); };

            engine.Start("7");

            // No SQL Server here: each subscription of index 7 reaches the procedure call and fails
            // there alone, the others still run.
            Assert.Equal(new[] { first.ReportSubscriptionId, second.ReportSubscriptionId }, failed);
            Assert.All(errors, ex => Assert.IsType<System.Data.SqlClient.SqlException>(ex));
            // The log shows the run got as far as the stored procedure step for this report.
            Assert.Contains("Start executing StoreProcedure for reportId " + report.ReportId, File.ReadAllText(Engine.logFile));
        }

        [Fact]
        public void MainForm_ButtonRunsTheIndexOfItsSpinBox()
        {
            var form = new MainForm();
            // The spin box and the button are private fields of the form, so they are reached by
            // reflection.
            var spin = (NumericUpDown)typeof(MainForm).GetField("numericUpDown1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
            var button = (Button)typeof(MainForm).GetField("simpleButton1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
            form.Show();
            List<string> dialogs;
            try
            {
                // 1250 becomes the execution index that the button starts, as the log line below
                // confirms.
                spin.Value = 1250;
                // No SQL Server here: the read of the subscriptions fails and the form shows why.
                dialogs = AnsweringMessageBoxes(button.PerformClick);
            }
            finally
            {
                form.Close();
            }

            // Exactly one message box appears, the one that reports the failed read.
            Assert.Single(dialogs);
            Assert.Contains("Engine Started for execution 1250.", File.ReadAllText(Engine.logFile));
        }

        [Fact]
        public void IndexRun_ReadsItsSubscriptionsFromTheDatabase_AndSendsEachReportQuery()
        {
            using (var tds = new LocalTds())
            {
                // Subscriptions and reports are answered by matching the SQL text, and any other
                // call gets null.
                tds.Answer = call =>
                    call.Name.Contains("FROM [ReportSubscriptions]") ? new TdsRows { Columns = new[] { "ReportSubscriptionId", "ReportId", "ExecutionIndex" }, Rows = new[] { new object[] { 1, 10, "3" }, new object[] { 2, 20, "3" } } }
                    : call.Name.Contains("FROM [Reports]") ? new TdsRows { Columns = new[] { "ReportId", "StoreProcedure" }, Rows = new[] { new object[] { 10, "rpt_Sales" }, new object[] { 20, "rpt_Stock" } } }
                    : null;

                new Engine(tds.ConnectionString).Start("3");

                // The index reaches the server as parameter @p0, in string form.
                Assert.Contains(tds.Calls, c => c.Name.Contains("FROM [ReportSubscriptions]") && (string)c.Parameters["@p0"] == "3");
                Assert.Single(tds.CallsOf("EXEC rpt_Sales @ReportSubscriptionId=1"));
                // Each subscription runs its own report's procedure once and passes its own id as
                // @ReportSubscriptionId.
                Assert.Single(tds.CallsOf("EXEC rpt_Stock @ReportSubscriptionId=2"));
            }
        }

        /// <summary>ExecuteQueryWithMetadata's answer: the column metadata, then the rows.</summary>
        static SelectedData StoreSales(params object[][] rows)
        {
            return new SelectedData(
                new SelectStatementResult(
                    new SelectStatementResultRow(new object[] { "StoreId", "int", "Int32" }),
                    new SelectStatementResultRow(new object[] { "Amount", "decimal", "Decimal" })),
                new SelectStatementResult(rows.Select(r => new SelectStatementResultRow(r)).ToArray()));
        }

        [Fact]
        public void GroupFilters_OnePerRunOfTheFileDepthColumn()
        {
            var engine = NewEngine();
            var session = new Session();
            var subscription = new ReportSubscriptions(session) { FileDepth = "Store" };
            Set(engine, "subscription", subscription);
            // The rows are for stores 5, 5 and 7, and the two rows of store 5 are adjacent, so
            // they form one group.
            Set(engine, "dataView", Call(engine, "CreateDataView", StoreSales(new object[] { 5, 1m }, new object[] { 5, 2m }, new object[] { 7, 3m })));

            // The filters are built on the FileDepth column, here StoreId, one for each run of
            // equal values.
            Assert.Equal(new[] { "StoreId = 5", "StoreId = 7" }, (List<string>)Call(engine, "GetGroupFilters"));

            // No CompanyId column: one file of all rows.
            subscription.FileDepth = "Company";
            Assert.Equal(new string[] { null }, (List<string>)Call(engine, "GetGroupFilters"));
        }

        [Fact]
        public void GroupFilters_NoRowsGiveNoGroup()
        {
            var engine = NewEngine();
            Set(engine, "subscription", new ReportSubscriptions(new Session()) { FileDepth = "Store" });
            Set(engine, "dataView", Call(engine, "CreateDataView", StoreSales()));

            // No rows means no group at all, unlike the single null filter given for a view whose
            // depth column is missing.
            Assert.Empty((List<string>)Call(engine, "GetGroupFilters"));
        }

        [Fact]
        public void EntityInfo_StoreFilterGivesItsCodeAndMailOnlyForStoreDestination_NoFilterTheCluster()
        {
            var engine = NewEngine();
            var session = new Session();
            var store5 = new Stores(session) { Code = "S05", Email = "s05@example.test" };
            store5.Save();
            var store7 = new Stores(session) { Code = "S07" };
            store7.Save();
            var cluster = new StoreClusters(session) { Name = "North" };
            cluster.Save();
            new StoreClusterDetails(session) { StoreClusterId = cluster, StoreId = store5 }.Save();
            new StoreClusterDetails(session) { StoreClusterId = cluster, StoreId = store7 }.Save();
            // Destination "Store" lets the store's own mail address be used for its file.
            var subscription = new ReportSubscriptions(session) { StoreClusterId = cluster, MailDestination = "Store" };
            Set(engine, "session", session);
            Set(engine, "subscription", subscription);

            // MethodInfo.Invoke copies the three ref or out results back into this array, so they
            // are read from index 1 on.
            object[] args = { "StoreId = " + store5.StoreId, null, null, null };
            Call(engine, "GetEntityInfo", args);
            Assert.Equal("S05", args[1]);
            Assert.Equal("s05@example.test", args[2]);
            // A store filter narrows the store list to that one store.
            Assert.Equal(new[] { store5 }, (List<Stores>)args[3]);

            subscription.MailDestination = "Company";
            args = new object[] { "StoreId = " + store5.StoreId, null, null, null };
            Call(engine, "GetEntityInfo", args);
            // With destination Company, the store's mail is not given.
            Assert.Null(args[2]);

            // A null filter stands for the whole cluster.
            args = new object[] { null, null, null, null };
            Call(engine, "GetEntityInfo", args);
            Assert.Equal("Tot", args[1]);
            // The name becomes "Tot" and the list holds every store of the cluster.
            Assert.Equal(new[] { store5, store7 }, ((List<Stores>)args[3]).OrderBy(s => s.Code));
        }

        [Fact]
        public void FileName_FillsTheFormatPlaceholders_ElseFallsBackToReportEntityAndTime()
        {
            var engine = NewEngine();
            var session = new Session();
            var season = new Seasons(session) { Code = "FW26" };
            season.Save();
            var seasonParameter = new ReportParameters(session) { Name = "SeasonId" };
            seasonParameter.Save();
            // {0} and {1} are the period's dates, {2} is the entity name, {3} comes from the
            // subscription's SeasonId parameter and {4} from its PreviousPeriod of 1.
            var report = new Reports(session) { Name = "Sales", FileNameFormat = "Sales_{2}_{0:yyyyMMdd}-{1:yyyyMMdd}_{3}_{4}.xlsx" };
            report.Save();
            var subscription = new ReportSubscriptions(session) { ReportId = report, PreviousPeriod = 1 };
            subscription.Save();
            // The parameter holds the season's key as text, but the file name shows the season's
            // code.
            new ReportSubscriptionsParameters(session) { ReportSubscriptionId = subscription, ReportParameterId = seasonParameter, ParameterValue = season.SeasonId.ToString() }.Save();
            var document = new SpreadsheetDocument { Period = Period(new DateTime(2026, 12, 1), new DateTime(2026, 12, 17)), EntityName = "S05" };
            Set(engine, "subscription", subscription);
            Set(engine, "report", report);
            Set(engine, "document", document);

            Assert.Equal("Sales_S05_20261201-20261217_FW26_Giorno_su_giorno.xlsx", Call(engine, "GetFileName"));

            report.FileNameFormat = "Sales_{6}.xlsx";
            // A format naming {6} cannot be filled, so the name falls back to the report name, a
            // space, the entity and a date-time stamp.
            Assert.Matches(new Regex(@"^Sales S05\d{8}_\d{6}\.xlsx$"), (string)Call(engine, "GetFileName"));
            report.FileNameFormat = null;
            // A missing format gives the same fallback.
            Assert.Matches(new Regex(@"^Sales S05\d{8}_\d{6}\.xlsx$"), (string)Call(engine, "GetFileName"));
        }

        [Fact]
        public void Delivery_ReplacesTheFileInTheUrlFolderAndMailsItAttached()
        {
            var engine = NewEngine();
            var session = new Session();
            string folder = Path.Combine(Path.GetTempPath(), "ReportOut" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // An older file with the same name is already in the folder and must be replaced.
            File.WriteAllText(Path.Combine(folder, "Sales Tot.xlsx"), "old");
            var subscription = new ReportSubscriptions(session) { ReportId = new Reports(session) { Name = "Sales" }, Url = folder, AttachReportToEmail = true };
            string generated = null;
            // The event hands over the full path of the file written.
            engine.ReportFileGenerated += (sender, file) => generated = file;
            Set(engine, "subscription", subscription);
            Set(engine, "document", new SpreadsheetDocument { FileName = "Sales Tot.xlsx" });
            Set(engine, "docStream", new MemoryStream(Encoding.ASCII.GetBytes("xlsx")));

            Call(engine, "WriteReportToDisk");
            Assert.Equal(Path.Combine(folder, "Sales Tot.xlsx"), generated);
            // The old content is gone, and the file now holds the stream's bytes.
            Assert.Equal("xlsx", File.ReadAllText(generated));

            using (var server = new SmtpListener())
            {
                Set(engine, "mailSender", MailSenderTests.LocalSender(server, "reports@example.test"));
                // The recipient is passed in directly, and AttachReportToEmail makes the written
                // file go along as an attachment.
                Call(engine, "SendReportToEmail", "s05@example.test");
                server.Dispose();
                Assert.Contains("RCPT TO:<s05@example.test>", server.Commands);
                Assert.Contains("Sales Tot.xlsx", server.Data);
            }

            // Neither attached nor written to a folder: the mail would have nothing to tell.
            subscription.AttachReportToEmail = null;
            subscription.Url = null;
            Assert.Throws<Exception>(() => Call(engine, "SendReportToEmail", "s05@example.test"));
        }
    }
}
