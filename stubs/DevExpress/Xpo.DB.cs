// Stand-in for DevExpress XPO's database layer (DevExpress.Xpo.DB, .DB.Exceptions, .DB.Helpers): the connection
// provider that holds the SQL Server connection string, the result sets of raw SQL (SelectedData), stored-procedure
// parameters and the column-type names. Own code written from the callers.
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpo.DB
{
    public enum AutoCreateOption { DatabaseAndSchema, SchemaOnly, None, SchemaAlreadyExists }

    public enum SortingDirection { Ascending, Descending }

    public interface IDataStore
    {
        AutoCreateOption AutoCreateOption { get; }
    }

    /// <summary>Holds the connection string of the host (SQL Server, or XpoProvider=InMemoryDataStore); the XpoProvider=…; part is dropped when connecting.</summary>
    public class ConnectionProviderSql : IDataStore
    {
        public static int GlobalDefaultCommandTimeout = 30;

        /// <summary>
        /// The constructor keeps only the connection string and opens no connection. XPO's own SQL
        /// connection providers are built on an IDbConnection.
        /// </summary>
        public ConnectionProviderSql(string connectionString, AutoCreateOption autoCreateOption)
        {
            ConnectionString = connectionString;
            AutoCreateOption = autoCreateOption;
        }

        public string ConnectionString { get; private set; }
        public AutoCreateOption AutoCreateOption { get; private set; }

        /// <summary>True for XPO's in-memory provider (XpoProvider=InMemoryDataStore): its objects are kept in memory, not in tables.</summary>
        public static bool IsInMemory(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
                if (part.Replace(" ", "").Equals("XpoProvider=InMemoryDataStore", StringComparison.OrdinalIgnoreCase))
                    return true;
            return false;
        }

        public static string StripXpoProvider(string connectionString)
        {
            var parts = new List<string>();
            foreach (string part in connectionString.Split(';'))
                if (!part.TrimStart().StartsWith("XpoProvider=", StringComparison.OrdinalIgnoreCase) && part.Trim().Length > 0)
                    parts.Add(part);
            return string.Join(";", parts);
        }
    }

    public class MSSqlConnectionProvider : ConnectionProviderSql
    {
        public MSSqlConnectionProvider(string connectionString, AutoCreateOption autoCreateOption) : base(connectionString, autoCreateOption) { }
    }

    public class SelectStatementResultRow
    {
        public SelectStatementResultRow() { Values = new object[0]; }
        public SelectStatementResultRow(object[] values) { Values = values; }
        public object[] Values { get; set; }
        public object[] XmlValues { get { return Values; } set { Values = value; } }
    }

    public class SelectStatementResult
    {
        public SelectStatementResult() { Rows = new SelectStatementResultRow[0]; }
        public SelectStatementResult(params SelectStatementResultRow[] rows) { Rows = rows; }
        public SelectStatementResultRow[] Rows { get; set; }
    }

    public class SelectedData
    {
        public SelectedData() { ResultSet = new SelectStatementResult[0]; }
        public SelectedData(params SelectStatementResult[] resultSet) { ResultSet = resultSet; }
        public SelectStatementResult[] ResultSet { get; set; }
    }

    public class QueryParameterCollection : List<OperandValue>
    {
        public QueryParameterCollection() { }
        public QueryParameterCollection(params OperandValue[] parameters) : base(parameters) { }
    }

    public enum SprocParameterDirection { Input, Output, InputOutput, ReturnValue }

    public class SprocParameter
    {
        public SprocParameter() { }
        public SprocParameter(string parameterName) { ParameterName = parameterName; }
        public SprocParameter(string parameterName, object value) { ParameterName = parameterName; Value = value; }
        public string ParameterName { get; set; }
        public object Value { get; set; }
        public int? Size { get; set; }
        public DBColumnType? DbType { get; set; }
        public SprocParameterDirection Direction { get; set; }
    }

    public enum DBColumnType
    {
        Unknown, Boolean, Byte, SByte, Char, Decimal, Double, Single, Int32, UInt32, Int16, UInt16, Int64, UInt64,
        String, DateTime, Guid, TimeSpan, ByteArray, DateOnly, TimeOnly
    }

    public static class DBColumn
    {
        static readonly Dictionary<DBColumnType, Type> types = new Dictionary<DBColumnType, Type>
        {
            { DBColumnType.Unknown, typeof(object) }, { DBColumnType.Boolean, typeof(bool) }, { DBColumnType.Byte, typeof(byte) },
            { DBColumnType.SByte, typeof(sbyte) }, { DBColumnType.Char, typeof(char) }, { DBColumnType.Decimal, typeof(decimal) },
            { DBColumnType.Double, typeof(double) }, { DBColumnType.Single, typeof(float) }, { DBColumnType.Int32, typeof(int) },
            { DBColumnType.UInt32, typeof(uint) }, { DBColumnType.Int16, typeof(short) }, { DBColumnType.UInt16, typeof(ushort) },
            { DBColumnType.Int64, typeof(long) }, { DBColumnType.UInt64, typeof(ulong) }, { DBColumnType.String, typeof(string) },
            { DBColumnType.DateTime, typeof(DateTime) }, { DBColumnType.Guid, typeof(Guid) }, { DBColumnType.TimeSpan, typeof(TimeSpan) },
            { DBColumnType.ByteArray, typeof(byte[]) }, { DBColumnType.DateOnly, typeof(DateTime) }, { DBColumnType.TimeOnly, typeof(TimeSpan) },
        };

        public static Type GetType(DBColumnType type)
        {
            return types[type];
        }

        public static DBColumnType GetColumnType(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            foreach (var pair in types)
                if (pair.Value == type && pair.Key != DBColumnType.DateOnly && pair.Key != DBColumnType.TimeOnly)
                    return pair.Key;
            return DBColumnType.Unknown;
        }

        internal static DbType GetDbType(DBColumnType type)
        {
            switch (type)
            {
                case DBColumnType.Boolean: return System.Data.DbType.Boolean;
                case DBColumnType.Byte: return System.Data.DbType.Byte;
                case DBColumnType.Decimal: return System.Data.DbType.Decimal;
                case DBColumnType.Double: return System.Data.DbType.Double;
                case DBColumnType.Single: return System.Data.DbType.Single;
                case DBColumnType.Int16: return System.Data.DbType.Int16;
                case DBColumnType.Int32: return System.Data.DbType.Int32;
                case DBColumnType.Int64: return System.Data.DbType.Int64;
                case DBColumnType.DateTime: return System.Data.DbType.DateTime;
                case DBColumnType.Guid: return System.Data.DbType.Guid;
                case DBColumnType.ByteArray: return System.Data.DbType.Binary;
                case DBColumnType.TimeSpan: return System.Data.DbType.Time;
                default: return System.Data.DbType.String;
            }
        }
    }
}

namespace DevExpress.Xpo.DB.Exceptions
{
    /// <summary>A SQL statement that the host (SQL Server) refused.</summary>
    public class SqlExecutionErrorException : Exception
    {
        /// <summary>
        /// The message is the inner exception's message alone. XPO's SqlExecutionErrorException
        /// also names the SQL text and its parameters in its message.
        /// </summary>
        public SqlExecutionErrorException(string sql, string parameters, Exception innerException)
            : base(innerException.Message, innerException)
        {
            Sql = sql;
            Parameters = parameters;
        }
        public string Sql { get; private set; }
        public string Parameters { get; private set; }
    }
}

namespace DevExpress.Xpo.DB.Helpers
{
    /// <summary>Marks the namespace that the model's files name in their usings.</summary>
    internal static class NamespaceMarker { }
}
