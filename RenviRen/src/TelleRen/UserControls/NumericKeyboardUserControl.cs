/*
 * Provides an on-screen numeric keypad that types into a DevExpress TextEdit and checks the
 * entered number against a range. One of the SetParameters overloads picks the target editor, an
 * optional numeric mask and the bounds. Digit, separator and backspace buttons send their Tag
 * through SendKeys to the focused editor, while the sign and Clear buttons change EditValue
 * directly. Every button handler first calls CancelBlink, which stops the blink timer and restores
 * the editor's normal color. ValidateInput then compares the value with the stored bounds and
 * restores the initial value when it fails.
 */
using DevExpress.XtraEditors;
using System;
using System.Threading;
using System.Windows.Forms;

namespace TelleRen.UserControls {
    public partial class NumericKeyboardUserControl : BaseUserControl {
        public TextEdit inputTextEdit;
        public AcceptCancelUserControl AcceptCancelControl;
        public KeyboardDisplayUserControl KeyboardDisplayUserControl;
        /// <summary>
        /// Bounds and the value to restore, all set by SetParameters; until then both bounds are
        /// null, so ValidateInput's comparisons against them are false.
        /// </summary>
        private decimal? minValue = null, maxValue = null, initialValue;
        /// <summary>
        /// A null EditValue reads as 0.
        /// </summary>
        public decimal Value {
            get { return inputTextEdit.EditValue == null ? 0 : (decimal)inputTextEdit.EditValue; }
            set { inputTextEdit.EditValue = value; }
        }

        public NumericKeyboardUserControl() {
            InitializeComponent();
            SetCaptions();
            SetKeysAssociations();
            // Gives the handlers and Value a TextEdit to work on before SetParameters replaces it;
            // this one is not added to this control's Controls.
            inputTextEdit = new DevExpress.XtraEditors.TextEdit();
            Value = 0;
        }

        private void SetCaptions() {
            button0.Text = TelleRen.Properties.Resources.NumericKeyboardUserControl_button0_Text;
            button1.Text = TelleRen.Properties.Resources.NumericKeyboardUserControl_button1_Text;
            button2.Text = TelleRen.Properties.Resources.NumericKeyboardUserControl_button2_Text;
            button3.Text = TelleRen.Properties.Resources.NumericKeyboardUserControl_button3_Text;
            button4.Text = TelleRen.Properties.Resources.NumericKeyboardUserControl_button4_Text;
            button5.Text = TelleRen.Properties.Resources.NumericKeyboardUserControl_button5_Text;
            button6.Text = TelleRen.Properties.Resources.NumericKeyboardUserControl_button6_Text;
            button7.Text = TelleRen.Properties.Resources.NumericKeyboardUserControl_button7_Text;
            button8.Text = TelleRen.Properties.Resources.NumericKeyboardUserControl_button8_Text;
            button9.Text = TelleRen.Properties.Resources.NumericKeyboardUserControl_button9_Text;
            buttonBkSpace.Text = TelleRen.Properties.Resources.NumericKeyboardUserControl_buttonBkSpace_Text;
            buttonComma.Text = TelleRen.Properties.Resources.NumericKeyboardUserControl_buttonComma_Text;
            buttonMinus.Text = TelleRen.Properties.Resources.NumericKeyboardUserControl_buttonMinus_Text;
        }

        /// <summary>
        /// Binds the keypad to an editor passed in directly; the other overload takes it from a
        /// KeyboardDisplayUserControl and also sets its caption.
        /// </summary>
        public void SetParameters(string editMask,
                                decimal? initialValue, decimal minValue, decimal maxValue, TextEdit inputTextEdit) {
            this.inputTextEdit = inputTextEdit;
            this.inputTextEdit.Focus();
            this.inputTextEdit.SelectAll();
            // With a null mask, the editor keeps whatever mask it already had, and ValidateInput
            // formats its messages with that mask.
            if (editMask != null) {
                this.inputTextEdit.Properties.MaskSettings.Set("mask", editMask);
                this.inputTextEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            }
            
            this.minValue = minValue;
            this.maxValue = maxValue;
            this.initialValue = initialValue;
            this.inputTextEdit.EditValue = initialValue;
            this.inputTextEdit.SelectAll();
        }


        public void SetParameters(string caption, string editMask,
                                decimal? initialValue, decimal minValue, decimal maxValue,
                                KeyboardDisplayUserControl keyboardDisplay, AcceptCancelUserControl acceptCancel) {
            this.KeyboardDisplayUserControl = keyboardDisplay;
            this.AcceptCancelControl = acceptCancel;
            // Typing goes to the display control's own text box, so keystrokes from SendKeys land
            // where the caption is shown.
            this.inputTextEdit = keyboardDisplay.textEditInputValue;
            this.KeyboardDisplayUserControl.labelControlMsg.Text = caption;
            inputTextEdit.Focus();
            inputTextEdit.SelectAll();
            if (editMask != null) {
                inputTextEdit.Properties.MaskSettings.Set("mask", editMask);
                inputTextEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            }
           
            this.minValue = minValue;
            this.maxValue = maxValue;
            this.initialValue = initialValue;
            inputTextEdit.EditValue = initialValue;
        }

        /// <summary>
        /// The Tag strings are the key sequences numericButton_Click sends; these replace the empty
        /// Tags set in the designer.
        /// </summary>
        private void SetKeysAssociations() {
            button0.Tag = "0";
            button1.Tag = "1";
            button2.Tag = "2";
            button3.Tag = "3";
            button4.Tag = "4";
            button5.Tag = "5";
            button6.Tag = "6";
            button7.Tag = "7";
            button8.Tag = "8";
            button9.Tag = "9";
            // Uses the current culture's decimal separator, so the mask accepts it, for example
            // "," in Italian and "." in English.
            buttonComma.Tag = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            buttonBkSpace.Tag = "{BACKSPACE}";
        }

        private void numericButton_Click(object sender, EventArgs e) {
            CancelBlink();
            // Focus must come first, because SendKeys delivers to whichever control has focus; the
            // key then passes through the editor's mask like real typing.
            inputTextEdit.Focus();
            string key = (string)(sender as SimpleButton).Tag;
            SendKeys.Send(key);
        }

        private void buttonMinus_Click(object sender, EventArgs e) {
            CancelBlink();
            // Negates only a boxed decimal; null or any other value is left as is.
            if (inputTextEdit.EditValue is decimal) inputTextEdit.EditValue = (decimal)inputTextEdit.EditValue * -1;
        }

        private void buttonClear_Click(object sender, EventArgs e) {
            CancelBlink();
            inputTextEdit.EditValue = null;
        }

        private void textEditInputValue_Click(object sender, EventArgs e) {
            CancelBlink();
        }

        private void textEditInput_KeyUp(object sender, KeyEventArgs e) {
            CancelBlink();
            // The result of ValidateInput is not used here; on failure the editor already shows
            // the initial value again.
            if (e.KeyData == Keys.Return) ValidateInput();
        }

        /// <summary>
        /// esegue la validazione dell'input del textEdit
        /// </summary>
        /// <returns>
        /// true se il valore passa i controlli, false altrimenti, 
        /// in tal caso nella inputTextEdit ripristina il valore iniziale
        /// </returns>
        public bool ValidateInput () {
            // Convert.ToDecimal turns a null EditValue into 0, so after Clear a minValue of, say,
            // 1 makes the check fail.
            decimal inputValue = Convert.ToDecimal(inputTextEdit.EditValue);
            if (inputValue < minValue) {
                Messages.ShowMessageExclamation(String.Format(Properties.Resources.NumericKeyBoardMessageLargerValueRequired + " {0:" + inputTextEdit.Properties.Mask.EditMask + "}", minValue));
                inputTextEdit.EditValue = initialValue;
                return false;
            } else if (maxValue > 0 && inputValue > maxValue) {
                Messages.ShowMessageExclamation(String.Format(Properties.Resources.NumericKeyBoardMessageSmallerValueRequired + " {0:" + inputTextEdit.Properties.Mask.EditMask + "}", maxValue));
                inputTextEdit.EditValue = initialValue;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Also used as the reset step by every user action, so the highlight stops as soon as the
        /// user interacts.
        /// </summary>
        private void CancelBlink() {
            timerBlink.Stop();
            inputTextEdit.BackColor = System.Drawing.Color.LightSteelBlue;
        }

        /// <summary>
        /// Runs every 800 ms and flashes the editor NavajoWhite for about 150 ms; Refresh forces a
        /// repaint while Sleep blocks the UI thread, otherwise the flash would never be drawn.
        /// </summary>
        private void timerBlink_Tick(object sender, EventArgs e) {
            inputTextEdit.BackColor = System.Drawing.Color.NavajoWhite;
            Thread.Sleep(10);
            inputTextEdit.Refresh();
            Thread.Sleep(140);
            inputTextEdit.BackColor = System.Drawing.Color.LightSteelBlue;
        }

        public void FocusInputValueTextBox() {
            inputTextEdit.Focus();
            inputTextEdit.SelectAll();
        }

        /// <summary>
        /// Verifica che la lunghezza della stringa sia compresa tra minLength e maxLength
        /// </summary>
        /// <returns>
        /// true se la stringa è composta da un massimo di maxLength caratteri con un minimo di minLength
        /// </returns>
        public bool IsValidLength (string input, decimal minLength, decimal maxLength) {
            // Both bounds are inclusive and a null input returns false: "abc" with 3 and 5 gives
            // true, and "" with 0 and 0 also gives true.
            if (input != null && input.Length >= minLength && input.Length <= maxLength) {
                return true;
            }
            else {
                return false;
            }
        }
    }
}
