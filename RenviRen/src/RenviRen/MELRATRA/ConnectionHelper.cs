/*
 * Wraps XpoDefault so that every connection made here uses the single MS SQL Server connection
 * string below. Connect installs a process-wide default data layer. The other methods hand the
 * caller its own data store or data layer to hold and manage.
 */
namespace RenviRen.MELRATRA {
    using System;
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;

    public static class ConnectionHelper {
        public const string ConnectionString = "XpoProvider=MSSqlServer;data source=db.example;user id=<user>;password=<password>;initial catalog=MELRATRA;Persist Security Info=true";

        public static void Connect(AutoCreateOption autoCreateOption) {
            // GetDataLayer opens the provider with the given AutoCreateOption, which decides
            // whether missing tables and columns may be created.
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(ConnectionString, autoCreateOption);
            // Clears the default session so that the next use of it builds one on the data layer
            // just installed, instead of keeping one bound to the earlier layer.
            XpoDefault.Session = null;
        }

        public static IDataStore GetConnectionProvider(AutoCreateOption autoCreateOption) {
            return XpoDefault.GetConnectionProvider(ConnectionString, autoCreateOption);
        }

        /// <summary>
        /// The caller owns the returned disposables and must dispose them when it disconnects.
        /// </summary>
        public static IDataStore GetConnectionProvider(AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect) {
            return XpoDefault.GetConnectionProvider(ConnectionString, autoCreateOption, out objectsToDisposeOnDisconnect);
        }

        public static IDataLayer GetDataLayer(AutoCreateOption autoCreateOption) {
            return XpoDefault.GetDataLayer(ConnectionString, autoCreateOption);
        }
    }
}
