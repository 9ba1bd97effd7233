/*
 * Works on a private copy of a store row: the constructor copies the given row into a new table,
 * builds every control in code and fills them through LoadRow. Only the OK button runs SaveRow,
 * writing each control back into the copy before the dialog closes; Cancel leaves the copy as
 * loaded.
 */
using System;
using System.Windows.Forms;
using BackOffice.DataSources;
using DevExpress.XtraEditors;

namespace BackOffice
{
    /// <summary>
    /// Settings of a promotion in its stores (enabled, dates, week days, hours): edits a copy of the store row given,
    /// which the caller reads back from promoStoresRow after OK and applies to every selected store.
    /// </summary>
    public class PromotionStoresSettingsForm : XtraForm
    {
        /// <summary>
        /// Lives in a table made by the constructor, not in the caller's dataset, so edits never
        /// reach storeRow directly.
        /// </summary>
        public PromotionsEditorDataSet.BOPromoEditorGetPromotionsStoresRow promoStoresRow;
        private readonly CheckBox checkBoxIsEnabled = new CheckBox { Text = "Enabled", Left = 12, Top = 12, Width = 200 };
        private readonly DateTimePicker dateTimePickerStart = new DateTimePicker { Left = 12, Top = 40, Width = 150 };
        private readonly DateTimePicker dateTimePickerEnd = new DateTimePicker { Left = 180, Top = 40, Width = 150 };
        private readonly CheckBox[] checkBoxWeekDays = new CheckBox[7];
        private readonly CheckBox checkBoxHours = new CheckBox { Text = "Hours", Left = 12, Top = 104, Width = 70 };
        private readonly DateTimePicker dateTimePickerTimeStart = new DateTimePicker { Left = 90, Top = 104, Width = 100, Format = DateTimePickerFormat.Time, ShowUpDown = true };
        private readonly DateTimePicker dateTimePickerTimeEnd = new DateTimePicker { Left = 200, Top = 104, Width = 100, Format = DateTimePickerFormat.Time, ShowUpDown = true };

        public PromotionStoresSettingsForm(PromotionsEditorDataSet.BOPromoEditorGetPromotionsStoresRow storeRow)
        {
            PromotionsEditorDataSet.BOPromoEditorGetPromotionsStoresDataTable table = new PromotionsEditorDataSet.BOPromoEditorGetPromotionsStoresDataTable();
            promoStoresRow = table.NewBOPromoEditorGetPromotionsStoresRow();
            // With a null storeRow the new row keeps its column defaults; LoadRow maps null
            // columns to unchecked Enabled, today's dates, all week days checked and no hours.
            if (storeRow != null)
                promoStoresRow.ItemArray = storeRow.ItemArray;
            table.AddBOPromoEditorGetPromotionsStoresRow(promoStoresRow);

            Text = Properties.Resources.GeneralStoreSettings;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(420, 180);
            Controls.AddRange(new Control[] { checkBoxIsEnabled, dateTimePickerStart, dateTimePickerEnd, checkBoxHours, dateTimePickerTimeStart, dateTimePickerTimeEnd });
            string[] days = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedDayNames;
            for (int i = 0; i < 7; i++)
            {
                // AbbreviatedDayNames starts at Sunday, so (i + 1) % 7 puts Monday first: box 0 is
                // Monday and WeekDay1Enabled, while box 6 takes index 0, Sunday, and
                // WeekDay7Enabled.
                checkBoxWeekDays[i] = new CheckBox { Text = days[(i + 1) % 7], Left = 12 + i * 56, Top = 72, Width = 54 };
                Controls.Add(checkBoxWeekDays[i]);
            }
            SimpleButton buttonOk = new SimpleButton { Text = "OK", Left = 240, Top = 140, Width = 80 };
            SimpleButton buttonCancel = new SimpleButton { Text = Properties.Resources.GeneralCancel, Left = 328, Top = 140, Width = 80, DialogResult = DialogResult.Cancel };
            // SaveRow runs before DialogResult is set, because setting it closes the modal dialog
            // and the caller then reads the row.
            buttonOk.Click += (s, e) =>
            {
                SaveRow();
                DialogResult = DialogResult.OK;
            };
            Controls.Add(buttonOk);
            Controls.Add(buttonCancel);
            CancelButton = buttonCancel;
            LoadRow();
        }

        private void LoadRow()
        {
            checkBoxIsEnabled.Checked = !promoStoresRow.IsIsEnabledNull() && promoStoresRow.IsEnabled;
            // A null date shows as today, and since SaveRow always writes both dates, pressing OK
            // stores today in place of the null.
            dateTimePickerStart.Value = promoStoresRow.IsStartDateNull() ? DateTime.Today : promoStoresRow.StartDate;
            dateTimePickerEnd.Value = promoStoresRow.IsEndDateNull() ? DateTime.Today : promoStoresRow.EndDate;
            for (int i = 0; i < 7; i++)
                checkBoxWeekDays[i].Checked = promoStoresRow.IsNull("WeekDay" + (i + 1) + "Enabled") || (bool)promoStoresRow["WeekDay" + (i + 1) + "Enabled"];
            // Hours show only when both times are set; with only TimeStart set the box starts
            // unchecked and OK then nulls both times.
            checkBoxHours.Checked = !promoStoresRow.IsTimeStartNull() && !promoStoresRow.IsTimeEndNull();
            if (checkBoxHours.Checked)
            {
                // Times are stored as a TimeSpan; adding one to today gives the picker a DateTime,
                // so 09:30 becomes today at 09:30.
                dateTimePickerTimeStart.Value = DateTime.Today + promoStoresRow.TimeStart;
                dateTimePickerTimeEnd.Value = DateTime.Today + promoStoresRow.TimeEnd;
            }
        }

        private void SaveRow()
        {
            promoStoresRow.IsEnabled = checkBoxIsEnabled.Checked;
            // .Date drops the time part the picker may carry.
            promoStoresRow.StartDate = dateTimePickerStart.Value.Date;
            promoStoresRow.EndDate = dateTimePickerEnd.Value.Date;
            for (int i = 0; i < 7; i++)
                promoStoresRow["WeekDay" + (i + 1) + "Enabled"] = checkBoxWeekDays[i].Checked;
            if (checkBoxHours.Checked)
            {
                promoStoresRow.TimeStart = dateTimePickerTimeStart.Value.TimeOfDay;
                promoStoresRow.TimeEnd = dateTimePickerTimeEnd.Value.TimeOfDay;
            }
            else
            {
                promoStoresRow.SetTimeStartNull();
                promoStoresRow.SetTimeEndNull();
            }
        }
    }
}
