namespace alvorix
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmtvapermonth : System.Windows.Forms.Form
    {

        // Form overrides dispose to clean up the component list.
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

        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.ToolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ToolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cbMonth = new System.Windows.Forms.ToolStripComboBox();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btRun = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btPrint = new System.Windows.Forms.ToolStripButton();
            this.btExcel = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btExit = new System.Windows.Forms.ToolStripButton();
            this.vsTVA = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.ToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.vsTVA).BeginInit();
            this.SuspendLayout();
            this.ToolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.ToolStripLabel1,
                        this.cbMonth,
                        this.ToolStripSeparator1,
                        this.btRun,
                        this.ToolStripSeparator2,
                        this.btPrint,
                        this.btExcel,
                        this.ToolStripSeparator3,
                        this.btExit
                    });
            this.ToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.ToolStrip1.Name = "ToolStrip1";
            this.ToolStrip1.Size = new System.Drawing.Size(1045, 39);
            this.ToolStrip1.TabIndex = 5;
            this.ToolStrip1.Text = "ToolStrip1";
            this.ToolStripLabel1.Name = "ToolStripLabel1";
            this.ToolStripLabel1.Size = new System.Drawing.Size(58, 36);
            this.ToolStripLabel1.Text = "Maand:";
            this.cbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMonth.Name = "cbMonth";
            this.cbMonth.Size = new System.Drawing.Size(199, 39);
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            this.btRun.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btRun.Image = (System.Drawing.Image)alvorix.My.Resources.Resources.run32;
            this.btRun.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btRun.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btRun.Name = "btRun";
            this.btRun.Size = new System.Drawing.Size(36, 36);
            this.btRun.Text = "Uitvoeren";
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            this.btPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btPrint.Image = (System.Drawing.Image)alvorix.My.Resources.Resources.print_32;
            this.btPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btPrint.Name = "btPrint";
            this.btPrint.Size = new System.Drawing.Size(36, 36);
            this.btPrint.Text = "btPrint";
            this.btExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btExcel.Image = (System.Drawing.Image)alvorix.My.Resources.Resources.excell_32;
            this.btExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btExcel.Name = "btExcel";
            this.btExcel.Size = new System.Drawing.Size(36, 36);
            this.btExcel.Text = "Export to excel";
            this.ToolStripSeparator3.Name = "ToolStripSeparator3";
            this.ToolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            this.btExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btExit.Image = (System.Drawing.Image)alvorix.My.Resources.Resources.exit_32;
            this.btExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btExit.Name = "btExit";
            this.btExit.Size = new System.Drawing.Size(36, 36);
            this.btExit.Text = "Sluit";
            this.vsTVA.ColumnInfo = "2,1,0,0,0,85,Columns:1{Name:\"terminal\";Caption:\"Terminal\";Style:\"Format:\"\"C2\"\";DataType:System.String;TextAlign:LeftCenter;\";}\t";
            this.vsTVA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vsTVA.Location = new System.Drawing.Point(0, 39);
            this.vsTVA.Margin = new System.Windows.Forms.Padding(4);
            this.vsTVA.Name = "vsTVA";
            this.vsTVA.Rows.Count = 6;
            this.vsTVA.Rows.DefaultSize = 17;
            this.vsTVA.Size = new System.Drawing.Size(1045, 651);
            this.vsTVA.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
            this.vsTVA.TabIndex = 6;
            this.vsTVA.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Classic;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1045, 690);
            this.Controls.Add(this.vsTVA);
            this.Controls.Add(this.ToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmtvapermonth";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Overzicht BTW";
            this.ToolStrip1.ResumeLayout(false);
            this.ToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.vsTVA).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual System.Windows.Forms.ToolStrip ToolStrip1
        {
            get
            {
                return _ToolStrip1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ToolStrip1 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripLabel ToolStripLabel1
        {
            get
            {
                return _ToolStripLabel1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripLabel1 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripComboBox cbMonth
        {
            get
            {
                return _cbMonth;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cbMonth = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator1
        {
            get
            {
                return _ToolStripSeparator1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripSeparator1 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripButton btRun
        {
            get
            {
                return _btRun;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler EventHandler = btRun_Click;
                var withEventsField_btRun = _btRun;
                if (withEventsField_btRun != null)
                {
                    withEventsField_btRun.Click -= EventHandler;
                }

                _btRun = value;
                withEventsField_btRun = _btRun;
                if (withEventsField_btRun != null)
                {
                    withEventsField_btRun.Click += EventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator2
        {
            get
            {
                return _ToolStripSeparator2;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripSeparator2 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripButton btPrint
        {
            get
            {
                return _btPrint;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler EventHandler = btPrint_Click;
                var withEventsField_btPrint = _btPrint;
                if (withEventsField_btPrint != null)
                {
                    withEventsField_btPrint.Click -= EventHandler;
                }

                _btPrint = value;
                withEventsField_btPrint = _btPrint;
                if (withEventsField_btPrint != null)
                {
                    withEventsField_btPrint.Click += EventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripButton btExcel
        {
            get
            {
                return _btExcel;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler EventHandler = btExcel_Click;
                var withEventsField_btExcel = _btExcel;
                if (withEventsField_btExcel != null)
                {
                    withEventsField_btExcel.Click -= EventHandler;
                }

                _btExcel = value;
                withEventsField_btExcel = _btExcel;
                if (withEventsField_btExcel != null)
                {
                    withEventsField_btExcel.Click += EventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator3
        {
            get
            {
                return _ToolStripSeparator3;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripSeparator3 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripButton btExit
        {
            get
            {
                return _btExit;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler EventHandler = btExit_Click;
                var withEventsField_btExit = _btExit;
                if (withEventsField_btExit != null)
                {
                    withEventsField_btExit.Click -= EventHandler;
                }

                _btExit = value;
                withEventsField_btExit = _btExit;
                if (withEventsField_btExit != null)
                {
                    withEventsField_btExit.Click += EventHandler;
                }
            }
        }

        internal virtual C1.Win.C1FlexGrid.C1FlexGrid vsTVA
        {
            get
            {
                return _vsTVA;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _vsTVA = value;
            }
        }
        private System.Windows.Forms.ToolStrip _ToolStrip1;

        private System.Windows.Forms.ToolStripLabel _ToolStripLabel1;

        private System.Windows.Forms.ToolStripComboBox _cbMonth;

        private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator1;

        private System.Windows.Forms.ToolStripButton _btRun;

        private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator2;

        private System.Windows.Forms.ToolStripButton _btPrint;

        private System.Windows.Forms.ToolStripButton _btExcel;

        private System.Windows.Forms.ToolStripSeparator _ToolStripSeparator3;

        private System.Windows.Forms.ToolStripButton _btExit;

        private C1.Win.C1FlexGrid.C1FlexGrid _vsTVA;
    }
}
