/*
 * Compares, for each Z value and user, the amounts recorded on tickets per payment method with
 * amounts entered by hand as actually received, and saves those entries. On load both Z combo
 * boxes are filled through backofficemodule.GetZ, then GetUsers fills the user list. btRun calls
 * GetData, which rebuilds the grid from the database and then calls CalcTotals. Editing a cell
 * triggers SaveInPutValue, which writes the value to tblrealreceipt and updates the difference
 * cell, followed by CalcTotals. Print and Excel export pass the grid and a title built from the
 * chosen Z range.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using static alvorix.backofficelibrary;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using C1.Win.C1FlexGrid;
using MySql.Data.MySqlClient;
namespace alvorix
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmFinances : Form
    {

        public frmFinances()
        {
            // Load is subscribed and blnLoad raised before InitializeComponent runs, so the
            // selection-changed handlers attached by the combo box property setters already see
            // the loading flag.
            Load += Finances_Load;
            blnLoad = true;
            InitializeComponent();
        }

        /// <summary>
        /// True from construction until Finances_Load has filled both Z lists and the users; while
        /// true, Z selection changes do not reload the user list.
        /// </summary>
        private bool blnLoad;

        private void Finances_Load(object sender, EventArgs e)
        {

            // GetZ takes an object by reference, so each combo box is passed as obj and cast back;
            // assigning it through the property runs the setter again, which re-attaches
            // SelectedIndexChanged to the instance that comes back.
            object obj;
            obj = (object)cbfromz;
            backofficemodule.GetZ(ref obj);
            cbfromz = (ToolStripComboBox)obj;

            obj = (object)cbtoz;
            backofficemodule.GetZ(ref obj);
            cbtoz = (ToolStripComboBox)obj;
            // GetUsers reads the selected item of both Z lists, so it runs after both are filled;
            // blnLoad is cleared only afterwards, so selections made while filling do not query
            // users early.
            GetUsers();
            blnLoad = false;


            // GetData and SaveInPutValue refer to these styles by name, so they must be registered
            // before the first run.
            CellStyle cs = vsf.Styles.Add("cDifference");
            vsf.Styles["cDifference"].BackColor = Color.Red;

            CellStyle cs1 = vsf.Styles.Add("cDifferencePositief");
            vsf.Styles["cDifferencePositief"].BackColor = Color.Green;
        }

        private void btRun_Click(object sender, EventArgs e)
        {
            // With nothing selected the id is 0, which makes GetData skip the user filter; the
            // first list entry is built with the id text "0".
            var item = (backofficelibrary.lstItem)cbUser.SelectedItem;
            GetData(item == null ? 0L : item.GetID());
        }


        /// <summary>
        /// Rebuilds cbUser from the distinct users with tickets whose fldz lies between the two
        /// selected Z ids, inclusive. "Alle gebruikers" is added and selected before the query, so
        /// a failed query leaves only that entry. If Open fails, the list stays empty.
        /// </summary>
        private void GetUsers()
        {
            backofficelibrary.lstItem iz = (backofficelibrary.lstItem)cbfromz.SelectedItem;
            backofficelibrary.lstItem iTz = (backofficelibrary.lstItem)cbtoz.SelectedItem;
            MySqlConnection c = new MySqlConnection(backofficemodule.connectdata);
            cbUser.Items.Clear();
            {
                var withBlock = c;
                try
                {
                    withBlock.Open();
                    cbUser.Items.Add(new backofficelibrary.lstItem(Conversions.ToString(0), "Alle gebruikers", ""));
                    cbUser.SelectedIndex = 0;
                    // Example: from 12 to 15 gives "fldz >= 12 and fldZ <= 15"; if from is greater
                    // than to, no users come back.
                    string SQL = "select tblticket.flduserid, (select fldusername from tblusers where tblusers.flduserid = tblticket.flduserid) as username from tblticket where fldz >= " + Conversions.ToString(iz.GetID()) + " and fldZ <= " + Conversions.ToString(iTz.GetID()) + " group by tblticket.flduserid order by username;";
                    MySqlCommand cmd = new MySqlCommand(SQL, withBlock);
                    MySqlDataReader r = cmd.ExecuteReader();
                    while (r.Read())
                        cbUser.Items.Add(new backofficelibrary.lstItem(Conversions.ToString(r["flduserid"]), Conversions.ToString(r["username"]), ""));
                    r.Close();
                }

                catch (Exception ex)
                {
                    // The error is recorded and cleared without any message, so the user list just
                    // stays short.
                    ProjectData.SetProjectError(ex);
                    var ex1 = ex;
                    ProjectData.ClearProjectError();
                }
                finally
                {
                    if (withBlock.State != ConnectionState.Closed)
                        withBlock.Close();
                }
            }
        }

        private void GetData(long lUserid = 0L)
        {
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            if (backofficemodule.connectdata.Length > 0)
            {
                // Content and cell styles of the data area are wiped before the grid is cut back,
                // so red or green differences do not carry into the new run.
                if (vsf.Rows.Count > 2 & vsf.Cols.Count > 2)
                {
                    checked
                    {
                        vsf.Clear(ClearFlags.All, 2, 2, vsf.Rows.Count - 1, vsf.Cols.Count - 1);
                    }
                }
                vsf.SuspendLayout();
                // Keeps only the two fixed header rows and the two key columns; subtotal rows and
                // payment-method columns from an earlier run go too.
                vsf.Rows.Count = 2;
                vsf.Cols.Count = 2;

                List<string> lstMethod = new List<string>();

                List<backofficelibrary.lstItem> lstUser = new List<backofficelibrary.lstItem>();

                MySqlConnection c = new MySqlConnection(backofficemodule.connectdata);
                {
                    // SaveInPutValue reads Z and user back by index 0 and 1, so the named columns
                    // "z" and "user" must stay the first two.
                    var withBlock = c;
                    try
                    {
                        var iFrom = (backofficelibrary.lstItem)cbfromz.SelectedItem;
                        var iTo = (backofficelibrary.lstItem)cbtoz.SelectedItem;
                        // Fill header
                        vsf.Rows[0].AllowMerging = true;
                        withBlock.Open();
                        // One grid row per distinct Z and user pair in the range, ordered by fldz
                        // and then by user name. Example: lUserid 7 appends " and flduserid = 7";
                        // 0 appends nothing.
                        string sql = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("select tblticket.fldz, tblticket.flduserid, (select fldusername from tblusers where tblusers.flduserid = tblticket.flduserid) as username from tblticket where fldz >= " + Conversions.ToString(iFrom.GetID()) + " and fldZ <= " + Conversions.ToString(iTo.GetID()), Interaction.IIf(lUserid != 0L, " and flduserid = " + Conversions.ToString(lUserid), "")), " group by tblticket.flduserid,tblticket.fldz order by fldz,username;"));
                        var cmd = new MySqlCommand(sql, withBlock);
                        MySqlDataReader r = cmd.ExecuteReader();
                        while (r.Read())
                        {
                            var am = vsf.Rows;
                            // The new row is the last one, at Count - 1. The user cell holds the
                            // lstItem object itself, so later code can cast it back and call
                            // GetID.
                            am.Count = checked(am.Count + 1);
                            checked
                            {
                                int iRow = vsf.Rows.Count - 1;
                                vsf[iRow, "z"] = RuntimeHelpers.GetObjectValue(r["fldz"]);
                                var User = new backofficelibrary.lstItem(Conversions.ToString(r["flduserid"]), Conversions.ToString(r["username"]), "");
                                vsf[iRow, "user"] = User;
                            }
                        }
                        r.Close();
                        // Collects the distinct payment methods used on tickets in the same range
                        // and user filter; each method gets one block of three columns.
                        sql = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("select fldpaymethod from tblticketpay where fldticketid in (select fldticketid from tblticket where fldz >= " + Conversions.ToString(iFrom.GetID()) + "  and  fldz <= " + Conversions.ToString(iTo.GetID()), Interaction.IIf(lUserid != 0L, " and flduserid = " + Conversions.ToString(lUserid), "")), ") group by fldpaymethod;"));
                        cmd.CommandText = sql;
                        r = cmd.ExecuteReader();
                        while (r.Read())
                            lstMethod.Add(Conversions.ToString(r["fldpaymethod"]));
                        r.Close();
                        foreach (string sPayMethod in lstMethod)
                        {
                            {
                                var withBlock1 = vsf.Cols;
                                // New columns go at the end. Example: with the two key columns,
                                // the first method gets 2, 3 and 4 and the second gets 5, 6 and 7.
                                // So the editable column always sits between recorded (col - 1)
                                // and difference (col + 1), which SaveInPutValue relies on.
                                withBlock1.Count = checked(withBlock1.Count + 3);
                            }

                            int colcassysPlus;
                            int colInutMoney;
                            int colDifferrence;
                            colcassysPlus = checked(vsf.Cols.Count - 3);
                            colInutMoney = checked(vsf.Cols.Count - 2);
                            colDifferrence = checked(vsf.Cols.Count - 1);
                            vsf.Cols[colcassysPlus].Width = 60;
                            vsf.Cols[colInutMoney].Width = 60;
                            vsf.Cols[colDifferrence].Width = 60;

                            // All three columns carry the method text in row 0, which lets row 0
                            // merge into one header; SaveInPutValue reads the method from row 0 of
                            // the edited column.
                            vsf[0, colcassysPlus] = sPayMethod;
                            vsf[0, colInutMoney] = sPayMethod;
                            vsf[0, colDifferrence] = sPayMethod;


                            // Fill 
                            vsf[1, colcassysPlus] = "Tortaria R";
                            vsf[1, colInutMoney] = "Reëel";
                            vsf[1, colDifferrence] = "verschil";

                            {
                                var withBlock11 = vsf.Cols[colcassysPlus];
                                withBlock11.AllowEditing = false;
                                withBlock11.DataType = typeof(decimal);
                                withBlock11.Format = "C2";
                            }

                            {
                                var withBlock12 = vsf.Cols[colInutMoney];
                                // Only this middle column of each block accepts input; the
                                // recorded and difference columns are computed.
                                withBlock12.AllowEditing = true;
                                withBlock12.DataType = typeof(decimal);
                                withBlock12.Format = "C2";
                            }

                            {
                                var withBlock13 = vsf.Cols[colDifferrence];
                                withBlock13.AllowEditing = false;
                                withBlock13.DataType = typeof(decimal);
                                withBlock13.Format = "C2";
                            }


                            // Fill tortaria
                            for (int i = 2, loopTo = vsf.Rows.Count - 1; i <= loopTo; i++)
                            {
                                long lZ = Conversions.ToLong(vsf[i, "z"]);
                                backofficelibrary.lstItem User = (backofficelibrary.lstItem)vsf[i, "user"];
                                decimal dcTortaria = default;
                                decimal dcPC = default;

                                // Runs once per data row per method, so 10 rows and 3 methods cost
                                // 30 queries. A missing sum or receipt comes back NULL and leaves
                                // the value at 0.
                                sql = "Select ( select sum(fldamount)  from tblticketpay where fldticketid in (select fldticketid from tblticket where fldz = " + Conversions.ToString(lZ) + " and flduserid = " + Conversions.ToString(User.GetID()) + ") and fldpaymethod = @paymethod) as tortaria ,( select fldamount from tblrealreceipt where fldz = " + Conversions.ToString(lZ) + " and flduserid = " + Conversions.ToString(User.GetID()) + " and fldpaymethod = @paymethod) as input;";

                                cmd.CommandText = sql;
                                // The same command object is reused on every pass, so parameters
                                // are cleared first and exactly one @paymethod is bound.
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@paymethod", sPayMethod);
                                r = cmd.ExecuteReader();
                                if (r.Read())
                                {
                                    if (!Information.IsDBNull(RuntimeHelpers.GetObjectValue(r["tortaria"])))
                                        dcTortaria = Conversions.ToDecimal(r["tortaria"]);
                                    if (!Information.IsDBNull(RuntimeHelpers.GetObjectValue(r["input"])))
                                        dcPC = Conversions.ToDecimal(r["input"]);
                                }
                                r.Close();
                                vsf[i, colcassysPlus] = dcTortaria;
                                vsf[i, colInutMoney] = dcPC;
                                // Input minus Plus
                                vsf[i, colDifferrence] = decimal.Subtract(dcPC, dcTortaria);
                                // Colour is set only when the recorded amount is non-zero and
                                // differs from the entry. 100 recorded and 95 entered turns red;
                                // 100 and 110 turns green; 0 recorded and 20 entered stays
                                // uncoloured.
                                if (decimal.Compare(dcTortaria, 0m) != 0 & decimal.Compare(decimal.Subtract(dcTortaria, dcPC), 0m) != 0)
                                {
                                    if (decimal.Compare(decimal.Subtract(dcTortaria, dcPC), 0m) > 0)
                                    {
                                        vsf.SetCellStyle(i, colDifferrence, "cDifference");
                                    }

                                    else
                                    {
                                        vsf.SetCellStyle(i, colDifferrence, "cDifferencePositief");
                                    }
                                }
                            }
                        }

                        // Runs after all method columns exist, so each numeric column gets a
                        // total.
                        CalcTotals();
                    }

                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        var ex1 = ex;
                        // Any failure is shown in a message box; rows already added stay, and the
                        // finally block closes the connection and resumes layout.
                        Interaction.MsgBox(ex1.Message, MsgBoxStyle.OkOnly, null);
                        ProjectData.ClearProjectError();
                    }
                    finally
                    {
                        if (withBlock.State != ConnectionState.Closed)
                            withBlock.Close();
                        vsf.ResumeLayout();
                    }
                }
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Row and column come from the edit event. The Z is read from column 0, the user from
        /// column 1 and the method from row 0.
        /// </summary>
        private void SaveInPutValue(int row, int col)
        {
            long lZ = Conversions.ToLong(vsf[row, 0]);
            backofficelibrary.lstItem User = (backofficelibrary.lstItem)vsf[row, 1];
            string sPayMethod = Conversions.ToString(vsf[0, col]);
            decimal dcPC = default;
            // Input that is not numeric, including an empty cell, is stored and compared as 0.
            if (Versioned.IsNumeric(RuntimeHelpers.GetObjectValue(vsf[row, col])))
                dcPC = Conversions.ToDecimal(vsf[row, col]);
            // Conversion.Str always writes a period as decimal separator and a leading space for
            // non-negative values, hence the Trim: 12.5 becomes "12.5". MySQL REPLACE overwrites a
            // row that clashes on a unique key instead of adding a second one.
            string sql = "replace into tblrealreceipt (fldz,flduserid,fldpaymethod,fldamount)values(" + Conversions.ToString(lZ) + "," + Conversions.ToString(User.GetID()) + ",@method," + Strings.Trim(Conversion.Str(dcPC)) + ");";

            MySqlConnection c = new MySqlConnection(backofficemodule.connectdata);
            {
                var withBlock = c;
                try
                {
                    withBlock.Open();
                    var cmd = new MySqlCommand(sql, withBlock);
                    cmd.Parameters.AddWithValue("@method", sPayMethod);
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    var ex1 = ex;
                    Interaction.MsgBox(ex1.Message, MsgBoxStyle.OkOnly, null);
                    ProjectData.ClearProjectError();
                }
                finally
                {
                    if (withBlock.State != ConnectionState.Closed)
                        withBlock.Close();
                }
            }

            // Runs even when the save failed, so the grid can show a value that was not stored.
            decimal dcTortariaPlus = Conversions.ToDecimal(vsf[row, checked(col - 1)]);
            vsf[row, checked(col + 1)] = decimal.Subtract(dcPC, dcTortariaPlus);
            if (decimal.Compare(dcTortariaPlus, 0m) != 0 & decimal.Compare(decimal.Subtract(dcTortariaPlus, dcPC), 0m) != 0)
            {
                if (decimal.Compare(decimal.Subtract(dcTortariaPlus, dcPC), 0m) > 0)
                {
                    vsf.SetCellStyle(row, checked(col + 1), "cDifference");
                }
                else
                {
                    vsf.SetCellStyle(row, checked(col + 1), "cDifferencePositief");
                }
            }
            else
            {
                // When the colour rule does not apply, the difference cell takes the input cell's
                // style, which removes any earlier red or green.
                vsf.SetCellStyle(row, checked(col + 1), vsf.GetCellStyle(row, col));
            }
        }

        private void vsf_AfterEdit(object sender, RowColEventArgs e)
        {
            // The order matters: the value is saved and its difference updated first, then the
            // totals are rebuilt from the new values.
            SaveInPutValue(e.Row, e.Col);
            CalcTotals();
        }

        /// <summary>
        /// Subtotal(AggregateEnum.Clear) first removes earlier total rows, so repeated edits do not
        /// stack them. Each column from 2 to the last then gets a Sum with group column -1, which
        /// gives one total over all data rows, placed below the data.
        /// </summary>
        private void CalcTotals()
        {
            vsf.Subtotal(AggregateEnum.Clear);
            checked
            {
                int colStart = vsf.Cols.Count - 1;
                for (int col = 2; col <= colStart; col++)
                {
                    vsf.Subtotal(AggregateEnum.Sum, 0, -1, col, "Totaal voor{0}");
                }
            }
        }

        private void cbfromz_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Once loading is finished, changing either end of the Z range reloads the users and
            // resets the choice to all users.
            if (!blnLoad)
                GetUsers();
        }

        private void cbtoz_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!blnLoad)
                GetUsers();
        }

        private void vsf_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Example: "12" and "15" give "Financieel ==&gt; 12 &lt;-&gt; 15"; equal texts give
        /// "Financieel ==&gt; 12".
        /// </summary>
        private string GetTitle()
        {
            string sTitle = "Financieel ==> ";
            if (Operators.CompareString(cbfromz.Text, cbtoz.Text, false) == 0)
            {
                sTitle += cbfromz.Text;
            }
            else
            {
                sTitle += cbfromz.Text + " <-> " + cbtoz.Text;
            }

            return sTitle;
        }

        private void btPrint_Click(object sender, EventArgs e)
        {
            backofficemodule.PrintFlex(vsf, this, PrintGridFlags.None, true, GetTitle(), true);
        }

        private void btExcel_Click(object sender, EventArgs e)
        {
            backofficemodule.SaveExcel(vsf, GetTitle(), "book1");
        }

        private void btExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
