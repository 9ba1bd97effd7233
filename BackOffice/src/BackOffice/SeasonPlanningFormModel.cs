/*
 * Runs a season-planning screen. When the form is first shown it asks for a season, finds or
 * creates that season's planning, loads the planning's product rows from a stored procedure into a
 * DataTable, and shows them in a grouped grid filtered by subfamily and planning status. The
 * loaded table is the state most of the form shares. After each load, columns for ordered percent,
 * the placeholder flag and placeholder names are added on the client side, and saves from the
 * embedded detail control are written back into the matching rows instead of reloading. Actions
 * that use the database check seasonId or seasonPlanningId first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using TelleRen;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors.Controls;
using RenviRen;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.Utils;

namespace BackOffice
{
    public partial class SeasonPlanningForm : XtraForm
    {
        /// <summary>
        /// Command timeout, in seconds, for the load and seed procedures. At 600 they may run up to
        /// ten minutes before SqlClient aborts them with a timeout SqlException.
        /// </summary>
        private const int LongRunningSeasonPlanningTimeoutSeconds = 600;
        /// <summary>
        /// Season of the current planning. It is null until a selection is applied, and most
        /// actions refuse to run while it is null.
        /// </summary>
        private int? seasonId;
        /// <summary>
        /// Planning id passed to every stored procedure and query in this class. A value of 0 means
        /// no planning is selected, and the guards test for it.
        /// </summary>
        private int seasonPlanningId;
        /// <summary>
        /// This field and the six below are filled only when the parameters dialog opened by
        /// sbSetupParameters_Click returns OK.
        /// </summary>
        private string referenceSalesSeasonIdsList;
        private DateTime referenceSalesPeriodFrom;
        private DateTime referenceSalesPeriodTo;
        private decimal adjustment1;
        private decimal adjustment2;
        private decimal adjustment3;
        private decimal adjustment4;
        /// <summary>
        /// Planning entity from unitOfWorkSeasonPlanning. It is set by ApplySeasonSelection along
        /// with the id fields.
        /// </summary>
        private RenviRen.SeasonPlanning currentSeasonPlanning;
        /// <summary>
        /// Rows currently bound to the grid. Filtering, status counts, product-saved write-back and
        /// metric seeding all read or change this same instance. It is null before the first
        /// successful load.
        /// </summary>
        private DataTable loadedProductsTable;
        /// <summary>
        /// Caption of the season whose rows are actually loaded. ApplySeasonSelection clears it, so
        /// the grid shows the generic caption until LoadProducts finishes.
        /// </summary>
        private string loadedSeasonCaption;
        /// <summary>
        /// Caption of the season chosen in the selector or lookup. LoadProducts copies it into
        /// loadedSeasonCaption once the rows arrive.
        /// </summary>
        private string selectedSeasonCaption;
        /// <summary>
        /// Italic font for placeholder code and name cells. It is created on first use in
        /// gvProducts_RowCellStyle and reused for every later cell.
        /// </summary>
        private Font placeholderFont;
        /// <summary>
        /// Codes stored in the PlanningStatus column. NormalizeStatusCode maps a blank value or
        /// anything outside these five to the TO DO code.
        /// </summary>
        private const string StatusTodoCode = "TD";
        private const string StatusDraftCode = "DR";
        private const string StatusDoneCode = "DN";
        private const string StatusOrderedCode = "OR";
        private const string StatusDiscontinuedCode = "DC";
        /// <summary>
        /// Cell backgrounds for the status column, one per status. They are applied in
        /// gvProducts_RowCellStyle and do not depend on the button colours.
        /// </summary>
        private static readonly Color StatusTodoBackColor = Color.FromArgb(244, 204, 204);
        private static readonly Color StatusDraftBackColor = Color.FromArgb(255, 242, 204);
        private static readonly Color StatusDoneBackColor = Color.FromArgb(217, 234, 211);
        private static readonly Color StatusOrderedBackColor = Color.FromArgb(207, 226, 243);
        private static readonly Color StatusDiscontinuedBackColor = Color.FromArgb(252, 229, 205);

        /// <summary>
        /// Status codes whose toggle button is on. The set is case-insensitive, so adding or
        /// testing "dr" matches "DR". InitializeStatusButtons seeds it with TO DO and DRAFT.
        /// </summary>
        private readonly HashSet<string> selectedPlanningStatuses = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Set while ApplySeasonSelection writes the lookup's EditValue, so
        /// lueSeasonPlanning_EditValueChanged returns early and does not query the planning again.
        /// </summary>
        private bool suppressSeasonPlanningEditValueChanged;
        /// <summary>
        /// Ensures the startup season prompt is queued at most once, even if OnShown runs again.
        /// </summary>
        private bool initialSeasonSelectionRequested;
        /// <summary>
        /// Progress-bar editor for the orders advancement column. It is created in the constructor
        /// before ConfigureProductsGridAppearance assigns it.
        /// </summary>
        private readonly RepositoryItemProgressBar orderedQuantityProgressBar;

        /// <summary>
        /// Code and name of a placeholder already stored in the database, keyed by previous product
        /// id in ApplyPersistedPrototypePlaceholders.
        /// </summary>
        private sealed class PrototypePlaceholderInfo
        {
            public string Code { get; set; }
            public string Name { get; set; }
        }

        /// <summary>
        /// The order of these steps matters. The unit of work needs its connection string before
        /// LoadProductSubfamilyFilterItems queries through it. The progress bar must exist before
        /// ConfigureProductsGridAppearance attaches it to the column. The grid and parameter panel
        /// stay locked until a season is loaded.
        /// </summary>
        public SeasonPlanningForm()
        {
            InitializeComponent();

            unitOfWorkSeasonPlanning.AutoCreateOption = DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists;
            unitOfWorkSeasonPlanning.ConnectionString = BOApp.RemoteConnectionString;

            // The designer's table adapter gets the same connection string, although
            // LoadProductsData fills its table through its own SqlConnection.
            seasonPlanningLoadProductsTableAdapter.Connection.ConnectionString = BOApp.RemoteConnectionString;
            orderedQuantityProgressBar = CreateOrderedQuantityProgressBar();
            seasonPlanningProductDetailControl.BackRequested += seasonPlanningProductDetailControl_BackRequested;
            seasonPlanningProductDetailControl.ProductSaved += seasonPlanningProductDetailControl_ProductSaved;
            ccbeSubfamilies.EditValueChanged += ccbeSubfamilies_EditValueChanged;
            InitializeLockedSeasonControls();
            LoadProductSubfamilyFilterItems();
            InitializeStatusButtons();
            ConfigureProductsGridAppearance();
            gvProducts.CustomColumnDisplayText += gvProducts_CustomColumnDisplayText;
            gvProducts.RowCellStyle += gvProducts_RowCellStyle;
            UpdateProductsGridCaption();
        }

        /// <summary>
        /// The range 0 to 100 matches the clamped value from CalculateOrderedQuantityPercent.
        /// ShowTitle with PercentView off prints that stored number, and the empty NullText leaves
        /// rows without a percent blank. The editor is added to the grid's repository so the column
        /// can use it.
        /// </summary>
        private RepositoryItemProgressBar CreateOrderedQuantityProgressBar()
        {
            RepositoryItemProgressBar progressBar = new RepositoryItemProgressBar();
            progressBar.Minimum = 0;
            progressBar.Maximum = 100;
            progressBar.ShowTitle = true;
            progressBar.PercentView = false;
            progressBar.NullText = string.Empty;
            progressBar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gcProducts.RepositoryItems.Add(progressBar);
            return progressBar;
        }

        /// <summary>
        /// The prompt is posted with BeginInvoke so it runs after OnShown returns, with the form
        /// already displayed as owner of the modal selector. If the user cancels that first prompt,
        /// the form closes.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            if (initialSeasonSelectionRequested)
                return;

            initialSeasonSelectionRequested = true;
            BeginInvoke(new Action(() =>
            {
                // The form may be closed between posting the callback and running it, and then no
                // dialog should open.
                if (IsDisposed)
                    return;

                // With closeFormOnCancel set to true, cancelling the selector returns false, and
                // that closes the form.
                if (!PromptForSeasonSelectionAndLoad(closeFormOnCancel: true))
                    Close();
            }));
        }

        /// <summary>
        /// Reloads the current planning without the refresh flag, after persisting placeholders. It
        /// only warns when no season has been chosen.
        /// </summary>
        private void blbiLoad_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!seasonId.HasValue)
            {
                Messages.ShowMessageWarning(Properties.Resources.GeneralSelectSeason);
                return;
            }

            LoadProducts(false);
        }

        /// <summary>
        /// When refreshData is false, the placeholder procedure runs first, and then the procedure
        /// rows are read. When it is true, the rows are read with the refresh flag, metrics are
        /// seeded for every previous product id in them, placeholders are assigned, and their
        /// stored codes and names are copied into the table. Both paths then derive the client
        /// columns, bind the grid, and reapply filters and counts. Errors go to the shared handler,
        /// and the wait form closes in every case.
        /// </summary>
        private void LoadProducts(bool refreshData)
        {
            try
            {
                splashScreenManager1.ShowWaitForm();

                // On this path the assign procedure runs before the read. On the refresh path it
                // runs after seeding, followed by an explicit copy of the stored names.
                if (!refreshData)
                    EnsurePrototypePlaceholdersPersisted();

                loadedProductsTable = LoadProductsData(seasonPlanningId, refreshData);

                if (refreshData)
                {
                    // Seeding reads loadedProductsTable, so it must follow the assignment on the
                    // line above. Otherwise it would seed the previous table's products.
                    SeedLoadedProductsCache();
                    EnsurePrototypePlaceholdersPersisted();
                    ApplyPersistedPrototypePlaceholders(loadedProductsTable);
                }

                // The percent is computed after any stored placeholder names are copied in.
                // ApplyPrototypePlaceholders then numbers only rows that are still blank.
                ApplyOrderedQuantityPercentValues(loadedProductsTable);
                ApplyPrototypePlaceholders(loadedProductsTable);
                loadedSeasonCaption = GetSelectedSeasonDisplayName();
                gcProducts.DataSource = loadedProductsTable;
                gcProducts.Visible = true;
                tlSeasonPlanning.Visible = true;
                // Re-enables the panel that InitializeLockedSeasonControls disabled. The status
                // and subfamily controls become usable only after a load succeeds.
                pcParameters.Enabled = true;
                UpdateProductsGridCaption();
                ApplyCombinedFilters();
                UpdateStatusButtonsCaptions();
            }
            catch (Exception ex)
            {
                TelleRen.ErrorHandling.HandleException(ex);
            }
            finally
            {
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Opens a new connection on each call, and SqlDataAdapter.Fill opens and closes it itself.
        /// The column set comes entirely from the procedure, which is why the later steps check
        /// Columns.Contains before touching optional columns.
        /// </summary>
        private DataTable LoadProductsData(int selectedSeasonPlanningId, bool refreshData)
        {
            using (SqlConnection connection = new SqlConnection(BOApp.RemoteConnectionString))
            using (SqlCommand command = new SqlCommand("dbo.SeasonPlanningLoadProducts", connection))
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandTimeout = LongRunningSeasonPlanningTimeoutSeconds;
                command.Parameters.Add("@SeasonPlanningId", SqlDbType.Int).Value = selectedSeasonPlanningId;
                command.Parameters.Add("@RefreshData", SqlDbType.Bit).Value = refreshData;

                DataTable productsTable = new DataTable();
                adapter.Fill(productsTable);
                return productsTable;
            }
        }

        /// <summary>
        /// Adds the int percent column when it is missing and recomputes every row. It can
        /// therefore run again after ProductSaved changes quantities. A table without
        /// BudgetSellInQuantity is left unchanged.
        /// </summary>
        private void ApplyOrderedQuantityPercentValues(DataTable productsTable)
        {
            if (productsTable == null || !productsTable.Columns.Contains("BudgetSellInQuantity"))
                return;

            if (!productsTable.Columns.Contains("OrderedQuantityPercent"))
                productsTable.Columns.Add("OrderedQuantityPercent", typeof(int));

            foreach (DataRow row in productsTable.Rows)
            {
                decimal? budgetSellInQuantity = row["BudgetSellInQuantity"] == DBNull.Value
                    ? (decimal?)null
                    : Convert.ToDecimal(row["BudgetSellInQuantity"]);
                row["OrderedQuantityPercent"] = CalculateOrderedQuantityPercent(row, budgetSellInQuantity);
            }
        }

        /// <summary>
        /// Returns DBNull when the ordered quantity or the budget is missing, and 0 when the budget
        /// is zero or negative. Otherwise it computes ordered / budget × 100, clamps it to 0–100
        /// and rounds half away from zero. For example, ordered 45 against budget 120 gives 37.5,
        /// then 38; ordered 150 against budget 100 gives 150, clamped to 100.
        /// </summary>
        private object CalculateOrderedQuantityPercent(DataRow row, decimal? budgetSellInQuantity)
        {
            if (row == null || !row.Table.Columns.Contains("OrderedQuantity")
                || row["OrderedQuantity"] == DBNull.Value || !budgetSellInQuantity.HasValue)
            {
                return DBNull.Value;
            }

            decimal orderedQuantity = Convert.ToDecimal(row["OrderedQuantity"]);
            if (budgetSellInQuantity.Value <= 0)
                return 0;

            decimal percent = orderedQuantity / budgetSellInQuantity.Value * 100m;
            decimal normalizedPercent = Math.Max(0m, Math.Min(100m, percent));
            return Convert.ToInt32(Math.Round(normalizedPercent, MidpointRounding.AwayFromZero));
        }

        /// <summary>
        /// Rows that have a previous product id but no new code or name get numbered placeholder
        /// text: the first such row in table order gets "PT0001" and "Prototype #1". Rows whose
        /// text already looks like a placeholder are flagged without renumbering, and all other
        /// rows are flagged false. The counter restarts at 1 on each call and advances only for
        /// rows filled here. The method returns early if any of the three key columns is missing.
        /// </summary>
        private void ApplyPrototypePlaceholders(DataTable productsTable)
        {
            if (productsTable == null
                || !productsTable.Columns.Contains("PreviousProductId")
                || !productsTable.Columns.Contains("NewSeasonProductCode")
                || !productsTable.Columns.Contains("NewSeasonProductName"))
            {
                return;
            }

            if (!productsTable.Columns.Contains("IsPrototypePlaceholder"))
                productsTable.Columns.Add("IsPrototypePlaceholder", typeof(bool));

            int prototypeIndex = 1;
            foreach (DataRow row in productsTable.Rows)
            {
                bool hasPreviousProductId = row["PreviousProductId"] != DBNull.Value
                    && !string.IsNullOrWhiteSpace(Convert.ToString(row["PreviousProductId"]));
                bool hasCode = row["NewSeasonProductCode"] != DBNull.Value
                    && !string.IsNullOrWhiteSpace(Convert.ToString(row["NewSeasonProductCode"]));
                bool hasName = row["NewSeasonProductName"] != DBNull.Value
                    && !string.IsNullOrWhiteSpace(Convert.ToString(row["NewSeasonProductName"]));
                string code = hasCode ? Convert.ToString(row["NewSeasonProductCode"]).Trim() : string.Empty;
                string name = hasName ? Convert.ToString(row["NewSeasonProductName"]).Trim() : string.Empty;

                if (hasPreviousProductId && IsPrototypeDisplayValue(code, name))
                {
                    row["IsPrototypePlaceholder"] = true;
                    continue;
                }

                if (hasPreviousProductId && !hasCode && !hasName)
                {
                    row["NewSeasonProductCode"] = string.Format("PT{0:0000}", prototypeIndex);
                    row["NewSeasonProductName"] = string.Format("Prototype #{0}", prototypeIndex);
                    row["IsPrototypePlaceholder"] = true;
                    prototypeIndex++;
                    continue;
                }

                row["IsPrototypePlaceholder"] = false;
            }
        }

        /// <summary>
        /// Both parts must be non-blank and start with the placeholder prefixes, compared without
        /// regard to case. So "pt0007" with "prototype #7" counts as a placeholder.
        /// </summary>
        internal static bool IsPrototypeDisplayValue(string code, string name)
        {
            return !string.IsNullOrWhiteSpace(code)
                && !string.IsNullOrWhiteSpace(name)
                && code.StartsWith("PT", StringComparison.OrdinalIgnoreCase)
                && name.StartsWith("Prototype #", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Subfamilies come sorted by family name, then subfamily name. A disabled header item,
        /// valued with a "__FAMILY__" prefix, is inserted each time the family's "[code] name" text
        /// changes. Each subfamily's value is its "[code] name" text, which is what
        /// BuildSubfamilyFilterCriteria compares with the grid's ProductSubfamily column. Only the
        /// displayed description is indented.
        /// </summary>
        private void LoadProductSubfamilyFilterItems()
        {
            ccbeSubfamilies.Properties.Items.Clear();

            XPCollection productSubfamiliesCollection = new XPCollection(unitOfWorkSeasonPlanning, typeof(RenviRen.ProductSubfamilies));
            productSubfamiliesCollection.Sorting.Add(new SortProperty("ProductFamilyId.Name", DevExpress.Xpo.DB.SortingDirection.Ascending));
            productSubfamiliesCollection.Sorting.Add(new SortProperty("Name", DevExpress.Xpo.DB.SortingDirection.Ascending));

            string previousFamilyDisplayValue = null;
            foreach (RenviRen.ProductSubfamilies subfamiliesRenviRen in productSubfamiliesCollection)
            {
                string familyDisplayValue = FormatProductFamilyDisplayValue(subfamiliesRenviRen);
                if (!string.Equals(previousFamilyDisplayValue, familyDisplayValue, StringComparison.Ordinal))
                {
                    previousFamilyDisplayValue = familyDisplayValue;
                    ccbeSubfamilies.Properties.Items.Add("__FAMILY__" + familyDisplayValue, familyDisplayValue, CheckState.Unchecked, false);
                }

                string subfamilyDisplayValue = FormatProductSubfamilyGridValue(subfamiliesRenviRen);
                string indentedCode = "   " + subfamilyDisplayValue;
                if (!string.IsNullOrWhiteSpace(subfamilyDisplayValue))
                    ccbeSubfamilies.Properties.Items.Add(subfamilyDisplayValue, indentedCode, CheckState.Unchecked, true);
            }
        }

        /// <summary>
        /// Builds "[code] name", for example code 12 and name Boots give "[12] Boots". The filter
        /// items and GetFocusedProductSubfamilyId both depend on this exact shape matching the grid
        /// data. A null subfamily gives an empty string.
        /// </summary>
        private string FormatProductSubfamilyGridValue(RenviRen.ProductSubfamilies subfamily)
        {
            return subfamily != null ? string.Format("[{0}] {1}", subfamily.Code, subfamily.Name) : string.Empty;
        }

        /// <summary>
        /// Same "[code] name" shape for the parent family. The result is empty when the subfamily
        /// or its family is null.
        /// </summary>
        private string FormatProductFamilyDisplayValue(RenviRen.ProductSubfamilies subfamily)
        {
            return subfamily != null && subfamily.ProductFamilyId != null
                ? string.Format("[{0}] {1}", subfamily.ProductFamilyId.Code, subfamily.ProductFamilyId.Name)
                : string.Empty;
        }

        /// <summary>
        /// The resulting grid filter is (any checked subfamily) AND (any selected status). When one
        /// side is null, the other side is used alone, and when both are null, the filter is
        /// cleared.
        /// </summary>
        private void ApplyCombinedFilters()
        {
            DevExpress.Data.Filtering.CriteriaOperator subfamilyFilterCriteria = BuildSubfamilyFilterCriteria();
            DevExpress.Data.Filtering.CriteriaOperator statusFilterCriteria = BuildStatusFilterCriteria();

            bool hasSubfamilyFilterCriteria = !ReferenceEquals(subfamilyFilterCriteria, null);
            bool hasStatusFilterCriteria = !ReferenceEquals(statusFilterCriteria, null);

            if (!hasSubfamilyFilterCriteria && !hasStatusFilterCriteria)
            {
                gvProducts.ActiveFilterCriteria = null;
            }
            else if (!hasSubfamilyFilterCriteria)
            {
                gvProducts.ActiveFilterCriteria = statusFilterCriteria;
            }
            else if (!hasStatusFilterCriteria)
            {
                gvProducts.ActiveFilterCriteria = subfamilyFilterCriteria;
            }
            else
            {
                gvProducts.ActiveFilterCriteria = new DevExpress.Data.Filtering.GroupOperator(
                    DevExpress.Data.Filtering.GroupOperatorType.And, subfamilyFilterCriteria, statusFilterCriteria);
            }
        }

        /// <summary>
        /// Builds one equality per checked subfamily value and ORs them. A single value is used
        /// without a group, and no checked values return null, meaning no subfamily restriction.
        /// </summary>
        private DevExpress.Data.Filtering.CriteriaOperator BuildSubfamilyFilterCriteria()
        {
            List<DevExpress.Data.Filtering.CriteriaOperator> criteriaList = GetSelectedSubfamilies()
                .Select(subfamily => (DevExpress.Data.Filtering.CriteriaOperator)new DevExpress.Data.Filtering.BinaryOperator(
                    colProductSubfamily.FieldName,
                    subfamily,
                    DevExpress.Data.Filtering.BinaryOperatorType.Equal))
                .ToList();

            if (criteriaList.Count == 0)
                return null;

            return criteriaList.Count == 1
                ? criteriaList[0]
                : new DevExpress.Data.Filtering.GroupOperator(DevExpress.Data.Filtering.GroupOperatorType.Or, criteriaList);
        }

        private DevExpress.Data.Filtering.CriteriaOperator BuildStatusFilterCriteria()
        {
            // Unlike subfamilies, an empty status selection does not mean "no filter". The
            // always-false "1 = 0" hides every row.
            if (selectedPlanningStatuses.Count == 0)
                return DevExpress.Data.Filtering.CriteriaOperator.Parse("1 = 0");

            List<DevExpress.Data.Filtering.CriteriaOperator> criteriaList = new List<DevExpress.Data.Filtering.CriteriaOperator>();
            foreach (string statusCode in selectedPlanningStatuses)
            {
                // Rows whose status is NULL, blank or unrecognised count as TO DO, so selecting TD
                // also matches every row that is not one of the other four codes.
                if (string.Equals(statusCode, StatusTodoCode, StringComparison.OrdinalIgnoreCase))
                {
                    criteriaList.Add(new DevExpress.Data.Filtering.UnaryOperator(
                        DevExpress.Data.Filtering.UnaryOperatorType.IsNull,
                        new DevExpress.Data.Filtering.OperandProperty(colPlanningStatus.FieldName)));
                    criteriaList.Add(DevExpress.Data.Filtering.CriteriaOperator.Parse(
                        string.Format("Not (Upper(Trim([{0}])) In (?, ?, ?, ?))", colPlanningStatus.FieldName),
                        StatusDraftCode, StatusDoneCode, StatusOrderedCode, StatusDiscontinuedCode));
                }

                // Every selected code, TO DO included, also gets a plain equality operand. With
                // the default TO DO and DRAFT selection, the OR group has four operands: IsNull,
                // not-in, equals TD and equals DR.
                criteriaList.Add(new DevExpress.Data.Filtering.BinaryOperator(
                    colPlanningStatus.FieldName,
                    statusCode,
                    DevExpress.Data.Filtering.BinaryOperatorType.Equal));
            }

            return criteriaList.Count == 1
                ? criteriaList[0]
                : new DevExpress.Data.Filtering.GroupOperator(DevExpress.Data.Filtering.GroupOperatorType.Or, criteriaList);
        }

        /// <summary>
        /// Reads check states straight from the editor's items, so the list reflects the editor at
        /// the moment of the call. Each value is converted to a string for the filter and the
        /// counts.
        /// </summary>
        private List<string> GetSelectedSubfamilies()
        {
            List<string> selectedValues = new List<string>();
            foreach (CheckedListBoxItem item in ccbeSubfamilies.Properties.Items)
            {
                if (item.CheckState == CheckState.Checked && item.Value != null)
                    selectedValues.Add(Convert.ToString(item.Value));
            }

            return selectedValues;
        }

        /// <summary>
        /// Starts with TO DO and DRAFT selected. Each button's colours are set to match that
        /// initial set, so the visuals and selectedPlanningStatuses agree before the first toggle.
        /// </summary>
        private void InitializeStatusButtons()
        {
            selectedPlanningStatuses.Clear();
            selectedPlanningStatuses.Add(StatusTodoCode);
            selectedPlanningStatuses.Add(StatusDraftCode);

            ConfigureStatusButton(sbStatusTodo, Color.Firebrick, Color.White, true);
            ConfigureStatusButton(sbStatusDraft, Color.Gold, Color.Black, true);
            ConfigureStatusButton(sbStatusDone, Color.ForestGreen, Color.White, false);
            ConfigureStatusButton(sbStatusOrdered, Color.RoyalBlue, Color.White, false);
            ConfigureStatusButton(sbStatusDiscontinued, Color.DarkOrange, Color.White, false);
        }

        /// <summary>
        /// The button's own back colour is stored in Tag because SetStatusButtonSelected reads it
        /// back from there. That call must therefore come after the Tag assignment. Hover and
        /// pressed text colours stay fixed at foreColor.
        /// </summary>
        private void ConfigureStatusButton(SimpleButton button, Color backColor, Color foreColor, bool selected)
        {
            button.Tag = backColor;
            button.Appearance.Options.UseBackColor = true;
            button.Appearance.Options.UseForeColor = true;
            button.AppearanceHovered.Options.UseBackColor = true;
            button.AppearancePressed.Options.UseBackColor = true;
            button.AppearancePressed.Options.UseForeColor = true;
            button.AppearanceHovered.Options.UseForeColor = true;
            button.AppearanceHovered.ForeColor = foreColor;
            button.AppearancePressed.ForeColor = foreColor;
            SetStatusButtonSelected(button, selected, foreColor);
        }

        /// <summary>
        /// A selected button shows its own colour with foreColor text. An unselected one turns
        /// Gainsboro with DimGray text and Silver on hover. The pressed colour is always the
        /// button's own colour. Tag must hold a Color, or the cast throws.
        /// </summary>
        private void SetStatusButtonSelected(SimpleButton button, bool selected, Color foreColor)
        {
            Color backColor = (Color)button.Tag;
            button.Appearance.BackColor = selected ? backColor : Color.Gainsboro;
            button.Appearance.ForeColor = selected ? foreColor : Color.DimGray;
            button.AppearancePressed.BackColor = backColor;
            button.AppearanceHovered.BackColor = selected ? backColor : Color.Silver;
        }

        /// <summary>
        /// Trims and upper-cases the code, so " dr" becomes "DR". Null, blank or unknown codes fall
        /// back to TO DO, the same rule the status filter and the counts rely on.
        /// </summary>
        private string NormalizeStatusCode(string statusCode)
        {
            if (string.IsNullOrWhiteSpace(statusCode))
                return StatusTodoCode;

            statusCode = statusCode.Trim().ToUpperInvariant();
            if (statusCode != StatusTodoCode && statusCode != StatusDraftCode && statusCode != StatusDoneCode
                && statusCode != StatusOrderedCode && statusCode != StatusDiscontinuedCode)
            {
                return StatusTodoCode;
            }

            return statusCode;
        }

        /// <summary>
        /// Counts cover rows that pass the subfamily check only, ignoring the status toggles, so
        /// each button shows what it would reveal when switched on. Each Count enumerates the rows
        /// again, giving five passes over the table.
        /// </summary>
        private void UpdateStatusButtonsCaptions()
        {
            IEnumerable<DataRow> rows = GetRowsForStatusCounts();

            int todoCount = rows.Count(row => GetPlanningStatusCode(row) == StatusTodoCode);
            int draftCount = rows.Count(row => GetPlanningStatusCode(row) == StatusDraftCode);
            int doneCount = rows.Count(row => GetPlanningStatusCode(row) == StatusDoneCode);
            int orderedCount = rows.Count(row => GetPlanningStatusCode(row) == StatusOrderedCode);
            int discontinuedCount = rows.Count(row => GetPlanningStatusCode(row) == StatusDiscontinuedCode);

            sbStatusTodo.Text = string.Format("TO DO ({0} products)", todoCount);
            sbStatusDraft.Text = string.Format("DRAFT ({0} products)", draftCount);
            sbStatusDone.Text = string.Format("DONE ({0} products)", doneCount);
            sbStatusOrdered.Text = string.Format("ORDERED ({0} products)", orderedCount);
            sbStatusDiscontinued.Text = string.Format("DISCONTINUED ({0} products)", discontinuedCount);
        }

        /// <summary>
        /// When subfamilies are checked, a row counts only if its ProductSubfamily matches a
        /// checked value exactly, ignoring case. Rows with a null subfamily are left out. When
        /// nothing is checked, every loaded row counts.
        /// </summary>
        private IEnumerable<DataRow> GetRowsForStatusCounts()
        {
            if (loadedProductsTable == null)
                return Enumerable.Empty<DataRow>();

            List<string> selectedSubfamilies = GetSelectedSubfamilies();
            if (selectedSubfamilies.Count == 0)
                return loadedProductsTable.Rows.Cast<DataRow>();

            HashSet<string> selectedSet = new HashSet<string>(selectedSubfamilies, StringComparer.OrdinalIgnoreCase);
            return loadedProductsTable.Rows.Cast<DataRow>().Where(row =>
                row["ProductSubfamily"] != DBNull.Value
                && selectedSet.Contains(Convert.ToString(row["ProductSubfamily"])));
        }

        /// <summary>
        /// A null row or a DBNull status counts as TO DO, matching the IsNull branch of the status
        /// filter.
        /// </summary>
        private string GetPlanningStatusCode(DataRow row)
        {
            if (row == null || row["PlanningStatus"] == DBNull.Value)
                return StatusTodoCode;

            return NormalizeStatusCode(Convert.ToString(row["PlanningStatus"]));
        }

        /// <summary>
        /// Status cells show a word rather than the stored code, with unknown codes shown as "TO
        /// DO". Null status values keep the grid's default text. Percent cells get a "%" suffix, so
        /// 38 displays as "38%".
        /// </summary>
        private void gvProducts_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == colPlanningStatus && e.Value != null && e.Value != DBNull.Value)
            {
                string statusCode = NormalizeStatusCode(Convert.ToString(e.Value));
                switch (statusCode)
                {
                    case StatusDraftCode: e.DisplayText = "DRAFT"; break;
                    case StatusDoneCode: e.DisplayText = "DONE"; break;
                    case StatusOrderedCode: e.DisplayText = "ORDERED"; break;
                    case StatusDiscontinuedCode: e.DisplayText = "DISCONTINUED"; break;
                    default: e.DisplayText = "TO DO"; break;
                }

                return;
            }

            if (e.Column == colOrdersAdvancementPercent)
            {
                int? percent = e.Value != null && e.Value != DBNull.Value ? Convert.ToInt32(e.Value) : (int?)null;
                if (percent.HasValue)
                    e.DisplayText = string.Format("{0}%", percent.Value);
            }
        }

        /// <summary>
        /// Group rows have negative handles and keep the default style. Status cells are coloured
        /// by normalized code, and the new-season code and name cells of placeholder rows are
        /// italic.
        /// </summary>
        private void gvProducts_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle < 0)
                return;

            if (e.Column == colPlanningStatus)
            {
                string statusCode = NormalizeStatusCode(Convert.ToString(gvProducts.GetRowCellValue(e.RowHandle, colPlanningStatus)));
                e.Appearance.Options.UseBackColor = true;
                e.Appearance.Options.UseForeColor = true;

                switch (statusCode)
                {
                    case StatusDraftCode:
                        e.Appearance.BackColor = StatusDraftBackColor;
                        e.Appearance.ForeColor = Color.Black;
                        break;
                    case StatusDoneCode:
                        e.Appearance.BackColor = StatusDoneBackColor;
                        e.Appearance.ForeColor = Color.Black;
                        break;
                    case StatusOrderedCode:
                        e.Appearance.BackColor = StatusOrderedBackColor;
                        e.Appearance.ForeColor = Color.Black;
                        break;
                    case StatusDiscontinuedCode:
                        e.Appearance.BackColor = StatusDiscontinuedBackColor;
                        e.Appearance.ForeColor = Color.Black;
                        break;
                    default:
                        e.Appearance.BackColor = StatusTodoBackColor;
                        e.Appearance.ForeColor = Color.Black;
                        break;
                }

                return;
            }

            if ((e.Column == colNewSeasonProductCode || e.Column == colNewSeasonProductName)
                && gvProducts.GetRowCellValue(e.RowHandle, "IsPrototypePlaceholder") != DBNull.Value
                && Convert.ToBoolean(gvProducts.GetRowCellValue(e.RowHandle, "IsPrototypePlaceholder")))
            {
                e.Appearance.Options.UseFont = true;
                // The font is derived from the first placeholder cell's appearance and then
                // reused. Later changes to the grid font do not reach it.
                e.Appearance.Font = placeholderFont ?? (placeholderFont = new Font(e.Appearance.Font, FontStyle.Italic));
            }
        }

        /// <summary>
        /// Looks up the first planning whose season matches seasonId and warns when none is found.
        /// It then opens the parameters dialog for that season and, on OK, copies the reference
        /// period and the four adjustments into fields. The stock percentage from the dialog is
        /// multiplied by 100 into a local value.
        /// </summary>
        private void sbSetupParameters_Click(object sender, EventArgs e)
        {
            using (SeasonPlanningParametersForm form = new SeasonPlanningParametersForm())
            {
                SeasonPlanning selectedSeasonPlanning = unitOfWorkSeasonPlanning.Query<SeasonPlanning>()
                    .FirstOrDefault(x => x.SeasonId.SeasonId == seasonId);

                Seasons seasons = selectedSeasonPlanning?.SeasonId;

                if (seasons == null)
                {
                    Messages.ShowMessageWarning(Properties.Resources.GeneralSelectSeason);
                    return;
                }

                form.seasonId = seasons.SeasonId;

                if (form.ShowDialog() == DialogResult.OK)
                {
                    decimal endOfSeasonStockPercentageValue = form.endOfSeasonStockPercentage * 100;

                    if (seasons == null)
                    {
                        Messages.ShowMessageExclamation(Properties.Resources.StoreClustersCapacityForm_Mess2);
                        return;
                    }

                    referenceSalesSeasonIdsList = form.referenceSalesSeasonIdsList;
                    referenceSalesPeriodFrom = form.referenceSalesPeriodFrom;
                    referenceSalesPeriodTo = form.referenceSalesPeriodTo;
                    adjustment1 = form.adjustment1;
                    adjustment2 = form.adjustment2;
                    adjustment3 = form.adjustment3;
                    adjustment4 = form.adjustment4;
                }
            }
        }

        /// <summary>
        /// The lookup is read-only with its drop-down disabled, and ApplySeasonSelection suppresses
        /// this handler while it writes the value. A null value clears the ids and the caption. If
        /// the planning or its season cannot be found, only the ids are reset.
        /// </summary>
        private void lueSeasonPlanning_EditValueChanged(object sender, EventArgs e)
        {
            if (suppressSeasonPlanningEditValueChanged)
                return;

            if (lueSeasonPlanning.EditValue == null)
            {
                seasonPlanningId = 0;
                seasonId = null;
                selectedSeasonCaption = null;
                return;
            }

            SeasonPlanning selectedSeasonPlanning = unitOfWorkSeasonPlanning.Query<SeasonPlanning>()
                .FirstOrDefault(x => x.SeasonPlanningId == (int)lueSeasonPlanning.EditValue);

            Seasons selectedSeason = selectedSeasonPlanning?.SeasonId;

            if (selectedSeasonPlanning == null || selectedSeason == null)
            {
                seasonPlanningId = 0;
                seasonId = null;
                return;
            }

            seasonPlanningId = selectedSeasonPlanning.SeasonPlanningId;
            seasonId = selectedSeason.SeasonId;
            // The caption is taken from the lookup's SeasonName column for the row now selected.
            selectedSeasonCaption = Convert.ToString(lueSeasonPlanning.GetColumnValue("SeasonName"));
        }

        /// <summary>
        /// DoubleClick carries no position, so the current mouse position is converted to grid
        /// coordinates for the hit test.
        /// </summary>
        private void gvProducts_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                if (view == null)
                    return;

                Point pt = view.GridControl.PointToClient(Control.MousePosition);
                OpenProductDetailFromRow(view, pt);
            }
            catch (Exception ex)
            {
                TelleRen.ErrorHandling.HandleException(ex);
            }
        }

        /// <summary>
        /// Needs both a season and a planning. Only clicks on a data row or cell are handled. A row
        /// with a previous product id opens the detail by that id, and a row without one takes the
        /// manual-product path.
        /// </summary>
        private void OpenProductDetailFromRow(GridView view, Point pt)
        {
            if (!seasonId.HasValue || seasonPlanningId == 0)
            {
                Messages.ShowMessageWarning(Properties.Resources.GeneralSelectSeason);
                return;
            }

            GridHitInfo hitInfo = view.CalcHitInfo(pt);
            if (!(hitInfo.InRow || hitInfo.InRowCell) || hitInfo.RowHandle < 0)
                return;

            object productIdValue = view.GetRowCellValue(hitInfo.RowHandle, colPreviousProductId);
            string productId = Convert.ToString(productIdValue);

            if (string.IsNullOrWhiteSpace(productId))
            {
                OpenManualProductDetailFromRow(view, hitInfo.RowHandle);
                return;
            }

            string previousCaption = CreatePreviousProductCaption(view, hitInfo.RowHandle, productId);
            string currentCaption = CreateCurrentProductCaption(view, hitInfo.RowHandle, previousCaption);
            bool isPrototypePlaceholder = IsPrototypePlaceholder(view, hitInfo.RowHandle);

            seasonPlanningProductDetailControl.LoadProduct(
                productId,
                seasonPlanningId,
                previousCaption,
                currentCaption,
                isPrototypePlaceholder);

            ShowProductDetail();
        }

        /// <summary>
        /// Prefers the row's SeasonPlanningProductRowId and falls back to finding the manual
        /// product by its code. There is no previous product, so the previous caption is null and
        /// the current caption falls back to "New product".
        /// </summary>
        private void OpenManualProductDetailFromRow(GridView view, int rowHandle)
        {
            Guid? seasonPlanningProductId = GetSeasonPlanningProductRowId(view, rowHandle);
            if (!seasonPlanningProductId.HasValue)
            {
                object code = view.GetRowCellValue(rowHandle, colNewSeasonProductCode);
                string newSeasonProductCode = Convert.ToString(code);
                seasonPlanningProductId = FindManualSeasonPlanningProductIdByCode(newSeasonProductCode);
            }
            if (!seasonPlanningProductId.HasValue)
            {
                Messages.ShowMessageWarning("Unable to open the selected product.");
                return;
            }

            string currentCaption = CreateCurrentProductCaption(view, rowHandle, "New product");
            bool isPrototypePlaceholder = IsPrototypePlaceholder(view, rowHandle);

            seasonPlanningProductDetailControl.LoadProductBySeasonPlanningProductId(
                seasonPlanningProductId.Value,
                seasonPlanningId,
                null,
                currentCaption,
                isPrototypePlaceholder);
            ShowProductDetail();
        }

        /// <summary>
        /// Returns null when the cell is null or DBNull. Any other value is cast to Guid, so the
        /// column must hold Guids.
        /// </summary>
        private Guid? GetSeasonPlanningProductRowId(GridView view, int rowHandle)
        {
            object value = view.GetRowCellValue(rowHandle, "SeasonPlanningProductRowId");
            return value == null || value == DBNull.Value ? (Guid?)null : (Guid)value;
        }

        /// <summary>
        /// The server-side part narrows to this planning, the EBDG metric and rows without a
        /// previous product. The code match runs in memory after ToList, so trimming and
        /// case-insensitive comparison apply, and the first match wins when codes repeat. A blank
        /// code returns null without querying.
        /// </summary>
        private Guid? FindManualSeasonPlanningProductIdByCode(string newSeasonProductCode)
        {
            string normalizedCode = (newSeasonProductCode ?? string.Empty).Trim();
            if (string.IsNullOrWhiteSpace(normalizedCode))
                return null;

            return unitOfWorkSeasonPlanning.Query<SeasonPlanningProducts>()
                .Where(x => x.SeasonPlanningId.SeasonPlanningId == seasonPlanningId
                    && x.Metric == "EBDG"
                    && x.PreviousProductId == null)
                .ToList()
                .FirstOrDefault(x => string.Equals((x.NewSeasonProductCode ?? string.Empty).Trim(), normalizedCode, StringComparison.OrdinalIgnoreCase))
                ?.SeasonPlanningProductId;
        }

        /// <summary>
        /// Gives "[code] name" from the previous product's code and name. A blank code is replaced
        /// by the product id, so id A1 with name Boots gives "[A1] Boots". When both code and name
        /// are blank, the bare id is returned.
        /// </summary>
        private string CreatePreviousProductCaption(GridView view, int rowHandle, string previousProductId)
        {
            string productCode = Convert.ToString(view.GetRowCellValue(rowHandle, colPreviousProductCode));
            string productName = Convert.ToString(view.GetRowCellValue(rowHandle, colPreviousProductName));

            if (!string.IsNullOrWhiteSpace(productCode) || !string.IsNullOrWhiteSpace(productName))
                return FormatProductHeaderCaption(productCode, productName, previousProductId);

            return previousProductId;
        }

        /// <summary>
        /// Same rule for the new-season code and name, using fallbackCode when the code is blank or
        /// when both parts are blank.
        /// </summary>
        private string CreateCurrentProductCaption(GridView view, int rowHandle, string fallbackCode)
        {
            string newSeasonProductCode = Convert.ToString(view.GetRowCellValue(rowHandle, colNewSeasonProductCode));
            string newSeasonProductName = Convert.ToString(view.GetRowCellValue(rowHandle, colNewSeasonProductName));

            if (!string.IsNullOrWhiteSpace(newSeasonProductCode) || !string.IsNullOrWhiteSpace(newSeasonProductName))
                return FormatProductHeaderCaption(newSeasonProductCode, newSeasonProductName, fallbackCode);

            return fallbackCode;
        }

        private bool IsPrototypePlaceholder(GridView view, int rowHandle)
        {
            object value = view.GetRowCellValue(rowHandle, "IsPrototypePlaceholder");
            return value != null && value != DBNull.Value && Convert.ToBoolean(value);
        }

        /// <summary>
        /// Header text wraps and is centred in a 44-pixel header row. The percent column is drawn
        /// with the progress bar created in the constructor.
        /// </summary>
        private void ConfigureProductsGridAppearance()
        {
            gvProducts.OptionsView.ShowViewCaption = true;
            gvProducts.ColumnPanelRowHeight = 44;
            gvProducts.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gvProducts.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.Wrap;
            gvProducts.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            gvProducts.Appearance.HeaderPanel.TextOptions.VAlignment = VertAlignment.Center;
            colOrdersAdvancementPercent.ColumnEdit = orderedQuantityProgressBar;
        }

        /// <summary>
        /// Shows the loaded season's caption, or "Season Planning" while none is loaded.
        /// </summary>
        private void UpdateProductsGridCaption()
        {
            gvProducts.ViewCaption = string.IsNullOrWhiteSpace(loadedSeasonCaption)
                ? "Season Planning"
                : loadedSeasonCaption;
        }

        private string GetSelectedSeasonDisplayName()
        {
            return selectedSeasonCaption ?? string.Empty;
        }

        /// <summary>
        /// Code falls back to fallbackCode and the name is trimmed. Both present gives "[code]
        /// name", only the code gives "[code]", and otherwise the trimmed name, possibly empty, is
        /// returned.
        /// </summary>
        private string FormatProductHeaderCaption(string productCode, string productName, string fallbackCode)
        {
            string normalizedCode = string.IsNullOrWhiteSpace(productCode) ? fallbackCode : productCode.Trim();
            string normalizedName = string.IsNullOrWhiteSpace(productName) ? string.Empty : productName.Trim();

            if (!string.IsNullOrWhiteSpace(normalizedCode) && !string.IsNullOrWhiteSpace(normalizedName))
                return string.Format("[{0}] {1}", normalizedCode, normalizedName);

            if (!string.IsNullOrWhiteSpace(normalizedCode))
                return string.Format("[{0}]", normalizedCode);

            return normalizedName;
        }

        /// <summary>
        /// The detail control, the grid and the tree are all docked Fill in the same area, so
        /// hiding the list controls and bringing the detail control to the front decides which one
        /// is visible.
        /// </summary>
        private void ShowProductDetail()
        {
            pcParameters.Visible = false;
            gcProducts.Visible = false;
            tlSeasonPlanning.Visible = false;
            seasonPlanningProductDetailControl.Visible = true;
            seasonPlanningProductDetailControl.BringToFront();
        }

        /// <summary>
        /// Restores the list view and refreshes the grid, because ProductSaved may have changed
        /// rows while the detail control was showing. The status counts are recomputed for the same
        /// reason.
        /// </summary>
        private void seasonPlanningProductDetailControl_BackRequested(object sender, EventArgs e)
        {
            seasonPlanningProductDetailControl.Visible = false;
            pcParameters.Visible = true;
            gcProducts.Visible = true;
            tlSeasonPlanning.Visible = true;
            gcProducts.BringToFront();
            gcProducts.RefreshDataSource();
            gvProducts.RefreshData();
            UpdateStatusButtonsCaptions();
        }

        /// <summary>
        /// Finds rows to update by SeasonPlanningProductRowId when the event carries one, otherwise
        /// by previous product id, otherwise by manual code, comparing without regard to case.
        /// Every matching row is updated, so duplicate ids all change. Nothing happens when no
        /// table is loaded.
        /// </summary>
        private void seasonPlanningProductDetailControl_ProductSaved(object sender, SeasonPlanningProductDetailControl.ProductSavedEventArgs e)
        {
            if (loadedProductsTable == null)
                return;

            IEnumerable<DataRow> matchingRows = Enumerable.Empty<DataRow>();
            if (e.SeasonPlanningProductId.HasValue)
            {
                matchingRows = loadedProductsTable.Rows.Cast<DataRow>().Where(row =>
                    row.Table.Columns.Contains("SeasonPlanningProductRowId")
                    && row["SeasonPlanningProductRowId"] != DBNull.Value
                    && (Guid)row["SeasonPlanningProductRowId"] == e.SeasonPlanningProductId.Value);
            }
            else if (!string.IsNullOrWhiteSpace(e.PreviousProductId))
            {
                matchingRows = loadedProductsTable.Rows.Cast<DataRow>().Where(row => row["PreviousProductId"] != DBNull.Value &&
                    string.Equals(Convert.ToString(row["PreviousProductId"]), e.PreviousProductId, StringComparison.OrdinalIgnoreCase));
            }
            else if (!string.IsNullOrWhiteSpace(e.ManualProductCode))
            {
                matchingRows = loadedProductsTable.Rows.Cast<DataRow>().Where(row => row["NewSeasonProductCode"] != DBNull.Value &&
                    string.Equals(Convert.ToString(row["NewSeasonProductCode"]), e.ManualProductCode, StringComparison.OrdinalIgnoreCase));
            }

            foreach (DataRow row in matchingRows)
            {
                // SupplierId and Supplier are written without a column check, so the load result
                // must contain both columns. Blank text or a missing value becomes DBNull.
                row["SupplierId"] = e.SupplierId.HasValue ? (object)e.SupplierId.Value : DBNull.Value;
                row["Supplier"] = !string.IsNullOrWhiteSpace(e.SupplierName) ? (object)e.SupplierName.Trim() : DBNull.Value;
                if (row.Table.Columns.Contains("PlanningStatus"))
                    row["PlanningStatus"] = !string.IsNullOrWhiteSpace(e.PlanningStatus) ? (object)e.PlanningStatus.Trim() : DBNull.Value;
                if (row.Table.Columns.Contains("NewSeasonProductCode"))
                    row["NewSeasonProductCode"] = !string.IsNullOrWhiteSpace(e.CurrentProductCode) ? (object)e.CurrentProductCode.Trim() : DBNull.Value;
                if (row.Table.Columns.Contains("NewSeasonProductName"))
                    row["NewSeasonProductName"] = !string.IsNullOrWhiteSpace(e.CurrentProductName) ? (object)e.CurrentProductName.Trim() : DBNull.Value;
                if (row.Table.Columns.Contains("OrderedQuantity"))
                    row["OrderedQuantity"] = e.OrderedQuantity.HasValue ? (object)e.OrderedQuantity.Value : DBNull.Value;
                if (row.Table.Columns.Contains("BudgetSellInQuantity"))
                    row["BudgetSellInQuantity"] = e.BudgetSellInQuantity.HasValue ? (object)e.BudgetSellInQuantity.Value : DBNull.Value;
                if (row.Table.Columns.Contains("IsPrototypePlaceholder"))
                    row["IsPrototypePlaceholder"] = e.IsPrototypePlaceholder;
                if (row.Table.Columns.Contains("BudgetSellInValue"))
                    row["BudgetSellInValue"] = e.BudgetSellInValue.HasValue ? (object)e.BudgetSellInValue.Value : DBNull.Value;
                if (row.Table.Columns.Contains("BudgetSellOutValue"))
                    row["BudgetSellOutValue"] = e.BudgetSellOutValue.HasValue ? (object)e.BudgetSellOutValue.Value : DBNull.Value;
            }

            // Ordered and budget quantities may have changed, so the derived percent is recomputed
            // before the grid and the counts refresh.
            ApplyOrderedQuantityPercentValues(loadedProductsTable);
            gcProducts.RefreshDataSource();
            UpdateStatusButtonsCaptions();
        }

        /// <summary>
        /// Needs a selected season and planning. Any open cell edit is committed to the row first.
        /// Then one seed call runs for each distinct previous product id, reusing a single command
        /// and parameter inside one transaction.
        /// </summary>
        private void SeedLoadedProductsCache()
        {
            if (!seasonId.HasValue || seasonPlanningId == 0)
                return;

            gvProducts.CloseEditor();
            gvProducts.UpdateCurrentRow();

            List<string> allProductIds = GetAllLoadedProductIds();

            using (SqlConnection connection = new SqlConnection(BOApp.RemoteConnectionString))
            {
                connection.Open();
                using (SqlTransaction transaction = connection.BeginTransaction())
                {
                    using (SqlCommand cacheSeedCommand = new SqlCommand("dbo.SeasonPlanningSeedProductMetrics", connection, transaction))
                    {
                        cacheSeedCommand.CommandType = CommandType.StoredProcedure;
                        cacheSeedCommand.CommandTimeout = LongRunningSeasonPlanningTimeoutSeconds;
                        cacheSeedCommand.Parameters.Add("@SeasonPlanningId", SqlDbType.Int).Value = seasonPlanningId;
                        cacheSeedCommand.Parameters.Add("@PreviousProductId", SqlDbType.Char, 4);

                        foreach (string productId in allProductIds)
                        {
                            cacheSeedCommand.Parameters["@PreviousProductId"].Value = productId;
                            cacheSeedCommand.ExecuteNonQuery();
                        }
                    }

                    // The commit is reached only after every product has been seeded. An exception
                    // leaves the using blocks first, and disposing the uncommitted transaction
                    // rolls back all seed calls.
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Runs the placeholder assignment procedure for the current planning. No timeout is set,
        /// so the SqlCommand default of 30 seconds applies. Does nothing when no planning is
        /// selected.
        /// </summary>
        private void EnsurePrototypePlaceholdersPersisted()
        {
            if (seasonPlanningId == 0)
                return;

            using (SqlConnection connection = new SqlConnection(BOApp.RemoteConnectionString))
            using (SqlCommand command = new SqlCommand("dbo.SeasonPlanningAssignPrototypePlaceholders", connection))
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.Add("@SeasonPlanningId", SqlDbType.Int).Value = seasonPlanningId;
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Drops the session cache so the query sees rows just written by the procedures, outside
        /// this unit of work. EBDG rows of this planning that have a previous product id, no buyer
        /// plan product, and both names are grouped by trimmed id, ignoring case. The first code
        /// and name of each group, with no ordering applied, overwrite the matching table rows.
        /// Unmatched rows are left for ApplyPrototypePlaceholders.
        /// </summary>
        private void ApplyPersistedPrototypePlaceholders(DataTable productsTable)
        {
            if (productsTable == null
                || seasonPlanningId == 0
                || !productsTable.Columns.Contains("PreviousProductId")
                || !productsTable.Columns.Contains("NewSeasonProductCode")
                || !productsTable.Columns.Contains("NewSeasonProductName"))
            {
                return;
            }

            ((Session)unitOfWorkSeasonPlanning).DropCache();

            Dictionary<string, PrototypePlaceholderInfo> placeholdersByPreviousProductId =
                unitOfWorkSeasonPlanning.Query<SeasonPlanningProducts>()
                .Where(x => x.SeasonPlanningId.SeasonPlanningId == seasonPlanningId
                    && x.Metric == "EBDG"
                    && x.PreviousProductId != null
                    && x.BuyerPlanProductId == null
                    && x.NewSeasonProductCode != null
                    && x.NewSeasonProductName != null)
                .Select(x => new
                {
                    x.PreviousProductId,
                    x.NewSeasonProductCode,
                    x.NewSeasonProductName
                })
                .AsEnumerable()
                .GroupBy(x => x.PreviousProductId.Trim(), StringComparer.OrdinalIgnoreCase)
                .ToDictionary(
                    group => group.Key,
                    group => new PrototypePlaceholderInfo
                    {
                        Code = group.Select(x => x.NewSeasonProductCode).FirstOrDefault(),
                        Name = group.Select(x => x.NewSeasonProductName).FirstOrDefault()
                    },
                    StringComparer.OrdinalIgnoreCase);

            foreach (DataRow row in productsTable.Rows)
            {
                if (row["PreviousProductId"] == DBNull.Value)
                    continue;

                string previousProductId = Convert.ToString(row["PreviousProductId"]).Trim();
                PrototypePlaceholderInfo placeholder;
                if (!placeholdersByPreviousProductId.TryGetValue(previousProductId, out placeholder))
                    continue;

                row["NewSeasonProductCode"] = placeholder.Code;
                row["NewSeasonProductName"] = placeholder.Name;
            }
        }

        /// <summary>
        /// Returns previous product ids in order of first appearance, skipping blanks and
        /// case-insensitive repeats without trimming. For example, A1, a1 and B2 give A1 and B2. An
        /// unloaded table gives an empty list.
        /// </summary>
        private List<string> GetAllLoadedProductIds()
        {
            List<string> productIds = new List<string>();
            HashSet<string> distinctProductIds = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            if (loadedProductsTable == null)
                return productIds;

            foreach (DataRow row in loadedProductsTable.Rows)
            {
                string productId = row["PreviousProductId"] == DBNull.Value
                    ? string.Empty
                    : Convert.ToString(row["PreviousProductId"]);

                if (string.IsNullOrWhiteSpace(productId))
                    continue;

                if (distinctProductIds.Add(productId))
                    productIds.Add(productId);
            }

            return productIds;
        }

        /// <summary>
        /// Asks for confirmation and then reloads with the refresh flag. That path regenerates
        /// rows, seeds metrics and reassigns placeholders for the planning.
        /// </summary>
        private void sbRefresh_Click(object sender, EventArgs e)
        {
            if (!seasonId.HasValue || seasonPlanningId == 0)
            {
                Messages.ShowMessageWarning(Properties.Resources.GeneralSelectSeason);
                return;
            }

            DialogResult result = Messages.ShowMessageQuestion(
                "Are you sure you want to refresh all data? This will delete all existing data!",
                MessageBoxButtons.YesNo);

            if (result != DialogResult.Yes)
                return;

            LoadProducts(true);
        }

        /// <summary>
        /// Until a load succeeds, the grid and tree are hidden and the parameter panel is disabled.
        /// The season lookup becomes display-only, so a season can be changed only through the
        /// selector dialog.
        /// </summary>
        private void InitializeLockedSeasonControls()
        {
            gcProducts.Visible = false;
            tlSeasonPlanning.Visible = false;
            pcParameters.Enabled = false;
            lueSeasonPlanning.Properties.ReadOnly = true;
            lueSeasonPlanning.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            lueSeasonPlanning.Properties.ShowDropDown = ShowDropDown.Never;
            sbChangeSeason.BringToFront();
        }

        /// <summary>
        /// Loops until a season ends in a load, or the user cancels. Cancelling returns the
        /// opposite of closeFormOnCancel: false at startup, so the form closes, and true from the
        /// button, which keeps the current season. For a season without a planning, answering No or
        /// cancelling the parameters dialog goes back to the selector. If no planning exists even
        /// after the dialog returns OK, an exception is thrown.
        /// </summary>
        private bool PromptForSeasonSelectionAndLoad(bool closeFormOnCancel)
        {
            while (true)
            {
                using (SeasonPlanningSeasonSelectorForm seasonSelectorForm = new SeasonPlanningSeasonSelectorForm(seasonId))
                {
                    DialogResult result = seasonSelectorForm.ShowDialog(this);
                    if (result != DialogResult.OK)
                        return !closeFormOnCancel;

                    if (!seasonSelectorForm.SelectedSeasonId.HasValue)
                        return !closeFormOnCancel;

                    int selectedSeasonId = seasonSelectorForm.SelectedSeasonId.Value;
                    string selectedSeasonName = seasonSelectorForm.SelectedSeasonName;

                    int? selectedSeasonPlanningId = ResolveLatestSeasonPlanningId(selectedSeasonId);
                    if (!selectedSeasonPlanningId.HasValue)
                    {
                        DialogResult promptResult = Messages.ShowMessageQuestion(
                            "This season does not have a season planning, and creating one might take a few minutes. Are you sure you want to continue?",
                            MessageBoxButtons.YesNo);

                        if (promptResult != DialogResult.Yes)
                            continue;

                        if (!EnsureSeasonPlanningExists(selectedSeasonId))
                            continue;

                        selectedSeasonPlanningId = ResolveLatestSeasonPlanningId(selectedSeasonId);
                        if (!selectedSeasonPlanningId.HasValue)
                            throw new InvalidOperationException("Unable to resolve the season planning after saving the parameters.");
                    }

                    ApplySeasonSelection(selectedSeasonPlanningId.Value, selectedSeasonName);
                }

                // A planning with no product rows yet is loaded through the refresh path, which
                // generates and seeds its data. A planning that already has rows loads them as
                // they are.
                bool hasCachedProducts = HasCachedProductsForSeasonPlanning(seasonPlanningId);
                LoadProducts(!hasCachedProducts);

                return true;
            }
        }

        /// <summary>
        /// True when at least one SeasonPlanningProducts row references the planning, whatever its
        /// metric.
        /// </summary>
        private bool HasCachedProductsForSeasonPlanning(int selectedSeasonPlanningId)
        {
            return unitOfWorkSeasonPlanning.Query<SeasonPlanningProducts>()
                .Any(x => x.SeasonPlanningId.SeasonPlanningId == selectedSeasonPlanningId);
        }

        /// <summary>
        /// The cache is dropped because the parameters dialog may have just created a planning
        /// outside this unit of work. When a season has several plannings, the highest id wins.
        /// </summary>
        private int? ResolveLatestSeasonPlanningId(int selectedSeasonId)
        {
            ((Session)unitOfWorkSeasonPlanning).DropCache();

            return unitOfWorkSeasonPlanning.Query<SeasonPlanning>()
                .Where(x => x.SeasonId != null && x.SeasonId.SeasonId == selectedSeasonId)
                .OrderByDescending(x => x.SeasonPlanningId)
                .Select(x => (int?)x.SeasonPlanningId)
                .FirstOrDefault();
        }

        /// <summary>
        /// Returns true only when the parameters dialog closes with OK. The caller checks
        /// separately, by resolving again, that a planning now exists.
        /// </summary>
        private bool EnsureSeasonPlanningExists(int selectedSeasonId)
        {
            using (SeasonPlanningParametersForm form = new SeasonPlanningParametersForm())
            {
                form.seasonId = selectedSeasonId;
                return form.ShowDialog(this) == DialogResult.OK;
            }
        }

        /// <summary>
        /// Reloads the lookup's collection so a newly created planning can be shown, then loads the
        /// planning and throws if it or its season is missing. The lookup is written with the
        /// change handler suppressed, and the finally block restores the flag even if the
        /// assignment throws.
        /// </summary>
        private void ApplySeasonSelection(int selectedSeasonPlanningId, string selectedSeasonName)
        {
            ((Session)unitOfWorkSeasonPlanning).DropCache();
            xpcSeasonPlanning.Reload();

            SeasonPlanning selectedSeasonPlanning = unitOfWorkSeasonPlanning.Query<SeasonPlanning>()
                .FirstOrDefault(x => x.SeasonPlanningId == selectedSeasonPlanningId);
            Seasons selectedSeason = selectedSeasonPlanning?.SeasonId;

            if (selectedSeasonPlanning == null || selectedSeason == null)
                throw new InvalidOperationException("Unable to load the selected season.");

            currentSeasonPlanning = selectedSeasonPlanning;
            seasonPlanningId = selectedSeasonPlanning.SeasonPlanningId;
            seasonId = selectedSeason.SeasonId;
            selectedSeasonCaption = selectedSeasonName;
            loadedSeasonCaption = null;

            suppressSeasonPlanningEditValueChanged = true;
            try
            {
                lueSeasonPlanning.EditValue = selectedSeasonPlanningId;
            }
            finally
            {
                suppressSeasonPlanningEditValueChanged = false;
            }

            UpdateProductsGridCaption();
        }

        /// <summary>
        /// Unlike the startup prompt, cancelling keeps the form open. Exceptions from the prompt,
        /// including the InvalidOperationException thrown when a planning cannot be resolved, go to
        /// the shared handler.
        /// </summary>
        private void sbChangeSeason_Click(object sender, EventArgs e)
        {
            try
            {
                PromptForSeasonSelectionAndLoad(closeFormOnCancel: false);
            }
            catch (Exception ex)
            {
                TelleRen.ErrorHandling.HandleException(ex);
            }
        }

        /// <summary>
        /// The status counts depend on the checked subfamilies, so they are recomputed together
        /// with the grid filter.
        /// </summary>
        private void ccbeSubfamilies_EditValueChanged(object sender, EventArgs e)
        {
            ApplyCombinedFilters();
            UpdateStatusButtonsCaptions();
        }

        /// <summary>
        /// Flips the code's membership in the set and redraws the button with the new state. The
        /// textColor passed in should be the foreColor the button was configured with, so a
        /// re-selected button looks as it did at startup.
        /// </summary>
        private void ToggleStatus(SimpleButton button, string statusCode, Color textColor)
        {
            bool isSelected = selectedPlanningStatuses.Contains(statusCode);
            if (isSelected)
                selectedPlanningStatuses.Remove(statusCode);
            else
                selectedPlanningStatuses.Add(statusCode);

            SetStatusButtonSelected(button, !isSelected, textColor);
            ApplyCombinedFilters();
            UpdateStatusButtonsCaptions();
        }

        /// <summary>
        /// Each status handler passes the same text colour that InitializeStatusButtons gave its
        /// button.
        /// </summary>
        private void sbStatusTodo_Click(object sender, EventArgs e)
        {
            ToggleStatus(sbStatusTodo, StatusTodoCode, Color.White);
        }

        private void sbStatusDraft_Click(object sender, EventArgs e)
        {
            ToggleStatus(sbStatusDraft, StatusDraftCode, Color.Black);
        }

        private void sbStatusDone_Click(object sender, EventArgs e)
        {
            ToggleStatus(sbStatusDone, StatusDoneCode, Color.White);
        }

        private void sbStatusOrdered_Click(object sender, EventArgs e)
        {
            ToggleStatus(sbStatusOrdered, StatusOrderedCode, Color.White);
        }

        private void sbStatusDiscontinued_Click(object sender, EventArgs e)
        {
            ToggleStatus(sbStatusDiscontinued, StatusDiscontinuedCode, Color.White);
        }

        /// <summary>
        /// Needs a selected season. The dialog starts with the focused row's subfamily. On OK, a
        /// procedure creates the manual product and returns its Guid. The list is then reloaded
        /// without the refresh flag, and the detail opens on the new id. SQL errors appear as
        /// warnings showing the server message, and other errors go to the shared handler.
        /// </summary>
        private void sbNewProduct_Click(object sender, EventArgs e)
        {
            if (!seasonId.HasValue || seasonPlanningId == 0)
            {
                Messages.ShowMessageWarning(Properties.Resources.GeneralSelectSeason);
                return;
            }

            try
            {
                using (SeasonPlanningNewProductForm form = new SeasonPlanningNewProductForm(GetFocusedProductSubfamilyId()))
                {
                    if (form.ShowDialog(this) != DialogResult.OK)
                        return;

                    Guid newSeasonPlanningProductId;
                    using (SqlConnection connection = new SqlConnection(BOApp.RemoteConnectionString))
                    using (SqlCommand command = new SqlCommand("dbo.SeasonPlanningCreateManualProduct", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.Add("@SeasonPlanningId", SqlDbType.Int).Value = seasonPlanningId;
                        command.Parameters.Add("@NewSeasonProductCode", SqlDbType.VarChar, 50).Value = form.NewProductCode;
                        command.Parameters.Add("@NewSeasonProductName", SqlDbType.VarChar, 500).Value = form.NewProductName;
                        // Reads ProductSubfamilyId.Value, so the new-product dialog must supply a
                        // subfamily whenever it returns OK, or this throws
                        // InvalidOperationException.
                        command.Parameters.Add("@ProductSubfamilyId", SqlDbType.Int).Value = form.ProductSubfamilyId.Value;

                        connection.Open();

                        // ExecuteScalar returns the first column of the first row, and it must be
                        // a Guid for the cast to succeed.
                        newSeasonPlanningProductId = (Guid)command.ExecuteScalar();
                    }

                    // The reload happens before opening the detail, so the new row is already in
                    // the grid when the user goes back.
                    LoadProducts(false);

                    seasonPlanningProductDetailControl.LoadProductBySeasonPlanningProductId(
                        newSeasonPlanningProductId,
                        seasonPlanningId,
                        null,
                        FormatProductHeaderCaption(form.NewProductCode, form.NewProductName, form.NewProductCode),
                        false);
                    ShowProductDetail();
                }
            }
            catch (SqlException sqlException)
            {
                Messages.ShowMessageWarning(sqlException.Message);
            }
            catch (Exception ex)
            {
                TelleRen.ErrorHandling.HandleException(ex);
            }
        }

        /// <summary>
        /// Maps the focused row's "[code] name" text back to an id. Every subfamily is loaded into
        /// memory, formatted the same way, and compared without regard to case. The result is null
        /// when no data row is focused, the cell is blank, or nothing matches.
        /// </summary>
        private int? GetFocusedProductSubfamilyId()
        {
            if (gvProducts.FocusedRowHandle < 0)
                return null;

            object focusedSubfamilyValue = gvProducts.GetRowCellValue(gvProducts.FocusedRowHandle, colProductSubfamily);
            string focusedSubfamily = Convert.ToString(focusedSubfamilyValue);
            if (string.IsNullOrWhiteSpace(focusedSubfamily))
                return null;

            string normalizedDisplayValue = focusedSubfamily.Trim();

            RenviRen.ProductSubfamilies subfamily = unitOfWorkSeasonPlanning.Query<RenviRen.ProductSubfamilies>().ToList()
                .FirstOrDefault(x => string.Equals(
                    FormatProductSubfamilyGridValue(x),
                    normalizedDisplayValue,
                    StringComparison.OrdinalIgnoreCase));

            return subfamily?.ProductSubfamilyId;
        }
    }
}
