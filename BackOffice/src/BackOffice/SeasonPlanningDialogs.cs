/*
 * Three small season planning dialogs built in code rather than by a designer. The parameters form
 * reads the season's latest SeasonPlanning in OnLoad. Its OK button copies the editor values into
 * public fields and into that record (or a new one), commits its own unit of work and closes, and
 * the unit of work is disposed on close. The season selector reads all seasons once in its
 * constructor with a short-lived unit of work and binds them as id/name pairs. The new product
 * form only gathers a trimmed code and name and checks them before closing with OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using RenviRen;

namespace BackOffice
{
    /// <summary>
    /// The parameters of a season planning: end-of-season stock percentage, reference sales seasons and period, four
    /// adjustments. Shows the planning of seasonId, if any; OK saves them in it (a new one when the season has none),
    /// and the caller reads the public fields after OK.
    /// </summary>
    public class SeasonPlanningParametersForm : XtraForm
    {
        /// <summary>
        /// Must be assigned before the form is shown, because OnLoad and the OK handler both find
        /// the planning by this id.
        /// </summary>
        public int seasonId;
        /// <summary>
        /// Stored as a fraction of 1, not as the percentage shown in the editor.
        /// </summary>
        public decimal endOfSeasonStockPercentage;
        /// <summary>
        /// Copied from the text box as typed; no parsing or checking of the ids happens here.
        /// </summary>
        public string referenceSalesSeasonIdsList;
        public DateTime referenceSalesPeriodFrom;
        public DateTime referenceSalesPeriodTo;
        public decimal adjustment1;
        public decimal adjustment2;
        public decimal adjustment3;
        public decimal adjustment4;

        private readonly SpinEdit seEndOfSeasonStock = new SpinEdit { Left = 220, Top = 12, Width = 120 };
        private readonly TextEdit teReferenceSeasons = new TextEdit { Left = 220, Top = 40, Width = 200 };
        private readonly DateTimePicker dtpFrom = new DateTimePicker { Left = 220, Top = 68, Width = 120 };
        private readonly DateTimePicker dtpTo = new DateTimePicker { Left = 350, Top = 68, Width = 120 };
        /// <summary>
        /// Exactly four editors, filled by the constructor loop and mapped one to one onto
        /// Adjustment1 to Adjustment4.
        /// </summary>
        private readonly SpinEdit[] seAdjustments = new SpinEdit[4];
        private readonly UnitOfWork unitOfWork = ConnectionHelper.CreateNewUnitOfWork(BOApp.RemoteConnectionString, DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists);
        /// <summary>
        /// Null until OnLoad finds a planning or the first OK creates one; the object belongs to
        /// unitOfWork.
        /// </summary>
        private SeasonPlanning seasonPlanning;

        public SeasonPlanningParametersForm()
        {
            Text = "Season planning";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(500, 260);
            Controls.Add(new LabelControl { Text = "End of season stock %", Left = 12, Top = 15, Width = 200 });
            Controls.Add(seEndOfSeasonStock);
            Controls.Add(new LabelControl { Text = "Reference seasons (ids)", Left = 12, Top = 43, Width = 200 });
            Controls.Add(teReferenceSeasons);
            Controls.Add(new LabelControl { Text = "Reference sales period", Left = 12, Top = 71, Width = 200 });
            Controls.Add(dtpFrom);
            Controls.Add(dtpTo);
            // Rows are 28 pixels apart, starting at Top 96, and each label sits 3 pixels lower
            // than its editor. For example, the fourth row has its editor at 180 and its label at
            // 183, which leaves the buttons at 220 below it.
            for (int i = 0; i < 4; i++)
            {
                Controls.Add(new LabelControl { Text = "Adjustment " + (i + 1), Left = 12, Top = 99 + i * 28, Width = 200 });
                seAdjustments[i] = new SpinEdit { Left = 220, Top = 96 + i * 28, Width = 120 };
                Controls.Add(seAdjustments[i]);
            }
            // sbOk has no DialogResult, so the form closes only when the handler reaches its last
            // line. If CommitChanges throws, DialogResult is never set to OK.
            SimpleButton sbOk = new SimpleButton { Text = "OK", Left = 300, Top = 220, Width = 90 };
            SimpleButton sbCancel = new SimpleButton { Text = Properties.Resources.GeneralCancel, Left = 400, Top = 220, Width = 90, DialogResult = DialogResult.Cancel };
            sbOk.Click += (s, e) =>
            {
                // Dividing by 100 turns the shown percentage into the stored fraction, e.g. 12.5
                // becomes 0.125; OnLoad multiplies it back.
                endOfSeasonStockPercentage = seEndOfSeasonStock.Value / 100;
                referenceSalesSeasonIdsList = teReferenceSeasons.Text;
                // .Date drops the time of day the picker carries, so only calendar dates are
                // stored.
                referenceSalesPeriodFrom = dtpFrom.Value.Date;
                referenceSalesPeriodTo = dtpTo.Value.Date;
                adjustment1 = seAdjustments[0].Value;
                adjustment2 = seAdjustments[1].Value;
                adjustment3 = seAdjustments[2].Value;
                adjustment4 = seAdjustments[3].Value;
                // A season without a planning gets a new record on the first OK, with CreateTime
                // set once; ModifyTime below is refreshed on every save.
                if (seasonPlanning == null)
                    seasonPlanning = new SeasonPlanning(unitOfWork) { SeasonId = unitOfWork.GetObjectByKey<Seasons>(seasonId), CreateTime = DateTime.Now };
                seasonPlanning.EndOfSeasonStockPercentage = endOfSeasonStockPercentage;
                seasonPlanning.ReferenceSalesSeasonIdsList = referenceSalesSeasonIdsList;
                seasonPlanning.ReferencePeriodStartDate = referenceSalesPeriodFrom;
                seasonPlanning.ReferencePeriodEndDate = referenceSalesPeriodTo;
                seasonPlanning.Adjustment1 = adjustment1;
                seasonPlanning.Adjustment2 = adjustment2;
                seasonPlanning.Adjustment3 = adjustment3;
                seasonPlanning.Adjustment4 = adjustment4;
                seasonPlanning.ModifyTime = DateTime.Now;
                unitOfWork.CommitChanges();
                DialogResult = DialogResult.OK;
            };
            Controls.Add(sbOk);
            Controls.Add(sbCancel);
            CancelButton = sbCancel;
        }

        /// <summary>
        /// seasonId is set by the caller after construction: the season's latest planning is read here.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // When a season has several plannings, the one with the highest SeasonPlanningId is
            // used, and that record is the one the OK handler later overwrites.
            seasonPlanning = unitOfWork.Query<SeasonPlanning>()
                .Where(x => x.SeasonId != null && x.SeasonId.SeasonId == seasonId)
                .OrderByDescending(x => x.SeasonPlanningId)
                .FirstOrDefault();
            // With no planning the editors keep their initial values, and OK will create the
            // record.
            if (seasonPlanning == null)
                return;
            seEndOfSeasonStock.Value = seasonPlanning.EndOfSeasonStockPercentage * 100;
            teReferenceSeasons.Text = seasonPlanning.ReferenceSalesSeasonIdsList;
            dtpFrom.Value = seasonPlanning.ReferencePeriodStartDate;
            dtpTo.Value = seasonPlanning.ReferencePeriodEndDate;
            seAdjustments[0].Value = seasonPlanning.Adjustment1;
            seAdjustments[1].Value = seasonPlanning.Adjustment2;
            seAdjustments[2].Value = seasonPlanning.Adjustment3;
            seAdjustments[3].Value = seasonPlanning.Adjustment4;
        }

        protected override void OnClosed(EventArgs e)
        {
            // Disposing here ends seasonPlanning's session, so after close only the public fields,
            // plain values copied on OK, hold the result.
            unitOfWork.Dispose();
            base.OnClosed(e);
        }
    }

    /// <summary>
    /// Picks the season to plan among the seasons (XPO Seasons); SelectedSeasonId/SelectedSeasonName after OK.
    /// </summary>
    public class SeasonPlanningSeasonSelectorForm : XtraForm
    {
        /// <summary>
        /// DisplayMember "Name" and the later ValueMember "SeasonId" match the properties of the
        /// anonymous items built in the constructor.
        /// </summary>
        private readonly ListBox listBoxSeasons = new ListBox { Left = 12, Top = 12, Width = 300, Height = 200, DisplayMember = "Name" };

        public SeasonPlanningSeasonSelectorForm(int? seasonId)
        {
            Text = Properties.Resources.GeneralSelectSeason;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(324, 260);
            // On the form first, so that the list is bound when its selected value is set.
            Controls.Add(listBoxSeasons);
            using (UnitOfWork unitOfWork = ConnectionHelper.CreateNewUnitOfWork(BOApp.RemoteConnectionString, DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists))
            {
                // ToList fetches every season before the projection, so the list holds plain
                // id/name pairs that stay usable after the using block disposes the unit of work.
                // The newest id comes first.
                var seasons = unitOfWork.Query<Seasons>().ToList().Select(s => new { s.SeasonId, s.Name }).OrderByDescending(s => s.SeasonId).ToList();
                listBoxSeasons.DataSource = seasons;
                listBoxSeasons.ValueMember = "SeasonId";
                // An id not found among the seasons is ignored rather than assigned to
                // SelectedValue.
                if (seasonId.HasValue && seasons.Any(s => s.SeasonId == seasonId.Value))
                    listBoxSeasons.SelectedValue = seasonId.Value;
            }
            SimpleButton sbOk = new SimpleButton { Text = "OK", Left = 132, Top = 222, Width = 85, DialogResult = DialogResult.OK };
            SimpleButton sbCancel = new SimpleButton { Text = Properties.Resources.GeneralCancel, Left = 227, Top = 222, Width = 85, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { sbOk, sbCancel });
            AcceptButton = sbOk;
            CancelButton = sbCancel;
        }

        public int? SelectedSeasonId
        {
            // The as-cast gives null when nothing is selected, for example when there are no
            // seasons.
            get { return listBoxSeasons.SelectedValue as int?; }
        }

        public string SelectedSeasonName
        {
            // GetItemText goes through DisplayMember, so this returns the season's Name.
            get { return listBoxSeasons.SelectedItem == null ? null : listBoxSeasons.GetItemText(listBoxSeasons.SelectedItem); }
        }
    }

    /// <summary>
    /// A product of the new season that has no previous product: its code and name, in the given subfamily.
    /// </summary>
    public class SeasonPlanningNewProductForm : XtraForm
    {
        private readonly TextEdit teCode = new TextEdit { Left = 120, Top = 12, Width = 200 };
        private readonly TextEdit teName = new TextEdit { Left = 120, Top = 40, Width = 300 };

        public SeasonPlanningNewProductForm(int? productSubfamilyId)
        {
            // Kept as given; a null subfamily isn't rejected here, but it makes every OK click
            // fail validation.
            ProductSubfamilyId = productSubfamilyId;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(440, 110);
            Controls.Add(new LabelControl { Text = Properties.Resources.GeneralCode, Left = 12, Top = 15, Width = 100 });
            Controls.Add(teCode);
            Controls.Add(new LabelControl { Text = Properties.Resources.GeneralName, Left = 12, Top = 43, Width = 100 });
            Controls.Add(teName);
            SimpleButton sbOk = new SimpleButton { Text = "OK", Left = 240, Top = 76, Width = 85 };
            SimpleButton sbCancel = new SimpleButton { Text = Properties.Resources.GeneralCancel, Left = 335, Top = 76, Width = 85, DialogResult = DialogResult.Cancel };
            sbOk.Click += (s, e) =>
            {
                // The code must be non-blank after trimming and a subfamily must be known, while
                // the name may be empty. Returning leaves DialogResult unset, because sbOk has
                // none of its own, so the dialog stays open.
                if (teCode.Text.Trim().Length == 0 || !ProductSubfamilyId.HasValue)
                {
                    TelleRen.Messages.ShowMessageExclamation(Properties.Resources.GenericIncorrectData);
                    return;
                }
                DialogResult = DialogResult.OK;
            };
            Controls.Add(sbOk);
            Controls.Add(sbCancel);
            CancelButton = sbCancel;
        }

        public int? ProductSubfamilyId { get; private set; }

        public string NewProductCode
        {
            // Both getters trim, e.g. "  A1 " is returned as "A1", matching the blank check in the
            // OK handler.
            get { return teCode.Text.Trim(); }
        }

        public string NewProductName
        {
            get { return teName.Text.Trim(); }
        }
    }
}
