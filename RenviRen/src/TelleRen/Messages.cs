/*
 * Shows modal message dialogs built on a DevExpress form, and centers strings by padding them.
 * Each public Messages method builds a MessagesForm captioned with Defaults.ProjectName, a button
 * set and an icon kind. Some then replace the button captions and layout through one of the form's
 * SetCustom methods. Each then blocks on ShowDialog and either returns or discards the
 * DialogResult. The form's constructor chooses which buttons are visible and where they sit, so
 * the SetCustom methods must run after it because they overwrite those sizes and positions. The
 * two beeping variants run a BackgroundWorker that keeps beeping until the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Threading;

namespace TelleRen
{
    /// <summary>
    /// Each dialog method blocks the caller until the user closes the dialog, and the using block
    /// disposes the form once ShowDialog has returned.
    /// </summary>
    public static class Messages
    {
        /// <summary>
        /// Exclamation maps to the form's warning icon and image, with OK as the only visible
        /// button; the result is discarded.
        /// </summary>
        public static void ShowMessageWarning(string message)
        {
            using (MessagesForm form = new MessagesForm(message, Defaults.ProjectName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation))
            {
                form.ShowDialog();
            }
        }
        /// <summary>
        /// Asterisk maps to the form's info icon and image.
        /// </summary>
        public static void ShowMessageInfo(string message)
        {
            using (MessagesForm form = new MessagesForm(message, Defaults.ProjectName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk))
            {
                form.ShowDialog();
            }
        }
        /// <summary>
        /// Builds the same dialog as ShowMessageWarning: an OK-only button set and the Exclamation
        /// icon.
        /// </summary>
        public static void ShowMessageExclamation(string message)
        {
            using (MessagesForm form = new MessagesForm(message, Defaults.ProjectName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation))
            {
                form.ShowDialog();
            }
        }
        /// <summary>
        /// Beeps for as long as the OK-only warning dialog is open. The worker starts before
        /// ShowDialog blocks. CancelAsync, called after ShowDialog returns, only raises
        /// CancellationPending, so the loop stops at its next check and a beep already playing
        /// still finishes.
        /// </summary>
        public static void ShowMessageExclamationAndBeep(string message)
        {
            MessagesForm form = new MessagesForm(message, Defaults.ProjectName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

            //Start beeping in a background worker:
            BackgroundWorker bgwBeep = new BackgroundWorker();
            // CancelAsync throws InvalidOperationException unless this is true, and without it the
            // beep loop could not be stopped.
            bgwBeep.WorkerSupportsCancellation = true;

            bgwBeep.DoWork += new DoWorkEventHandler(bgwBeep_DoWork);

            // RunWorkerAsync runs bgwBeep_DoWork on a thread-pool thread, so the beeping does not
            // hold up the dialog's message loop.
            bgwBeep.RunWorkerAsync();

            using (form)
            {
                form.ShowDialog();
            }

            bgwBeep.CancelAsync();
        }

        /// <summary>
        /// Beeps in the same way as the one-argument overload, but lets the caller choose the
        /// buttons and returns the button that closed the dialog.
        /// </summary>
        public static DialogResult ShowMessageExclamationAndBeep(string message, System.Windows.Forms.MessageBoxButtons buttons)
        {
            MessagesForm form = new MessagesForm(message, Defaults.ProjectName, buttons, System.Windows.Forms.MessageBoxIcon.Exclamation);

            //Start beeping in a background worker:
            BackgroundWorker bgwBeep = new BackgroundWorker();
            bgwBeep.WorkerSupportsCancellation = true;

            bgwBeep.DoWork += new DoWorkEventHandler(bgwBeep_DoWork);

            bgwBeep.RunWorkerAsync();

            // The result is captured inside the using block so that it is still available after
            // the form is disposed; it is returned only after the beeping has been cancelled.
            DialogResult res;
            using (form)
            {
                res = form.ShowDialog();
            }

            bgwBeep.CancelAsync();
            return res;
        }

        /// <summary>
        /// Each pass plays a 300 Hz tone for 500 ms and then waits 100 ms, so one cycle lasts about
        /// 600 ms and a cancellation is noticed within one cycle. The sender is the worker that
        /// raised DoWork.
        /// </summary>
        private static void bgwBeep_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            while (!worker.CancellationPending)
            {
                Console.Beep(300, 500);
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Hand maps to the error icon and image.
        /// </summary>
        public static void ShowMessageError(string message)
        {
            using (MessagesForm form = new MessagesForm(message, Defaults.ProjectName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand))
            {
                form.ShowDialog();
            }
        }
        /// <summary>
        /// Returns whichever result the Yes or No click handler sets.
        /// </summary>
        public static DialogResult ShowMessageQuestion(string message)
        {
            using (MessagesForm form = new MessagesForm(message, Defaults.ProjectName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question))
            {
                return form.ShowDialog();
            }
        }
        /// <summary>
        /// Uses custom captions with the info icon. SetCustomYesNoButtonText widens both buttons to
        /// 210x60 and moves them, replacing the positions the constructor chose for YesNo.
        /// </summary>
        public static DialogResult ShowCustomMessageQuestionYesNo(string message, string buttonYesText, string buttonNoText)
        {
            using (MessagesForm form = new MessagesForm(message, Defaults.ProjectName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk))
            {
                form.SetCustomYesNoButtonText(buttonYesText, buttonNoText);
                return form.ShowDialog();
            }
        }
        /// <summary>
        /// Uses the same three-button layout as ShowCustomMessageQuestionYesNoCancel, but with the
        /// Asterisk (info) icon instead of Hand.
        /// </summary>
        public static DialogResult ShowCustomMessageQuestionYesNoCancelInfo(string message, string buttonYesText, string buttonNoText, string buttonCancelText)
        {
            using (MessagesForm form = new MessagesForm(message, Defaults.ProjectName, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Asterisk))
            {
                form.SetCustomYesNoCancelText(buttonYesText, buttonNoText, buttonCancelText);
                return form.ShowDialog();
            }
        }
        /// <summary>
        /// Hand gives this OK/Cancel prompt the error icon and image.
        /// </summary>
        public static DialogResult ShowCustomMessageQuestionOkCancel(string message, string buttonOkText, string buttonCancelText)
        {
            using (MessagesForm form = new MessagesForm(message, Defaults.ProjectName, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Hand))
            {
                form.SetCustomOkCancelButtonText(buttonOkText, buttonCancelText);
                return form.ShowDialog();
            }
        }
        /// <summary>
        /// A Retry click returns DialogResult.Retry and a Cancel click returns DialogResult.Cancel.
        /// </summary>
        public static DialogResult ShowCustomMessageQuestionRetryCancel(string message, string buttonRetryText, string buttonCancelText)
        {
            using (MessagesForm form = new MessagesForm(message, Defaults.ProjectName, System.Windows.Forms.MessageBoxButtons.RetryCancel, System.Windows.Forms.MessageBoxIcon.Hand))
            {
                form.SetCustomRetryCancelButtonText(buttonRetryText, buttonCancelText);
                return form.ShowDialog();
            }
        }
        public static DialogResult ShowCustomMessageQuestionYesNoCancel(string message, string buttonYesText, string buttonNoText, string buttonCancelText)
        {
            using (MessagesForm form = new MessagesForm(message, Defaults.ProjectName, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Hand))
            {
                form.SetCustomYesNoCancelText(buttonYesText, buttonNoText, buttonCancelText);
                return form.ShowDialog();
            }
        }

        /// <summary>
        /// Keeps the default captions; the constructor places OK at x=180 and Cancel at x=326.
        /// </summary>
        public static DialogResult ShowMessageQuestionOKCancel(string message)
        {
            using (MessagesForm form = new MessagesForm(message, Defaults.ProjectName, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question))
            {
                return form.ShowDialog();
            }
        }

        /// <summary>
        /// The constructor lays out only OK, OKCancel, YesNo, YesNoCancel and RetryCancel. Any
        /// other value keeps the button visibility and positions loaded from the resource file.
        /// </summary>
        public static DialogResult ShowMessageQuestion(string message, System.Windows.Forms.MessageBoxButtons buttons)
        {
            using (MessagesForm form = new MessagesForm(message, Defaults.ProjectName, buttons, System.Windows.Forms.MessageBoxIcon.Question))
            {
                return form.ShowDialog();
            }

        }

        /// <summary>
        /// Pads the left side to half the spare width, then pads the right side up to totalLength.
        /// Example: "abc" with 9 gives (9-3)/2+3=6, so "   abc" becomes "   abc   ". With "ab" and
        /// 7 the left pad is 2 and the right pad is 3, so any odd extra space goes to the right.
        /// When totalLength is not more than the length, both pads leave the string unchanged.
        /// </summary>
        public static string CenterString(this string stringToCenter, int totalLength)
        {
            return stringToCenter.PadLeft(((totalLength - stringToCenter.Length) / 2) + stringToCenter.Length, ' ').PadRight(totalLength, ' ');
        }
    }

    /// <summary>
    /// A fixed-border dialog without a maximize or minimize box. It holds a message label, a
    /// picture and five buttons, and the constructor shows only the buttons that match the
    /// requested MessageBoxButtons. Each Click handler sets DialogResult, which ends ShowDialog and
    /// becomes its return value.
    /// </summary>
    public class MessagesForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The text panel holds the picture and the message label. The buttons panel holds all five
        /// buttons, which share one row at y=8.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControlText;
        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRetry;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNo;
        private DevExpress.XtraEditors.SimpleButton simpleButtonYes;
        private DevExpress.XtraEditors.LabelControl labelControlMessage;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sets the message and caption, then picks the visible buttons and their x positions, then
        /// picks the window icon and picture. Any icon kind other than the four handled below keeps
        /// the icon and picture from the resource file.
        /// </summary>
        public MessagesForm(string message, string projectName, System.Windows.Forms.MessageBoxButtons buttons, System.Windows.Forms.MessageBoxIcon iconType)
        {
            // Must run first, because every control field is null until InitializeComponent
            // creates the controls.
            InitializeComponent();
            CenterToScreen();
            this.labelControlMessage.Text = message;
            this.Text = projectName;

            if (buttons == System.Windows.Forms.MessageBoxButtons.OK)
            {
                this.simpleButtonOK.Visible = true;
                this.simpleButtonCancel.Visible = false;
                this.simpleButtonYes.Visible = false;
                this.simpleButtonNo.Visible = false;
                this.simpleButtonRetry.Visible = false;
                // A lone OK button sits at x=252, close to the midpoint of the two-button slots at
                // 180 and 326.
                simpleButtonOK.Location = new System.Drawing.Point(252, 8);
            }
            else if (buttons == System.Windows.Forms.MessageBoxButtons.OKCancel)
            {
                this.simpleButtonOK.Visible = true;
                this.simpleButtonCancel.Visible = true;
                this.simpleButtonYes.Visible = false;
                this.simpleButtonNo.Visible = false;
                this.simpleButtonRetry.Visible = false;
                simpleButtonOK.Location = new System.Drawing.Point(180, 8);
                simpleButtonCancel.Location = new System.Drawing.Point(326, 8);
                this.simpleButtonOK.Focus();
            }
            else if (buttons == System.Windows.Forms.MessageBoxButtons.YesNo)
            {
                this.simpleButtonOK.Visible = false;
                this.simpleButtonCancel.Visible = false;
                this.simpleButtonYes.Visible = true;
                this.simpleButtonNo.Visible = true;
                this.simpleButtonRetry.Visible = false;
                this.simpleButtonYes.Location = new System.Drawing.Point(180, 8);
                this.simpleButtonNo.Location = new System.Drawing.Point(326, 8);
                this.simpleButtonYes.Focus();
            }
            else if (buttons == System.Windows.Forms.MessageBoxButtons.YesNoCancel)
            {
                // The three buttons sit at x=116, 252 and 388, 136 pixels apart, so No takes the
                // same central slot as a lone OK button.
                this.simpleButtonOK.Visible = false;
                this.simpleButtonCancel.Visible = true;
                this.simpleButtonYes.Visible = true;
                this.simpleButtonNo.Visible = true;
                this.simpleButtonRetry.Visible = false;
                this.simpleButtonYes.Location = new System.Drawing.Point(116, 8);
                this.simpleButtonNo.Location = new System.Drawing.Point(252, 8);
                this.simpleButtonCancel.Location = new System.Drawing.Point(388, 8);
                this.simpleButtonYes.Focus();
            }
            else if (buttons == System.Windows.Forms.MessageBoxButtons.RetryCancel)
            {
                this.simpleButtonOK.Visible = false;
                this.simpleButtonCancel.Visible = true;
                this.simpleButtonYes.Visible = false;
                this.simpleButtonNo.Visible = false;
                this.simpleButtonRetry.Visible = true;
                simpleButtonRetry.Location = new System.Drawing.Point(180, 8);
                simpleButtonCancel.Location = new System.Drawing.Point(326, 8);
                simpleButtonRetry.Focus();

            }

            // MessageBoxIcon.Information, Warning and Error share their values with Asterisk,
            // Exclamation and Hand, so callers passing those names land in the same branches.
            if (iconType == System.Windows.Forms.MessageBoxIcon.Asterisk)
            {
                Icon = global::TelleRen.Properties.Resources.info_icon;
                pictureEdit.Image = global::TelleRen.Properties.Resources.Info;
            }
            else if (iconType == System.Windows.Forms.MessageBoxIcon.Exclamation)
            {
                Icon = global::TelleRen.Properties.Resources.warning_icon;
                pictureEdit.Image = global::TelleRen.Properties.Resources.Warning;
            }
            else if (iconType == System.Windows.Forms.MessageBoxIcon.Hand)
            {
                Icon = global::TelleRen.Properties.Resources.error_icon;
                pictureEdit.Image = global::TelleRen.Properties.Resources.Error;
            }
            // q Icon
            else if (iconType == System.Windows.Forms.MessageBoxIcon.Question)
            {
                Icon = global::TelleRen.Properties.Resources.question_icon;
                pictureEdit.Image = global::TelleRen.Properties.Resources.Question;
            }


        }
        private void simpleButtonOK_Click(object sender, System.EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and makes ShowDialog return this
            // value; the other four click handlers work the same way.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void simpleButtonCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void simpleButtonYes_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Yes;
        }

        private void simpleButtonNo_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.No;
        }

        private void simpleButtonRetry_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Retry;
        }

        private void simpleButtonOK_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        /// <summary>
        /// Changes only captions, sizes and positions, while visibility still comes from the
        /// constructor's buttons argument, so call it after construction and before ShowDialog.
        /// Example: two 210-pixel buttons at x=80 and x=340 end at 290 and 550, which leaves a
        /// 50-pixel gap.
        /// </summary>
        public void SetCustomYesNoButtonText(string buttonYesText, string buttonNoText)
        {
            simpleButtonYes.Text = buttonYesText;
            simpleButtonNo.Text = buttonNoText;
            simpleButtonYes.Size = new System.Drawing.Size(210, 60);
            simpleButtonNo.Size = new System.Drawing.Size(210, 60);
            simpleButtonYes.Location = new System.Drawing.Point(80, 8);
            simpleButtonNo.Location = new System.Drawing.Point(340, 8);
        }
        /// <summary>
        /// Applies the same 210x60 geometry at x=80 and x=340 to the OK and Cancel buttons.
        /// </summary>
        public void SetCustomOkCancelButtonText(string buttonOkText, string buttonCancelText)
        {
            simpleButtonOK.Text = buttonOkText;
            simpleButtonCancel.Text = buttonCancelText;
            simpleButtonOK.Size = new System.Drawing.Size(210, 60);
            simpleButtonCancel.Size = new System.Drawing.Size(210, 60);
            simpleButtonOK.Location = new System.Drawing.Point(80, 8);
            simpleButtonCancel.Location = new System.Drawing.Point(340, 8);
        }
        /// <summary>
        /// Yes and No are 170 wide at x=30 and x=210, and Cancel is 200 wide at x=390. That gives
        /// 10-pixel gaps (30+170=200, 210+170=380) and a row that ends at x=590.
        /// </summary>
        public void SetCustomYesNoCancelText(string buttonYesText, string buttonNoText, string buttonCancelText)
        {
            simpleButtonYes.Text = buttonYesText;
            simpleButtonNo.Text = buttonNoText;
            simpleButtonCancel.Text = buttonCancelText;
            simpleButtonYes.Size = new System.Drawing.Size(170, 60);
            simpleButtonNo.Size = new System.Drawing.Size(170, 60);
            simpleButtonCancel.Size = new System.Drawing.Size(200, 60);
            simpleButtonYes.Location = new System.Drawing.Point(30, 8);
            simpleButtonNo.Location = new System.Drawing.Point(210, 8);
            simpleButtonCancel.Location = new System.Drawing.Point(390, 8);
        }
        /// <summary>
        /// Applies the same geometry as the OK/Cancel setter to the Retry and Cancel buttons.
        /// </summary>
        public void SetCustomRetryCancelButtonText(string buttonRetryText, string buttonCancelText)
        {
            simpleButtonRetry.Text = buttonRetryText;
            simpleButtonCancel.Text = buttonCancelText;
            simpleButtonRetry.Size = new System.Drawing.Size(210, 60);
            simpleButtonCancel.Size = new System.Drawing.Size(210, 60);
            simpleButtonRetry.Location = new System.Drawing.Point(80, 8);
            simpleButtonCancel.Location = new System.Drawing.Point(340, 8);

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, such as the one the using blocks
            // in Messages trigger, and not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessagesForm));
            this.panelControlText = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.labelControlMessage = new DevExpress.XtraEditors.LabelControl();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonRetry = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonNo = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonYes = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlText)).BeginInit();
            this.panelControlText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlText
            // 
            this.panelControlText.Controls.Add(this.pictureEdit);
            this.panelControlText.Controls.Add(this.labelControlMessage);
            resources.ApplyResources(this.panelControlText, "panelControlText");
            this.panelControlText.Name = "panelControlText";
            // 
            // pictureEdit
            // 
            resources.ApplyResources(this.pictureEdit, "pictureEdit");
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // labelControlMessage
            // 
            this.labelControlMessage.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlMessage.Appearance.Font")));
            this.labelControlMessage.Appearance.Options.UseFont = true;
            this.labelControlMessage.Appearance.Options.UseTextOptions = true;
            this.labelControlMessage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.labelControlMessage, "labelControlMessage");
            this.labelControlMessage.Name = "labelControlMessage";
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.Controls.Add(this.simpleButtonRetry);
            this.panelControlButtons.Controls.Add(this.simpleButtonNo);
            this.panelControlButtons.Controls.Add(this.simpleButtonYes);
            this.panelControlButtons.Controls.Add(this.simpleButtonCancel);
            this.panelControlButtons.Controls.Add(this.simpleButtonOK);
            resources.ApplyResources(this.panelControlButtons, "panelControlButtons");
            this.panelControlButtons.Name = "panelControlButtons";
            // 
            // simpleButtonRetry
            // 
            this.simpleButtonRetry.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonRetry.Appearance.Font")));
            this.simpleButtonRetry.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonRetry, "simpleButtonRetry");
            this.simpleButtonRetry.Name = "simpleButtonRetry";
            this.simpleButtonRetry.Click += new System.EventHandler(this.simpleButtonRetry_Click);
            // 
            // simpleButtonNo
            // 
            this.simpleButtonNo.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonNo.Appearance.Font")));
            this.simpleButtonNo.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonNo, "simpleButtonNo");
            this.simpleButtonNo.Name = "simpleButtonNo";
            this.simpleButtonNo.Click += new System.EventHandler(this.simpleButtonNo_Click);
            // 
            // simpleButtonYes
            // 
            this.simpleButtonYes.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonYes.Appearance.Font")));
            this.simpleButtonYes.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonYes, "simpleButtonYes");
            this.simpleButtonYes.Name = "simpleButtonYes";
            this.simpleButtonYes.Click += new System.EventHandler(this.simpleButtonYes_Click);
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonCancel.Appearance.Font")));
            this.simpleButtonCancel.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOK.Appearance.Font")));
            this.simpleButtonOK.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            this.simpleButtonOK.KeyUp += new System.Windows.Forms.KeyEventHandler(this.simpleButtonOK_KeyUp);
            // 
            // MessagesForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlButtons);
            this.Controls.Add(this.panelControlText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessagesForm";
            ((System.ComponentModel.ISupportInitialize)(this.panelControlText)).EndInit();
            this.panelControlText.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
