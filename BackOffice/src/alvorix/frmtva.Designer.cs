using Microsoft.VisualBasic.CompilerServices;

namespace alvorix
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmtva : System.Windows.Forms.Form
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

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmtva));
            ToolStrip1 = new System.Windows.Forms.ToolStrip();
            ToolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            cbfromz = new System.Windows.Forms.ToolStripComboBox();
            ToolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            cbtoz = new System.Windows.Forms.ToolStripComboBox();
            ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btRun = new System.Windows.Forms.ToolStripButton();
            ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            btPrint = new System.Windows.Forms.ToolStripButton();
            btExcel = new System.Windows.Forms.ToolStripButton();
            ToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            btExit = new System.Windows.Forms.ToolStripButton();
            vsTVA = new C1.Win.C1FlexGrid.C1FlexGrid();
            ToolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            cbTerminal = new System.Windows.Forms.ToolStripComboBox();
            ToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)vsTVA).BeginInit();
            this.SuspendLayout();
            // 
            // ToolStrip1
            // 
            ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripLabel1, cbfromz, ToolStripLabel2, cbtoz, ToolStripLabel3, cbTerminal, ToolStripSeparator1, btRun, ToolStripSeparator2, btPrint, btExcel, ToolStripSeparator3, btExit });
            ToolStrip1.Location = new System.Drawing.Point(0, 0);
            ToolStrip1.Name = "ToolStrip1";
            ToolStrip1.Size = new System.Drawing.Size(784, 39);
            ToolStrip1.TabIndex = 5;
            ToolStrip1.Text = "ToolStrip1";
            // 
            // ToolStripLabel1
            // 
            ToolStripLabel1.Name = "ToolStripLabel1";
            ToolStripLabel1.Size = new System.Drawing.Size(29, 36);
            ToolStripLabel1.Text = "Van:";
            // 
            // cbfromz
            // 
            cbfromz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbfromz.Name = "cbfromz";
            cbfromz.Size = new System.Drawing.Size(150, 39);
            // 
            // ToolStripLabel2
            // 
            ToolStripLabel2.Name = "ToolStripLabel2";
            ToolStripLabel2.Size = new System.Drawing.Size(27, 36);
            ToolStripLabel2.Text = "Tot:";
            // 
            // cbtoz
            // 
            cbtoz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbtoz.Name = "cbtoz";
            cbtoz.Size = new System.Drawing.Size(150, 39);
            // 
            // ToolStripSeparator1
            // 
            ToolStripSeparator1.Name = "ToolStripSeparator1";
            ToolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // btRun
            // 
            btRun.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btRun.Image = (System.Drawing.Image)My.Resources.Resources.run32;
            btRun.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btRun.ImageTransparentColor = System.Drawing.Color.Magenta;
            btRun.Name = "btRun";
            btRun.Size = new System.Drawing.Size(36, 36);
            btRun.Text = "Uitvoeren";
            // 
            // ToolStripSeparator2
            // 
            ToolStripSeparator2.Name = "ToolStripSeparator2";
            ToolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // btPrint
            // 
            btPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btPrint.Image = (System.Drawing.Image)My.Resources.Resources.print_32;
            btPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            btPrint.Name = "btPrint";
            btPrint.Size = new System.Drawing.Size(36, 36);
            btPrint.Text = "btPrint";
            // 
            // btExcel
            // 
            btExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btExcel.Image = (System.Drawing.Image)My.Resources.Resources.excell_32;
            btExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            btExcel.Name = "btExcel";
            btExcel.Size = new System.Drawing.Size(36, 36);
            btExcel.Text = "Export to excel";
            // 
            // ToolStripSeparator3
            // 
            ToolStripSeparator3.Name = "ToolStripSeparator3";
            ToolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // btExit
            // 
            btExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btExit.Image = (System.Drawing.Image)My.Resources.Resources.exit_32;
            btExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btExit.Name = "btExit";
            btExit.Size = new System.Drawing.Size(36, 36);
            btExit.Text = "Sluit";
            // 
            // vsTVA
            // 
            vsTVA.ColumnInfo = resources.GetString("vsTVA.ColumnInfo");
            vsTVA.Dock = System.Windows.Forms.DockStyle.Fill;
            vsTVA.Location = new System.Drawing.Point(0, 39);
            vsTVA.Name = "vsTVA";
            vsTVA.Rows.Count = 6;
            vsTVA.Rows.DefaultSize = 17;
            vsTVA.Size = new System.Drawing.Size(784, 522);
            vsTVA.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
            vsTVA.TabIndex = 6;
            vsTVA.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Blue;
            // 
            // ToolStripLabel3
            // 
            ToolStripLabel3.Name = "ToolStripLabel3";
            ToolStripLabel3.Size = new System.Drawing.Size(56, 36);
            ToolStripLabel3.Text = "Terminal:";
            // 
            // cbTerminal
            // 
            cbTerminal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTerminal.Name = "cbTerminal";
            cbTerminal.Size = new System.Drawing.Size(121, 39);
            // 
            // frmtva
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(784, 561);
            Controls.Add(vsTVA);
            Controls.Add(ToolStrip1);
            Name = "frmtva";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Overzicht BTW";
            ToolStrip1.ResumeLayout(false);
            ToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)vsTVA).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStripButton _btRun;

        private System.Windows.Forms.ToolStripButton _btPrint;

        private System.Windows.Forms.ToolStripButton _btExcel;

        private System.Windows.Forms.ToolStripButton _btExit;

        internal virtual System.Windows.Forms.ToolStrip ToolStrip1 { get; set; }

        internal virtual System.Windows.Forms.ToolStripLabel ToolStripLabel1 { get; set; }

        internal virtual System.Windows.Forms.ToolStripComboBox cbfromz { get; set; }

        internal virtual System.Windows.Forms.ToolStripLabel ToolStripLabel2 { get; set; }

        internal virtual System.Windows.Forms.ToolStripComboBox cbtoz { get; set; }

        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator1 { get; set; }

        internal virtual System.Windows.Forms.ToolStripButton btRun
        {
            get
            {
                return _btRun;
            }

            set
            {
                System.EventHandler value2 = new System.EventHandler(btRun_Click);
                if (_btRun != null)
                {
                    _btRun.Click -= value2;
                }

                _btRun = value;
                if (_btRun != null)
                {
                    _btRun.Click += value2;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator2 { get; set; }

        internal virtual System.Windows.Forms.ToolStripButton btPrint
        {
            get
            {
                return _btPrint;
            }

            set
            {
                System.EventHandler value2 = new System.EventHandler(btPrint_Click);
                if (_btPrint != null)
                {
                    _btPrint.Click -= value2;
                }

                _btPrint = value;
                if (_btPrint != null)
                {
                    _btPrint.Click += value2;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripButton btExcel
        {
            get
            {
                return _btExcel;
            }

            set
            {
                System.EventHandler value2 = new System.EventHandler(btExcel_Click);
                if (_btExcel != null)
                {
                    _btExcel.Click -= value2;
                }

                _btExcel = value;
                if (_btExcel != null)
                {
                    _btExcel.Click += value2;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator3 { get; set; }

        internal virtual System.Windows.Forms.ToolStripButton btExit
        {
            get
            {
                return _btExit;
            }

            set
            {
                System.EventHandler value2 = new System.EventHandler(btExit_Click);
                if (_btExit != null)
                {
                    _btExit.Click -= value2;
                }

                _btExit = value;
                if (_btExit != null)
                {
                    _btExit.Click += value2;
                }
            }
        }

        internal virtual C1.Win.C1FlexGrid.C1FlexGrid vsTVA { get; set; }

        internal virtual System.Windows.Forms.ToolStripLabel ToolStripLabel3 { get; set; }

        internal virtual System.Windows.Forms.ToolStripComboBox cbTerminal { get; set; }
    }
}
