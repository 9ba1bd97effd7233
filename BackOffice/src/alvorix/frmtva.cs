/*
 * Sums ticket-line amounts per VAT rate over a range of Z numbers, optionally for one terminal,
 * and shows net, VAT and gross amounts per rate in the grid with a total row. On load,
 * backofficemodule helpers fill the three dropdowns. The run button queries MySQL and fills vsTVA,
 * and printing and Excel export then reuse that grid with a title built from the current
 * selections. GetTitle and getTVA cast the selected Z items to lstItem, so both Z dropdowns need a
 * selection.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data;
using MySql.Data.MySqlClient;
using static alvorix.backofficelibrary;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using C1.Win.C1Preview;
using C1.C1Preview;

namespace alvorix
{
    public partial class frmtva : Form
    {
        public frmtva()
        {
            Load += frmtva_Load;
            InitializeComponent();
        }

        private void btExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btPrint_Click(object sender, EventArgs e)
        {
            backofficemodule.PrintFlex(vsTVA, this, C1.Win.C1FlexGrid.PrintGridFlags.None, true, Conversions.ToString(GetTitle("BTW")), false);
        }

        private object GetTitle(string description)
        {
            lstItem van = (lstItem)cbfromz.SelectedItem;
            lstItem tot = (lstItem)cbtoz.SelectedItem;
            // The title always names the start Z, e.g. "BTW ==> A".
            string iReturn = description + " ==> " + van.GetDescription();
            if (van.GetID() != tot.GetID())
            {
                iReturn += " <-> " + tot.GetDescription();
            }

            // Appends the selected terminal in brackets, giving for example "BTW ==> A <-> B
            // (T1)".
            iReturn = Conversions.ToString(Operators.AddObject(iReturn, Operators.ConcatenateObject(Operators.ConcatenateObject("   (", cbTerminal.SelectedItem), ")")));
            return iReturn;
        }

        private void btExcel_Click(object sender, EventArgs e)
        {
            backofficemodule.SaveExcel(vsTVA, Conversions.ToString(GetTitle("BTW")), "book1");
        }

        private void getTVA()
        {
            // With an empty connection string the click does nothing and the grid keeps its old
            // content.
            if (backofficemodule.connectdata.Length > 0)
            {
                var myconn = new MySqlConnection(backofficemodule.connectdata);
                try
                {
                    vsTVA.SuspendLayout();
                    // Leaves only the header row, so each run replaces earlier results.
                    vsTVA.Rows.Count = 1;
                    lstItem van = (lstItem)cbfromz.SelectedItem;
                    lstItem tot = (lstItem)cbtoz.SelectedItem;
                    myconn.Open();
                    string sql = "select sum(fldqty*fldprice) as sub ,fldtva from tblticketdetail where fldticketid in (select fldticketid from tblticket where fldz >= @fromz and fldz <= @toz";
                    // Index 0 is the first dropdown entry and adds no terminal filter. The
                    // parameter at the binding below uses the same test, so the SQL and its
                    // parameters stay matched.
                    if (cbTerminal.SelectedIndex > 0)
                        sql += " and fldterminal = @terminal";
                    sql += ")";
                    sql += " group by fldtva order by fldtva;";
                    var myconnCommand = new MySqlCommand(sql, myconn);
                    myconnCommand.Parameters.AddWithValue("@fromz", van.GetID());
                    myconnCommand.Parameters.AddWithValue("@toz", tot.GetID());
                    if (cbTerminal.SelectedIndex > 0)
                        myconnCommand.Parameters.AddWithValue("@terminal", Conversions.ToString(cbTerminal.SelectedItem));
                    var dr = myconnCommand.ExecuteReader();
                    while (dr.Read())
                    {
                        vsTVA.Rows.Count += 1;
                        int r = vsTVA.Rows.Count - 1;
                        vsTVA[r, 0] = Operators.ConcatenateObject(dr["fldtva"], "%");
                        decimal sub = Conversions.ToDecimal(dr["sub"]);
                        vsTVA[r, 3] = sub;
                        // The summed qty*price is treated as VAT-inclusive. For a rate of 21 and a
                        // sum of 121, the net is 121 / (1 + 21/100) = 100 and the VAT is 21.
                        // Column 0 holds the rate text, 1 the net amount, 2 the VAT and 3 the
                        // gross amount.
                        decimal value = Conversions.ToDecimal(Operators.DivideObject(sub, Operators.AddObject(1, Operators.DivideObject(dr["fldtva"], 100))));
                        vsTVA[r, 1] = value;
                        decimal tva = sub - value;
                        vsTVA[r, 2] = tva;
                    }

                    dr.Close();
                    int i = 1;
                    do
                    {
                        // A group column of -1 gives one grand-total row, placed below the data,
                        // summing columns 1 to 3 in turn.
                        vsTVA.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, 0, -1, i);
                        i += 1;
                    }
                    while (i <= 3);
                }
                catch (Exception ex)
                {
                    // On failure the grid is cut back to its header so no partial rows remain.
                    vsTVA.Rows.Count = 1;
                    MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    vsTVA.ResumeLayout();
                    if (myconn.State != ConnectionState.Closed)
                        myconn.Close();
                }
            }
        }

        private void btRun_Click(object sender, EventArgs e)
        {
            getTVA();
        }

        private void frmtva_Load(object sender, EventArgs e)
        {
            // GetZ and GetTerminals take an object by reference, so each combo box goes through a
            // local object and is cast back into its property.
            object cb = cbfromz;
            backofficemodule.GetZ(ref cb);
            cbfromz = (ToolStripComboBox)cb;
            cb = cbtoz;
            backofficemodule.GetZ(ref cb);
            cbtoz = (ToolStripComboBox)cb;
            cb = cbTerminal;
            backofficemodule.GetTerminals(ref cb);
            cbTerminal = (ToolStripComboBox)cb;
        }
    }
}
