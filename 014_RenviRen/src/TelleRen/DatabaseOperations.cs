using System;
using System.Data;
using System.Data.SqlClient;

namespace TelleRen
{
    /// <summary>
    /// Runs SqlCommands for the whole library. A command without a connection gets one on
    /// Defaults.ConnectionString; a connection the caller already opened (and its transaction) is
    /// kept open, one opened here is closed again.
    /// </summary>
    public static class DatabaseOperations
    {
        public static object SqlExecuteScalar(SqlCommand command)
        {
            return Execute(command, c => c.ExecuteScalar());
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
