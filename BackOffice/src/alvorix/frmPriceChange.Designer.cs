using Microsoft.VisualBasic.CompilerServices;

namespace alvorix {
    [DesignerGenerated()]
    public partial class frmPriceChange : System.Windows.Forms.Form {
        System.ComponentModel.IContainer components;

        public frmPriceChange() {
            Load += frmPriceChange_Load;
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            try {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPriceChange));
            ToolStrip1 = new System.Windows.Forms.ToolStrip();
            btSave = new System.Windows.Forms.ToolStripButton();
            ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btPrint = new System.Windows.Forms.ToolStripButton();
            btExcel = new System.Windows.Forms.ToolStripButton();
            ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            btExit = new System.Windows.Forms.ToolStripButton();
            vsProducts = new C1.Win.C1FlexGrid.C1FlexGrid();
            ToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)vsProducts).BeginInit();
            SuspendLayout();
            // 
            // ToolStrip1
            // 
            ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                btSave,
                ToolStripSeparator1,
                btPrint,
                btExcel,
                ToolStripSeparator2,
                btExit
            });
            ToolStrip1.Location = new System.Drawing.Point(0, 0);
            ToolStrip1.Name = "ToolStrip1";
            ToolStrip1.Size = new System.Drawing.Size(784, 39);
            ToolStrip1.TabIndex = 0;
            ToolStrip1.Text = "ToolStrip1";
            // 
            // btSave
            // 
            btSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btSave.Image = alvorix.My.Resources.Resources.save_32;
            btSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            btSave.Name = "btSave";
            btSave.Size = new System.Drawing.Size(36, 36);
            btSave.Text = "Bewaren";
            // 
            // ToolStripSeparator1
            // 
            ToolStripSeparator1.Name = "ToolStripSeparator1";
            ToolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // btPrint
            // 
            btPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btPrint.Image = alvorix.My.Resources.Resources.print_32;
            btPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            btPrint.Name = "btPrint";
            btPrint.Size = new System.Drawing.Size(36, 36);
            btPrint.Text = "Afdrukken";
            // 
            // btExcel
            // 
            btExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btExcel.Image = alvorix.My.Resources.Resources.excell_32;
            btExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            btExcel.Name = "btExcel";
            btExcel.Size = new System.Drawing.Size(36, 36);
            btExcel.Text = "Export naar excel";
            // 
            // ToolStripSeparator2
            // 
            ToolStripSeparator2.Name = "ToolStripSeparator2";
            ToolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // btExit
            // 
            btExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btExit.Image = alvorix.My.Resources.Resources.exit_32;
            btExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btExit.Name = "btExit";
            btExit.Size = new System.Drawing.Size(36, 36);
            btExit.Text = "Sluiten";
            // 
            // vsProducts
            // 
            vsProducts.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.FixedOnly;
            vsProducts.ColumnInfo = resources.GetString("vsProducts.ColumnInfo");
            vsProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            vsProducts.ExtendLastCol = true;
            vsProducts.Location = new System.Drawing.Point(0, 39);
            vsProducts.Name = "vsProducts";
            vsProducts.Rows.DefaultSize = 17;
            this.vsProducts.Size = new System.Drawing.Size(784, 522);
            this.vsProducts.TabIndex = 1;
            this.vsProducts.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Blue;
            // 
            // frmPriceChange
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(784, 561);
            Controls.Add(vsProducts);
            Controls.Add(ToolStrip1);
            Name = "frmPriceChange";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Prijs wijziging";
            ToolStrip1.ResumeLayout(false);
            ToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)vsProducts).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual System.Windows.Forms.ToolStrip ToolStrip1 { get; set; }
        internal virtual System.Windows.Forms.ToolStripButton btSave {
            get {
                return _btSave;
            }

            set {
                if (_btSave != null) {
                    _btSave.Click -= btSave_Click;
                }

                _btSave = value;
                if (_btSave != null) {
                    _btSave.Click += btSave_Click;
                }
            }
        }

        private System.Windows.Forms.ToolStripButton _btSave;
        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator1 { get; set; }
        internal virtual System.Windows.Forms.ToolStripButton btPrint {
            get {
                return _btPrint;
            }

            set {
                if (_btPrint != null) {
                    _btPrint.Click -= btPrint_Click;
                }

                _btPrint = value;
                if (_btPrint != null) {
                    _btPrint.Click += btPrint_Click;
                }
            }
        }

        private System.Windows.Forms.ToolStripButton _btPrint;
        internal virtual System.Windows.Forms.ToolStripButton btExcel {
            get {
                return _btExcel;
            }

            set {
                if (_btExcel != null) {
                    _btExcel.Click -= btExcel_Click;
                }

                _btExcel = value;
                if (_btExcel != null) {
                    _btExcel.Click += btExcel_Click;
                }
            }
        }

        private System.Windows.Forms.ToolStripButton _btExcel;
        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator2 { get; set; }
        internal virtual System.Windows.Forms.ToolStripButton btExit {
            get {
                return _btExit;
            }

            set {
                if (_btExit != null) {
                    _btExit.Click -= btExit_Click;
                }

                _btExit = value;
                if (_btExit != null) {
                    _btExit.Click += btExit_Click;
                }
            }
        }

        private System.Windows.Forms.ToolStripButton _btExit;
        internal virtual C1.Win.C1FlexGrid.C1FlexGrid vsProducts {
            get {
                return _vsProducts;
            }

            set {
                if (_vsProducts != null) {
                    _vsProducts.AfterEdit -= vsProducts_AfterEdit;
                }

                _vsProducts = value;
                if (_vsProducts != null) {
                    _vsProducts.AfterEdit += vsProducts_AfterEdit;
                }
            }
        }

        private C1.Win.C1FlexGrid.C1FlexGrid _vsProducts;
    }
}
