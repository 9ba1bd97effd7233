#pragma warning disable 1591

namespace alvorix
{
    public partial class frmFinances : global::System.Windows.Forms.Form
    {
        //Form overrides Dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        override protected void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.
        //Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFinances));
            this.vsf = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.ToolStrip1 = new global::System.Windows.Forms.ToolStrip();
            this.ToolStripLabel1 = new global::System.Windows.Forms.ToolStripLabel();
            this.cbfromz = new global::System.Windows.Forms.ToolStripComboBox();
            this.ToolStripLabel2 = new global::System.Windows.Forms.ToolStripLabel();
            this.cbtoz = new global::System.Windows.Forms.ToolStripComboBox();
            this.ToolStripSeparator1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.ToolStripLabel3 = new global::System.Windows.Forms.ToolStripLabel();
            this.cbUser = new global::System.Windows.Forms.ToolStripComboBox();
            this.btRun = new global::System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.btPrint = new global::System.Windows.Forms.ToolStripButton();
            this.btExcel = new global::System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator3 = new global::System.Windows.Forms.ToolStripSeparator();
            this.btExit = new global::System.Windows.Forms.ToolStripButton();
            ((global::System.ComponentModel.ISupportInitialize)(this.vsf)).BeginInit();
            this.ToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // vsf
            // 
            this.vsf.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Spill;
            this.vsf.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.vsf.ColumnInfo = resources.GetString("vsf.ColumnInfo");
            this.vsf.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.vsf.Location = new global::System.Drawing.Point(0, 39);
            this.vsf.Name = "vsf";
            this.vsf.Rows.Count = 2;
            this.vsf.Rows.DefaultSize = 17;
            this.vsf.Rows.Fixed = 2;
            this.vsf.Size = new global::System.Drawing.Size(1021, 545);
            this.vsf.StyleInfo = resources.GetString("vsf.StyleInfo");
            this.vsf.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
            this.vsf.TabIndex = 7;
            this.vsf.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Blue;
            // 
            // ToolStrip1
            // 
            this.ToolStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.ToolStripLabel1,
            this.cbfromz,
            this.ToolStripLabel2,
            this.cbtoz,
            this.ToolStripSeparator1,
            this.ToolStripLabel3,
            this.cbUser,
            this.btRun,
            this.ToolStripSeparator2,
            this.btPrint,
            this.btExcel,
            this.ToolStripSeparator3,
            this.btExit});
            this.ToolStrip1.Location = new global::System.Drawing.Point(0, 0);
            this.ToolStrip1.Name = "ToolStrip1";
            this.ToolStrip1.Size = new global::System.Drawing.Size(1021, 39);
            this.ToolStrip1.TabIndex = 6;
            this.ToolStrip1.Text = "ToolStrip1";
            // 
            // ToolStripLabel1
            // 
            this.ToolStripLabel1.Name = "ToolStripLabel1";
            this.ToolStripLabel1.Size = new global::System.Drawing.Size(29, 36);
            this.ToolStripLabel1.Text = "Van:";
            // 
            // cbfromz
            // 
            this.cbfromz.DropDownHeight = 450;
            this.cbfromz.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbfromz.Font = new global::System.Drawing.Font("Segoe UI", 11.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.cbfromz.IntegralHeight = false;
            this.cbfromz.Name = "cbfromz";
            this.cbfromz.Size = new global::System.Drawing.Size(175, 39);
            // 
            // ToolStripLabel2
            // 
            this.ToolStripLabel2.Name = "ToolStripLabel2";
            this.ToolStripLabel2.Size = new global::System.Drawing.Size(27, 36);
            this.ToolStripLabel2.Text = "Tot:";
            // 
            // cbtoz
            // 
            this.cbtoz.DropDownHeight = 450;
            this.cbtoz.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbtoz.Font = new global::System.Drawing.Font("Segoe UI", 11.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.cbtoz.IntegralHeight = false;
            this.cbtoz.Name = "cbtoz";
            this.cbtoz.Size = new global::System.Drawing.Size(175, 39);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new global::System.Drawing.Size(6, 39);
            // 
            // ToolStripLabel3
            // 
            this.ToolStripLabel3.Name = "ToolStripLabel3";
            this.ToolStripLabel3.Size = new global::System.Drawing.Size(58, 36);
            this.ToolStripLabel3.Text = "Gebruiker";
            // 
            // cbUser
            // 
            this.cbUser.DropDownHeight = 300;
            this.cbUser.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUser.Font = new global::System.Drawing.Font("Segoe UI", 11.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.cbUser.IntegralHeight = false;
            this.cbUser.Name = "cbUser";
            this.cbUser.Size = new global::System.Drawing.Size(150, 39);
            // 
            // btRun
            // 
            this.btRun.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btRun.Image = global::alvorix.My.Resources.Resources.run32;
            this.btRun.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btRun.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btRun.Name = "btRun";
            this.btRun.Size = new global::System.Drawing.Size(36, 36);
            this.btRun.Text = "Uitvoeren";
            // 
            // ToolStripSeparator2
            // 
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new global::System.Drawing.Size(6, 39);
            // 
            // btPrint
            // 
            this.btPrint.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btPrint.Image = global::alvorix.My.Resources.Resources.print_32;
            this.btPrint.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btPrint.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btPrint.Name = "btPrint";
            this.btPrint.Size = new global::System.Drawing.Size(36, 36);
            this.btPrint.Text = "btPrint";
            // 
            // btExcel
            // 
            this.btExcel.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btExcel.Image = global::alvorix.My.Resources.Resources.excell_32;
            this.btExcel.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btExcel.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btExcel.Name = "btExcel";
            this.btExcel.Size = new global::System.Drawing.Size(36, 36);
            this.btExcel.Text = "Export to excel";
            // 
            // ToolStripSeparator3
            // 
            this.ToolStripSeparator3.Name = "ToolStripSeparator3";
            this.ToolStripSeparator3.Size = new global::System.Drawing.Size(6, 39);
            // 
            // btExit
            // 
            this.btExit.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btExit.Image = global::alvorix.My.Resources.Resources.exit_32;
            this.btExit.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btExit.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.btExit.Name = "btExit";
            this.btExit.Size = new global::System.Drawing.Size(36, 36);
            this.btExit.Text = "Sluit";
            // 
            // frmFinances
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(1021, 584);
            this.Controls.Add(this.vsf);
            this.Controls.Add(this.ToolStrip1);
            this.Name = "frmFinances";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Finances";
            ((global::System.ComponentModel.ISupportInitialize)(this.vsf)).EndInit();
            this.ToolStrip1.ResumeLayout(false);
            this.ToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private C1.Win.C1FlexGrid.C1FlexGrid _vsf;
        private global::System.Windows.Forms.ToolStrip _ToolStrip1;
        private global::System.Windows.Forms.ToolStripLabel _ToolStripLabel1;
        private global::System.Windows.Forms.ToolStripComboBox _cbfromz;
        private global::System.Windows.Forms.ToolStripLabel _ToolStripLabel2;
        private global::System.Windows.Forms.ToolStripComboBox _cbtoz;
        private global::System.Windows.Forms.ToolStripSeparator _ToolStripSeparator1;
        private global::System.Windows.Forms.ToolStripButton _btRun;
        private global::System.Windows.Forms.ToolStripSeparator _ToolStripSeparator2;
        private global::System.Windows.Forms.ToolStripButton _btPrint;
        private global::System.Windows.Forms.ToolStripButton _btExcel;
        private global::System.Windows.Forms.ToolStripSeparator _ToolStripSeparator3;
        private global::System.Windows.Forms.ToolStripButton _btExit;
        private global::System.Windows.Forms.ToolStripLabel _ToolStripLabel3;
        private global::System.Windows.Forms.ToolStripComboBox _cbUser;

        internal virtual C1.Win.C1FlexGrid.C1FlexGrid vsf
        {
            get
            {
                return _vsf;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField__vsf_AfterEdit = new C1.Win.C1FlexGrid.RowColEventHandler(vsf_AfterEdit);
                var withEventsField__vsf_Click = new global::System.EventHandler(vsf_Click);
                if (_vsf != null)
                {
                    _vsf.AfterEdit -= withEventsField__vsf_AfterEdit;
                    _vsf.Click -= withEventsField__vsf_Click;
                }
                _vsf = value;
                if (_vsf != null)
                {
                    _vsf.AfterEdit += withEventsField__vsf_AfterEdit;
                    _vsf.Click += withEventsField__vsf_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.ToolStrip ToolStrip1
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

        internal virtual global::System.Windows.Forms.ToolStripLabel ToolStripLabel1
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

        internal virtual global::System.Windows.Forms.ToolStripComboBox cbfromz
        {
            get
            {
                return _cbfromz;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField__cbfromz_SelectedIndexChanged = new global::System.EventHandler(cbfromz_SelectedIndexChanged);
                if (_cbfromz != null)
                {
                    _cbfromz.SelectedIndexChanged -= withEventsField__cbfromz_SelectedIndexChanged;
                }
                _cbfromz = value;
                if (_cbfromz != null)
                {
                    _cbfromz.SelectedIndexChanged += withEventsField__cbfromz_SelectedIndexChanged;
                }
            }
        }

        internal virtual global::System.Windows.Forms.ToolStripLabel ToolStripLabel2
        {
            get
            {
                return _ToolStripLabel2;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripLabel2 = value;
            }
        }

        internal virtual global::System.Windows.Forms.ToolStripComboBox cbtoz
        {
            get
            {
                return _cbtoz;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField__cbtoz_SelectedIndexChanged = new global::System.EventHandler(cbtoz_SelectedIndexChanged);
                if (_cbtoz != null)
                {
                    _cbtoz.SelectedIndexChanged -= withEventsField__cbtoz_SelectedIndexChanged;
                }
                _cbtoz = value;
                if (_cbtoz != null)
                {
                    _cbtoz.SelectedIndexChanged += withEventsField__cbtoz_SelectedIndexChanged;
                }
            }
        }

        internal virtual global::System.Windows.Forms.ToolStripSeparator ToolStripSeparator1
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

        internal virtual global::System.Windows.Forms.ToolStripButton btRun
        {
            get
            {
                return _btRun;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField__btRun_Click = new global::System.EventHandler(btRun_Click);
                if (_btRun != null)
                {
                    _btRun.Click -= withEventsField__btRun_Click;
                }
                _btRun = value;
                if (_btRun != null)
                {
                    _btRun.Click += withEventsField__btRun_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.ToolStripSeparator ToolStripSeparator2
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

        internal virtual global::System.Windows.Forms.ToolStripButton btPrint
        {
            get
            {
                return _btPrint;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField__btPrint_Click = new global::System.EventHandler(btPrint_Click);
                if (_btPrint != null)
                {
                    _btPrint.Click -= withEventsField__btPrint_Click;
                }
                _btPrint = value;
                if (_btPrint != null)
                {
                    _btPrint.Click += withEventsField__btPrint_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.ToolStripButton btExcel
        {
            get
            {
                return _btExcel;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField__btExcel_Click = new global::System.EventHandler(btExcel_Click);
                if (_btExcel != null)
                {
                    _btExcel.Click -= withEventsField__btExcel_Click;
                }
                _btExcel = value;
                if (_btExcel != null)
                {
                    _btExcel.Click += withEventsField__btExcel_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.ToolStripSeparator ToolStripSeparator3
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

        internal virtual global::System.Windows.Forms.ToolStripButton btExit
        {
            get
            {
                return _btExit;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var withEventsField__btExit_Click = new global::System.EventHandler(btExit_Click);
                if (_btExit != null)
                {
                    _btExit.Click -= withEventsField__btExit_Click;
                }
                _btExit = value;
                if (_btExit != null)
                {
                    _btExit.Click += withEventsField__btExit_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.ToolStripLabel ToolStripLabel3
        {
            get
            {
                return _ToolStripLabel3;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripLabel3 = value;
            }
        }

        internal virtual global::System.Windows.Forms.ToolStripComboBox cbUser
        {
            get
            {
                return _cbUser;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cbUser = value;
            }
        }
    }
}
