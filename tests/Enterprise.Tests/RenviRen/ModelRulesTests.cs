/*
 * Checks business rules kept by model objects: finding a VAT's rate for a country, storing a
 * till's device settings as StoreSetup rows, refusing an unknown printer maker, deleting a
 * report's parameters along with the report, and the totals an order derives from its actions and
 * rows. Each test opens units of work on its own in-memory data layer. Tests that depend on what
 * was saved commit first and then read back through a new unit of work on the same layer.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using global::RenviRen;
using Xunit;

namespace Enterprise.Tests.RenviRen
{
    public class ModelRulesTests
    {
        [Fact]
        public void Vats_GetCountryVat_FindsTheCountryRateOrRefuses()
        {
            using (var uow = new UnitOfWork(ModelFixture.NewDataLayer()))
            {
                var italy = new Countries(uow);
                var france = new Countries(uow);
                var vat = new Vats(uow);
                // The same VAT has two rates, so the lookup must pick by country and not simply
                // take the first row.
                new CountryVats(uow) { VatId = vat, CountryId = france, Rate = 20 };
                var italian = new CountryVats(uow) { VatId = vat, CountryId = italy, Rate = 22 };
                uow.CommitChanges();

                Assert.Same(italian, vat.GetCountryVat(italy.CountryId));
                // The sum plus one matches neither country's key, and the lookup throws instead of
                // returning null.
                Assert.ThrowsAny<Exception>(() => vat.GetCountryVat(italy.CountryId + france.CountryId + 1));
            }
        }

        [Fact]
        public void Licenses_DeviceSettingsAreStoreSetupRowsOfTheirStoreAndCashRegister()
        {
            var layer = ModelFixture.NewDataLayer();
            int licenseId;
            using (var uow = new UnitOfWork(layer))
            {
                var store = new Stores(uow) { Code = "S1" };
                var till1 = new Licenses(uow) { StoreId = store, CashRegister = 1 };
                new Licenses(uow) { StoreId = store, CashRegister = 2 };
                // The two licenses are committed before any of their device settings are set.
                uow.CommitChanges();
                // These settings are properties of Licenses, yet each one is stored as a
                // StoreSetup row.
                till1.POS1_TerminalId = "T-001";
                till1.PrinterManufacturer = "Epson Intelligent";
                till1.EnableOpenDay = true;
                uow.CommitChanges();
                licenseId = till1.LicenseId;
            }

            using (var uow = new UnitOfWork(layer))
            {
                var till1 = uow.GetObjectByKey<Licenses>(licenseId);
                // The second till belongs to the same store but has a different cash register.
                var till2 = uow.Query<Licenses>().First(l => l.CashRegister == 2);
                Assert.Equal("T-001", till1.POS1_TerminalId);
                Assert.Equal("Epson Intelligent", till1.PrinterManufacturer);
                Assert.True(till1.EnableOpenDay);
                // Rows are kept per cash register, so the first till's terminal is not seen by the
                // second till.
                Assert.Null(till2.POS1_TerminalId);
                var row = uow.Query<StoreSetup>().Single(s => s.ParameterName == "POSTerminal1");
                Assert.Equal("TerminalId", row.ParameterAttribute);
                // The property maps to a parameter name and attribute pair, and the row keeps the
                // till's cash register number.
                Assert.Equal((byte?)1, row.CashRegister);

                till1.POS1_TerminalId = "T-002";
                uow.CommitChanges();
                // Three settings were set, so there are three rows: changing the terminal rewrote
                // its row rather than adding a fourth.
                Assert.Equal(3, uow.Query<StoreSetup>().Count());
                Assert.Equal("T-002", till1.POS1_TerminalId);
            }
        }

        [Fact]
        public void Licenses_RefusesAnUnknownPrinterManufacturer()
        {
            using (var uow = new UnitOfWork(ModelFixture.NewDataLayer()))
            {
                var till = new Licenses(uow) { StoreId = new Stores(uow), CashRegister = 1 };
                // The setter throws before any row is written, as the next check shows.
                Assert.Throws<Exception>(() => till.PrinterManufacturer = "Unknown brand");
                Assert.Empty(uow.Query<StoreSetup>().ToList());
            }
        }

        [Fact]
        public void Reports_DeletingAReportDeletesItsParameters()
        {
            var layer = ModelFixture.NewDataLayer();
            int reportId;
            using (var uow = new UnitOfWork(layer))
            {
                var report = new Reports(uow) { Name = "Sales" };
                var other = new Reports(uow) { Name = "Stock" };
                new ReportParameters(uow) { ReportId = report, Name = "From" };
                new ReportParameters(uow) { ReportId = report, Name = "To" };
                // The other report's parameter must survive the delete.
                new ReportParameters(uow) { ReportId = other, Name = "Store" };
                uow.CommitChanges();
                reportId = report.ReportId;
            }

            using (var uow = new UnitOfWork(layer))
            {
                uow.GetObjectByKey<Reports>(reportId).Delete();
                uow.CommitChanges();
            }

            using (var uow = new UnitOfWork(layer))
            {
                Assert.Null(uow.GetObjectByKey<Reports>(reportId));
                // Both parameters of the deleted report went with it, and only the other report's
                // parameter remains.
                Assert.Equal("Store", Assert.Single(uow.Query<ReportParameters>().ToList()).Name);
            }
        }

        [Fact]
        public void Orders_TotalsFollowEnabledAdvancesAndDeliveredRows()
        {
            using (var uow = new UnitOfWork(ModelFixture.NewDataLayer()))
            {
                var order = new Orders(uow) { NetValueVatIncluded = 300m };
                new OrderActions(uow) { OrderId = order, ActionType = "RA1", ActionState = OrderActionState.Enabled, VoucherValue = 100m };
                new OrderActions(uow) { OrderId = order, ActionType = "RAN", ActionState = OrderActionState.Enabled, VoucherValue = 50m };
                new OrderActions(uow) { OrderId = order, ActionType = "RVS", ActionState = OrderActionState.Enabled, VoucherValue = 30m };
                // This advance is not in the enabled state, so its 1000 must be left out of every
                // total.
                new OrderActions(uow) { OrderId = order, ActionType = "RA1", ActionState = 0, VoucherValue = 1000m };
                // 4 ordered for 200, 3 delivered and 1 returned: 2 delivered, worth 100.
                new OrderDetails(uow) { OrderId = order, OrderedQuantity = 4, NetRowValueVatIncluded = 200m, DeliveredQuantity = 3, ReturnedQuantity = 1 };
                new OrderDetails(uow) { OrderId = order, OrderedQuantity = 1, NetRowValueVatIncluded = 100m };

                // The enabled advances give 100 + 50 − 30 = 120, so the RVS action counts against
                // the other two.
                Assert.Equal(120m, order.AdvanceRemainingValue);
                Assert.Equal(100m, order.DeliveredValue);
                // The order's 300 less the 100 delivered leaves 200, since the second row's 100
                // has nothing delivered yet.
                Assert.Equal(200m, order.RemainingValueToDeliver);
            }
        }
    }
}
