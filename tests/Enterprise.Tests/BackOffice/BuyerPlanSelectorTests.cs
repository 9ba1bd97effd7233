/*
 * Seeds an in-memory XPO store with two seasons, two suppliers and three buyer plans, then opens
 * the buyer plan selector for season 7, supplier 3 and quantity 12 and reads the ids from its
 * private lookup. At first only the one plan of that season and supplier is listed and
 * preselected. Clearing the same-supplier check widens the list to that season's plans of every
 * supplier, in descending id order. BOApp.RemoteConnectionString points at the store for the test
 * and is put back in finally.
 */
using System;
using System.Collections;
using System.Linq;
using BackOffice;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using RenviRen;
using Xunit;

namespace Enterprise.Tests.BackOffice
{
    // One collection with the ElectronicInvoice screen tests: both answer TelleRen.MessagesForm dialogs, so they must not run side by side.
    [Collection("ElectronicInvoice")]
    public class BuyerPlanSelectorTests
    {
        [Fact]
        public void Picker_ListsTheSeasonOrders_NewestFirst_NarrowedToTheSupplier()
        {
            // The Guid suffix gives each run a catalog name of its own.
            string connectionString = "XpoProvider=InMemoryDataStore;data source=localhost;integrated security=SSPI;initial catalog=BuyerPlans" + Guid.NewGuid().ToString("N");
            // Kept so the finally block can restore the shared setting for the other tests in the
            // collection.
            string previous = BOApp.RemoteConnectionString;
            BOApp.RemoteConnectionString = connectionString;
            try
            {
                int planA, planB, otherSeasonPlan;
                using (var uow = ConnectionHelper.CreateNewUnitOfWork(connectionString, DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists))
                {
                    var summer = new Seasons(uow) { SeasonId = 7, Name = "SS27" };
                    var winter = new Seasons(uow) { SeasonId = 8, Name = "FW27" };
                    var acme = new Companies(uow) { CompanyId = 3, Name = "Acme" };
                    var other = new Companies(uow) { CompanyId = 4, Name = "Other" };
                    var a = new BuyerPlans(uow) { Name = "Acme order", SeasonId = summer, SupplierId = acme };
                    var b = new BuyerPlans(uow) { Name = "Other order", SeasonId = summer, SupplierId = other };
                    var c = new BuyerPlans(uow) { Name = "Winter order", SeasonId = winter, SupplierId = acme };
                    uow.CommitChanges();
                    // BuyerPlanId is never set here, unlike the season and company ids, so the ids
                    // are read only after the commit.
                    planA = a.BuyerPlanId;
                    planB = b.BuyerPlanId;
                    otherSeasonPlan = c.BuyerPlanId;
                }

                // 7 and 3 are the ids of summer and acme above, and 12 is the quantity expected
                // back from SelectedQuantity.
                using (var form = new SeasonPlanningBuyerPlanSelectorForm(7, 3, 12))
                {
                    var plans = MessageAnswerer.Field<LookUpEdit>(form, "lueBuyerPlans");
                    // Only plan a matches: b has another supplier and c another season.
                    Assert.Equal(new[] { planA }, Ids(plans));
                    Assert.Equal(planA, form.SelectedBuyerPlanId);
                    Assert.Equal(12, form.SelectedQuantity);

                    MessageAnswerer.Field<CheckEdit>(form, "ceSameSupplierOnly").Checked = false;
                    // Unchecking refreshes the lookup; with ids 1 and 2 the expected list is [2,
                    // 1].
                    Assert.Equal(new[] { planA, planB }.OrderByDescending(id => id), Ids(plans));
                    Assert.DoesNotContain(otherSeasonPlan, Ids(plans));
                }
            }
            finally
            {
                BOApp.RemoteConnectionString = previous;
            }
        }

        /// <summary>
        /// Reads BuyerPlanId by reflection, so it works for any item type of the data source that
        /// has that property.
        /// </summary>
        private static int[] Ids(LookUpEdit lookUp)
        {
            return ((IEnumerable)lookUp.Properties.DataSource).Cast<object>()
                .Select(item => (int)item.GetType().GetProperty("BuyerPlanId").GetValue(item)).ToArray();
        }
    }
}
