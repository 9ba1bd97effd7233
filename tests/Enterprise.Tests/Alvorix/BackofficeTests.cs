/*
 * Runs the back office screens of the till program against a database that is restored before
 * every test. The constructor calls Reset, which builds the schema once per process, reloads
 * sample.sql and points backofficemodule at alvorix_test. Most tests open a form, pick a Z range
 * with SelectZ, click Run, and then find grid rows and columns by the text they show with FindRow
 * and FindCol, so the tests do not depend on where the columns and rows fall. Some tests check the
 * saved rows with Scalar after the form is disposed. Because of the "alvorix" collection, xUnit
 * runs these tests one at a time, since they all share one database and the static connection
 * setting.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using alvorix;
using Xunit;
using static Enterprise.Tests.Alvorix.AlvorixDatabase;

namespace Enterprise.Tests.Alvorix
{
    // The back office's screens on the sample till data (tests/Enterprise.Tests/Alvorix/sample.sql), one after another.
    [Collection("alvorix")]
    public class BackofficeTests
    {
        public BackofficeTests()
        {
            // xUnit creates a new instance for each test, so every test starts from the sample
            // data. This also restores connectdata after the test that blanks it.
            Reset();
        }

        [Fact]
        public void ConnectionFile_PlainTextIsEncryptedAndTheWrittenLineReadsBack()
        {
            using (var main = new frmBackofficeMain())
            {
                string plain = "server=127.0.0.1;database=alvorix_test;uid=alvorix;pwd=alvorix;";
                string encrypted = main.Encrypt(plain);
                // The encrypted text must not keep the plain connection string readable at its
                // start.
                Assert.False(encrypted.StartsWith("server"));
                // The file is written with WriteLine and read back whole.
                Assert.Equal(plain, main.Decrypt(encrypted + Environment.NewLine));
                // Text that was never encrypted decrypts to an empty string and does not throw.
                Assert.Equal("", main.Decrypt("not encrypted"));
            }
        }

        [Fact]
        public void Payments_PerUserAndMethodOverTheZRange_WithTotals()
        {
            using (var frm = new frmPayments())
            {
                frm.Show();
                SelectZ(frm.cbfromz, 1);
                SelectZ(frm.cbtoz, 2);
                frm.btRun.PerformClick();
                var grid = frm.vsPayments;
                // Row 0 holds the pay method headers and column 1 holds the user names.
                int cash = FindCol(grid, 0, "CASH"), card = FindCol(grid, 0, "CARD");
                int anna = FindRow(grid, 1, "Anna"), bert = FindRow(grid, 1, "Bert");
                Assert.Equal(14.00m, Convert.ToDecimal(grid[anna, cash]));
                Assert.Equal(3.00m, Convert.ToDecimal(grid[anna, card]));
                // Convert.ToDecimal turns a null cell into 0, so this passes whether Bert's cash
                // cell is empty or shows zero.
                Assert.Equal(0m, Convert.ToDecimal(grid[bert, cash]));
                Assert.Equal(2.00m, Convert.ToDecimal(grid[bert, card]));
                Assert.Equal(4, grid.Rows.Count);
                // Four rows are the header, Anna, Bert and a total row. The card total in row 3 is
                // Anna's 3.00 plus Bert's 2.00, which is 5.00.
                Assert.Equal(5.00m, Convert.ToDecimal(grid[3, card]));
            }
        }

        [Fact]
        public void Vat_PerRateOverTheZRange_AllTerminalsOrOne()
        {
            using (var frm = new frmtva())
            {
                frm.Show();
                SelectZ(frm.cbfromz, 1);
                SelectZ(frm.cbtoz, 1);
                frm.btRun.PerformClick();
                var grid = frm.vsTVA;
                int r21 = FindRow(grid, 0, "21%"), r6 = FindRow(grid, 0, "6%");
                // Column 3 holds the amount including VAT for each rate.
                Assert.Equal(7.00m, Convert.ToDecimal(grid[r21, 3]));
                Assert.Equal(4.00m, Convert.ToDecimal(grid[r6, 3]));
                // The net amount in column 1 is 7 / 1.21 ≈ 5.7851, and the VAT in column 2 is 7 −
                // 5.7851 ≈ 1.2149. Both are compared at 4 decimals so that rounding in the form
                // does not fail the test.
                Assert.Equal(Math.Round(7m / 1.21m, 4), Math.Round(Convert.ToDecimal(grid[r21, 1]), 4));
                Assert.Equal(Math.Round(7m - 7m / 1.21m, 4), Math.Round(Convert.ToDecimal(grid[r21, 2]), 4));

                // Choosing one terminal and running again narrows the same Z range to that till's
                // tickets.
                frm.cbTerminal.SelectedItem = "KASSA1";
                frm.btRun.PerformClick();
                Assert.Equal(5.00m, Convert.ToDecimal(grid[FindRow(grid, 0, "21%"), 3]));
                Assert.Equal(9.00m, Convert.ToDecimal(grid[grid.Rows.Count - 1, 3]));
            }
        }

        [Fact]
        public void VatPerMonth_PerTerminalAndRate_WithTotals()
        {
            using (var frm = new frmtvapermonth())
            {
                frm.Show();
                // The month is chosen by its year-month text.
                frm.cbMonth.SelectedItem = "2026-11";
                frm.btRun.PerformClick();
                var grid = frm.vsTVA;
                int kassa1 = FindRow(grid, 1, "KASSA1"), kassa2 = FindRow(grid, 1, "KASSA2");
                // The string indexer addresses the grid columns by their names: one per rate, plus
                // "total".
                Assert.Equal(5.00m, Convert.ToDecimal(grid[kassa1, "21%"]));
                Assert.Equal(12.00m, Convert.ToDecimal(grid[kassa1, "6%"]));
                // KASSA1's total is 5.00 at 21% plus 12.00 at 6%, which is 17.00.
                Assert.Equal(17.00m, Convert.ToDecimal(grid[kassa1, "total"]));
                Assert.Equal(2.00m, Convert.ToDecimal(grid[kassa2, "21%"]));
                int total = FindRow(grid, 0, "Totaal");
                // The total row is found by its "Totaal" label in column 0. Its 19.00 is KASSA1's
                // 17.00 plus KASSA2's 2.00.
                Assert.Equal(19.00m, Convert.ToDecimal(grid[total, "total"]));
            }
        }

        [Fact]
        public void VatPerMonth_LeavesOutATicketAtMidnightOfTheNextMonth()
        {
            // Adds a 2.00 ticket stamped exactly at midnight on the first of December.
            Execute("INSERT INTO tblticket (fldticketid,fldz,flduserid,fldterminal,flddatetime) VALUES (5,3,2,'KASSA2','2026-12-01 00:00:00');" +
                "INSERT INTO tblticketdetail (fldticketid,fldproductid,fldqty,fldprice,fldtva) VALUES (5,5,1,2.00,21);");
            using (var frm = new frmtvapermonth())
            {
                frm.Show();
                frm.cbMonth.SelectedItem = "2026-11";
                frm.btRun.PerformClick();
                // The November total must stay 19.00. Counting the midnight ticket would make it
                // 21.00.
                Assert.Equal(19.00m, Convert.ToDecimal(frm.vsTVA[FindRow(frm.vsTVA, 0, "Totaal"), "total"]));
            }
        }

        [Fact]
        public void PriceChange_UpdatesTheEditedProductAndLeavesAnAuditAction()
        {
            using (var frm = new frmPriceChange())
            {
                frm.Show();
                var grid = frm.vsProducts;
                // The product named "Korting" must not be listed for price changes.
                Assert.Equal(-1, FindRow(grid, 1, "Korting"));
                int koffie = FindRow(grid, 1, "Koffie");
                grid[koffie, "price1"] = 2.80m;
                grid[koffie, "btw1"] = 12;
                // The form's AfterEdit handler is invoked by reflection on the cells set from
                // code, so the row counts as edited when Save runs.
                Call(frm, "vsProducts_AfterEdit", grid, new C1.Win.C1FlexGrid.RowColEventArgs(koffie, 2));
                frm.btSave.PerformClick();
            }
            // Koffie is product 3, and its new price and VAT rate are stored.
            Assert.Equal(2.80m, Convert.ToDecimal(Scalar("select fldprice1 from tblproducts where fldproductid = 3")));
            Assert.Equal(12, Convert.ToInt32(Scalar("select fldtva1 from tblproducts where fldproductid = 3")));
            // Product 4 keeps its 4.00, so Save writes only the edited row.
            Assert.Equal(4.00m, Convert.ToDecimal(Scalar("select fldprice1 from tblproducts where fldproductid = 4")));
            // Exactly one audit action 15 that names Koffie is written.
            Assert.Equal(1L, Convert.ToInt64(Scalar("select count(*) from tblactions where fldaction = 15 and fldinfo like '%Koffie%'")));
            // Scalar returns the first row, so the action's terminal must be this machine's name.
            Assert.Equal(Environment.MachineName, Convert.ToString(Scalar("select fldterminal from tblactions")));
        }

        [Fact]
        public void Wallet_ReceiptsAgainstTurnoverPerZ()
        {
            using (var frm = new frmWallet())
            {
                frm.Show();
                SelectZ(frm.cbfromz, 1);
                SelectZ(frm.cbtoz, 2);
                frm.btRun.PerformClick();
                var grid = frm.vsReceipt;
                // The first data row's Z label starts with the Z number followed by " > ".
                Assert.StartsWith("1 > ", Convert.ToString(grid[1, "z"]));
                Assert.Equal(11.00m, Convert.ToDecimal(grid[1, "omzet"]));
                Assert.Equal(9.00m, Convert.ToDecimal(grid[1, "CASH"]));
                Assert.Equal(1.50m, Convert.ToDecimal(grid[1, "CARD"]));
                // The difference is turnover minus receipts: 11.00 − (9.00 + 1.50) = 0.50.
                Assert.Equal(0.50m, Convert.ToDecimal(grid[1, "difference"]));
                Assert.Equal(8.00m, Convert.ToDecimal(grid[2, "difference"]));
                // The third row holds 8.50, which is the first Z's 0.50 plus the second Z's 8.00.
                Assert.Equal(8.50m, Convert.ToDecimal(grid[3, "difference"]));
            }
        }

        [Fact]
        public void Finances_CountedMoneyIsComparedMarkedSavedAndReadBack()
        {
            using (var frm = new frmFinances())
            {
                frm.Show();
                SelectZ(frm.cbfromz, 1);
                SelectZ(frm.cbtoz, 1);
                frm.btRun.PerformClick();
                var grid = frm.vsf;
                int bert = FindRow(grid, 1, "Bert"), anna = FindRow(grid, 1, "Anna");
                int card = FindCol(grid, 0, "CARD"), cash = FindCol(grid, 0, "CASH");
                // Each pay method has three columns: booked, counted one column to the right, and
                // the difference two to the right.
                Assert.Equal(2.00m, Convert.ToDecimal(grid[bert, card]));
                Assert.Equal(1.50m, Convert.ToDecimal(grid[bert, card + 1]));
                // Bert counted 1.50 against 2.00 booked, so the difference is −0.50 and the cell
                // is shown in red.
                Assert.Equal(-0.50m, Convert.ToDecimal(grid[bert, card + 2]));
                Assert.Equal(Color.Red, grid.GetCellStyle(bert, card + 2).BackColor);

                // Anna counts more cash than the till booked.
                grid[anna, cash + 1] = 9.50m;
                Call(frm, "vsf_AfterEdit", grid, new C1.Win.C1FlexGrid.RowColEventArgs(anna, cash + 1));
                // A positive difference is shown in green.
                Assert.Equal(Color.Green, grid.GetCellStyle(anna, cash + 2).BackColor);
            }
            // The counted amount is saved for Z 1, user 1 and CASH, and it is read after the form
            // is disposed.
            Assert.Equal(9.50m, Convert.ToDecimal(Scalar("select fldamount from tblrealreceipt where fldz = 1 and flduserid = 1 and fldpaymethod = 'CASH'")));
            using (var frm = new frmFinances())
            {
                frm.Show();
                SelectZ(frm.cbfromz, 1);
                SelectZ(frm.cbtoz, 1);
                frm.btRun.PerformClick();
                var grid = frm.vsf;
                int anna = FindRow(grid, 1, "Anna"), cash = FindCol(grid, 0, "CASH");
                // A freshly opened form reads the saved 9.50 back and recomputes the difference as
                // 9.50 − 9.00 = 0.50.
                Assert.Equal(9.50m, Convert.ToDecimal(grid[anna, cash + 1]));
                Assert.Equal(0.50m, Convert.ToDecimal(grid[anna, cash + 2]));
            }
        }

        [Fact]
        public void Finances_AnAmountTheDatabaseRefusesIsReported()
        {
            using (var frm = new frmFinances())
            {
                frm.Show();
                SelectZ(frm.cbfromz, 1);
                SelectZ(frm.cbtoz, 1);
                frm.btRun.PerformClick();
                var grid = frm.vsf;
                int anna = FindRow(grid, 1, "Anna"), cash = FindCol(grid, 0, "CASH");
                // Too large for the amount column, so the database keeps the counted 9.00.
                grid[anna, cash + 1] = 1000000000m;
                // Exactly one message box must be shown and answered while the handler runs.
                Assert.Single(Enterprise.Tests.ReportEngineTests.ReportEngineRun.AnsweringMessageBoxes(
                    () => Call(frm, "vsf_AfterEdit", grid, new C1.Win.C1FlexGrid.RowColEventArgs(anna, cash + 1))));
            }
            // The stored amount is unchanged after the refused update.
            Assert.Equal(9.00m, Convert.ToDecimal(Scalar("select fldamount from tblrealreceipt where fldz = 1 and flduserid = 1 and fldpaymethod = 'CASH'")));
        }

        [Fact]
        public void Finances_RunBeforeAConnectionIsChosenLeavesTheGridEmpty()
        {
            // With no connection string, clicking Run must neither throw nor add rows, so the grid
            // keeps its 2 rows.
            global::alvorix.backofficemodule.connectdata = "";
            using (var frm = new frmFinances())
            {
                frm.Show();
                frm.btRun.PerformClick();
                Assert.Equal(2, frm.vsf.Rows.Count);
            }
        }

        [Fact]
        public void Products_SoldPerProductOverTheZRange()
        {
            using (var frm = new frmProducts())
            {
                frm.Show();
                SelectZ(frm.cbfromz, 1);
                SelectZ(frm.cbtoz, 1);
                frm.btRun.PerformClick();
                var grid = frm.vsProducts;
                // Product names are in column 2, and the product group is in the column named
                // "group".
                int koffie = FindRow(grid, 2, "Koffie");
                Assert.Equal("Dranken", grid[koffie, "group"]);
                Assert.Equal(2m, Convert.ToDecimal(grid[koffie, "qty"]));
                Assert.Equal(5.00m, Convert.ToDecimal(grid[koffie, "total"]));
                // The last row totals all products over Z 1: 11.00.
                Assert.Equal(11.00m, Convert.ToDecimal(grid[grid.Rows.Count - 1, "total"]));
            }
        }

        [Fact]
        public void ZReport_TicketsPaymentsAndVatOverTheZRange()
        {
            using (var frm = new frmz())
            {
                frm.Show();
                SelectZ(frm.cbfromz, 1);
                SelectZ(frm.cbtoz, 2);
                frm.btRun.PerformClick();
                var grid = frm.vsZ;
                // The report rows are found by their label in column 1, and the values are in the
                // columns named "count", "amount" and "tva".
                int tickets = FindRow(grid, 1, "Tickets"), cash = FindRow(grid, 1, "CASH"), vat6 = FindRow(grid, 1, "BTW 6%");
                // Z 1 and Z 2 together hold three tickets, which total 19.00.
                Assert.Equal(3L, Convert.ToInt64(grid[tickets, "count"]));
                Assert.Equal(19.00m, Convert.ToDecimal(grid[tickets, "amount"]));
                Assert.Equal(14.00m, Convert.ToDecimal(grid[cash, "amount"]));
                Assert.Equal(12.00m, Convert.ToDecimal(grid[vat6, "amount"]));
                // The VAT in 12.00 at 6% is 12 − 12 / 1.06 ≈ 0.6792.
                Assert.Equal(Math.Round(12m - 12m / 1.06m, 4), Math.Round(Convert.ToDecimal(grid[vat6, "tva"]), 4));
            }
        }

        [Fact]
        public void SelectZ_GivesTheChosenZ()
        {
            using (var frm = new frmSelectZ())
            {
                frm.Show();
                Assert.Equal(3, frm.cbZ.Items.Count);
                frm.cbZ.SelectedIndex = 1;
                // Index 1 gives Z 2, so the Zs are listed in ascending order.
                Assert.Equal(2L, frm.SelectedZ);
            }
        }

        [Fact]
        public void PrintFlex_ShowsTheGridsPageInThePreview()
        {
            using (var frm = new frmPayments())
            {
                frm.Show();
                // Run and Print are clicked without choosing a Z, so the form's default range is
                // used.
                frm.btRun.PerformClick();
                frm.btPrint.PerformClick();
                frmPreview preview = null;
                // The preview opens as a separate form, so it is looked up among the application's
                // open forms.
                foreach (Form open in Application.OpenForms)
                    if (open is frmPreview p) preview = p;
                Assert.NotNull(preview);
                // The preview must show the very PrintDocument that the grid prepared.
                Assert.Same(frm.vsPayments.PrintParameters.PrintDocument, preview.C1PrintPreviewControl1.Document);
                Assert.StartsWith("Betalingen ==> 3 : ", frm.vsPayments.PrintParameters.Header);
                // The preview is not disposed along with frm, so it is closed here.
                preview.Close();
            }
        }
    }
}
