using System;
using System.Data;
using System.Data.SqlClient;
using TelleRen.Properties;

namespace TelleRen
{
    /// <summary>
    /// Runs SqlCommands for the whole library. A command without a connection gets one on
    /// Defaults.ConnectionString; a connection the caller already opened (and its transaction) is
    /// kept open, one opened here is closed again.
    /// </summary>
    public static class DatabaseOperations
    {
        public enum RemoteConnectionStringType
        {
            StoreServer,
            CentralServer
        }

        public static object SqlExecuteScalar(SqlCommand command)
        {
            return Execute(command, c => c.ExecuteScalar());
        }

        public static int SqlExecuteNonQuery(SqlCommand command)
        {
            return Execute(command, c => c.ExecuteNonQuery());
        }

        public static DataTable SqlFillDataTable(SqlCommand command)
        {
            return Execute(command, c =>
            {
                DataTable table = new DataTable();
                using (SqlDataAdapter adapter = new SqlDataAdapter(c))
                {
                    adapter.Fill(table);
                }
                return table;
            });
        }

        /// <summary>
        /// Opens the connection once; on failure logs the error, shows the message of the server
        /// type and returns false.
        /// </summary>
        public static bool ValidateRemoteConnection(string connectionString, RemoteConnectionStringType connectionType)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    connection.Open();
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorHandling.WriteExceptionToDisk(ex);
                if (connectionType == RemoteConnectionStringType.CentralServer)
                    Messages.ShowMessageExclamation(Resources.DatabaseOperationsTheConnectionCouldNotBeEstablishedWithHeadquarter);
                else
                    Messages.ShowMessageExclamation(Resources.DatabaseOperationsTheConnectionCouldNotBeEstablishedWithStoreServer);
                return false;
            }
        }

        private static T Execute<T>(SqlCommand command, Func<SqlCommand, T> run)
        {
            if (command.Connection == null)
                command.Connection = new SqlConnection(Defaults.ConnectionString);

            bool openedHere = false;
            if (command.Connection.State != ConnectionState.Open)
            {
                command.Connection.Open();
                openedHere = true;
            }
            try
            {
                return run(command);
            }
            finally
            {
                if (openedHere)
                    command.Connection.Close();
            }
        }
    }
}
