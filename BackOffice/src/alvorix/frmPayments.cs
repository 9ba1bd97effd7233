/*
 * Shows a payments report: for each user, the amount paid with each payment method on tickets
 * whose Z value lies between the two values picked in the toolbar. On load, backofficemodule.GetZ
 * fills both combo boxes. Run queries MySQL and builds the grid with one row per user and one
 * currency column per payment method, then adds sum totals. Print and Excel output the current
 * grid under a title built from the same two selections. GetTitle and getPayments both cast the
 * selected items to lstItem, so each box needs an item selected first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;
using static alvorix.backofficelibrary;

namespace alvorix
{
    public class frmPayments : System.Windows.Forms.Form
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
        /// Column 1 is named "flduser" and holds each row's user lstItem; getPayments appends the
        /// payment-method columns from index 2 onward.
        /// </summary>
        internal C1.Win.C1FlexGrid.C1FlexGrid vsPayments;

        public frmPayments()
        {
            // Only subscribes the handler here; Load fires later, when the form is first shown,
            // after the designer code has created the combo boxes.
            Load += new System.EventHandler(frmPayments_Load);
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
            vsPayments = new C1.Win.C1FlexGrid.C1FlexGrid();
            ToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)vsPayments).BeginInit();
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
            ToolStripLabel1.Size = new System.Drawing.Size(36, 36);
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
            ToolStripLabel2.Size = new System.Drawing.Size(33, 36);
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
            ToolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            //
            // btRun
            //
            btRun.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btRun.Image = My.Resources.Resources.run32;
            btRun.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btRun.ImageTransparentColor = System.Drawing.Color.Magenta;
            btRun.Name = "btRun";
            btRun.Size = new System.Drawing.Size(36, 36);
            btRun.Text = "Uitvoeren";
            btRun.Click += new System.EventHandler(btRun_Click);
            //
            // ToolStripSeparator2
            //
            ToolStripSeparator2.Name = "ToolStripSeparator2";
            ToolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            //
            // btPrint
            //
            btPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btPrint.Image = My.Resources.Resources.print_32;
            btPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            btPrint.Name = "btPrint";
            btPrint.Size = new System.Drawing.Size(36, 36);
            btPrint.Text = "btPrint";
            btPrint.Click += new System.EventHandler(btPrint_Click);
            //
            // btExcel
            //
            btExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btExcel.Image = My.Resources.Resources.excell_32;
            btExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            btExcel.Name = "btExcel";
            btExcel.Size = new System.Drawing.Size(36, 36);
            btExcel.Text = "Export to excel";
            btExcel.Click += new System.EventHandler(btExcel_Click);
            //
            // ToolStripSeparator3
            //
            ToolStripSeparator3.Name = "ToolStripSeparator3";
            ToolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            //
            // btExit
            //
            btExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btExit.Image = My.Resources.Resources.exit_32;
            btExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btExit.Name = "btExit";
            btExit.Size = new System.Drawing.Size(36, 36);
            btExit.Text = "Sluit";
            btExit.Click += new System.EventHandler(btExit_Click);
            //
            // vsPayments
            //
            vsPayments.ColumnInfo = "2,1,0,0,0,85,Columns:0{Width:27;}\t1{Name:\"flduser\";Caption:\"Gebruiker\";}\t";
            vsPayments.Dock = System.Windows.Forms.DockStyle.Fill;
            vsPayments.Location = new System.Drawing.Point(0, 39);
            vsPayments.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            vsPayments.Name = "vsPayments";
            vsPayments.Rows.Count = 5;
            vsPayments.Rows.DefaultSize = 17;
            vsPayments.Size = new System.Drawing.Size(1045, 651);
            vsPayments.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
            vsPayments.TabIndex = 6;
            vsPayments.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Blue;
            vsPayments.Click += new System.EventHandler(vsPayments_Click);
            //
            // frmPayments
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1045, 690);
            this.Controls.Add(vsPayments);
            this.Controls.Add(ToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frmPayments";
            this.Text = "Inkomsten";
            ToolStrip1.ResumeLayout(false);
            ToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)vsPayments).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void frmPayments_Load(object sender, System.EventArgs e)
        {
            object combo = cbfromz;
            // GetZ takes its argument as a ref object, so each combo box goes through an object
            // variable and the field is then reassigned from whatever GetZ leaves there.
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
            backofficemodule.PrintFlex(vsPayments, this, PrintGridFlags.None, true, Convert.ToString(GetTitle("Betalingen")), false);
        }

        private object GetTitle(string Description)
        {
            string MyTitle;

            backofficelibrary.lstItem fromz;
            backofficelibrary.lstItem toz;

            fromz = (backofficelibrary.lstItem)cbfromz.SelectedItem;
            toz = (backofficelibrary.lstItem)cbtoz.SelectedItem;
            // With descriptions A and B the title becomes "Betalingen ==> A <-> B"; if both boxes
            // hold the same ID it is just "Betalingen ==> A".
            MyTitle = Description + " ==> " + fromz.GetDescription();
            if (!(fromz.GetID() == toz.GetID()))
                MyTitle = MyTitle + " <-> " + toz.GetDescription();
            return MyTitle;
        }

        private void btExcel_Click(object sender, System.EventArgs e)
        {
            backofficemodule.SaveExcel(vsPayments, Convert.ToString(GetTitle("Betalingen")), "book1");
        }

        private void getPayments()
        {
            MySqlConnection conn;
            int t, u;
            List<backofficelibrary.lstItem> users;
            lstItem fromz;
            lstItem toz;
            string strSQL;
            List<string> PayTypes;
            MySqlCommand cmd;
            MySqlDataReader rs;

            // With an empty connection string nothing runs and the grid keeps its previous
            // contents.
            if (backofficemodule.connectdata.Length > 0)
            {
                conn = new MySqlConnection(backofficemodule.connectdata);
                try
                {
                    vsPayments.SuspendLayout();
                    // Cutting back to the header row and the two first columns drops the rows and
                    // payment columns left by any earlier run.
                    vsPayments.Rows.Count = 1;
                    vsPayments.Cols.Count = 2;
                    PayTypes = new List<string>();
                    conn.Open();
                    fromz = (backofficelibrary.lstItem)cbfromz.SelectedItem;
                    toz = (backofficelibrary.lstItem)cbtoz.SelectedItem;
                    // Lists each payment method used on tickets whose fldz lies in the inclusive
                    // range @fromz to @toz.
                    strSQL = "select fldpaymethod from tblticketpay where fldticketid in (select fldticketid from tblticket where fldz >= @fromz and fldz <= @toz)" + "group by fldpaymethod;";
                    cmd = new MySqlCommand(strSQL, conn);
                    cmd.Parameters.AddWithValue("@fromz", fromz.GetID());
                    cmd.Parameters.AddWithValue("@toz", toz.GetID());
                    rs = cmd.ExecuteReader();
                    while (rs.Read())
                        PayTypes.Add(Convert.ToString(rs["fldpaymethod"]));
                    rs.Close();
                    users = new List<backofficelibrary.lstItem>();
                    // Reuses the command and its @fromz/@toz values; users are sorted by name and
                    // added to the grid in the same order as the users list, which the value loop
                    // below relies on.
                    cmd.CommandText = "select flduserid,(select fldusername from tblusers where tblusers.flduserid = tblticket.flduserid) as username " +
                                      "from tblticket where fldz >= @fromz and fldz <= @toz group by flduserid order by username;";
                    rs = cmd.ExecuteReader();
                    while (rs.Read())
                    {
                        lstItem user = new lstItem(Conversions.ToString(rs["flduserid"]), Conversions.ToString(rs["username"]), "");
                        users.Add(user);
                        vsPayments.Rows.Count = vsPayments.Rows.Count + 1;
                        vsPayments[vsPayments.Rows.Count - 1, "flduser"] = user;
                    }
                    rs.Close();
                    // Both parameters are added once with empty values and then overwritten before
                    // each sum query.
                    cmd.Parameters.AddWithValue("@paymethod", "");
                    cmd.Parameters.AddWithValue("@userid", "");

                    //fill the columns with headers
                    foreach (string PayType in PayTypes)
                    {
                        // Each payment method gets a new column t formatted as currency, with its
                        // name in header row 0.
                        vsPayments.Cols.Count = vsPayments.Cols.Count + 1;

                        t = vsPayments.Cols.Count - 1;
                        vsPayments.Cols[t].Format = "C2";

                        u = 0;

                        vsPayments[u, t] = PayType;

                        foreach (backofficelibrary.lstItem user in users)
                        {
                            // u runs from 1 upward in step with users, so it points to the row
                            // that user was given above; 3 methods and 10 users mean 30 sum
                            // queries.
                            u++;
                            cmd.CommandText = "select sum(fldamount) as total from tblticketpay where fldpaymethod = @paymethod and fldticketid in (select fldticketid from tblticket where fldz >= @fromz and fldz <= @toz and flduserid = @userid);";
                            cmd.Parameters["@paymethod"].Value = PayType;
                            cmd.Parameters["@userid"].Value = user.GetID();
                            rs = cmd.ExecuteReader();
                            // SUM returns NULL when the user has no payments of this method in the
                            // range, so the cell is set to "0".
                            if (rs.Read())
                                if (!Information.IsDBNull(rs["total"]))
                                    vsPayments[u, t] = rs["total"];
                                else
                                {
                                    vsPayments[u, t] = "0";
                                }
                            rs.Close();
                        }
                    }
                    // Adds a sum for every payment column from index 2 on; with SubtotalPosition
                    // set to BelowData in the designer, the totals appear below the user rows.
                    for (var i = 2; i <= vsPayments.Cols.Count - 1; i++)
                        vsPayments.Subtotal(AggregateEnum.Sum, 0, -1, i);
                }
                catch (Exception ex)
                {
                    // Any error stops the build and is shown in a message box, so the grid can
                    // stay partly filled.
                    Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
                }
                finally
                {
                    vsPayments.ResumeLayout();
                    // Compares the enum values through GetHashCode, which gives their underlying
                    // numbers, and closes the connection unless it is already closed.
                    if (conn.State.GetHashCode() != System.Data.ConnectionState.Closed.GetHashCode())
                        conn.Close();
                }
            }
        }

        private void btRun_Click(object sender, System.EventArgs e)
        {
            getPayments();
        }

        private void vsPayments_Click(object sender, System.EventArgs e)
        {

        }
    }
}
