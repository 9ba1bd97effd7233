// Stand-in for Cassysdotnet.Main, the till program's own library (its product, user, table and payment screens),
// which is not here. Each call opens a plain window over the till database that the back office hands in,
// listing the rows that screen works on.
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Cassysdotnet
{
    public class Main
    {
        private string connectdata = "";
        private bool leg;

        public void DoSetLEG()
        {
            leg = true;
        }

        public void DoSetConnectdata(string connectdata)
        {
            this.connectdata = connectdata ?? "";
        }

        public void DoSetupProducts(bool modal)
        {
            ShowRows("Producten", "select * from tblproducts order by fldproductid;", null, modal);
        }

        public void DoSetUsers(bool modal)
        {
            ShowRows("Gebruikers", "select flduserid, fldusername from tblusers order by flduserid;", null, modal);
        }

        public void DoSetTables()
        {
            ShowRows("Locaties en tafels", null, null, true);
        }

        public void DoChangePayment(long z)
        {
            ShowRows("Betaalmethodes Z " + z,
                "select tblticketpay.* from tblticketpay where fldticketid in (select fldticketid from tblticket where fldz = @z) order by fldticketid;",
                z, true);
        }

        private void ShowRows(string title, string sql, long? z, bool modal)
        {
            var table = new DataTable();
            if (sql != null && connectdata.Length > 0)
            {
                try
                {
                    using (var conn = new MySqlConnection(connectdata))
                    using (var adapter = new MySqlDataAdapter(sql, conn))
                    {
                        if (z.HasValue) adapter.SelectCommand.Parameters.AddWithValue("@z", z.Value);
                        adapter.Fill(table);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Cassys");
                }
            }
            var form = new Form { Text = "Cassys (stand-in): " + title, Width = 800, Height = 500, StartPosition = FormStartPosition.CenterScreen };
            var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, DataSource = table, AllowUserToAddRows = false };
            form.Controls.Add(grid);
            form.Controls.Add(new Label { Dock = DockStyle.Top, Text = "Cassys" + (leg ? " (LEG)" : "") + ": " + title + " - het kassaprogramma zelf is hier niet aanwezig." });
            if (modal) form.ShowDialog();
            else form.Show();
        }
    }
}
