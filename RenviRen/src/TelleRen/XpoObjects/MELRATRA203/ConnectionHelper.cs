/*
 * Builds XPO connections from one fixed connection string to a local SQL Server catalog using
 * Windows authentication. The AutoCreateOption passed in decides whether XPO may create or update
 * the schema.
 */
using DevExpress.Xpo .DB;
using System;


namespace TelleRen.XpoObjects.MELRATRA203
{
    public static class ConnectionHelper
    {
        public const string ConnectionString =
                     "XpoProvider=MSSqlServer;data source=localhost;integrated security=SSPI;initial catalog=MELRATRA203";

        public static void Connect(AutoCreateOption autoCreateOption)
        {
            
            DevExpress.Xpo.XpoDefault.DataLayer = DevExpress.Xpo.XpoDefault.GetDataLayer(ConnectionString, autoCreateOption);
            // Clearing the default session makes XPO create a new one on the data layer just set,
            // instead of reusing one bound to an earlier layer.
            DevExpress.Xpo.XpoDefault.Session = null;
        }

        public static IDataStore GetConnectionProvider(AutoCreateOption autoCreateOption)
        {
   
            return DevExpress.Xpo.XpoDefault.GetConnectionProvider(ConnectionString, autoCreateOption);
        }

        /// <summary>
        /// The out array holds the connection objects that the caller disposes when disconnecting.
        /// </summary>
        public static IDataStore GetConnectionProvider(AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect)
        {
        
            return DevExpress.Xpo.XpoDefault.GetConnectionProvider(ConnectionString, autoCreateOption, out objectsToDisposeOnDisconnect);
        }

        public static DevExpress.Xpo.IDataLayer GetDataLayer(AutoCreateOption autoCreateOption)
        {
     
            return DevExpress.Xpo.XpoDefault.GetDataLayer(ConnectionString, autoCreateOption);
        }
    }
}
