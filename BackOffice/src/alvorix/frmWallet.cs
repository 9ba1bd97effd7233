/*
 * A Windows Forms report that compares, per Z record in a chosen range, the ticket payment total
 * with the amounts booked per payment method. On Load the two Z combo boxes are filled through
 * backofficemodule.GetZ and the user combo through GetUsers. The run button calls loadreceipt,
 * which adds one grid column per payment method found in the range and one row per tblz record,
 * plus a difference column and a closing row that totals the differences. Print and Excel export
 * hand the finished grid to backofficemodule, titled by GetTitle from the current Z selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using alvorix.My;
using MySql.Data.MySqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace alvorix
{
    [DesignerGenerated]
    public class frmWallet : Form
    {
        /// <summary>
        /// Backing fields for the designer properties below; the setters of some properties also
        /// attach event handlers, so InitializeComponent assigns through the properties rather than
        /// these fields.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid _vsReceipt;
        private ToolStrip _ToolStrip1;
        private ToolStripLabel _ToolStripLabel1;
        private ToolStripComboBox _cbfromz;
        private ToolStripLabel _ToolStripLabel2;
        private ToolStripComboBox _cbtoz;
        private ToolStripSeparator _ToolStripSeparator1;
        private ToolStripButton _btRun;
        private ToolStripSeparator _ToolStripSeparator2;
        private ToolStripButton _btPrint;
        private ToolStripButton _btExcel;
        private ToolStripSeparator _ToolStripSeparator3;
        private ToolStripButton _btExit;
        private ToolStripComboBox _cbUser;
        private ToolStripLabel _ToolStripLabel3;

        public frmWallet()
        {
            // Load is attached here and fires only when the form is first shown, after
            // InitializeComponent has built and wired every control.
            Load += new EventHandler(frmWallet_Load);
            InitializeComponent();
        }

        //Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Owned components are released only on an explicit Dispose call (disposing true),
                // and the base form is disposed even if that throws.
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            vsReceipt = new C1.Win.C1FlexGrid.C1FlexGrid();
            ToolStrip1 = new ToolStrip();
            ToolStripLabel1 = new ToolStripLabel();
            cbfromz = new ToolStripComboBox();
            ToolStripLabel2 = new ToolStripLabel();
            cbtoz = new ToolStripComboBox();
            ToolStripSeparator1 = new ToolStripSeparator();
            btRun = new ToolStripButton();
            ToolStripSeparator2 = new ToolStripSeparator();
            btPrint = new ToolStripButton();
            btExcel = new ToolStripButton();
            ToolStripSeparator3 = new ToolStripSeparator();
            btExit = new ToolStripButton();
            ToolStripLabel3 = new ToolStripLabel();
            cbUser = new ToolStripComboBox();
            ((System.ComponentModel.ISupportInitialize)vsReceipt).BeginInit();
            ToolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // vsReceipt
            // 
            vsReceipt.ColumnInfo = "3,1,0,0,0,85,Columns:0{Width:27;}\t1{Name:\"z\";Caption:\"Z\";Style:\"DataType:System.Strin" + "g;TextAlign:LeftCenter;\";}\t2{Name:\"omzet\";Caption:\"Omzet\";Style:\"DataType:System.Deci" + "mal;TextAlign:RightCenter;\";}\t";
            vsReceipt.Dock = DockStyle.Fill;
            vsReceipt.Location = new System.Drawing.Point(0, 39);
            vsReceipt.Margin = new Padding(4);
            vsReceipt.Name = "vsReceipt";
            vsReceipt.Rows.Count = 5;
            vsReceipt.Rows.DefaultSize = 17;
            vsReceipt.Size = new Size(1368, 763);
            vsReceipt.SubtotalPosition = SubtotalPositionEnum.BelowData;
            vsReceipt.TabIndex = 8;
            vsReceipt.VisualStyle = VisualStyle.Office2010Blue;
            // 
            // ToolStrip1
            // 
            ToolStrip1.ImageScalingSize = new Size(20, 20);
            ToolStrip1.Items.AddRange(new ToolStripItem[] { ToolStripLabel1, cbfromz, ToolStripLabel2, cbtoz, ToolStripLabel3, cbUser, ToolStripSeparator1, btRun, ToolStripSeparator2, btPrint, btExcel, ToolStripSeparator3, btExit });
            ToolStrip1.Location = new System.Drawing.Point(0, 0);
            ToolStrip1.Name = "ToolStrip1";
            ToolStrip1.Size = new Size(1368, 39);
            ToolStrip1.TabIndex = 7;
            ToolStrip1.Text = "ToolStrip1";
            // 
            // ToolStripLabel1
            // 
            ToolStripLabel1.Name = "ToolStripLabel1";
            ToolStripLabel1.Size = new Size(36, 36);
            ToolStripLabel1.Text = "Van:";
            // 
            // cbfromz
            // 
            cbfromz.DropDownStyle = ComboBoxStyle.DropDownList;
            cbfromz.Name = "cbfromz";
            cbfromz.Size = new Size(199, 39);
            // 
            // ToolStripLabel2
            // 
            ToolStripLabel2.Name = "ToolStripLabel2";
            ToolStripLabel2.Size = new Size(33, 36);
            ToolStripLabel2.Text = "Tot:";
            // 
            // cbtoz
            // 
            cbtoz.DropDownStyle = ComboBoxStyle.DropDownList;
            cbtoz.Name = "cbtoz";
            cbtoz.Size = new Size(199, 39);
            // 
            // ToolStripSeparator1
            // 
            ToolStripSeparator1.Name = "ToolStripSeparator1";
            ToolStripSeparator1.Size = new Size(6, 39);
            // 
            // btRun
            // 
            btRun.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btRun.Image = (Image)My.Resources.Resources.run32;
            btRun.ImageScaling = ToolStripItemImageScaling.None;
            btRun.ImageTransparentColor = Color.Magenta;
            btRun.Name = "btRun";
            btRun.Size = new Size(36, 36);
            btRun.Text = "Uitvoeren";
            // 
            // ToolStripSeparator2
            // 
            ToolStripSeparator2.Name = "ToolStripSeparator2";
            ToolStripSeparator2.Size = new Size(6, 39);
            // 
            // btPrint
            // 
            btPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btPrint.Image = (Image)My.Resources.Resources.print_32;
            btPrint.ImageScaling = ToolStripItemImageScaling.None;
            btPrint.ImageTransparentColor = Color.Magenta;
            btPrint.Name = "btPrint";
            btPrint.Size = new Size(36, 36);
            btPrint.Text = "btPrint";
            // 
            // btExcel
            // 
            btExcel.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btExcel.Image = (Image)My.Resources.Resources.excell_32;
            btExcel.ImageScaling = ToolStripItemImageScaling.None;
            btExcel.ImageTransparentColor = Color.Magenta;
            btExcel.Name = "btExcel";
            btExcel.Size = new Size(36, 36);
            btExcel.Text = "Export to excel";
            // 
            // ToolStripSeparator3
            // 
            ToolStripSeparator3.Name = "ToolStripSeparator3";
            ToolStripSeparator3.Size = new Size(6, 39);
            // 
            // btExit
            // 
            btExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btExit.Image = (Image)My.Resources.Resources.exit_32;
            btExit.ImageScaling = ToolStripItemImageScaling.None;
            btExit.ImageTransparentColor = Color.Magenta;
            btExit.Name = "btExit";
            btExit.Size = new Size(36, 36);
            btExit.Text = "Sluit";
            // 
            // ToolStripLabel3
            // 
            ToolStripLabel3.Name = "ToolStripLabel3";
            ToolStripLabel3.Size = new Size(80, 36);
            ToolStripLabel3.Text = "Gebruiker :";
            // 
            // cbUser
            // 
            cbUser.DropDownHeight = 300;
            cbUser.DropDownStyle = ComboBoxStyle.DropDownList;
            cbUser.Font = new Font("Segoe UI", 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbUser.IntegralHeight = false;
            cbUser.Name = "cbUser";
            cbUser.Size = new Size(199, 39);
            // 
            // frmWallet
            // 
            AutoScaleDimensions = new SizeF(8f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1368, 802);
            Controls.Add(vsReceipt);
            Controls.Add(ToolStrip1);
            Name = "frmWallet";
            Text = "Ontvangsten";
            ((System.ComponentModel.ISupportInitialize)vsReceipt).EndInit();
            ToolStrip1.ResumeLayout(false);
            ToolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// The setter takes the instance lock, detaches the click handler from the old grid and
        /// attaches it to the new one, so replacing the grid never leaves two subscriptions.
        /// </summary>
        internal virtual C1.Win.C1FlexGrid.C1FlexGrid vsReceipt
        {
            get
            {
                return _vsReceipt;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var d = new EventHandler(vsReceipt_Click);
                var e = _vsReceipt;
                if (e != null)
                    ((System.Windows.Forms.Control)e).Click -= d;
                _vsReceipt = value;
                e = _vsReceipt;
                if (e != null)
                    ((System.Windows.Forms.Control)e).Click += d;
            }
        }

        internal virtual ToolStrip ToolStrip1
        {
            get
            {
                return _ToolStrip1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToolStrip1 = value;
            }
        }

        internal virtual ToolStripLabel ToolStripLabel1
        {
            get
            {
                return _ToolStripLabel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripLabel1 = value;
            }
        }

        internal virtual ToolStripComboBox cbfromz
        {
            get
            {
                return _cbfromz;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cbfromz = value;
            }
        }

        internal virtual ToolStripLabel ToolStripLabel2
        {
            get
            {
                return _ToolStripLabel2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripLabel2 = value;
            }
        }

        internal virtual ToolStripComboBox cbtoz
        {
            get
            {
                return _cbtoz;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cbtoz = value;
            }
        }

        internal virtual ToolStripSeparator ToolStripSeparator1
        {
            get
            {
                return _ToolStripSeparator1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripSeparator1 = value;
            }
        }

        internal virtual ToolStripButton btRun
        {
            get
            {
                return _btRun;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Same detach-then-attach pattern as vsReceipt: whichever button is assigned here
                // routes its Click to btRun_Click and so to loadreceipt.
                var d = new EventHandler(btRun_Click);
                var e = _btRun;
                if (e != null)
                    ((System.Windows.Forms.ToolStripItem)e).Click -= d;
                _btRun = value;
                e = _btRun;
                if (e != null)
                    ((System.Windows.Forms.ToolStripItem)e).Click += d;
            }
        }

        internal virtual ToolStripSeparator ToolStripSeparator2
        {
            get
            {
                return _ToolStripSeparator2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripSeparator2 = value;
            }
        }

        internal virtual ToolStripButton btPrint
        {
            get
            {
                return _btPrint;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var d = new EventHandler(btPrint_Click);
                var e = _btPrint;
                if (e != null)
                    ((System.Windows.Forms.ToolStripItem)e).Click -= d;
                _btPrint = value;
                e = _btPrint;
                if (e != null)
                    ((System.Windows.Forms.ToolStripItem)e).Click += d;
            }
        }

        internal virtual ToolStripButton btExcel
        {
            get
            {
                return _btExcel;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var d = new EventHandler(btExcel_Click);
                var e = _btExcel;
                if (e != null)
                    ((System.Windows.Forms.ToolStripItem)e).Click -= d;
                _btExcel = value;
                e = _btExcel;
                if (e != null)
                    ((System.Windows.Forms.ToolStripItem)e).Click += d;
            }
        }

        internal virtual ToolStripSeparator ToolStripSeparator3
        {
            get
            {
                return _ToolStripSeparator3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripSeparator3 = value;
            }
        }

        internal virtual ToolStripButton btExit
        {
            get
            {
                return _btExit;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var d = new EventHandler(btExit_Click);
                var e = _btExit;
                if (e != null)
                    ((System.Windows.Forms.ToolStripItem)e).Click -= d;
                _btExit = value;
                e = _btExit;
                if (e != null)
                    ((System.Windows.Forms.ToolStripItem)e).Click += d;
            }
        }

        internal virtual ToolStripComboBox cbUser
        {
            get
            {
                return _cbUser;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cbUser = value;
            }
        }

        internal virtual ToolStripLabel ToolStripLabel3
        {
            get
            {
                return _ToolStripLabel3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripLabel3 = value;
            }
        }

        // ****************************************************************************
        // Name                : FormLoad
        // Opens the form
        // Parameters          : object, event argument
        // Return              : 
        // ****************************************************************************
        private void frmWallet_Load(object sender, EventArgs e)
        {
            // GetZ takes an object by reference, so the combo is boxed into a local, and whatever
            // comes back is cast back to ToolStripComboBox (a different type would throw
            // InvalidCastException here).
            object argcbItem = cbfromz;
            backofficemodule.GetZ(ref argcbItem);
            cbfromz = (ToolStripComboBox)argcbItem;
            object argcbItem1 = cbtoz;
            backofficemodule.GetZ(ref argcbItem1);
            cbtoz = (ToolStripComboBox)argcbItem1;
            // Runs after both Z lists are set; it leaves the user combo with its "Alle gebruikers"
            // entry selected.
            GetUsers();
        }

        // ****************************************************************************
        // Name                : ExitClick
        // Exit button
        // Parameters          : 
        // Return              : 
        // ****************************************************************************
        private void btExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        // ****************************************************************************
        // Name                : vsLoadReceipt
        // Loads Receipt receipt record
        // Parameters          : 
        // Return              : 
        // ****************************************************************************
        private void loadreceipt()
        {
            // With an empty connection string the method does nothing at all: the grid keeps its
            // previous content and no error is shown.
            MySqlConnection conn = default;
            if (backofficemodule.connectdata.Length > 0)
            {
                conn = new MySqlConnection(backofficemodule.connectdata);
                var MethodList = new List<string>();
                try
                {
                    // Redraw stays off while rows and columns are rebuilt and is switched back on
                    // in finally; Rows.Count = 1 drops all data rows of a previous run and keeps
                    // only the caption row.
                    vsReceipt.Redraw = false;
                    vsReceipt.Rows.Count = 1;
                    conn.Open();
                    // If either Z combo has no selection the cast yields null and GetID throws,
                    // which lands in the catch below as a message box.
                    var cbi = (backofficelibrary.lstItem)cbfromz.SelectedItem;
                    var cbi1 = (backofficelibrary.lstItem)cbtoz.SelectedItem;
                    decimal Difference = 0m;
                    // Both bounds are inclusive; GROUP BY returns each payment method used in that
                    // range once, and that list decides the method columns.
                    string SQLQ = "select fldpaymethod from tblrealreceipt where fldz >= " + Conversions.ToString(cbi.GetID()) + " and fldz <= " + Conversions.ToString(cbi1.GetID()) + " GROUP BY fldpaymethod;";
                    var Mc = new MySqlCommand(SQLQ, conn);
                    MySqlDataReader Mread = Mc.ExecuteReader();
                    // Resetting to three columns removes the method and difference columns of a
                    // previous run, keeping the row header, "z" and "omzet".
                    vsReceipt.Cols.Count = 3;
                    while (Mread.Read())
                    {
                        // Each method becomes a decimal column whose Name is the method text, so
                        // rows can later be filled by name; MethodList keeps the same order for
                        // the second query.
                        vsReceipt.Cols.Count += 1;
                        int intCtr = vsReceipt.Cols.Count - 1;
                        vsReceipt.Cols[intCtr].Caption = Conversions.ToString(Mread["fldpaymethod"]);
                        vsReceipt.Cols[intCtr].DataType = typeof(decimal);
                        vsReceipt.Cols[intCtr].Name = Conversions.ToString(Mread["fldpaymethod"]);
                        MethodList.Add(Conversions.ToString(Mread["fldpaymethod"]));
                    }

                    Mread.Close();
                    // The difference column always goes last. Example: with methods cash and card
                    // they take columns 3 and 4, and "difference" becomes column 5.
                    vsReceipt.Cols.Count += 1;
                    int Kol = (int)(vsReceipt.Cols.Count - 1);
                    vsReceipt.Cols[Kol].Caption = "Verschil";
                    vsReceipt.Cols[Kol].DataType = typeof(decimal);
                    vsReceipt.Cols[Kol].Name = "difference";
                    // ID 0 is the "Alle gebruikers" entry that GetUsers puts first; any other ID
                    // limits every sum to that user.
                    var cbi2 = (backofficelibrary.lstItem)cbUser.SelectedItem;
                    long iUserID = cbi2.GetID();
                    // Gives each method its own parameter name (@method0, @method1, ...), added to
                    // the same command object that the second query reuses.
                    int paramIndex = 0;
                    if (iUserID == 0L)
                    {
                        // The total per Z is the sum of tblticketpay amounts of all tickets in
                        // that Z, with IFNULL turning a Z without payments into 0; username is
                        // left empty here.
                        SQLQ = "SELECT fldz, flddatetime ,'' as username," + @"IFNULL((SELECT SUM(fldamount) from tblticketpay WHERE fldticketid IN(SELECT fldticketid from tblticket WHERE fldz = tblz.fldz)),0) as total ";
                        foreach (string methoditem in MethodList)
                        {
                            string paramName = "@method" + paramIndex;
                            paramIndex += 1;
                            Mc.Parameters.AddWithValue(paramName, methoditem);
                            // The method value goes in as a parameter, while the escaped method
                            // text becomes the column alias so the reader can be read by the same
                            // name as the grid column.
                            SQLQ = SQLQ + ",IFNULL((SELECT sum(fldamount) FROM tblrealreceipt WHERE fldz = tblz.fldz and fldpaymethod = " + paramName + "),0) as '" + MySqlHelper.EscapeString(methoditem) + "'";
                        }
                    }
                    else
                    {
                        // The user variant filters the tickets behind the total by flduserid and
                        // looks up the user name once per row from tblusers.
                        SQLQ = string.Concat("SELECT fldz, flddatetime,(select fldusername from tblusers where flduserid = ", Conversions.ToString(iUserID), ") as username ,", @"IFNULL((SELECT SUM(fldamount) from tblticketpay WHERE fldticketid IN(SELECT fldticketid from tblticket WHERE fldz = tblz.fldz and flduserid = ", Conversions.ToString(iUserID), ")),0) as total ");
                        foreach (string methoditem in MethodList)
                        {
                            string paramName = "@method" + paramIndex;
                            paramIndex += 1;
                            Mc.Parameters.AddWithValue(paramName, methoditem);
                            // Here the per-method sums are also restricted to the chosen user, so
                            // total and method amounts cover the same user.
                            SQLQ = SQLQ + ",IFNULL((SELECT sum(fldamount) FROM tblrealreceipt WHERE fldz = tblz.fldz And fldpaymethod = " + paramName + " and flduserid = " + Conversions.ToString(iUserID) + "),0) as '" + MySqlHelper.EscapeString(methoditem) + "'";
                        }
                    }

                    // One result row per tblz record in the same inclusive range, sorted by Z, so
                    // grid rows follow Z order.
                    SQLQ = SQLQ + " FROM tblz Where fldz >= " + Conversions.ToString(cbi.GetID()) + " And fldz <= " + Conversions.ToString(cbi1.GetID()) + " Order By fldZ;";
                    Mc.CommandText = SQLQ;
                    // The first reader was closed above, which is needed before the same
                    // connection can run this command; the parameters added in the loop stay on
                    // the command and bind here.
                    Mread = Mc.ExecuteReader();
                    while (Mread.Read())
                    {
                        decimal Proforma = 0m;
                        vsReceipt.Rows.Count += 1;
                        int intR = vsReceipt.Rows.Count - 1;
                        // The row label is "fldz > flddatetime", with the user name appended in
                        // brackets only when a specific user was chosen.
                        string aName = Conversions.ToString(Mread["fldz"] + " > " + Mread["flddatetime"]);
                        if (iUserID > 0L)
                            aName = aName + " (" + Mread["username"] + ")";
                        vsReceipt[intR, "z"] = aName;
                        vsReceipt[intR, "omzet"] = Mread["total"];
                        // Proforma starts from the total and loses each method amount. Example:
                        // total 150.00, cash 100.00, card 45.00 gives a difference of 5.00; with
                        // no methods it equals the total.
                        Proforma = Conversions.ToDecimal(Mread["total"]);
                        foreach (var colName in MethodList)
                        {
                            vsReceipt[intR, colName] = Mread[colName];
                            Proforma = Conversions.ToDecimal(Proforma - Conversions.ToDecimal(Mread[colName]));
                        }

                        vsReceipt[intR, "difference"] = Proforma;
                        // Running sum of all row differences for the closing row.
                        Difference += Proforma;
                    }

                    Mread.Close();
                    // The closing row fills only the difference cell. Example: rows with
                    // differences 5.00 and -2.00 give 3.00.
                    vsReceipt.Rows.Count += 1;
                    int intR1 = vsReceipt.Rows.Count - 1;
                    vsReceipt[intR1, "difference"] = Difference;
                }
                catch (Exception ex)
                {
                    // Any failure (no selection, query error, bad value) is shown as a message;
                    // rows already added stay in the grid.
                    var ex1 = ex;
                    MessageBox.Show(ex1.Message);
                }
                finally
                {
                    // The connection is closed only if it was opened, and the grid is resized and
                    // redrawn even after an error.
                    if (conn.State != ConnectionState.Closed)
                        conn.Close();
                    vsReceipt.AutoSizeCols();
                    vsReceipt.Redraw = true;
                }
            }
        }

        /// <summary>
        /// Fills the user filter with an "all users" entry plus every user who has at least one
        /// ticket.
        /// </summary>
        private void GetUsers()
        {
            // The connection string is not checked here; if opening fails the error is shown, but
            // the "all users" entry is already added and selected.
            var conn = new MySqlConnection(backofficemodule.connectdata);
            cbUser.Items.Clear();
            try
            {
                cbUser.Items.Add(new backofficelibrary.lstItem(Conversions.ToString(0), "Alle gebruikers", ""));
                cbUser.SelectedIndex = 0;
                conn.Open();
                // Only tickets with a user ID above 0 count; GROUP BY yields each user once,
                // sorted by the name looked up in tblusers.
                string SQLQ = "select tblticket.flduserid, (select fldusername from tblusers where tblusers.flduserid = tblticket.flduserid) as username from tblticket where tblticket.flduserid > 0 group by tblticket.flduserid order by username;";
                var Mc = new MySqlCommand(SQLQ, conn);
                MySqlDataReader Mread = Mc.ExecuteReader();
                while (Mread.Read())
                    cbUser.Items.Add(new backofficelibrary.lstItem(Conversions.ToString(Mread["flduserid"]), Conversions.ToString(Mread["username"]), ""));
                Mread.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (conn.State != ConnectionState.Closed)
                    conn.Close();
            }
        }

        // ****************************************************************************
        // Name                : vsPrint
        // Print out data grid
        // Parameters          : 
        // Return              : 
        // ****************************************************************************
        private void btPrint_Click(object sender, EventArgs e)
        {
            // The print title is built from "Ontvangsten" and the current Z selection; the grid is
            // printed as it stands, so Run must have been used first to get data.
            backofficemodule.PrintFlex(vsReceipt, this, PrintGridFlags.None, true, Conversions.ToString(GetTitle("Ontvangsten")), false);
        }

        // ****************************************************************************
        // Name                : GetTitle
        // Create the title for prints
        // Parameters          : Description is the title
        // Return              : Title for prints
        // ****************************************************************************
        private object GetTitle(string Description)
        {
            // Reads both Z selections; an empty selection makes GetDescription or GetID throw, and
            // nothing here catches it.
            var cbi = (backofficelibrary.lstItem)cbfromz.SelectedItem;
            var cbi1 = (backofficelibrary.lstItem)cbtoz.SelectedItem;
            string aTitle = Description + " ==> " + cbi.GetDescription();
            // A single-Z range shows only the start, e.g. "Ontvangsten ==> A"; a wider range adds
            // " <-> " and the end description.
            if (cbi.GetID() != cbi1.GetID())
                aTitle = aTitle + " <-> " + cbi1.GetDescription();
            return aTitle;
        }

        // ****************************************************************************
        // Name                : vsExcel
        // Create an excel file
        // Parameters          : 
        // Return              : 
        // ****************************************************************************
        private void btExcel_Click(object sender, EventArgs e)
        {
            // The Excel export uses "Betalingen" as the title base, unlike the print, and passes
            // "book1" as the last argument.
            backofficemodule.SaveExcel(vsReceipt, Conversions.ToString(GetTitle("Betalingen")), "book1");
        }

        private void btRun_Click(object sender, EventArgs e)
        {
            // Each run rebuilds the grid from scratch with the current Z range and user.
            loadreceipt();
        }

        private void vsReceipt_Click(object sender, EventArgs e)
        {
        }
    }
}
