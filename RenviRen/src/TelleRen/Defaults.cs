/*
 * Holds process-wide settings for the current store session in static fields and offers shared
 * database helpers built on them. Connection strings, ids and the database level are assigned from
 * outside and read by other classes such as FiscalOperations and Email, so they must be set before
 * those helpers run. Order edit conflicts are detected by reading an order's ModifyTime with plain
 * ADO.NET and comparing it with the caller's copy. XPO units of work share one cached data layer
 * per connection string, while the HQ timestamp helpers open and dispose a fresh data layer on the
 * central database on each call.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using TelleRen.Properties;

namespace TelleRen
{
    /// <summary>
    /// All members are static, so a value set here is seen by every caller in the process.
    /// </summary>
    public class Defaults
    {


        private static string projectName;
        public static string ProjectName
        {
            get { return projectName; }
            set
            {
                projectName = value;
            }
        }

        private static int storeId;
        public static int StoreId
        {
            get { return storeId; }
            set
            {
                storeId = value;
            }
        }

        private static string currencyId;
        public static string CurrencyId
        {
            get { return currencyId; }
            set
            {
                currencyId = value;
            }
        }

        private static int cashRegister;
        public static int CashRegister
        {
            get { return cashRegister; }
            set
            {
                cashRegister = value;
            }
        }

        private static int companyId;
        public static int CompanyId
        {
            get { return companyId; }
            set
            {
                companyId = value;
            }
        }

        private static int countryId;
        public static int CountryId
        {
            get { return countryId; }
            set
            {
                countryId = value;
            }
        }

        private static Guid userId;
        public static Guid UserId
        {
            get { return userId; }
            set
            {
                userId = value;
            }
        }

        private static string countryCode;
        public static string CountryCode
        {
            get { return countryCode; }
            set
            {
                countryCode = value;
            }
        }

        private static string userName;
        public static string UserName
        {
            get { return userName; }
            set
            {
                userName = value;
            }
        }

        /// <summary>
        /// The member names, not the numbers, reach the database: GenerateMoneyMovement sends them
        /// through ToString(), so renaming DRAWER or SAFE changes the codes passed to the stored
        /// procedure.
        /// </summary>
        public enum AccountTypes
        {
            DRAWER = 0,// cash drawer deposit (used in register)
            SAFE = 1
        }

        public enum DBLevel
        {
            StoreServer = 0,
            Local = 1,
            Hq = 2,
            Concentrator = 3
        }

        private static DBLevel databaseLevel;
        public static DBLevel DatabaseLevel
        {
            get { return databaseLevel; }
            set
            {
                databaseLevel = value;
            }
        }

        /// <summary>
        /// As with AccountTypes, GenerateMoneyMovement sends the member name as the movement code,
        /// so the names must match what the stored procedure expects.
        /// </summary>
        public enum MoneyMovementTypes
        {
            CASHIN = 0,// entering cash drawer
            CASHOUT = 1, //(out of the cash drawer)
            OPENDAYCASH = 2,// opening day cash
        }

        private static int sessionId;
        public static int SessionId
        {
            get { return sessionId; }
            set
            {
                sessionId = value;
            }
        }

        private static bool operationPending; //id operations are pending (for example it's not closed, no order is saved)
        public static bool OperationPending
        {
            get { return operationPending; }
            set
            {
                operationPending = value;
            }
        }

        /// <summary>
        /// Read by GetHQTimestamp and SetHQTimestamp, which build their own data layer on it for
        /// each call.
        /// </summary>
        private static string centralConnectionString;
        public static string CentralConnectionString
        {
            get { return centralConnectionString; }
            set
            {
                centralConnectionString = value;
            }
        }

        /// <summary>
        /// Read by CreateStoreServerUnitOfWork, which goes through the data layer cache.
        /// </summary>
        private static string remoteConnectionString;
        public static string RemoteConnectionString
        {
            get { return remoteConnectionString; }
            set
            {
                remoteConnectionString = value;
            }
        }

        /// <summary>
        /// Read by FiscalOperations and by Email when it loads report layouts; ValidateTimeStamp
        /// and GetOrderTimeStamp take their connection string as a parameter instead.
        /// </summary>
        private static string connectionString;
        public static string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value;
            }
        }


        //validateTimeStamp verifies is the order is not modified on another session by comparing the time of current open session with the
        //last modification on dataBase.
        public static bool ValidateTimeStamp(Guid orderId, DateTime? modifyTime, String connectionString)
        {
            // The stored value is read fresh on every call; modifyTime is expected to be the
            // ModifyTime the caller read when it loaded the order.
            var timeStampDataBase = GetOrderTimeStamp(orderId, connectionString);

            // No matching order, or a NULL ModifyTime, counts as unmodified, so the check passes.
            if (timeStampDataBase == null)
            {
                return true;
            }

            // The nullable values are compared exactly, to the tick: a null modifyTime against a
            // stored time fails, and so does 10:00:00.000 against 10:00:00.003. On a mismatch the
            // conflict is logged and a warning dialog is shown before false is returned, so
            // callers get a UI side effect.
            if (timeStampDataBase != modifyTime)
            {
                LogHandling.LogMessageToDisk($@"This order has been modified on another device.Close and reopen the order to continue!");
                Messages.ShowMessageExclamation(Resources.DefaultsMess1);
                return false;
            }
            else
            {
                return true;
            }
        }

        public static DateTime? GetOrderTimeStamp(Guid orderId, String connectionString)
        {
            DateTime? timeStamp = null;
            // The order id is bound as a parameter; the new SqlConnection is unopened when handed
            // to DatabaseOperations.SqlExecuteScalar.
            SqlCommand sCmd = new SqlCommand("SELECT ModifyTime FROM Orders WHERE OrderId = @OrderId", new SqlConnection(connectionString));
            sCmd.Parameters.AddWithValue("@OrderId", orderId);
            var result = DatabaseOperations.SqlExecuteScalar(sCmd);

            // A scalar query gives null when no row matches and DBNull when the column is NULL;
            // either way timeStamp stays null.
            if (result != null && !System.DBNull.Value.Equals(result))
            {
                timeStamp = (DateTime)result;
            }

            return timeStamp;
        }


        public static bool IsTheSameServerOnConnectionsString(string connectionString1, string connectionString2)
        {
            // Whole strings are compared with ordinal, case-sensitive equality, so strings for the
            // same server that differ in case, spacing or key order return false; a null first
            // argument throws NullReferenceException.
            if (connectionString1.Equals(connectionString2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Encrypts a string using the public key from a certificate
        /// </summary>
        /// <param name="input">The string to encrypt</param>
        /// <returns>The encrypted string</returns>
        public static string EncryptRSAWithCertificate(string input)
        {
            // The certificate is loaded from the Resources.SanitelCF resource on every call and
            // only its public key is used, so the output can be decrypted only with the matching
            // private key.
            var cert = new System.Security.Cryptography.X509Certificates.X509Certificate2(Resources.SanitelCF);
            // The cast requires the certificate's key to be RSA and exposed as
            // RSACryptoServiceProvider; any other key type throws InvalidCastException.
            using (var rsa = (System.Security.Cryptography.RSACryptoServiceProvider)cert.PublicKey.Key)
            {
                var plainBytes = System.Text.Encoding.UTF8.GetBytes(input);
                // Passing false selects PKCS#1 v1.5 padding, which limits the input to the key
                // size in bytes minus 11, for example 245 UTF-8 bytes with a 2048-bit key; longer
                // input throws CryptographicException. The padding is random, so the same input
                // gives a different Base64 result each time.
                var cypherBytes = rsa.Encrypt(plainBytes, false);
                var cypherText = Convert.ToBase64String(cypherBytes);
                return cypherText;
            }
        }


        public static UnitOfWork CreateStoreServerUnitOfWork()
        {
            // Goes through RetrieveDataLayer, so every call shares one data layer for
            // RemoteConnectionString; if that string is null, the dictionary lookup throws
            // ArgumentNullException.
            return CreateUnitOfWork(remoteConnectionString);
        }

        public static UnitOfWork CreateUnitOfWork(string connectionString)
        {
            var dataLayer = RetrieveDataLayer(connectionString);
            // Each call returns a new UnitOfWork for the caller to use and dispose, while the data
            // layer beneath it stays cached.
            var uow = new UnitOfWork(dataLayer);
            return uow;
        }

        public static IDataLayer CreateDataLayer(string connectionString)
        {
            // SchemaAlreadyExists tells XPO not to create or alter tables, so the database schema
            // must already match the persistent classes.
            return XpoDefault.GetDataLayer(connectionString, AutoCreateOption.SchemaAlreadyExists);
        }

        /// <summary>
        /// Guards _dataLayers: Dictionary is not thread-safe, and the lock also stops two threads
        /// from creating two layers for the same string.
        /// </summary>
        private static readonly object _lock = new object();
        private static readonly Dictionary<string, IDataLayer> _dataLayers = new Dictionary<string, IDataLayer>();
        //take data layer, if it doesn't exist, create a new one
        public static IDataLayer RetrieveDataLayer(string connectionString)
        {
            lock (_lock)
            {
                IDataLayer result;
                //take data layer corresponding to connection string
                if (_dataLayers.TryGetValue(connectionString, out result))
                    return result;

                //if the data layer doesn't exist, we create one and add it to our dictionary
                var newDataLayer = CreateDataLayer(connectionString);
                // Keys are exact strings, so equivalent connection strings written differently
                // each get their own layer; this class never removes entries.
                _dataLayers[connectionString] = newDataLayer;
                return newDataLayer;
            }
        }
        //get HQ timestamp by entity from table IntegrationTimeStamps. Second param is partner
        public static DateTime GetHQTimestamp(string entity, string partner, DateTime? dateOfTheFirstExport = null)
        {
            // Unlike RetrieveDataLayer, this builds a new data layer and disposes it after the
            // query, so nothing is cached for the central database.
            var dataLayer = XpoDefault.GetDataLayer(CentralConnectionString, AutoCreateOption.SchemaAlreadyExists);
            using (dataLayer as IDisposable)
            using (var uow = new UnitOfWork(dataLayer))
            {
                // The parameters bind positionally to the two ? placeholders, partner first and
                // then entity.
                var tmp = uow.FindObject<RenviRen.IntegrationTimestamps>(CriteriaOperator.Parse("Partner=? AND EntityName=?", partner, entity));
                // With no stored row, dateOfTheFirstExport is returned when supplied; otherwise
                // the fixed fallback date in the code is returned.
                if (tmp == null)
                    return dateOfTheFirstExport ?? new DateTime(2000, 1, 1);//return for old Store, if the INT_Timestamps is null use dateOfTheFirstExport, else the default TS is 2000-1-1
                return tmp.Timestamp;
            }
        }
        //set HQ timestamp by entity. Second parameter is partner, third is Timestamp
        public static void SetHQTimestamp(string entity, string partner, DateTimeOffset timestamp)
        {
            var dataLayer = XpoDefault.GetDataLayer(CentralConnectionString, AutoCreateOption.SchemaAlreadyExists);
            using (dataLayer as IDisposable)
            using (var uow = new UnitOfWork(dataLayer))
            {
                // This is an upsert: the row is looked up by partner and entity name and created
                // only when it is absent.
                var integrationTimestamps = uow.FindObject<RenviRen.IntegrationTimestamps>(CriteriaOperator.Parse("Partner=? AND EntityName=?", partner, entity.ToString()));
                if (integrationTimestamps == null)
                {
                    integrationTimestamps = new RenviRen.IntegrationTimestamps(uow);
                    integrationTimestamps.Partner = partner;
                    integrationTimestamps.EntityName = entity.ToString();
                }
                // DateTimeOffset.DateTime drops the offset and keeps the clock time as given, so
                // 12:00 +02:00 is stored as 12:00.
                integrationTimestamps.Timestamp = timestamp.DateTime;
                integrationTimestamps.LastExecutionNumber++;
                // LastExecutionTime records the local time of this call, independent of the
                // Timestamp value passed in.
                integrationTimestamps.LastExecutionTime = DateTime.Now;
                // Nothing is written before this commit; an exception earlier discards the changes
                // along with the unit of work.
                uow.CommitChanges();
            }
        }







    }//end classDefaults

}//end namespace TelleRen
