namespace alvorix
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmChartSelection : System.Windows.Forms.Form
    {

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Label1 = new System.Windows.Forms.Label();
            ToolStrip1 = new System.Windows.Forms.ToolStrip();
            Label2 = new System.Windows.Forms.Label();
            Label3 = new System.Windows.Forms.Label();
            Label4 = new System.Windows.Forms.Label();
            CheckedListBox1 = new System.Windows.Forms.CheckedListBox();
            btCancel = new System.Windows.Forms.Button();
            btAccept = new System.Windows.Forms.Button();
            cbFromZ = new System.Windows.Forms.ComboBox();
            cbToZ = new System.Windows.Forms.ComboBox();
            cbUsers = new System.Windows.Forms.ComboBox();
            cbTerminals = new System.Windows.Forms.ComboBox();
            SuspendLayout();
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(24, 19);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(45, 13);
            Label1.TabIndex = 0;
            Label1.Text = "Van  Z: ";
            // 
            // ToolStrip1
            // 
            ToolStrip1.Location = new System.Drawing.Point(0, 0);
            ToolStrip1.Name = "ToolStrip1";
            ToolStrip1.Size = new System.Drawing.Size(100, 25);
            ToolStrip1.TabIndex = 0;
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new System.Drawing.Point(24, 49);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(42, 13);
            Label2.TabIndex = 1;
            Label2.Text = "Tot Z : ";
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Location = new System.Drawing.Point(286, 19);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(53, 13);
            Label3.TabIndex = 2;
            Label3.Text = "Gebruiker";
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Location = new System.Drawing.Point(283, 49);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(56, 13);
            Label4.TabIndex = 3;
            Label4.Text = "Terminal : ";
            // 
            // CheckedListBox1
            // 
            CheckedListBox1.ColumnWidth = 100;
            CheckedListBox1.FormattingEnabled = true;
            CheckedListBox1.Location = new System.Drawing.Point(27, 82);
            CheckedListBox1.MultiColumn = true;
            CheckedListBox1.Name = "CheckedListBox1";
            CheckedListBox1.Size = new System.Drawing.Size(541, 304);
            CheckedListBox1.TabIndex = 4;
            // 
            // btCancel
            // 
            btCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btCancel.Image = global::alvorix.My.Resources.Resources._1416338160_DeleteRed;
            btCancel.Location = new System.Drawing.Point(194, 406);
            btCancel.Name = "btCancel";
            btCancel.Size = new System.Drawing.Size(97, 68);
            btCancel.TabIndex = 82;
            btCancel.TabStop = false;
            btCancel.UseVisualStyleBackColor = true;
            // 
            // btAccept
            // 
            btAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btAccept.Image = global::alvorix.My.Resources.Resources._1416255054_tick_64;
            btAccept.Location = new System.Drawing.Point(311, 406);
            btAccept.Name = "btAccept";
            btAccept.Size = new System.Drawing.Size(97, 68);
            btAccept.TabIndex = 81;
            btAccept.TabStop = false;
            btAccept.UseVisualStyleBackColor = true;
            // 
            // cbFromZ
            // 
            cbFromZ.FormattingEnabled = true;
            cbFromZ.Location = new System.Drawing.Point(75, 16);
            cbFromZ.Name = "cbFromZ";
            cbFromZ.Size = new System.Drawing.Size(194, 21);
            cbFromZ.TabIndex = 83;
            // 
            // cbToZ
            // 
            cbToZ.FormattingEnabled = true;
            cbToZ.Location = new System.Drawing.Point(75, 49);
            cbToZ.Name = "cbToZ";
            cbToZ.Size = new System.Drawing.Size(194, 21);
            cbToZ.TabIndex = 84;
            // 
            // cbUsers
            // 
            cbUsers.FormattingEnabled = true;
            cbUsers.Location = new System.Drawing.Point(346, 16);
            cbUsers.Name = "cbUsers";
            cbUsers.Size = new System.Drawing.Size(222, 21);
            cbUsers.TabIndex = 85;
            // 
            // cbTerminals
            // 
            cbTerminals.FormattingEnabled = true;
            cbTerminals.Location = new System.Drawing.Point(346, 49);
            cbTerminals.Name = "cbTerminals";
            cbTerminals.Size = new System.Drawing.Size(222, 21);
            cbTerminals.TabIndex = 86;
            // 
            // frmChartSelection
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(592, 486);
            ControlBox = false;
            Controls.Add(cbTerminals);
            Controls.Add(cbUsers);
            Controls.Add(cbToZ);
            Controls.Add(cbFromZ);
            Controls.Add(btCancel);
            Controls.Add(btAccept);
            Controls.Add(CheckedListBox1);
            Controls.Add(Label4);
            Controls.Add(Label3);
            Controls.Add(Label2);
            Controls.Add(Label1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Name = "frmChartSelection";
            Text = "frmChartSelection";
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual System.Windows.Forms.Label Label1
        {
            get { return _Label1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _Label1 = value; }
        }
        private System.Windows.Forms.Label _Label1;
        internal virtual System.Windows.Forms.ToolStrip ToolStrip1
        {
            get { return _ToolStrip1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _ToolStrip1 = value; }
        }
        private System.Windows.Forms.ToolStrip _ToolStrip1;

        internal virtual System.Windows.Forms.Label Label2
        {
            get { return _Label2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _Label2 = value; }
        }
        private System.Windows.Forms.Label _Label2;

        internal virtual System.Windows.Forms.Label Label3
        {
            get { return _Label3; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _Label3 = value; }
        }
        private System.Windows.Forms.Label _Label3;

        internal virtual System.Windows.Forms.Label Label4
        {
            get { return _Label4; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _Label4 = value; }
        }
        private System.Windows.Forms.Label _Label4;

        internal virtual System.Windows.Forms.CheckedListBox CheckedListBox1
        {
            get { return _CheckedListBox1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _CheckedListBox1 = value; }
        }
        private System.Windows.Forms.CheckedListBox _CheckedListBox1;

        internal virtual System.Windows.Forms.Button btCancel
        {
            get { return _btCancel; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_Click = new System.EventHandler(btCancel_Click);
                if (_btCancel != null)
                {
                    _btCancel.Click -= value_Click;
                }

                _btCancel = value;
                if (_btCancel != null)
                {
                    _btCancel.Click += value_Click;
                }
            }
        }
        private System.Windows.Forms.Button _btCancel;

        internal virtual System.Windows.Forms.Button btAccept
        {
            get { return _btAccept; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_Click = new System.EventHandler(btAccept_Click);
                if (_btAccept != null)
                {
                    _btAccept.Click -= value_Click;
                }

                _btAccept = value;
                if (_btAccept != null)
                {
                    _btAccept.Click += value_Click;
                }
            }
        }
        private System.Windows.Forms.Button _btAccept;

        internal virtual System.Windows.Forms.ComboBox cbFromZ
        {
            get { return _cbFromZ; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _cbFromZ = value; }
        }
        private System.Windows.Forms.ComboBox _cbFromZ;

        internal virtual System.Windows.Forms.ComboBox cbToZ
        {
            get { return _cbToZ; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _cbToZ = value; }
        }
        private System.Windows.Forms.ComboBox _cbToZ;

        internal virtual System.Windows.Forms.ComboBox cbUsers
        {
            get { return _cbUsers; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _cbUsers = value; }
        }
        private System.Windows.Forms.ComboBox _cbUsers;

        internal virtual System.Windows.Forms.ComboBox cbTerminals
        {
            get { return _cbTerminals; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _cbTerminals = value; }
        }
        private System.Windows.Forms.ComboBox _cbTerminals;
    }
}
