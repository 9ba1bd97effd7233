/*
 * Shows one season planning row with Metric EBDG in its own unit of work and writes four of its
 * fields back. Loading picks the row by previous product id or by its own id. It reads the ordered
 * quantity from the DataTable of the first grid in the parent, then fills the editors. Save
 * commits the code, name, status and sell-in quantity, then raises ProductSaved with the committed
 * values. Close only raises BackRequested. Load must run before Save has anything to write.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using RenviRen;

namespace BackOffice
{
    /// <summary>
    /// The detail of one season planning product (SeasonPlanningProducts): its new season code and name, status,
    /// quantities and values, saved back to the planning; Save raises ProductSaved with what was written, Back
    /// raises BackRequested.
    /// </summary>
    public class SeasonPlanningProductDetailControl : UserControl
    {
        /// <summary>
        /// Carries the row as committed, plus the ordered quantity captured at load time, which is
        /// not stored on the row.
        /// </summary>
        public class ProductSavedEventArgs : EventArgs
        {
            public Guid? SeasonPlanningProductId { get; set; }
            public string PreviousProductId { get; set; }
            public string ManualProductCode { get; set; }
            public string CurrentProductCode { get; set; }
            public string CurrentProductName { get; set; }
            public string PlanningStatus { get; set; }
            public int? SupplierId { get; set; }
            public string SupplierName { get; set; }
            public decimal? OrderedQuantity { get; set; }
            public decimal? BudgetSellInQuantity { get; set; }
            public decimal? BudgetSellInValue { get; set; }
            public decimal? BudgetSellOutValue { get; set; }
            public bool IsPrototypePlaceholder { get; set; }
        }

        public event EventHandler BackRequested;
        public event EventHandler<ProductSavedEventArgs> ProductSaved;

        /// <summary>
        /// Created anew by every Load. product belongs to it and Save commits it, so both always
        /// come from the same Load.
        /// </summary>
        private UnitOfWork unitOfWork;
        private SeasonPlanningProducts product;
        /// <summary>
        /// Read from the neighbouring grid at load and passed on unchanged in ProductSaved; it is
        /// null when it could not be found.
        /// </summary>
        private decimal? orderedQuantity;
        private readonly LabelControl labelCaption = new LabelControl { Left = 12, Top = 12, Width = 600 };
        private readonly TextEdit teCode = new TextEdit { Left = 160, Top = 40, Width = 200 };
        private readonly TextEdit teName = new TextEdit { Left = 160, Top = 68, Width = 400 };
        private readonly TextEdit teStatus = new TextEdit { Left = 160, Top = 96, Width = 200 };
        private readonly SpinEdit seSellInQuantity = new SpinEdit { Left = 160, Top = 124, Width = 120 };
        /// <summary>
        /// The sell-in and sell-out values are shown but disabled, and Save never writes them back.
        /// </summary>
        private readonly SpinEdit seSellInValue = new SpinEdit { Left = 160, Top = 152, Width = 120, Enabled = false };
        private readonly SpinEdit seSellOutValue = new SpinEdit { Left = 160, Top = 180, Width = 120, Enabled = false };

        public SeasonPlanningProductDetailControl()
        {
            Controls.Add(labelCaption);
            // Captions pair with editors by index, so both arrays must keep the same length and
            // order.
            string[] captions = { Properties.Resources.GeneralCode, Properties.Resources.GeneralName, "Status", "Sell in quantity", "Sell in value", "Sell out value" };
            Control[] editors = { teCode, teName, teStatus, seSellInQuantity, seSellInValue, seSellOutValue };
            for (int i = 0; i < editors.Length; i++)
            {
                // Each label sits 3 pixels below its editor's top so it lines up with the editor
                // text.
                Controls.Add(new LabelControl { Text = captions[i], Left = 12, Top = editors[i].Top + 3, Width = 140 });
                Controls.Add(editors[i]);
            }
            SimpleButton sbSave = new SimpleButton { Text = Properties.Resources.GeneralSave, Left = 160, Top = 216, Width = 90, Height = 30 };
            SimpleButton sbBack = new SimpleButton { Text = Properties.Resources.GeneralClose, Left = 260, Top = 216, Width = 90, Height = 30 };
            sbSave.Click += (s, e) => Save();
            sbBack.Click += (s, e) => BackRequested?.Invoke(this, EventArgs.Empty);
            Controls.Add(sbSave);
            Controls.Add(sbBack);
        }

        /// <summary>
        /// Matches by previous product id; when several rows match, the first one returned wins.
        /// </summary>
        public void LoadProduct(string productId, int seasonPlanningId, string previousCaption, string currentCaption, bool isPrototypePlaceholder)
        {
            Load(p => p.PreviousProductId == productId, seasonPlanningId, previousCaption, currentCaption);
        }

        public void LoadProductBySeasonPlanningProductId(Guid seasonPlanningProductId, int seasonPlanningId, string previousCaption, string currentCaption, bool isPrototypePlaceholder)
        {
            Load(p => p.SeasonPlanningProductId == seasonPlanningProductId, seasonPlanningId, previousCaption, currentCaption);
        }

        /// <summary>
        /// Both public loaders end here. The season planning and EBDG filters run in the query, and
        /// match then runs in memory on the resulting list.
        /// </summary>
        private void Load(Func<SeasonPlanningProducts, bool> match, int seasonPlanningId, string previousCaption, string currentCaption)
        {
            unitOfWork = ConnectionHelper.CreateNewUnitOfWork(BOApp.RemoteConnectionString, DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists);
            product = unitOfWork.Query<SeasonPlanningProducts>()
                .Where(p => p.SeasonPlanningId != null && p.SeasonPlanningId.SeasonPlanningId == seasonPlanningId && p.Metric == "EBDG")
                .ToList().FirstOrDefault(match);
            // The ordered quantity is no column of the planning row: it is the one the products grid beside this control loaded for it
            DataRow gridRow = (Parent?.Controls.OfType<DevExpress.XtraGrid.GridControl>().FirstOrDefault()?.DataSource as DataTable)?.Rows.Cast<DataRow>()
                .FirstOrDefault(r => product != null && r.Table.Columns.Contains("SeasonPlanningProductRowId") && Equals(r["SeasonPlanningProductRowId"], product.SeasonPlanningProductId));
            // Null when no grid row was found, the column is missing or the cell is DBNull;
            // otherwise a cell of 12 gives 12m.
            orderedQuantity = gridRow == null || !gridRow.Table.Columns.Contains("OrderedQuantity") || gridRow["OrderedQuantity"] == DBNull.Value ? (decimal?)null : Convert.ToDecimal(gridRow["OrderedQuantity"]);
            // A previous caption "A" and a current caption "B" give "A -> B"; an empty previous
            // caption shows the current one alone.
            labelCaption.Text = string.IsNullOrEmpty(previousCaption) ? currentCaption : previousCaption + " -> " + currentCaption;
            teCode.EditValue = product?.NewSeasonProductCode;
            teName.EditValue = product?.NewSeasonProductName;
            teStatus.EditValue = product?.PlanningStatus;
            // When no row matched, the text editors are cleared and the spin editors show 0.
            seSellInQuantity.EditValue = product?.SellInQuantity ?? 0m;
            seSellInValue.EditValue = product?.SellInValue ?? 0m;
            seSellOutValue.EditValue = product?.SellOutValue ?? 0m;
        }

        private void Save()
        {
            // When no row is loaded, because Load was not called or nothing matched, nothing is
            // written and no event is raised.
            if (product == null)
                return;
            try
            {
                product.NewSeasonProductCode = teCode.Text;
                product.NewSeasonProductName = teName.Text;
                product.PlanningStatus = teStatus.Text;
                product.SellInQuantity = seSellInQuantity.Value;
                // Committing before raising the event means listeners only hear about saved
                // values; a failed commit goes to the handler and raises nothing.
                unitOfWork.CommitChanges();
                // Code and name are trimmed, with null read as empty, only for the prototype test;
                // the event carries them untrimmed.
                string code = (product.NewSeasonProductCode ?? string.Empty).Trim();
                string name = (product.NewSeasonProductName ?? string.Empty).Trim();
                // ManualProductCode is filled only when the row has no previous product id, and is
                // null otherwise.
                ProductSaved?.Invoke(this, new ProductSavedEventArgs
                {
                    SeasonPlanningProductId = product.SeasonPlanningProductId,
                    PreviousProductId = product.PreviousProductId,
                    ManualProductCode = string.IsNullOrEmpty(product.PreviousProductId) ? product.NewSeasonProductCode : null,
                    CurrentProductCode = product.NewSeasonProductCode,
                    CurrentProductName = product.NewSeasonProductName,
                    PlanningStatus = product.PlanningStatus,
                    SupplierId = product.SupplierId?.CompanyId,
                    SupplierName = product.SupplierId?.Name,
                    OrderedQuantity = orderedQuantity,
                    BudgetSellInQuantity = product.SellInQuantity,
                    BudgetSellInValue = product.SellInValue,
                    BudgetSellOutValue = product.SellOutValue,
                    // As the products grid marks them: a previous product whose code and name are blank or a PT code with a "Prototype #" name
                    IsPrototypePlaceholder = !string.IsNullOrWhiteSpace(product.PreviousProductId)
                        && (code.Length == 0 && name.Length == 0 || SeasonPlanningForm.IsPrototypeDisplayValue(code, name))
                });
            }
            catch (Exception ex)
            {
                // Errors from the commit and from ProductSaved handlers are both reported here and
                // not rethrown.
                TelleRen.ErrorHandling.HandleException(ex);
            }
        }
    }
}
