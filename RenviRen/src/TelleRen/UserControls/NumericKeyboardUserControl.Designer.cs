namespace TelleRen.UserControls {
    partial class NumericKeyboardUserControl {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.timerBlink = new System.Windows.Forms.Timer();
            this.button2 = new DevExpress.XtraEditors.SimpleButton();
            this.button4 = new DevExpress.XtraEditors.SimpleButton();
            this.buttonBkSpace = new DevExpress.XtraEditors.SimpleButton();
            this.button3 = new DevExpress.XtraEditors.SimpleButton();
            this.button0 = new DevExpress.XtraEditors.SimpleButton();
            this.button9 = new DevExpress.XtraEditors.SimpleButton();
            this.button5 = new DevExpress.XtraEditors.SimpleButton();
            this.button1 = new DevExpress.XtraEditors.SimpleButton();
            this.button8 = new DevExpress.XtraEditors.SimpleButton();
            this.buttonMinus = new DevExpress.XtraEditors.SimpleButton();
            this.button7 = new DevExpress.XtraEditors.SimpleButton();
            this.buttonComma = new DevExpress.XtraEditors.SimpleButton();
            this.button6 = new DevExpress.XtraEditors.SimpleButton();
            this.buttonClear = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // timerBlink
            // 
            this.timerBlink.Interval = 800;
            this.timerBlink.Tick += new System.EventHandler(this.timerBlink_Tick);
            // 
            // button2
            // 
            this.button2.AllowFocus = false;
            this.button2.Appearance.Font = new System.Drawing.Font("Tahoma", 22F);
            this.button2.Appearance.Options.UseFont = true;
            this.button2.Location = new System.Drawing.Point(59, 135);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(54, 45);
            this.button2.TabIndex = 11;
            this.button2.Tag = "";
            this.button2.Text = "2";
            this.button2.Click += new System.EventHandler(this.numericButton_Click);
            // 
            // button4
            // 
            this.button4.AllowFocus = false;
            this.button4.Appearance.Font = new System.Drawing.Font("Tahoma", 22F);
            this.button4.Appearance.Options.UseFont = true;
            this.button4.Location = new System.Drawing.Point(0, 87);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(54, 45);
            this.button4.TabIndex = 7;
            this.button4.Tag = "";
            this.button4.Text = "4";
            this.button4.Click += new System.EventHandler(this.numericButton_Click);
            // 
            // buttonBkSpace
            // 
            this.buttonBkSpace.AllowFocus = false;
            this.buttonBkSpace.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.buttonBkSpace.Appearance.Options.UseFont = true;
            this.buttonBkSpace.Location = new System.Drawing.Point(59, 2);
            this.buttonBkSpace.Name = "buttonBkSpace";
            this.buttonBkSpace.Size = new System.Drawing.Size(54, 34);
            this.buttonBkSpace.TabIndex = 2;
            this.buttonBkSpace.Text = "BkSpc";
            this.buttonBkSpace.Click += new System.EventHandler(this.numericButton_Click);
            // 
            // button3
            // 
            this.button3.AllowFocus = false;
            this.button3.Appearance.Font = new System.Drawing.Font("Tahoma", 22F);
            this.button3.Appearance.Options.UseFont = true;
            this.button3.Location = new System.Drawing.Point(117, 135);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(54, 45);
            this.button3.TabIndex = 12;
            this.button3.Tag = "";
            this.button3.Text = "3";
            this.button3.Click += new System.EventHandler(this.numericButton_Click);
            // 
            // button0
            // 
            this.button0.AllowFocus = false;
            this.button0.Appearance.Font = new System.Drawing.Font("Tahoma", 22F);
            this.button0.Appearance.Options.UseFont = true;
            this.button0.Location = new System.Drawing.Point(0, 183);
            this.button0.Name = "button0";
            this.button0.Size = new System.Drawing.Size(113, 45);
            this.button0.TabIndex = 13;
            this.button0.Tag = "";
            this.button0.Text = "0";
            this.button0.Click += new System.EventHandler(this.numericButton_Click);
            // 
            // button9
            // 
            this.button9.AllowFocus = false;
            this.button9.Appearance.Font = new System.Drawing.Font("Tahoma", 22F);
            this.button9.Appearance.Options.UseFont = true;
            this.button9.Location = new System.Drawing.Point(117, 39);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(54, 45);
            this.button9.TabIndex = 6;
            this.button9.Tag = "";
            this.button9.Text = "9";
            this.button9.Click += new System.EventHandler(this.numericButton_Click);
            // 
            // button5
            // 
            this.button5.AllowFocus = false;
            this.button5.Appearance.Font = new System.Drawing.Font("Tahoma", 22F);
            this.button5.Appearance.Options.UseFont = true;
            this.button5.Location = new System.Drawing.Point(59, 87);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(54, 45);
            this.button5.TabIndex = 8;
            this.button5.Tag = "";
            this.button5.Text = "5";
            this.button5.Click += new System.EventHandler(this.numericButton_Click);
            // 
            // button1
            // 
            this.button1.AllowFocus = false;
            this.button1.Appearance.Font = new System.Drawing.Font("Tahoma", 22F);
            this.button1.Appearance.Options.UseFont = true;
            this.button1.Location = new System.Drawing.Point(0, 135);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(54, 45);
            this.button1.TabIndex = 10;
            this.button1.Tag = "";
            this.button1.Text = "1";
            this.button1.Click += new System.EventHandler(this.numericButton_Click);
            // 
            // button8
            // 
            this.button8.AllowFocus = false;
            this.button8.Appearance.Font = new System.Drawing.Font("Tahoma", 22F);
            this.button8.Appearance.Options.UseFont = true;
            this.button8.Location = new System.Drawing.Point(59, 39);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(54, 45);
            this.button8.TabIndex = 5;
            this.button8.Tag = "";
            this.button8.Text = "8";
            this.button8.Click += new System.EventHandler(this.numericButton_Click);
            // 
            // buttonMinus
            // 
            this.buttonMinus.AllowFocus = false;
            this.buttonMinus.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.buttonMinus.Appearance.Options.UseFont = true;
            this.buttonMinus.Location = new System.Drawing.Point(117, 2);
            this.buttonMinus.Name = "buttonMinus";
            this.buttonMinus.Size = new System.Drawing.Size(54, 34);
            this.buttonMinus.TabIndex = 3;
            this.buttonMinus.Text = "+/-";
            this.buttonMinus.Click += new System.EventHandler(this.buttonMinus_Click);
            // 
            // button7
            // 
            this.button7.AllowFocus = false;
            this.button7.Appearance.Font = new System.Drawing.Font("Tahoma", 22F);
            this.button7.Appearance.Options.UseFont = true;
            this.button7.Location = new System.Drawing.Point(0, 39);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(54, 45);
            this.button7.TabIndex = 4;
            this.button7.Tag = "";
            this.button7.Text = "7";
            this.button7.Click += new System.EventHandler(this.numericButton_Click);
            // 
            // buttonComma
            // 
            this.buttonComma.AllowFocus = false;
            this.buttonComma.Appearance.Font = new System.Drawing.Font("Tahoma", 22F);
            this.buttonComma.Appearance.Options.UseFont = true;
            this.buttonComma.Location = new System.Drawing.Point(117, 183);
            this.buttonComma.Name = "buttonComma";
            this.buttonComma.Size = new System.Drawing.Size(54, 45);
            this.buttonComma.TabIndex = 14;
            this.buttonComma.Tag = "";
            this.buttonComma.Text = ",";
            this.buttonComma.Click += new System.EventHandler(this.numericButton_Click);
            // 
            // button6
            // 
            this.button6.AllowFocus = false;
            this.button6.Appearance.Font = new System.Drawing.Font("Tahoma", 22F);
            this.button6.Appearance.Options.UseFont = true;
            this.button6.Location = new System.Drawing.Point(117, 87);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(54, 45);
            this.button6.TabIndex = 9;
            this.button6.Tag = "";
            this.button6.Text = "6";
            this.button6.Click += new System.EventHandler(this.numericButton_Click);
            // 
            // buttonClear
            // 
            this.buttonClear.AllowFocus = false;
            this.buttonClear.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.buttonClear.Appearance.Options.UseFont = true;
            this.buttonClear.Location = new System.Drawing.Point(0, 2);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(54, 34);
            this.buttonClear.TabIndex = 1;
            this.buttonClear.Text = "Clear";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // NumericKeyboardUserControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.buttonBkSpace);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button0);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.buttonMinus);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.buttonComma);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.buttonClear);
            this.Name = "NumericKeyboardUserControl";
            this.Size = new System.Drawing.Size(175, 230);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton button7;
        private DevExpress.XtraEditors.SimpleButton button8;
        private DevExpress.XtraEditors.SimpleButton button9;
        private DevExpress.XtraEditors.SimpleButton button6;
        private DevExpress.XtraEditors.SimpleButton button5;
        private DevExpress.XtraEditors.SimpleButton button4;
        private DevExpress.XtraEditors.SimpleButton button3;
        private DevExpress.XtraEditors.SimpleButton button2;
        private DevExpress.XtraEditors.SimpleButton button1;
        private DevExpress.XtraEditors.SimpleButton button0;
        private DevExpress.XtraEditors.SimpleButton buttonComma;
        private DevExpress.XtraEditors.SimpleButton buttonMinus;
        private DevExpress.XtraEditors.SimpleButton buttonBkSpace;
        private DevExpress.XtraEditors.SimpleButton buttonClear;
        private System.Windows.Forms.Timer timerBlink;
    }
}
