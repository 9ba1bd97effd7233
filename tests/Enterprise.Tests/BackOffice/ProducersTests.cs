using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using BackOffice.TablesEditors;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using RenviRen;
using Xunit;
using static Enterprise.Tests.ReportEngineTests.ReportEngineRun;

namespace Enterprise.Tests.BackOffice
{
    // One collection with the other screen tests: they must not run side by side.
    [Collection("ElectronicInvoice")]
    public class ProducersTests
    {
        [Fact]
        public void Producer_WithoutCode_IsRefusedWithTheFormsMessage()
        {
            IDataLayer previous = XpoDefault.DataLayer;
            XpoDefault.DataLayer = Enterprise.Tests.RenviRen.ModelFixture.NewDataLayer();
            List<string> shown;
            try
            {
                using (var answerer = new MessageAnswerer())
                using (var form = new ProducersForm())
                {
                    form.Show();
                    MessageAnswerer.Field<ToolStripButton>(form, "toolStripButtonAdd").PerformClick();
                    DataGridView grid = MessageAnswerer.Field<GridControl>(form, "gridControlProducers").Grid;
                    grid.CurrentCell = grid.Rows[0].Cells["colName"];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "Acme";
                    // The grid's message box is closed, as pressing OK does, keeping its text.
                    shown = AnsweringMessageBoxes(MessageAnswerer.Field<ToolStripButton>(form, "toolStripButtonSave").PerformClick,
                        box => (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                    Assert.Empty(answerer.Messages);
                }
                Assert.Equal(new[] { string.Format(global::BackOffice.Properties.Resources.GeneralFieldMandatory, "Code") }, shown);
                Assert.Empty(new XPCollection<Producers>(new UnitOfWork(XpoDefault.DataLayer)));
            }
            finally
            {
                XpoDefault.DataLayer = previous;
            }
        }
    }
}
