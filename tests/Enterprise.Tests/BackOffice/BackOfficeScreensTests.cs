/*
 * Tests for BackOffice screens: opening every menu screen as a child window, and the validation
 * messages of the new promotion, manual movement and products filter dialogs. Each test uses a
 * MessageAnswerer, which answers the dialogs and collects their texts in Messages. Tests clear
 * Messages right before the action under test, so only the messages of that action are compared.
 * MessageAnswerer.Field reads a named control or field from a form, so the tests can set values
 * and click buttons directly.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BackOffice;
using BackOffice.DataSources;
using BackOffice.UserControls;
using DevExpress.XtraEditors;
using Enterprise.Tests.ElectronicInvoice;
using Xunit;

namespace Enterprise.Tests.BackOffice
{
    // One collection with the ElectronicInvoice screen tests: both answer TelleRen.MessagesForm dialogs, so they must not run side by side.
    [Collection("ElectronicInvoice")]
    public class BackOfficeScreensTests
    {
        [Fact]
        public void MainBoForm_OpensEachScreenAsAChildWindow()
        {
            // The screens read their tables from an empty database: XPO's default data layer, which Program.Main
            // points at SQL Server, and the remote database of Season planning.
            string remote = BOApp.RemoteConnectionString;
            // The remote connection string and the XPO data layer are saved here and put back at
            // the end, because other tests use them.
            var dataLayer = DevExpress.Xpo.XpoDefault.DataLayer;
            using (var tds = new LocalTds())
            using (var answerer = new MessageAnswerer())
            using (var main = new MainBoForm())
            {
                BOApp.RemoteConnectionString = tds.ConnectionString;
                // SchemaAlreadyExists makes XPO use the LocalTds database as it is.
                DevExpress.Xpo.XpoDefault.DataLayer = DevExpress.Xpo.XpoDefault.GetDataLayer(tds.ConnectionString, DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists);
                main.Show();
                foreach (ToolStripItem item in main.ScreenItems.Cast<ToolStripItem>().ToList())
                {
                    if (item.Name == "Lock" || item.Name == "Products filter") // dialogs
                        continue;
                    int before = main.MdiChildren.Length;
                    item.PerformClick();
                    // Lets pending window messages run before the MDI children are counted.
                    Application.DoEvents();
                    // Each click must add exactly one child window, titled with the item's Name.
                    // If it does not, the failure lists the dialog texts that were answered.
                    Assert.True(main.MdiChildren.Length == before + 1, item.Name + " did not open: " + string.Join(" | ", answerer.Messages));
                    Assert.Equal(item.Name, main.MdiChildren.Last().Text);
                }
                Assert.Contains(main.MdiChildren, f => f is PromoEditorForm);
                Assert.Contains(main.MdiChildren, f => f is NewManualMovementForm);
                BOApp.RemoteConnectionString = remote;
                DevExpress.Xpo.XpoDefault.DataLayer = dataLayer;
            }
        }

        private static NewPromotionForm OpenNewPromotion(MessageAnswerer answerer)
        {
            var form = new NewPromotionForm(PromotionAction.CreatePromo);
            form.Show();
            // Clears the messages raised while the form loads, so they are not counted against the
            // test.
            answerer.Messages.Clear();
            return form;
        }

        [Fact]
        public void NewPromotion_RefusesMissingCodeOrDates()
        {
            using (var answerer = new MessageAnswerer())
            {
                using (var form = OpenNewPromotion(answerer))
                {
                    MessageAnswerer.Field<TextEdit>(form, "teCode").EditValue = null;
                    MessageAnswerer.Field<SimpleButton>(form, "simpleButtonOk").PerformClick();
                    // A missing code gives one message and leaves the dialog without an OK result.
                    Assert.Equal(new[] { global::BackOffice.Properties.Resources.GeneralCodeCannotBeNull }, answerer.Messages);
                    Assert.NotEqual(DialogResult.OK, form.DialogResult);
                }
                using (var form = OpenNewPromotion(answerer))
                {
                    MessageAnswerer.Field<TextEdit>(form, "teCode").EditValue = "42";
                    MessageAnswerer.Field<DateEdit>(form, "dateEditEndDate").EditValue = new DateTime(2026, 1, 31);
                    MessageAnswerer.Field<SimpleButton>(form, "simpleButtonOk").PerformClick();
                    // With a code and only an end date, the missing start date is reported.
                    Assert.Equal(new[] { global::BackOffice.Properties.Resources.StartDate }, answerer.Messages);
                    Assert.NotEqual(DialogResult.OK, form.DialogResult);
                }
                using (var form = OpenNewPromotion(answerer))
                {
                    MessageAnswerer.Field<TextEdit>(form, "teCode").EditValue = "42";
                    MessageAnswerer.Field<DateEdit>(form, "dateEditStartDate").EditValue = new DateTime(2026, 2, 1);
                    MessageAnswerer.Field<DateEdit>(form, "dateEditEndDate").EditValue = new DateTime(2026, 1, 31);
                    MessageAnswerer.Field<SimpleButton>(form, "simpleButtonOk").PerformClick();
                    // A start date of February 1 after an end date of January 31 gives the
                    // end-date message.
                    Assert.Equal(new[] { global::BackOffice.Properties.Resources.GeneralEndDateGreaterThanStartDate }, answerer.Messages);
                    Assert.NotEqual(DialogResult.OK, form.DialogResult);
                }
            }
        }

        [Fact]
        public void ManualMovement_SerialNumbersSetTheLineQuantity()
        {
            using (var answerer = new MessageAnswerer())
            using (var form = new NewManualMovementForm())
            {
                form.Show();
                var lines = MessageAnswerer.Field<ProductContainerUserControl>(form, "productContainerUserControl1");
                // Load turns editing on after reading causes and companies, which needs the server.
                lines.IsEditable = true;
                lines.SelectProducts();
                lines.CurrentDetailRow.StyleId = 7;
                lines.serialNumberListEditor.Add("SN-1");
                lines.serialNumberListEditor.Add("SN-2");
                lines.serialNumberListEditor.Add("SN-3");
                // Each serial number added to the line raises its quantity, so three serial
                // numbers give 3. The serial rows keep the order they were added in.
                Assert.Equal(3m, lines.CurrentDetailRow.Quantity);
                Assert.Equal(new[] { "SN-1", "SN-2", "SN-3" }, lines.CurrentDetailRow.GetProductContainersSNRows().Select(r => r.SN));
                lines.IsEditable = false;
            }
        }

        [Fact]
        public void ManualMovement_SaveNeedsACauseAndALine()
        {
            using (var answerer = new MessageAnswerer())
            using (var form = new NewManualMovementForm())
            {
                form.Show();
                var lines = MessageAnswerer.Field<ProductContainerUserControl>(form, "productContainerUserControl1");
                var save = MessageAnswerer.Field<DevExpress.XtraBars.BarLargeButtonItem>(form, "barLargeButtonItemSave");
                answerer.Messages.Clear();
                save.PerformClick();
                // Saving with no cause and no line gives ManualMovementsMes1.
                Assert.Equal(new[] { global::BackOffice.Properties.Resources.ManualMovementsMes1 }, answerer.Messages);

                var dataSet = MessageAnswerer.Field<ProductContainerDataSet>(form, "productContainerDataSet");
                var cause = dataSet.Causes.NewCausesRow();
                cause.CauseId = 4;
                cause.Name = "Rettifica";
                // Adds cause 4 to the form's dataset so the lookup can select it without the
                // server.
                dataSet.Causes.AddCausesRow(cause);
                MessageAnswerer.Field<LookUpEdit>(form, "lookUpEditCause").EditValue = 4;
                answerer.Messages.Clear();
                save.PerformClick();
                // With a cause but no line, saving gives NewManualMovementFormMes2.
                Assert.Equal(new[] { global::BackOffice.Properties.Resources.NewManualMovementFormMes2 }, answerer.Messages);
                lines.IsEditable = false;
            }
        }
    
        [Fact]
        public void ProductsFilter_RefusesNegativeOrReversedPrices()
        {
            using (var answerer = new MessageAnswerer())
            using (var form = new ProductsFilterForm())
            {
                form.Show();
                var ok = MessageAnswerer.Field<SimpleButton>(form, "simpleButtonOk");
                answerer.Messages.Clear();
                form.spinEditPriceGT.EditValue = 20m;
                form.spinEditPriceLT.EditValue = 10m;
                // A lower bound of 20 above an upper bound of 10 gives the range message.
                ok.PerformClick();
                form.spinEditPriceGT.EditValue = -1m;
                form.spinEditPriceLT.EditValue = 10m;
                // A negative lower bound gives the negative-price message. Both messages must
                // appear in this order, and the dialog must never close with OK.
                ok.PerformClick();
                Assert.Equal(new[] { global::BackOffice.Properties.Resources.GeneralPriceRangeNotValid, global::BackOffice.Properties.Resources.GeneralPriceNegativ }, answerer.Messages);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
        }
    }
}
