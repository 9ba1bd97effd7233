using System;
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
            List<string> shown = AddAndSave(grid =>
            {
                grid.CurrentCell = grid.Rows[0].Cells["colName"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "Acme";
            });
            Assert.Equal(new[] { string.Format(global::BackOffice.Properties.Resources.GeneralFieldMandatory, "Code") }, shown);
        }

        [Fact]
        public void NewProducer_SavedAtOnce_IsRefusedWithTheFormsMessage()
        {
            List<string> shown = AddAndSave(grid => { });
            Assert.Contains(string.Format(global::BackOffice.Properties.Resources.GeneralFieldMandatory, "Code"), Assert.Single(shown));
        }

        /// <summary>
        /// Adds a producer on a store of its own, types into the grid and saves: nothing is stored and no other message
        /// is shown. Gives the texts of the grid's message boxes.
        /// </summary>
        private static List<string> AddAndSave(Action<DataGridView> typing)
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
                    typing(MessageAnswerer.Field<GridControl>(form, "gridControlProducers").Grid);
                    // The grid's message box is closed, as pressing OK does, keeping its text.
                    shown = AnsweringMessageBoxes(MessageAnswerer.Field<ToolStripButton>(form, "toolStripButtonSave").PerformClick,
                        box => (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                    Assert.Empty(answerer.Messages);
                }
                Assert.Empty(new XPCollection<Producers>(new UnitOfWork(XpoDefault.DataLayer)));
            }
            finally
            {
                XpoDefault.DataLayer = previous;
            }
            return shown;
        }
    }
}
