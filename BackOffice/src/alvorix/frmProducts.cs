/*
 * Reports, for a range of Z values chosen in two drop-downs, how many of each product were sold
 * and for what amount, grouped by sales group, in a FlexGrid that can be printed or exported to
 * Excel. On load, backofficemodule.GetZ fills both drop-downs. The run button calls getProducts,
 * which clears the grid, queries MySQL with the IDs of the two selected items and appends grand
 * totals. Print and Excel take their title from GetTitle. Both drop-downs need a selected item
 * first, because the selections are used without a null check.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;

namespace alvorix
{
    public class frmProducts : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.ToolStrip ToolStrip1;
        internal System.Windows.Forms.ToolStripLabel ToolStripLabel1;
        internal System.Windows.Forms.ToolStripComboBox cbfromz;
        internal System.Windows.Forms.ToolStripLabel ToolStripLabel2;
        internal System.Windows.Forms.ToolStripComboBox cbtoz;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        internal System.Windows.Forms.ToolStripButton btRun;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator2;
        internal System.Windows.Forms.ToolStripButton btPrint;
        internal System.Windows.Forms.ToolStripButton btExcel;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator3;
        internal System.Windows.Forms.ToolStripButton btExit;
        internal C1.Win.C1FlexGrid.C1FlexGrid vsProducts;

        public frmProducts()
        {
            // The Load handler can be wired before the controls exist because Load only fires when
            // the form is first shown, after InitializeComponent has run.
            Load += new System.EventHandler(frmProducts_Load);
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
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

        private void InitializeComponent()
        {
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
            vsProducts = new C1.Win.C1FlexGrid.C1FlexGrid();
            ToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)vsProducts).BeginInit();
            this.SuspendLayout();
            //
            // ToolStrip1
            //
            ToolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { ToolStripLabel1, cbfromz, ToolStripLabel2, cbtoz, ToolStripSeparator1, btRun, ToolStripSeparator2, btPrint, btExcel, ToolStripSeparator3, btExit });
            ToolStrip1.Location = new System.Drawing.Point(0, 0);
            ToolStrip1.Name = "ToolStrip1";
            ToolStrip1.Size = new System.Drawing.Size(1045, 39);
            ToolStrip1.TabIndex = 5;
            ToolStrip1.Text = "ToolStrip1";
            //
            // ToolStripLabel1
            //
            ToolStripLabel1.Name = "ToolStripLabel1";
            ToolStripLabel1.Text = "Van:";
            //
            // cbfromz
            //
            cbfromz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbfromz.Name = "cbfromz";
            cbfromz.Size = new System.Drawing.Size(199, 39);
            //
            // ToolStripLabel2
            //
            ToolStripLabel2.Name = "ToolStripLabel2";
            ToolStripLabel2.Text = "Tot:";
            //
            // cbtoz
            //
            cbtoz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbtoz.Name = "cbtoz";
            cbtoz.Size = new System.Drawing.Size(199, 39);
            //
            // ToolStripSeparator1
            //
            ToolStripSeparator1.Name = "ToolStripSeparator1";
            //
            // btRun
            //
            btRun.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btRun.Image = My.Resources.Resources.run32;
            btRun.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btRun.Name = "btRun";
            btRun.Text = "Uitvoeren";
            btRun.Click += new System.EventHandler(btRun_Click);
            //
            // ToolStripSeparator2
            //
            ToolStripSeparator2.Name = "ToolStripSeparator2";
            //
            // btPrint
            //
            btPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btPrint.Image = My.Resources.Resources.print_32;
            btPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btPrint.Name = "btPrint";
            btPrint.Text = "btPrint";
            btPrint.Click += new System.EventHandler(btPrint_Click);
            //
            // btExcel
            //
            btExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btExcel.Image = My.Resources.Resources.excell_32;
            btExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btExcel.Name = "btExcel";
            btExcel.Text = "Export to excel";
            btExcel.Click += new System.EventHandler(btExcel_Click);
            //
            // ToolStripSeparator3
            //
            ToolStripSeparator3.Name = "ToolStripSeparator3";
            //
            // btExit
            //
            btExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btExit.Image = My.Resources.Resources.exit_32;
            btExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btExit.Name = "btExit";
            btExit.Text = "Sluit";
            btExit.Click += new System.EventHandler(btExit_Click);
            //
            // vsProducts
            //
            vsProducts.ColumnInfo = "5,1,0,0,0,85,Columns:0{Width:27;}\t1{Width:150;Name:\"group\";Caption:\"Groep\";AllowEditing:False;}\t2{Width:250;Name:\"product\";Caption:\"Product\";AllowEditing:False;}\t3{Name:\"qty\";Caption:\"Aantal\";AllowEditing:False;Style:\"DataType:System.Decimal;Format:\"\"N0\"\";TextAlign:RightCenter;\";}\t4{Width:100;Name:\"total\";Caption:\"Totaal\";AllowEditing:False;Style:\"DataType:System.Decimal;Format:\"\"C2\"\";TextAlign:RightCenter;\";}\t";
            vsProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            vsProducts.Location = new System.Drawing.Point(0, 39);
            vsProducts.Name = "vsProducts";
            vsProducts.Rows.Count = 1;
            vsProducts.Size = new System.Drawing.Size(1045, 651);
            vsProducts.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
            vsProducts.TabIndex = 6;
            vsProducts.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Blue;
            //
            // frmProducts
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1045, 690);
            this.Controls.Add(vsProducts);
            this.Controls.Add(ToolStrip1);
            this.Name = "frmProducts";
            this.Text = "Z - producten";
            ToolStrip1.ResumeLayout(false);
            ToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)vsProducts).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// GetZ takes its argument by reference as object, so each combo passes through an object
        /// local and the field is reassigned, cast back to ToolStripComboBox, from whatever GetZ
        /// leaves there.
        /// </summary>
        private void frmProducts_Load(object sender, System.EventArgs e)
        {
            object combo = cbfromz;
            backofficemodule.GetZ(ref combo);
            cbfromz = (System.Windows.Forms.ToolStripComboBox)combo;
            combo = cbtoz;
            backofficemodule.GetZ(ref combo);
            cbtoz = (System.Windows.Forms.ToolStripComboBox)combo;
        }

        private void btExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void btPrint_Click(object sender, System.EventArgs e)
        {
            backofficemodule.PrintFlex(vsProducts, this, PrintGridFlags.None, true, Convert.ToString(GetTitle("Producten")), false);
        }

        /// <summary>
        /// With descriptions A and B the title is "Producten ==&gt; A &lt;-&gt; B"; when both items
        /// have the same ID it is only "Producten ==&gt; A". Callers convert the object result to a
        /// string.
        /// </summary>
        private object GetTitle(string Description)
        {
            var fromz = (backofficelibrary.lstItem)cbfromz.SelectedItem;
            var toz = (backofficelibrary.lstItem)cbtoz.SelectedItem;
            string MyTitle = Description + " ==> " + fromz.GetDescription();
            if (fromz.GetID() != toz.GetID())
                MyTitle = MyTitle + " <-> " + toz.GetDescription();
            return MyTitle;
        }

        private void btExcel_Click(object sender, System.EventArgs e)
        {
            backofficemodule.SaveExcel(vsProducts, Convert.ToString(GetTitle("Producten")), "book1");
        }

        // The products sold in the chosen Z range: quantity and amount per product, by sales group.
        private void getProducts()
        {
            // With an empty connection string nothing runs and the grid keeps its previous
            // contents.
            if (backofficemodule.connectdata.Length > 0)
            {
                var conn = new MySqlConnection(backofficemodule.connectdata);
                try
                {
                    vsProducts.SuspendLayout();
                    // Keeping only the header row drops earlier result rows and total rows before
                    // the new query.
                    vsProducts.Rows.Count = 1;
                    var fromz = (backofficelibrary.lstItem)cbfromz.SelectedItem;
                    var toz = (backofficelibrary.lstItem)cbtoz.SelectedItem;
                    conn.Open();
                    // The Z range is inclusive at both ends, so a From later than To returns no
                    // rows. The left join keeps ticket lines whose product is not in tblproducts,
                    // with a null description and group. Ordering by group and then description
                    // keeps each group's products together.
                    string strSQL = "select tblticketdetail.fldproductid, tblproducts.flddescription, " +
                                    "(select fldsalesgroup from tblsalesgroups where tblsalesgroups.fldsalesgroupid = tblproducts.fldsalesgroupid) as fldgroup, " +
                                    "sum(tblticketdetail.fldqty) as qty, sum(tblticketdetail.fldqty*tblticketdetail.fldprice) as total " +
                                    "from tblticketdetail left join tblproducts on tblproducts.fldproductid = tblticketdetail.fldproductid " +
                                    "where tblticketdetail.fldticketid in (select fldticketid from tblticket where fldz >= @fromz and fldz <= @toz) " +
                                    "group by tblticketdetail.fldproductid, tblproducts.flddescription, fldgroup order by fldgroup, tblproducts.flddescription;";
                    var cmd = new MySqlCommand(strSQL, conn);
                    cmd.Parameters.AddWithValue("@fromz", fromz.GetID());
                    cmd.Parameters.AddWithValue("@toz", toz.GetID());
                    MySqlDataReader rs = cmd.ExecuteReader();
                    while (rs.Read())
                    {
                        string grp = "geen";
                        // A null group, from an unknown product or one without a sales group, is
                        // shown as "geen".
                        if (!Information.IsDBNull(rs["fldgroup"]))
                            grp = Conversions.ToString(rs["fldgroup"]);
                        vsProducts.Rows.Count = vsProducts.Rows.Count + 1;
                        int row = vsProducts.Rows.Count - 1;
                        vsProducts[row, "group"] = grp;
                        // The product cell stores a lstItem that holds both the product ID and its
                        // description, not just the text.
                        vsProducts[row, "product"] = new backofficelibrary.lstItem(Conversions.ToString(rs["fldproductid"]), Conversions.ToString(rs["flddescription"]), "");
                        vsProducts[row, "qty"] = rs["qty"];
                        vsProducts[row, "total"] = rs["total"];
                    }
                    rs.Close();
                    // With -1 as the group column, each call adds a sum over all data rows
                    // captioned Totaal: first for column 3 (qty), then for column 4 (total).
                    vsProducts.Subtotal(AggregateEnum.Sum, 0, -1, 3, "Totaal");
                    vsProducts.Subtotal(AggregateEnum.Sum, 0, -1, 4, "Totaal");
                }
                catch (Exception ex)
                {
                    // Any error, whether from the connection or the query, goes to a message box,
                    // and rows already appended stay in the grid.
                    Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
                }
                finally
                {
                    // Runs on success and failure alike, so the grid layout resumes and the
                    // connection closes even after an error.
                    vsProducts.ResumeLayout();
                    if (conn.State != ConnectionState.Closed)
                        conn.Close();
                }
            }
        }

        private void btRun_Click(object sender, System.EventArgs e)
        {
            getProducts();
        }
    }
}
