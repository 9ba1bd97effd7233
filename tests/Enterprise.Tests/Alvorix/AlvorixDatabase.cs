using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

namespace Enterprise.Tests.Alvorix
{
    /// <summary>
    /// The till database the back office tests run on: database alvorix_test on the local MariaDB (user alvorix,
    /// password alvorix, as .ci/run sets up), made from the program's schema.sql and filled with sample.sql.
    /// </summary>
    public static class AlvorixDatabase
    {
        public const string Server = "server=127.0.0.1;port=3306;uid=alvorix;pwd=alvorix;Connection Timeout=10;";
        public const string ConnectionString = Server + "database=alvorix_test;";
        private static bool created;

        /// <summary>Puts the sample data back and points the program at it.</summary>
        public static void Reset()
        {
            if (!created)
            {
                using (var conn = new MySqlConnection(Server))
                {
                    conn.Open();
                    new MySqlCommand("DROP DATABASE IF EXISTS alvorix_test; CREATE DATABASE alvorix_test;", conn).ExecuteNonQuery();
                }
                Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")));
                created = true;
            }
            Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Alvorix", "sample.sql")));
            global::alvorix.backofficemodule.connectdata = ConnectionString;
            global::alvorix.backofficemodule.InitDB();
        }

        public static void Execute(string sql)
        {
            using (var conn = new MySqlConnection(ConnectionString))
            {
                conn.Open();
                new MySqlCommand(sql, conn).ExecuteNonQuery();
            }
        }

        public static object Scalar(string sql)
        {
            using (var conn = new MySqlConnection(ConnectionString))
            {
                conn.Open();
                return new MySqlCommand(sql, conn).ExecuteScalar();
            }
        }

        /// <summary>Chooses the Z with that number in a Z list the program filled.</summary>
        public static void SelectZ(ToolStripComboBox combo, long z)
        {
            foreach (global::alvorix.backofficelibrary.lstItem item in combo.Items)
                if (item.GetID() == z) combo.SelectedItem = item;
            Assert.Equal(z, ((global::alvorix.backofficelibrary.lstItem)combo.SelectedItem).GetID());
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>The grid row whose cell in that column shows the text, or -1.</summary>
        public static int FindRow(C1.Win.C1FlexGrid.C1FlexGrid grid, int col, string text)
        {
            for (int r = 0; r < grid.Rows.Count; r++)
                if (Convert.ToString(grid[r, col]) == text) return r;
            return -1;
        }

        public static int FindCol(C1.Win.C1FlexGrid.C1FlexGrid grid, int row, string text)
        {
            for (int c = 0; c < grid.Cols.Count; c++)
                if (Convert.ToString(grid[row, c]) == text) return c;
            return -1;
        }
    }
}
