using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BackOffice.TablesEditors;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using RenviRen;
using Xunit;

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
            var shown = new List<string>();
            // Closes the grid's message box, as pressing OK does, keeping its text.
            var closer = new Timer { Interval = 50 };
            closer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                    box.DialogResult = DialogResult.OK;
                }
            };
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
                    closer.Start();
                    MessageAnswerer.Field<ToolStripButton>(form, "toolStripButtonSave").PerformClick();
                    Assert.Empty(answerer.Messages);
                }
                Assert.Equal(new[] { string.Format(global::BackOffice.Properties.Resources.GeneralFieldMandatory, "Code") }, shown);
                Assert.Empty(new XPCollection<Producers>(new UnitOfWork(XpoDefault.DataLayer)));
            }
            finally
            {
                closer.Dispose();
                XpoDefault.DataLayer = previous;
            }
        }
    }
}
