using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace TelleRen.DataSources
{
    /// <summary>
    /// What the hand-written TableAdapters share: the connection (Defaults.ConnectionString when
    /// none is given) and the transaction of the caller, and ClearBeforeFill.
    /// </summary>
    public abstract class TableAdapterBase : Component
    {
        public SqlConnection Connection { get; set; }

        public SqlTransaction Transaction { get; set; }

        public bool ClearBeforeFill { get; set; } = true;

        protected SqlCommand CreateCommand(string commandText, CommandType commandType)
        {
            if (Connection == null)
                Connection = new SqlConnection(Defaults.ConnectionString);
            return new SqlCommand(commandText, Connection, Transaction) { CommandType = commandType };
        }

        protected static void AddParameter(SqlCommand command, string name, object value)
        {
            command.Parameters.AddWithValue(name, value ?? DBNull.Value);
        }

        protected int FillTable(SqlCommand command, DataTable dataTable)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return RunOpen(command, () => adapter.Fill(dataTable));
            }
        }

        /// <summary>
        /// Opens the connection when it is closed and closes it again afterwards; an open one stays
        /// open.
        /// </summary>
        protected static int RunOpen(SqlCommand command, Func<int> run)
        {
            bool openedHere = command.Connection.State != ConnectionState.Open;
            if (openedHere)
                command.Connection.Open();
            try
            {
                return run();
            }
            finally
            {
                if (openedHere)
                    command.Connection.Close();
            }
        }
    }
}
