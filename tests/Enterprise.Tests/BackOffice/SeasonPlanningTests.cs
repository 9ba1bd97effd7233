/*
 * Drives the season planning screen end to end. Season 7 is stored in an in-memory XPO store. The
 * form is built while BOApp.RemoteConnectionString points at a LocalTds listener, then that
 * setting and the form's unit of work are switched to the store. A 50 ms timer picks season 7 in
 * the season selector and fills the parameters dialog once, while MessageAnswerer answers Yes to
 * message dialogs. The test then reads the single stored planning, checks every entered value and
 * the form's seasonPlanningId, and restores the connection string in finally.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BackOffice;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Enterprise.Tests.ElectronicInvoice;
using RenviRen;
using Xunit;

namespace Enterprise.Tests.BackOffice
{
    // One collection with the other screen tests: they must not run side by side.
    [Collection("ElectronicInvoice")]
    public class SeasonPlanningTests
    {
        [Fact]
        public void SeasonWithoutPlanning_GetsThePlanningOfTheParametersGiven()
        {
            // A catalog name of its own per run.
            string memory = "XpoProvider=InMemoryDataStore;data source=localhost;integrated security=SSPI;initial catalog=SeasonPlanning" + Guid.NewGuid().ToString("N");
            using (var uow = ConnectionHelper.CreateNewUnitOfWork(memory, DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists))
            {
                new Seasons(uow) { SeasonId = 7, Name = "SS27" };
                uow.CommitChanges();
            }
            string previous = BOApp.RemoteConnectionString;
            // Set by the timer handler once the parameters dialog is filled; it stops a second
            // fill and ends the wait loop below.
            bool given = false;
            try
            {
                using (var tds = new LocalTds())
                using (var answerer = new MessageAnswerer { Answer = DialogResult.Yes })
                using (var driver = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    // SqlClient refuses the in-memory store's connection string and the listener answers no transaction:
                    // the form is made on the listener, then its unit of work and its dialogs read and write the store.
                    BOApp.RemoteConnectionString = tds.ConnectionString;
                    // The form is built while the listener's connection string is in place.
                    using (var form = new SeasonPlanningForm())
                    {
                        // Switched right after construction, before Show, so that the later loads
                        // and saves use the in-memory store.
                        BOApp.RemoteConnectionString = memory;
                        // The form's own unit of work would otherwise keep the connection string
                        // it was built with.
                        MessageAnswerer.Field<UnitOfWork>(form, "unitOfWorkSeasonPlanning").ConnectionString = memory;
                        driver.Tick += (s, e) =>
                        {
                            // The visible forms are copied first, because setting DialogResult
                            // closes a form while the list is walked.
                            foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                            {
                                if (open is SeasonPlanningSeasonSelectorForm)
                                {
                                    // 7 is the SeasonId of the season stored above.
                                    MessageAnswerer.Field<ListBox>(open, "listBoxSeasons").SelectedValue = 7;
                                    open.DialogResult = DialogResult.OK;
                                }
                                else if (open is SeasonPlanningParametersForm && !given)
                                {
                                    given = true;
                                    // Entered as 25 and expected back as 0.25 in
                                    // EndOfSeasonStockPercentage.
                                    MessageAnswerer.Field<SpinEdit>(open, "seEndOfSeasonStock").Value = 25m;
                                    MessageAnswerer.Field<TextEdit>(open, "teReferenceSeasons").Text = "5,6";
                                    MessageAnswerer.Field<DateTimePicker>(open, "dtpFrom").Value = new DateTime(2026, 3, 1);
                                    MessageAnswerer.Field<DateTimePicker>(open, "dtpTo").Value = new DateTime(2026, 8, 31);
                                    SpinEdit[] adjustments = MessageAnswerer.Field<SpinEdit[]>(open, "seAdjustments");
                                    for (int i = 0; i < 4; i++)
                                        adjustments[i].Value = 1.1m + i / 10m;
                                    // The OK button is found by its text among the dialog's direct
                                    // controls.
                                    open.Controls.OfType<SimpleButton>().First(b => b.Text == "OK").PerformClick();
                                }
                            }
                        };
                        driver.Start();
                        form.Show();
                        DateTime stopAt = DateTime.Now.AddSeconds(60);
                        // The season prompt runs in one message of the form's queue, dialogs and load included.
                        while (!given && DateTime.Now < stopAt)
                            Application.DoEvents();
                        // Stopped so that no dialog is answered while the results are checked.
                        driver.Stop();

                        // A new unit of work reads what the form committed rather than any cached
                        // object.
                        using (var uow = ConnectionHelper.CreateNewUnitOfWork(memory, DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists))
                        {
                            // SingleOrDefault fails if more than one planning was stored, and
                            // NotNull fails if none was.
                            SeasonPlanning planning = uow.Query<SeasonPlanning>().SingleOrDefault();
                            Assert.NotNull(planning);
                            Assert.Equal(7, planning.SeasonId.SeasonId);
                            Assert.Equal(0.25m, planning.EndOfSeasonStockPercentage);
                            Assert.Equal("5,6", planning.ReferenceSalesSeasonIdsList);
                            Assert.Equal(new DateTime(2026, 3, 1), planning.ReferencePeriodStartDate);
                            Assert.Equal(new DateTime(2026, 8, 31), planning.ReferencePeriodEndDate);
                            Assert.Equal(new[] { 1.1m, 1.2m, 1.3m, 1.4m }, new[] { planning.Adjustment1, planning.Adjustment2, planning.Adjustment3, planning.Adjustment4 });
                            Assert.Equal(planning.SeasonPlanningId, MessageAnswerer.Field<int>(form, "seasonPlanningId"));
                        }
                    }
                }
            }
            finally
            {
                BOApp.RemoteConnectionString = previous;
            }
        }
    }
}
