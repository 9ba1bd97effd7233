/*
 * Builds XPO data layers, data stores and units of work from connection strings. Connect,
 * GetConnectionProvider and GetDataLayer use the shared ConnectionString. CreateNewUnitOfWork
 * takes its own string and caches one data layer per distinct string.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System;
using System.Collections.Generic;

namespace RenviRen
{
    public static class ConnectionHelper
    {
        public static string ConnectionString = "XpoProvider=MSSqlServer;data source=10.5.3.111\\DEN;user id=sa;password=;initial catalog=MELRATRA;Persist Security Info=true";
        private static Dictionary<string, IDataLayer> DataLayerDictionary = new Dictionary<string, IDataLayer>();
        public static void Connect(AutoCreateOption autoCreateOption)
        {
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(ConnectionString, autoCreateOption);
            // Clearing the default session makes XPO build the next one on the new data layer.
            XpoDefault.Session = null;
        }

        public static IDataStore GetConnectionProvider(AutoCreateOption autoCreateOption)
        {
            return XpoDefault.GetConnectionProvider(ConnectionString, autoCreateOption);
        }

        /// <summary>
        /// The caller disposes the returned objects when disconnecting.
        /// </summary>
        public static IDataStore GetConnectionProvider(AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect)
        {
            return XpoDefault.GetConnectionProvider(ConnectionString, autoCreateOption, out objectsToDisposeOnDisconnect);
        }

        /// <summary>
        /// Builds a new data layer on every call, with no caching.
        /// </summary>
        public static IDataLayer GetDataLayer(AutoCreateOption autoCreateOption)
        {
            return XpoDefault.GetDataLayer(ConnectionString, autoCreateOption);
        }

        public static UnitOfWork CreateNewUnitOfWork(string connectionString, AutoCreateOption autoCreateOption)
        {
            // Only the first call for a given string creates a data layer, so autoCreateOption is
            // ignored on later calls with that string. Each call still returns a new UnitOfWork,
            // which the caller disposes.
            if(DataLayerDictionary.ContainsKey(connectionString))
                return new UnitOfWork(DataLayerDictionary[connectionString]);
            else
            {
                DataLayerDictionary.Add(connectionString, XpoDefault.GetDataLayer(connectionString, autoCreateOption));
                return new UnitOfWork(DataLayerDictionary[connectionString]);
            }
        }
    }
}
