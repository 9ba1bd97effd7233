using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace TelleRen.UserControls
{
    public partial class KeyboardDisplayUserControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        public KeyboardDisplayUserControl()
        {
            InitializeComponent();

            SetCaptions();
        }

        void SetCaptions()
        {
            this.labelControlMsg.Text = Properties.Resources.NumericKeyboardUserControl_labelControlMsg_Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pcInput = new PanelControl();
            this.textEditInputValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControlMsg = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pcInput)).BeginInit();
            this.pcInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInputValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pcInput
            // 
            this.pcInput.Controls.Add(this.textEditInputValue);
            this.pcInput.Controls.Add(this.labelControlMsg);
            this.pcInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcInput.Location = new System.Drawing.Point(0, 0);
            this.pcInput.Name = "pcInput";
            this.pcInput.Size = new System.Drawing.Size(208, 120);
            this.pcInput.TabIndex = 35;
            // 
            // textEditInputValue
            // 
            this.textEditInputValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditInputValue.EditValue = "0";
            this.textEditInputValue.Location = new System.Drawing.Point(2, 76);
            this.textEditInputValue.Name = "textEditInputValue";
            this.textEditInputValue.Properties.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.textEditInputValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 22F);
            this.textEditInputValue.Properties.Appearance.Options.UseBackColor = true;
            this.textEditInputValue.Properties.Appearance.Options.UseFont = true;
            this.textEditInputValue.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditInputValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditInputValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditInputValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditInputValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditInputValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEditInputValue.Size = new System.Drawing.Size(204, 42);
            this.textEditInputValue.TabIndex = 0;
            // 
            // labelControlMsg
            // 
            this.labelControlMsg.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.labelControlMsg.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlMsg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlMsg.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControlMsg.Location = new System.Drawing.Point(2, 2);
            this.labelControlMsg.Name = "labelControlMsg";
            this.labelControlMsg.Size = new System.Drawing.Size(204, 74);
            this.labelControlMsg.TabIndex = 33;
            this.labelControlMsg.Text = "Insert Client Postal Code";
            // 
            // KeyboardDisplayUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pcInput);
            this.Name = "KeyboardDisplayUserControl";
            this.Size = new System.Drawing.Size(208, 120);
            ((System.ComponentModel.ISupportInitialize)(this.pcInput)).EndInit();
            this.pcInput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditInputValue.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public LabelControl labelControlMsg;
        public TextEdit textEditInputValue;
        private PanelControl pcInput;
    }
}
