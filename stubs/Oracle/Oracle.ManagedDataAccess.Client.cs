// Stand-in for Oracle.ManagedDataAccess.Client (the Oracle client for .NET Framework, not served here): only the members
// BackOffice's frmRMSUpdater calls. There is no Oracle server nor TNS protocol on this machine: Open() tries the listener named by
// "Data Source" (host[:port], default port 1521) and, as the real client does when no listener answers, throws OracleException.
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Sockets;

namespace Oracle.ManagedDataAccess.Client
{
    public class OracleException : Exception
    {
        public OracleException(int number, string message) : base("ORA-" + number.ToString("00000") + ": " + message)
        {
            Number = number;
        }

        public int Number { get; private set; }
    }

    public class OracleConnection : IDisposable
    {
        public OracleConnection(string connectionString)
        {
            ConnectionString = connectionString;
            State = ConnectionState.Closed;
        }

        public string ConnectionString { get; set; }

        public ConnectionState State { get; private set; }

        public string DataSource
        {
            get
            {
                foreach (string part in (ConnectionString ?? "").Split(';'))
                {
                    string[] kv = part.Split(new[] { '=' }, 2);
                    if (kv.Length == 2 && kv[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                        return kv[1].Trim();
                }
                return "";
            }
        }

        /// <summary>
        /// Open never leaves the connection open, unlike the real client: with no listener it
        /// throws ORA-12541 or ORA-12170, and even when one answers it throws ORA-12637, so State
        /// stays Closed.
        /// </summary>
        public void Open()
        {
            string source = DataSource;
            string host = source;
            int port = 1521;
            int colon = source.LastIndexOf(':');
            if (colon > 0 && int.TryParse(source.Substring(colon + 1).Split('/')[0], out int p))
            {
                host = source.Substring(0, colon);
                port = p;
            }
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    if (!client.ConnectAsync(host, port).Wait(3000))
                        throw new OracleException(12170, "TNS:Connect timeout occurred");
                }
            }
            catch (OracleException)
            {
                throw;
            }
            catch (Exception)
            {
                throw new OracleException(12541, "TNS:no listener");
            }
            // A listener answers, but this stand-in speaks no TNS.
            throw new OracleException(12637, "Packet receive failed");
        }

        public void Close()
        {
            State = ConnectionState.Closed;
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class OracleParameter
    {
        public OracleParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; set; }

        public object Value { get; set; }
    }

    public class OracleParameterCollection : List<OracleParameter>
    {
        public OracleParameter Add(string name, object value)
        {
            OracleParameter parameter = new OracleParameter(name, value);
            base.Add(parameter);
            return parameter;
        }
    }

    public class OracleCommand : IDisposable
    {
        public OracleCommand(string commandText, OracleConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
            CommandType = CommandType.Text;
            Parameters = new OracleParameterCollection();
        }

        public string CommandText { get; set; }

        public OracleConnection Connection { get; set; }

        public CommandType CommandType { get; set; }

        public bool BindByName { get; set; }

        public OracleParameterCollection Parameters { get; private set; }

        private void EnsureOpen()
        {
            if (Connection == null || Connection.State != ConnectionState.Open)
                throw new InvalidOperationException("Connection must be open for this operation");
        }

        public int ExecuteNonQuery()
        {
            EnsureOpen();
            // This stub always returns 0, where the real client returns the rows affected. It is
            // reached only through EnsureOpen, which this stub never lets pass.
            return 0;
        }

        public OracleDataReader ExecuteReader()
        {
            EnsureOpen();
            return new OracleDataReader();
        }

        public void Dispose()
        {
        }
    }

    public class OracleDataReader : IDisposable
    {
        internal OracleDataReader()
        {
        }

        public bool Read()
        {
            // This stub's reader always returns false, so it has no rows.
            return false;
        }

        public void Close()
        {
        }

        public void Dispose()
        {
        }
    }
}
