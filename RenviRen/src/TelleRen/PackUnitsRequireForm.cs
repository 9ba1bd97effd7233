/*
 * Asks for a whole-number pack quantity and required notes for one product in a fixed-size modal
 * dialog. The constructor builds the controls, sets the captions from resources, then fills in the
 * unit price, product code and any earlier notes. Each change to the quantity recomputes the
 * read-only net price. The OK button and the Enter key both run validate, then copy the quantity
 * and notes into the public fields before setting DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TelleRen
{
    /// <summary>
    /// Modal dialog: the caller should read PackUnits and Notes only after the dialog returns OK,
    /// because neither field is assigned on Cancel.
    /// </summary>
    public class PackUnitsRequireForm : XtraForm
    {
        #region "Properties"
        /// <summary>
        /// Holds teQuantity's value, which its N0 mask limits to whole numbers, and validate has
        /// checked it is above zero.
        /// </summary>
        public decimal PackUnits;
        public string Notes;
        #endregion

        #region "Components"
        public SimpleButton sbCancel;
        public SimpleButton sbOk;
        LabelControl lcSelectedProduct, lcProduct;
        TextEdit teUnitPrice, teQuantity, teNetPrice;
        LabelControl lcNotes, lcNetPrice, lcUnitPrice, lcQuantity;
        MemoEdit meNotes;
        #endregion

        #region "Variables"
        private IContainer components = null;
        #endregion

        public PackUnitsRequireForm(decimal untiPrice, string productCode, string notes)
        {
            InitializeComponent();
            SetCaptions();
            // The net price is recalculated only when the quantity changes, so it stays blank
            // until the user edits the quantity.
            teUnitPrice.EditValue = untiPrice;
            lcProduct.Text = productCode;
            // Selecting the existing text lets the first typed digits replace it.
            teQuantity.SelectAll();
            meNotes.Text = notes;
        }

        #region "Event Handles"

        /// <summary>
        /// Runs on every EditValueChanged of teQuantity, as wired in InitializeComponent. If
        /// conversion fails, the exception goes to ErrorHandling.HandleException and teNetPrice
        /// keeps its previous value.
        /// </summary>
        private void teQuantity_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                decimal quantity = Convert.ToDecimal(teQuantity.EditValue);
                decimal unitPrice = Convert.ToDecimal(teUnitPrice.EditValue);
                // For example, 3 packs at 12.50 gives 37.50 before Rounder.Round is applied.
                teNetPrice.EditValue = Rounder.Round(quantity * unitPrice);
            }catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
        }

        private void sbOk_Click(object sender, EventArgs e)
        {
            if (validate())
            {
                // Both fields must be assigned before DialogResult, because setting DialogResult
                // closes the modal dialog and the caller then reads them.
                PackUnits = Convert.ToDecimal(teQuantity.EditValue);
                Notes = meNotes.Text;
                DialogResult = DialogResult.OK;
            }
        }
        
        private bool validate()
        {
            // The empty-text test comes first so that Convert never runs on blank input. Zero and
            // negative quantities are rejected, and only the first failing rule is shown to the
            // user.
            if(string.IsNullOrEmpty(teQuantity.Text) || Convert.ToDecimal(teQuantity.EditValue) <= 0)
            {
                Messages.ShowMessageExclamation(Properties.Resources.GeneralPackUnitsNotInserted);
                return false;
            }
            else if (string.IsNullOrEmpty(meNotes.Text))
            {
                // Notes made only of spaces pass this check, because IsNullOrEmpty does not trim.
                Messages.ShowMessageExclamation(Properties.Resources.GeneralNotesNotInserted);
                return false;
            }
            return true;
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form, so ShowDialog returns Cancel to the
            // caller.
            DialogResult = DialogResult.Cancel;
        }
        #endregion
               
        #region "Methods"
        /// <summary>
        /// Replaces the designer's English label texts with resource strings. lcProduct is left
        /// alone because the constructor sets it, and the two buttons keep their designer text.
        /// </summary>
        private void SetCaptions()
        {
            lcSelectedProduct.Text = Properties.Resources.GeneralSelectedProduct;
            lcQuantity.Text = Properties.Resources.GeneralPackUnits;
            lcNotes.Text = Properties.Resources.GeneralNotes;
            lcNetPrice.Text = Properties.Resources.GeneralNetPrice;
            lcUnitPrice.Text = Properties.Resources.GeneralUnitPrice;
        }


        /// <summary>
        /// Enter runs the same steps as the OK button, so keep the two paths identical when either
        /// one changes.
        /// </summary>
        private void PackUnitsRequireForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // '\r' is the KeyChar for Enter. Because KeyPreview is true, the form gets it
                // before the focused control does.
                if (e.KeyChar == '\r')
                {
                    if (validate())
                    {
                        PackUnits = Convert.ToDecimal(teQuantity.EditValue);
                        Notes = meNotes.Text;
                        DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception exc)
            {
                ErrorHandling.HandleException(exc);
            }
        }

        /// <summary>
        /// Disposes the components container when called from Dispose, then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region "Components Properties"
        /// <summary>
        /// BeginInit and EndInit bracket the editor property setup. The tab order runs unit price,
        /// quantity, net price, notes, OK, Cancel, and the quantity editor shows "0" when it has no
        /// value.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PackUnitsRequireForm));
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbOk = new DevExpress.XtraEditors.SimpleButton();
            this.lcSelectedProduct = new DevExpress.XtraEditors.LabelControl();
            this.lcProduct = new DevExpress.XtraEditors.LabelControl();
            this.teUnitPrice = new DevExpress.XtraEditors.TextEdit();
            this.teQuantity = new DevExpress.XtraEditors.TextEdit();
            this.teNetPrice = new DevExpress.XtraEditors.TextEdit();
            this.lcNotes = new DevExpress.XtraEditors.LabelControl();
            this.lcNetPrice = new DevExpress.XtraEditors.LabelControl();
            this.lcUnitPrice = new DevExpress.XtraEditors.LabelControl();
            this.lcQuantity = new DevExpress.XtraEditors.LabelControl();
            this.meNotes = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.teUnitPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNetPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotes.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sbCancel.ImageOptions.Image")));
            this.sbCancel.Location = new System.Drawing.Point(603, 175);
            this.sbCancel.Margin = new System.Windows.Forms.Padding(4);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(83, 31);
            this.sbCancel.TabIndex = 5;
            this.sbCancel.Text = "Cancel";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // sbOk
            // 
            this.sbOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOk.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sbOk.ImageOptions.Image")));
            this.sbOk.Location = new System.Drawing.Point(509, 175);
            this.sbOk.Margin = new System.Windows.Forms.Padding(4);
            this.sbOk.Name = "sbOk";
            this.sbOk.Size = new System.Drawing.Size(83, 31);
            this.sbOk.TabIndex = 4;
            this.sbOk.Text = "Ok";
            this.sbOk.Click += new System.EventHandler(this.sbOk_Click);
            // 
            // lcSelectedProduct
            // 
            this.lcSelectedProduct.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lcSelectedProduct.Appearance.Options.UseFont = true;
            this.lcSelectedProduct.Location = new System.Drawing.Point(26, 12);
            this.lcSelectedProduct.Name = "lcSelectedProduct";
            this.lcSelectedProduct.Size = new System.Drawing.Size(130, 21);
            this.lcSelectedProduct.TabIndex = 7;
            this.lcSelectedProduct.Text = "Selected Product:";
            // 
            // lcProduct
            // 
            this.lcProduct.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lcProduct.Appearance.Options.UseFont = true;
            this.lcProduct.Location = new System.Drawing.Point(172, 12);
            this.lcProduct.Name = "lcProduct";
            this.lcProduct.Size = new System.Drawing.Size(0, 22);
            this.lcProduct.TabIndex = 7;
            // 
            // teUnitPrice
            // 
            this.teUnitPrice.Location = new System.Drawing.Point(156, 62);
            this.teUnitPrice.Name = "teUnitPrice";
            this.teUnitPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.teUnitPrice.Properties.Appearance.Options.UseFont = true;
            this.teUnitPrice.Properties.DisplayFormat.FormatString = "N2";
            this.teUnitPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teUnitPrice.Properties.EditFormat.FormatString = "N2";
            this.teUnitPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teUnitPrice.Properties.ReadOnly = true;
            this.teUnitPrice.Size = new System.Drawing.Size(166, 28);
            this.teUnitPrice.TabIndex = 0;
            // 
            // teQuantity
            // 
            this.teQuantity.EditValue = "";
            this.teQuantity.Location = new System.Drawing.Point(156, 97);
            this.teQuantity.Name = "teQuantity";
            this.teQuantity.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.teQuantity.Properties.Appearance.Options.UseFont = true;
            this.teQuantity.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teQuantity.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teQuantity.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.teQuantity.Properties.MaskSettings.Set("mask", "N0");
            this.teQuantity.Properties.NullText = "0";
            this.teQuantity.Properties.UseMaskAsDisplayFormat = true;
            this.teQuantity.Size = new System.Drawing.Size(166, 28);
            this.teQuantity.TabIndex = 1;
            this.teQuantity.EditValueChanged += new System.EventHandler(this.teQuantity_EditValueChanged);
            // 
            // teNetPrice
            // 
            this.teNetPrice.Location = new System.Drawing.Point(156, 135);
            this.teNetPrice.Name = "teNetPrice";
            this.teNetPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.teNetPrice.Properties.Appearance.Options.UseFont = true;
            this.teNetPrice.Properties.DisplayFormat.FormatString = "N2";
            this.teNetPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teNetPrice.Properties.EditFormat.FormatString = "N2";
            this.teNetPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teNetPrice.Properties.ReadOnly = true;
            this.teNetPrice.Size = new System.Drawing.Size(166, 28);
            this.teNetPrice.TabIndex = 2;
            // 
            // lcNotes
            // 
            this.lcNotes.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lcNotes.Appearance.Options.UseFont = true;
            this.lcNotes.Location = new System.Drawing.Point(347, 62);
            this.lcNotes.Name = "lcNotes";
            this.lcNotes.Size = new System.Drawing.Size(43, 21);
            this.lcNotes.TabIndex = 9;
            this.lcNotes.Text = "Notes";
            // 
            // lcNetPrice
            // 
            this.lcNetPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lcNetPrice.Appearance.Options.UseFont = true;
            this.lcNetPrice.Location = new System.Drawing.Point(26, 135);
            this.lcNetPrice.Name = "lcNetPrice";
            this.lcNetPrice.Size = new System.Drawing.Size(67, 21);
            this.lcNetPrice.TabIndex = 10;
            this.lcNetPrice.Text = "Net Price";
            // 
            // lcUnitPrice
            // 
            this.lcUnitPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lcUnitPrice.Appearance.Options.UseFont = true;
            this.lcUnitPrice.Location = new System.Drawing.Point(26, 62);
            this.lcUnitPrice.Name = "lcUnitPrice";
            this.lcUnitPrice.Size = new System.Drawing.Size(71, 21);
            this.lcUnitPrice.TabIndex = 11;
            this.lcUnitPrice.Text = "Unit Price";
            // 
            // lcQuantity
            // 
            this.lcQuantity.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lcQuantity.Appearance.Options.UseFont = true;
            this.lcQuantity.Location = new System.Drawing.Point(26, 97);
            this.lcQuantity.Name = "lcQuantity";
            this.lcQuantity.Size = new System.Drawing.Size(77, 21);
            this.lcQuantity.TabIndex = 12;
            this.lcQuantity.Text = "Pack Units";
            // 
            // meNotes
            // 
            this.meNotes.Location = new System.Drawing.Point(396, 62);
            this.meNotes.Name = "meNotes";
            this.meNotes.Size = new System.Drawing.Size(304, 96);
            this.meNotes.TabIndex = 3;
            // 
            // PackUnitsRequireForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(712, 219);
            this.Controls.Add(this.meNotes);
            this.Controls.Add(this.lcNotes);
            this.Controls.Add(this.lcNetPrice);
            this.Controls.Add(this.lcUnitPrice);
            this.Controls.Add(this.lcQuantity);
            this.Controls.Add(this.teNetPrice);
            this.Controls.Add(this.teQuantity);
            this.Controls.Add(this.teUnitPrice);
            this.Controls.Add(this.lcProduct);
            this.Controls.Add(this.lcSelectedProduct);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.sbOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "PackUnitsRequireForm";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PackUnitsRequireForm_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.teUnitPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNetPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotes.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
