/*
 * Builds a Z report for a range of Z values chosen in two drop-downs and shows it in a FlexGrid
 * that can be printed or exported to Excel. The report lists the ticket count with the paid total,
 * one line per payment method, and one line per VAT rate with its VAT share. The run button calls
 * getZ, which clears the grid and then runs three MySQL queries in turn on one connection and one
 * command. Each result row goes to AddLine. GetTitle builds the print and export title from the
 * two selections, which must both be set.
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
    public class frmz : System.Windows.Forms.Form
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
        /// <summary>
        /// Holds the columns description, count, amount and tva. Row 0 is the header, and AddLine
        /// fills the columns by name.
        /// </summary>
        internal C1.Win.C1FlexGrid.C1FlexGrid vsZ;

        public frmz()
        {
            Load += new System.EventHandler(frmz_Load);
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
            vsZ = new C1.Win.C1FlexGrid.C1FlexGrid();
            ToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)vsZ).BeginInit();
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
            // vsZ
            //
            vsZ.ColumnInfo = "5,1,0,0,0,85,Columns:0{Width:27;}\t1{Width:250;Name:\"description\";Caption:\"Omschrijving\";AllowEditing:False;}\t2{Name:\"count\";Caption:\"Aantal\";AllowEditing:False;Style:\"DataType:System.Int64;TextAlign:RightCenter;\";}\t3{Width:100;Name:\"amount\";Caption:\"Bedrag\";AllowEditing:False;Style:\"DataType:System.Decimal;Format:\"\"C2\"\";TextAlign:RightCenter;\";}\t4{Width:100;Name:\"tva\";Caption:\"BTW\";AllowEditing:False;Style:\"DataType:System.Decimal;Format:\"\"C2\"\";TextAlign:RightCenter;\";}\t";
            vsZ.Dock = System.Windows.Forms.DockStyle.Fill;
            vsZ.Location = new System.Drawing.Point(0, 39);
            vsZ.Name = "vsZ";
            vsZ.Rows.Count = 1;
            vsZ.Size = new System.Drawing.Size(1045, 651);
            vsZ.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
            vsZ.TabIndex = 6;
            vsZ.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Blue;
            //
            // frmz
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1045, 690);
            this.Controls.Add(vsZ);
            this.Controls.Add(ToolStrip1);
            this.Name = "frmz";
            this.Text = "Z-rapport";
            ToolStrip1.ResumeLayout(false);
            ToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)vsZ).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void frmz_Load(object sender, System.EventArgs e)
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
            backofficemodule.PrintFlex(vsZ, this, PrintGridFlags.None, true, Convert.ToString(GetTitle("Z-rapport")), false);
        }

        /// <summary>
        /// Uses the same title rule as the products report: "Z-rapport ==&gt; A" when both
        /// selections share an ID, otherwise "Z-rapport ==&gt; A &lt;-&gt; B".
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
            backofficemodule.SaveExcel(vsZ, Convert.ToString(GetTitle("Z-rapport")), "book1");
        }

        // The Z report of the chosen Z range: tickets, takings per payment method and turnover per VAT rate.
        private void getZ()
        {
            if (backofficemodule.connectdata.Length > 0)
            {
                var conn = new MySqlConnection(backofficemodule.connectdata);
                try
                {
                    vsZ.SuspendLayout();
                    // Clears every earlier report line, leaving only the header row.
                    vsZ.Rows.Count = 1;
                    var fromz = (backofficelibrary.lstItem)cbfromz.SelectedItem;
                    var toz = (backofficelibrary.lstItem)cbtoz.SelectedItem;
                    conn.Open();
                    // Without GROUP BY this query returns exactly one row even when the range
                    // holds no tickets. The count is then 0 and the payment sum is null, which
                    // AddLine shows as 0.
                    string strSQL = "select count(*) as cnt, (select sum(fldamount) from tblticketpay where fldticketid in (select fldticketid from tblticket where fldz >= @fromz and fldz <= @toz)) as total " +
                                    "from tblticket where fldz >= @fromz and fldz <= @toz;";
                    var cmd = new MySqlCommand(strSQL, conn);
                    cmd.Parameters.AddWithValue("@fromz", fromz.GetID());
                    cmd.Parameters.AddWithValue("@toz", toz.GetID());
                    MySqlDataReader rs = cmd.ExecuteReader();
                    if (rs.Read())
                        AddLine("Tickets", rs["cnt"], rs["total"], null);
                    // The reader is closed before the command runs again, because a MySQL
                    // connection allows only one open reader at a time.
                    rs.Close();
                    // Only CommandText changes; the @fromz and @toz parameters already on the
                    // command are reused.
                    cmd.CommandText = "select fldpaymethod, count(*) as cnt, sum(fldamount) as total from tblticketpay " +
                                      "where fldticketid in (select fldticketid from tblticket where fldz >= @fromz and fldz <= @toz) group by fldpaymethod order by fldpaymethod;";
                    rs = cmd.ExecuteReader();
                    while (rs.Read())
                        AddLine(Conversions.ToString(rs["fldpaymethod"]), rs["cnt"], rs["total"], null);
                    rs.Close();
                    // For each VAT rate, cnt is the summed quantity and total is the summed line
                    // amount, which the next step treats as including VAT.
                    cmd.CommandText = "select fldtva, sum(fldqty) as cnt, sum(fldqty*fldprice) as total from tblticketdetail " +
                                      "where fldticketid in (select fldticketid from tblticket where fldz >= @fromz and fldz <= @toz) group by fldtva order by fldtva;";
                    rs = cmd.ExecuteReader();
                    while (rs.Read())
                    {
                        decimal sub = Conversions.ToDecimal(rs["total"]);
                        // Splits the gross total: with total 121 and rate 21, value = 121 / 1.21 =
                        // 100, and the VAT column gets 121 - 100 = 21.
                        decimal value = sub / (1 + Conversions.ToDecimal(rs["fldtva"]) / 100);
                        AddLine("BTW " + Conversions.ToString(rs["fldtva"]) + "%", rs["cnt"], sub, sub - value);
                    }
                    rs.Close();
                }
                catch (Exception ex)
                {
                    // Errors go to a message box, and lines already added stay in the grid.
                    Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
                }
                finally
                {
                    vsZ.ResumeLayout();
                    if (conn.State != ConnectionState.Closed)
                        conn.Close();
                }
            }
        }

        /// <summary>
        /// Appends one report line at the bottom and turns a DBNull amount into 0. The ticket and
        /// payment lines pass null as tva, so they carry no VAT value.
        /// </summary>
        private void AddLine(string description, object count, object amount, object tva)
        {
            vsZ.Rows.Count = vsZ.Rows.Count + 1;
            int row = vsZ.Rows.Count - 1;
            vsZ[row, "description"] = description;
            vsZ[row, "count"] = count;
            vsZ[row, "amount"] = Information.IsDBNull(amount) ? 0m : amount;
            vsZ[row, "tva"] = tva;
        }

        private void btRun_Click(object sender, System.EventArgs e)
        {
            getZ();
        }
    }
}
