/*
 * Builds a month-by-month VAT report for each terminal in a grid, reading from a MySQL database.
 * On load, the month list is filled with distinct year-month values from ticket timestamps, newest
 * first, and the first one is selected. Run reads the selected month and makes one grid column for
 * each VAT rate found in that month's ticket details, plus a total column. A second query fills
 * one row per terminal, and a final row holds the column totals. Print and Excel send the grid out
 * under a title made from a description and the selected month text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MySql.Data.MySqlClient;

namespace alvorix
{
    public partial class frmtvapermonth : Form
    {

        public frmtvapermonth()
        {
            // The load handler fills the month list, and Run reads its selected item, so the list
            // must be filled before any report can run.
            Load += frmtva_Load;
            InitializeComponent();
        }

        private void btExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btPrint_Click(object sender, EventArgs e)
        {
            // The printed title is "BTW ==> " followed by the month text shown in the combo.
            backofficemodule.PrintFlex(vsTVA, this, 0, true, (string)GetTitle("BTW"), false);
        }

        private object GetTitle(string description)
        {
            string month = cbMonth.Text;
            string printtitle = description + " ==> " + month;
            return printtitle;
        }

        private void btExcel_Click(object sender, EventArgs e)
        {
            backofficemodule.SaveExcel(vsTVA, (string)GetTitle("BTW per maand"), "book1");
        }

        private void getTVA()
        {
            // With an empty connection string nothing happens and the grid keeps its previous
            // contents.
            if (backofficemodule.connectdata.Length > 0)
            {
                var connection = new MySqlConnection(backofficemodule.connectdata);
                {
                    var withBlock = vsTVA;
                    var tva = new List<string>() { };
                    try
                    {
                        withBlock.SuspendLayout();
                        // Cutting the grid back to the header row lets a rerun replace the
                        // previous report instead of adding to it.
                        vsTVA.Rows.Count = 1;
                        // With no month selected, SelectedIndex is -1 and this line throws, which
                        // the catch shows as a message. Adding "-01" gives the first day of the
                        // month, which is the lower bound of the half-open range up to one month
                        // later.
                        string yearmonth = cbMonth.Items[cbMonth.SelectedIndex].ToString() + "-01";
                        connection.Open();
                        string tvaTitlesSql = "SELECT fldtva FROM tblticketdetail WHERE fldticketid IN (SELECT fldticketid FROM tblticket WHERE flddatetime >= @yearmonth AND flddatetime < date_add(@yearmonth,INTERVAL 1 MONTH) ) GROUP BY fldtva;";
                        var command = new MySqlCommand(tvaTitlesSql, connection);
                        command.Parameters.AddWithValue("@yearmonth", yearmonth);
                        MySqlDataReader reader = command.ExecuteReader();
                        {
                            var withBlock1 = vsTVA;
                            // Column 0 is the fixed column and column 1 is the terminal, so rate
                            // columns start at index 2.
                            withBlock1.Cols.Count = checked(1 + 1);
                            while (reader.Read())
                            {
                                withBlock1.Cols.Count = checked(withBlock1.Cols.Count + 1);
                                int lastcol = checked(withBlock1.Cols.Count - 1);
                                // The caption and name are the rate text plus "%", the same text
                                // the second query uses as its column alias, so reader[colname]
                                // and the grid column line up by name.
                                withBlock1.Cols[lastcol].Caption = reader["fldtva"] + "%";
                                withBlock1.Cols[lastcol].DataType = typeof(decimal);
                                withBlock1.Cols[lastcol].Name = reader["fldtva"] + "%";
                                tva.Add(Conversions.ToString(reader["fldtva"]));
                            }

                            reader.Close();
                            withBlock1.Cols.Count = checked(withBlock1.Cols.Count + 1);
                            // Total column
                            int tcol = checked(withBlock1.Cols.Count - 1);
                            withBlock1.Cols[tcol].Caption = "totaal";
                            withBlock1.Cols[tcol].DataType = typeof(decimal);
                            withBlock1.Cols[tcol].Name = "total";
                        }

                        // One correlated subquery is added per rate, each bound as @tva0, @tva1
                        // and so on. Single quotes in the alias are doubled so the quoted alias
                        // stays valid.
                        var sql = "SELECT fldterminal";
                        int tvaIndex = 0;
                        foreach (string tvaValue in tva)
                        {
                            string parameterName = "@tva" + tvaIndex;
                            sql = sql + ",IFNULL(SUM((SELECT SUM(fldqty*fldprice) FROM tblticketdetail WHERE fldtva = " + parameterName + " AND fldticketid = tblticket.fldticketid)),0) AS '" + tvaValue.Replace("'", "''") + "%'";
                            // The command is reused, so @yearmonth from the first query stays
                            // bound for this one.
                            command.Parameters.AddWithValue(parameterName, Strings.Trim(Conversion.Str(tvaValue)));
                            tvaIndex++;
                        }

                        sql = sql + " FROM tblticket WHERE flddatetime >= @yearmonth AND flddatetime < DATE_ADD(@yearmonth,INTERVAL 1 MONTH) GROUP BY fldterminal;";
                        command.CommandText = sql;
                        reader = command.ExecuteReader();
                        var withBlock2 = vsTVA;
                        withBlock2.Rows.Count = 1;
                        while (reader.Read())
                        {
                            withBlock2.Rows.Count = checked(withBlock2.Rows.Count + 1);
                            int n = checked(withBlock2.Rows.Count - 1);
                            // rs holds this terminal's row total. For example, rates 6 and 21 with
                            // sums 10 and 5 give 15.
                            decimal rs = 0m;
                            withBlock2[n, "terminal"] = reader["fldterminal"];
                            foreach (string tvaValue in tva)
                            {
                                string colname = tvaValue + "%";
                                // The "fixed" format writes each amount as text with two decimals
                                // into a decimal-typed column.
                                withBlock2[n, colname] = Strings.Format(reader[colname], "fixed");
                                rs = Conversions.ToDecimal(Operators.AddObject(rs, reader[colname]));
                            }

                            withBlock2[n, "total"] = Strings.Format(rs, "fixed");
                        }

                        reader.Close();
                        // The footer row is added after the data rows. The inner loop runs from
                        // row 1 to Count-2, so it leaves out the header and the footer itself.
                        withBlock2.Rows.Count = checked(withBlock2.Rows.Count + 1);
                        int nr = checked(withBlock2.Rows.Count - 1);
                        withBlock2[nr, 0] = "Totaal";
                        int totcol = checked(withBlock2.Cols.Count - 1);
                        var loopTo1 = totcol;
                        // Summing runs from column 2 through the total column, so the footer's
                        // total cell is the sum of all the row totals.
                        for (int tvacnt = 2; tvacnt <= loopTo1; tvacnt++)
                        {
                            decimal rs = 0m;
                            var loopTo2 = checked(withBlock2.Rows.Count - 2);
                            for (int rowcnt = 1; rowcnt <= loopTo2; rowcnt++)
                                rs = decimal.Add(rs, Conversions.ToDecimal(withBlock2[rowcnt, tvacnt]));
                            withBlock2[nr, tvacnt] = Strings.Format(rs, "fixed");
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        // Sizing the columns and resuming layout happen even after an error, and
                        // the connection is closed only if it was opened.
                        vsTVA.AutoSizeCols();
                        withBlock.ResumeLayout();
                        if (connection.State != ConnectionState.Closed)
                            connection.Close();
                    }
                }
            }
        }

        private void btRun_Click(object sender, EventArgs e)
        {
            getTVA();
        }

        private void frmtva_Load(object sender, EventArgs e)
        {
            if (backofficemodule.connectdata.Length > 0)
            {
                var connection = new MySqlConnection(backofficemodule.connectdata);
                try
                {
                    // Year Month overzicht
                    var sqlCommand = "SELECT DATE_FORMAT(flddatetime,'%Y-%m') AS 'maand' FROM tblticket GROUP BY YEAR(flddatetime),MONTH(flddatetime) ORDER BY flddatetime DESC;";
                    connection.Open();
                    var command = new MySqlCommand(sqlCommand, connection);
                    MySqlDataReader reader = command.ExecuteReader();
                    while (reader.Read())
                        cbMonth.Items.Add(reader["maand"]);
                    reader.Close();
                    if (cbMonth.Items.Count > 0)
                        cbMonth.SelectedIndex = 0;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    connection.Close();
                }
            }
        }
    }
}
