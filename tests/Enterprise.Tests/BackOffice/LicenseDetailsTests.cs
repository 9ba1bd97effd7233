/*
 * Two tests of the licence detail form, each on a new data layer with store 5 added. Each fills
 * the form's private editors and calls Save. With a connection string, Save stores one licence
 * with the chosen store, level, cash register and connection string. Without one, Save returns
 * false and no licence refers to a store. In both, a MessageAnswerer runs, and the test expects it
 * to have recorded no dialog.
 */
using System.Linq;
using BackOffice.DetailForms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using RenviRen;
using Xunit;

namespace Enterprise.Tests.BackOffice
{
    // One collection with the ElectronicInvoice screen tests: both answer TelleRen.MessagesForm dialogs, so they must not run side by side.
    [Collection("ElectronicInvoice")]
    public class LicenseDetailsTests
    {
        /// <summary>
        /// The store is committed so that it already exists in the unit of work passed to the form.
        /// </summary>
        private static Stores AddStore(UnitOfWork unitOfWork)
        {
            var store = new Stores(unitOfWork) { StoreId = 5, Code = "S05", Name = "Roma Centro" };
            unitOfWork.CommitChanges();
            return store;
        }

        [Fact]
        public void NewLicence_IsSavedWithTheEnteredValues()
        {
            using (var answerer = new MessageAnswerer())
            {
                // The form gets this unit of work, and the checks below read the licences back
                // through the same one.
                var unitOfWork = new UnitOfWork(Enterprise.Tests.RenviRen.ModelFixture.NewDataLayer());
                Stores store = AddStore(unitOfWork);
                using (var form = new LicenseDetailsForm(unitOfWork))
                {
                    form.Show();
                    MessageAnswerer.Field<LookUpEdit>(form, "lueStores").EditValue = store;
                    MessageAnswerer.Field<ImageComboBoxEdit>(form, "icbDBLevel").EditValue = "S";
                    MessageAnswerer.Field<TextEdit>(form, "teConnectionString").Text = "Data Source=localhost;Initial Catalog=IPos";
                    // The spin editor takes a decimal, and the licence is expected to hold it as
                    // the byte 2.
                    MessageAnswerer.Field<SpinEdit>(form, "speCashRegister").EditValue = 2m;
                    Assert.True(form.Save());
                }
                // Single also checks that exactly one licence was saved.
                Licenses licence = new XPCollection<Licenses>(unitOfWork).Cast<Licenses>().Single();
                Assert.Same(store, licence.StoreId);
                Assert.Equal((byte)2, licence.CashRegister);
                Assert.Equal("S", licence.DBLevel);
                Assert.Equal("Data Source=localhost;Initial Catalog=IPos", licence.LocalConnectionString);
                Assert.Empty(answerer.Messages);
            }
        }

        [Fact]
        public void Licence_WithoutConnectionString_IsNotSaved()
        {
            using (var answerer = new MessageAnswerer())
            {
                var unitOfWork = new UnitOfWork(Enterprise.Tests.RenviRen.ModelFixture.NewDataLayer());
                Stores store = AddStore(unitOfWork);
                using (var form = new LicenseDetailsForm(unitOfWork))
                {
                    form.Show();
                    MessageAnswerer.Field<LookUpEdit>(form, "lueStores").EditValue = store;
                    MessageAnswerer.Field<ImageComboBoxEdit>(form, "icbDBLevel").EditValue = "S";
                    MessageAnswerer.Field<SpinEdit>(form, "speCashRegister").EditValue = 2m;
                    // The only difference from the test above is the connection string that is not
                    // entered.
                    Assert.False(form.Save());
                }
                // The rule stops the save before the editors are written into the licence.
                Assert.All(new XPCollection<Licenses>(unitOfWork).Cast<Licenses>(), l => Assert.Null(l.StoreId));
                // The refusal is expected without any TelleRen message dialog.
                Assert.Empty(answerer.Messages);
            }
        }
    }
}
