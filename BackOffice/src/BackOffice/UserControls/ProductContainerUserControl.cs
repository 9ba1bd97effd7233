/*
 * A grid of product lines, a size pivot and a serial number editor all show the
 * PCProductContainerDetails table, the grid and pivot through one shared BindingSource. The editor
 * is pointed at a line whenever the grid's focus moves or a row is added to the table, and
 * CurrentDetailRow falls back to the last line added when no data row is focused. SelectProducts
 * and RemoveProduct change the table only while IsEditable is set. EndAllEdits commits pending
 * edits before the dataset is read.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BackOffice.DataSources;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;

namespace BackOffice.UserControls
{
    /// <summary>
    /// The lines of a product container: a grid of its products (style, quantity, price), the serial numbers of the
    /// focused line and the quantities by size. Its callers read the lines back from productContainerDataSet.
    /// </summary>
    public class ProductContainerUserControl : UserControl
    {
        public ProductContainerDataSet productContainerDataSet;
        public GridControl gridControlDetails;
        public GridView gvDetails;
        public SerialNumberListEditor serialNumberListEditor;
        public PivotGridControl pivotGridControlSizes;
        private readonly BindingSource detailsBindingSource;
        /// <summary>
        /// The row SelectProducts last added; RemoveProduct clears it.
        /// </summary>
        private ProductContainerDataSet.PCProductContainerDetailsRow addedRow;
        private bool isEditable;
        private bool isPriceVisible;

        public ProductContainerUserControl()
        {
            productContainerDataSet = new ProductContainerDataSet();
            detailsBindingSource = new BindingSource(productContainerDataSet, "PCProductContainerDetails");
            gvDetails = new GridView();
            gridControlDetails = new GridControl { Dock = DockStyle.Fill, MainView = gvDetails, DataSource = detailsBindingSource };
            serialNumberListEditor = new SerialNumberListEditor { Dock = DockStyle.Right, Width = 200 };
            pivotGridControlSizes = new PivotGridControl { Dock = DockStyle.Bottom, Height = 120, DataSource = detailsBindingSource };
            Controls.Add(gridControlDetails);
            Controls.Add(serialNumberListEditor);
            Controls.Add(pivotGridControlSizes);
            // The editor is re-pointed on each focus change, so it always lists the serial numbers
            // of the focused line.
            gvDetails.FocusedRowChanged += (s, e) => serialNumberListEditor.DetailRow = CurrentDetailRow;
            productContainerDataSet.PCProductContainerDetails.RowChanged += (s, e) =>
            {
                // Adding a row to the table raises RowChanged with Add, so the editor follows a
                // new line even before the grid focuses it.
                if (e.Action == DataRowAction.Add)
                    serialNumberListEditor.DetailRow = (ProductContainerDataSet.PCProductContainerDetailsRow)e.Row;
            };
            // The TableNewRow handler assigns the id, and serial number rows point at it.
            productContainerDataSet.PCProductContainerDetails.ProductContainerDetailIdColumn.DefaultValue = null;
            productContainerDataSet.PCProductContainerDetails.TableNewRow += (s, e) =>
            {
                // Each new line gets a fresh Guid and a quantity of 1.
                e.Row["ProductContainerDetailId"] = Guid.NewGuid();
                e.Row["Quantity"] = 1m;
            };
        }

        public bool IsEditable
        {
            get { return isEditable; }
            set
            {
                isEditable = value;
                gvDetails.OptionsBehavior.Editable = value;
                serialNumberListEditor.Enabled = value;
            }
        }

        public bool IsPriceVisible
        {
            get { return isPriceVisible; }
            set
            {
                isPriceVisible = value;
                // The Price column can be absent when this runs, so the value is kept in the field
                // and the getter returns that field, not the column's state.
                if (gvDetails.Columns["Price"] != null)
                    gvDetails.Columns["Price"].Visible = value;
            }
        }

        public int ProductCount
        {
            // RemoveProduct accepts its deletions at once, so removed lines are not counted here.
            get { return productContainerDataSet.PCProductContainerDetails.Count; }
        }

        public ProductContainerDataSet.PCProductContainerDetailsRow CurrentDetailRow
        {
            // GetFocusedDataRow gives null when no data row is focused, and the last added row is
            // used then.
            get { return (gvDetails.GetFocusedDataRow() as ProductContainerDataSet.PCProductContainerDetailsRow) ?? addedRow; }
        }

        /// <summary>The product line of the focused detail: a container holds one line per product style.</summary>
        public ProductContainerDataSet.PCProductContainerDetailsRow CurrentProductRow
        {
            get { return CurrentDetailRow; }
        }

        /// <summary>Adds a product line, focused for the style to be typed in.</summary>
        public void SelectProducts()
        {
            if (!IsEditable)
                return;
            ProductContainerDataSet.PCProductContainerDetailsRow row = productContainerDataSet.PCProductContainerDetails.NewPCProductContainerDetailsRow();
            productContainerDataSet.PCProductContainerDetails.AddPCProductContainerDetailsRow(row);
            addedRow = row;
            gridControlDetails.RefreshDataSource();
            // The new row is focused by its index in the table: with two lines already present, it
            // gets index 2.
            gvDetails.FocusedRowHandle = productContainerDataSet.PCProductContainerDetails.Rows.IndexOf(row);
        }

        public void RemoveProduct()
        {
            ProductContainerDataSet.PCProductContainerDetailsRow row = CurrentDetailRow;
            if (!IsEditable || row == null)
                return;
            // Serial number rows are deleted before their line.
            foreach (ProductContainerDataSet.ProductContainersSNRow snRow in row.GetProductContainersSNRows())
                snRow.Delete();
            row.Delete();
            // AcceptChanges removes the deleted rows from both tables at once, and it also marks
            // every other row as Unchanged.
            productContainerDataSet.AcceptChanges();
            addedRow = null;
            gridControlDetails.RefreshDataSource();
        }

        public void EndAllEdits()
        {
            // Validate commits the focused control's pending value and EndEdit closes the current
            // row edit, so both are needed before the rows are read.
            Validate();
            detailsBindingSource.EndEdit();
        }

        public void PrintPreview()
        {
            // A new printing system is made for each call, and it prints the grid as it is shown.
            DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem());
            link.Component = gridControlDetails;
            link.ShowPreview();
        }
    }

    /// <summary>
    /// The serial numbers of one product line (ProductContainersSN rows): a number typed and confirmed with Enter is
    /// added, Delete removes the selected one; ListChanged follows each change.
    /// </summary>
    public class SerialNumberListEditor : UserControl
    {
        private readonly TextBox textBoxSN;
        private readonly ListBox listBoxSN;
        private ProductContainerDataSet.PCProductContainerDetailsRow detailRow;

        public event EventHandler ListChanged;

        public SerialNumberListEditor()
        {
            textBoxSN = new TextBox { Dock = DockStyle.Top };
            listBoxSN = new ListBox { Dock = DockStyle.Fill };
            Controls.Add(listBoxSN);
            Controls.Add(textBoxSN);
            textBoxSN.KeyDown += (s, e) =>
            {
                // Blank or whitespace-only text is ignored. The number is not checked against
                // those already listed, so typing the same one twice adds two rows.
                if (e.KeyCode == Keys.Enter && textBoxSN.Text.Trim().Length > 0)
                {
                    // With no detail row, Add does nothing, but the typed text is still cleared.
                    Add(textBoxSN.Text.Trim());
                    textBoxSN.Clear();
                }
            };
            listBoxSN.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Delete && listBoxSN.SelectedItem != null)
                    Remove((string)listBoxSN.SelectedItem);
            };
        }

        public ProductContainerDataSet.PCProductContainerDetailsRow DetailRow
        {
            get { return detailRow; }
            set
            {
                // Setting the line refills the list from its serial number rows, and null leaves
                // the list empty. ListChanged is not raised here.
                detailRow = value;
                listBoxSN.Items.Clear();
                if (detailRow != null)
                    foreach (ProductContainerDataSet.ProductContainersSNRow snRow in detailRow.GetProductContainersSNRows())
                        listBoxSN.Items.Add(snRow.SN);
            }
        }

        public int Count
        {
            // The child rows are looked up anew on each read.
            get { return detailRow == null ? 0 : detailRow.GetProductContainersSNRows().Length; }
        }

        public void Add(string sn)
        {
            if (detailRow == null)
                return;
            // The table is reached through the line's own DataSet, so the new row lands in the
            // same dataset as its line.
            ProductContainerDataSet.ProductContainersSNDataTable table = ((ProductContainerDataSet)detailRow.Table.DataSet).ProductContainersSN;
            ProductContainerDataSet.ProductContainersSNRow snRow = table.NewProductContainersSNRow();
            // The row is linked through the Guid that TableNewRow gave the line.
            snRow.ProductContainerDetailId = detailRow.ProductContainerDetailId;
            snRow.SN = sn;
            table.AddProductContainersSNRow(snRow);
            listBoxSN.Items.Add(sn);
            ListChanged?.Invoke(this, EventArgs.Empty);
        }

        public void Remove(string sn)
        {
            if (detailRow == null)
                return;
            foreach (ProductContainerDataSet.ProductContainersSNRow snRow in detailRow.GetProductContainersSNRows())
            {
                // Only the first row with that number is removed, so a duplicate takes one Delete
                // press per copy.
                if (snRow.SN == sn)
                {
                    // Rows.Remove drops the row outright rather than marking it Deleted.
                    snRow.Table.Rows.Remove(snRow);
                    listBoxSN.Items.Remove(sn);
                    ListChanged?.Invoke(this, EventArgs.Empty);
                    return;
                }
            }
        }
    }
}
