/*
 * Runs the Ipos fidelity engine on SQL Server across three databases. The local database holds the
 * per-register point work rows. The remote database serves card lookups, the DBLevel property and
 * transaction logs. The central database serves balances, virtual cards and manual point entries.
 * Each database-backed operation opens its own connections, does its reads or writes, builds a
 * receipt number through the base class and returns a FidelityResponse whose constructor writes
 * the log row; these operations catch exceptions and return responses coded UNEXPECTED. DBLevel is
 * read once and then cached for the life of the instance.
 */
using PromoEngine.Fidelity;
using static PromoEngine.Fidelity.FidelityInterfaces;
using System;
using System.Data;
using System.Threading.Tasks;
using System.Data.SqlClient;

namespace PromoEngine
{
    public class IposFidelityEngine : FidelityEngine, IVirtualCard
    {
        /// <summary>
        /// Cache for DBLevel; null means the value has not been read yet.
        /// </summary>
        private string dBLevel;

        protected string LocalConnectionString { get; set; }
        protected string CentralConnectionString { get; set; }
        protected override string CardType
        {
            get
            {
                return "Ipos";
            }
        }

        public string DBLevel
        {
            get
            {
                if (dBLevel == null)
                {
                    dBLevel = GetDBLevelFromDatabase();
                }

                return dBLevel;
            }
        }

        /// <summary>
        /// Reads an extended property of the remote database through dbo.DBExtendedProp,
        /// upper-cased. A NULL result keeps the default S, and RedeemPoints compares the value with
        /// H.
        /// </summary>
        private string GetDBLevelFromDatabase()
        {
            string dbLevel = "S";

            using (SqlConnection sqlConnection = new SqlConnection(RemoteConnectionString))
            using (SqlCommand cmd = new SqlCommand("SELECT UPPER(dbo.DBExtendedProp('DBLevel'))", sqlConnection))
            {
                sqlConnection.Open();

                object result = cmd.ExecuteScalar();
                if (result != DBNull.Value)
                    dbLevel = result.ToString();

                sqlConnection.Close();
            }

            return dbLevel;
        }

        /// <summary>
        /// Takes every connection string, the store and the register from FidelityDefaults.
        /// </summary>
        public IposFidelityEngine() : this(FidelityDefaults.LocalConnectionString, FidelityDefaults.RemoteConnectionString, FidelityDefaults.CentralConnectionString, FidelityDefaults.StoreId, FidelityDefaults.CashRegister)
        {
        }

        /// <summary>
        /// Contact lookup is not provided by this engine; each call throws NotImplementedException.
        /// </summary>
        public override FidelityResponse GetContact(string barcode)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// RemoteConnectionString, StoreId and CashRegister are not declared in this class. They
        /// are inherited state, used by the base-class helpers and by every log row.
        /// </summary>
        public IposFidelityEngine(string localConnectionString, string remoteConnectionString, string centralConnectionString, int storeId, int cashRegister)
        {
            StoreId = storeId;
            CashRegister = cashRegister;

            RemoteConnectionString = remoteConnectionString;
            LocalConnectionString = localConnectionString;
            CentralConnectionString = centralConnectionString;
        }

        /// <summary>
        /// Looks up the card id on the remote database and its points on the central database, then
        /// logs a GET row on the remote database.
        /// </summary>
        public override FidelityResponse GetCardInfo(string barcode)
        {
            string transactionType = "GET";
            SqlConnection conn = new SqlConnection(RemoteConnectionString);
            // Appends a three-second connect timeout so that an unreachable central server fails
            // quickly.
            string conStringConnectionTimeOut = CentralConnectionString + ";Connect Timeout=3";
            SqlConnection connCentral = new SqlConnection(conStringConnectionTimeOut);

            try
            {
                conn.Open();
                // A separate probe connection is opened on a worker task and disposed at once, and
                // connCentral is opened only if the probe finishes within three seconds. Otherwise
                // connCentral stays closed, GetCardPoints fails on it and the catch returns an
                // UNEXPECTED response. A probe that throws makes Wait throw an AggregateException,
                // which is handled the same way.
                SqlConnection conn2 = new SqlConnection(CentralConnectionString);
                Task t = Task.Run(() => { using (conn2) conn2.Open(); });
                if (t.Wait(TimeSpan.FromSeconds(3)))
                    connCentral.Open();

                Guid fidelityCardId = GetFidelityCardId(conn, barcode);
                CardInfo cardInfo = GetCardPoints(connCentral, fidelityCardId);
                return new FidelityResponse(cardInfo, RemoteConnectionString, transactionType, CardType, StoreId, CashRegister, null, barcode, null);
            }
            catch (Exception ex)
            {
                Error error = new Error { Code = "UNEXPECTED", SystemErrorMessage = ex.Message, UserFriendlyMessage = ex.Message };
                return new FidelityResponse(error, RemoteConnectionString, transactionType, CardType, StoreId, CashRegister, null, barcode, null);
            }
            finally
            {
                // Close does nothing on a connection that never opened, so both connections are
                // closed whichever step failed.
                conn.Close();
                connCentral.Close();
            }
        }

        /// <summary>
        /// Runs FidelityCardGetPoints and reads only the first row. With no row, or with a NULL
        /// PointsAvailable, the CardInfo is returned as newly constructed, with none of these
        /// fields set.
        /// </summary>
        private CardInfo GetCardPoints(SqlConnection con, Guid fidelityCardId)
        {
            CardInfo cardInfo = new CardInfo();
            SqlCommand cmd = new SqlCommand("FidelityCardGetPoints", con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@FidelityCardId", fidelityCardId);
            var reader = cmd.ExecuteReader();
            if (reader.Read())
            {
                var pointsAmountObj = reader["PointsAvailable"];
                if (pointsAmountObj != DBNull.Value)
                {
                    int pointsAmount = Convert.ToInt32(pointsAmountObj);
                    cardInfo.AvailablePointsAmount = pointsAmount;
                    // No blocked points are read, so total equals available; for example,
                    // PointsAvailable 250 gives 250 in both.
                    cardInfo.TotalPointsAmount = pointsAmount;
                    cardInfo.CardStatus = CardStatus.Active;
                    // The value is cast directly, so a NULL IsFirstAcquisition throws and the
                    // caller reports UNEXPECTED. Only FidelityCardTypeId maps NULL to null.
                    cardInfo.IsFirstAcquisition = (bool)reader["IsFirstAcquisition"];
                    cardInfo.FidelityCardTypeId = reader["FidelityCardTypeId"] == DBNull.Value ? (int?)null : Convert.ToInt32(reader["FidelityCardTypeId"]);
                }
            }
            return cardInfo;
        }

        /// <summary>
        /// Computes the points the cart earns, stores them in the local work row, and logs an ADD
        /// row with the points and receipt number on the remote database.
        /// </summary>
        public override FidelityResponse AddPoints(ShoppingCart shoppingCart, int extraPoints, DateTime? pointsBlockedUntil, decimal pointsMultiplier = 1)
        {
            string transactionType = "ADD";
            string receiptNumber = null;
            int? points = null;

            SqlConnection connLocal = new SqlConnection(LocalConnectionString);
            SqlConnection connCentral = new SqlConnection(RemoteConnectionString);
            try
            {
                connLocal.Open();
                connCentral.Open();

                // If GetGainedPoints returns 120 and extraPoints is 30, points becomes 150, which
                // replaces GainedPoints in the work row. points is set before the write so the
                // error response can still report it.
                points = GetGainedPoints(shoppingCart, pointsMultiplier) + extraPoints;
                UpdatePoints(connLocal, transactionType, shoppingCart.TransactionNumber, points.Value);
                receiptNumber = CreateReceiptNumber(StoreId, CashRegister, shoppingCart.TransactionNumber, shoppingCart.TransactionDateTime, transactionType);

                var response = new FidelityResponse(new CardInfo(), RemoteConnectionString, transactionType, CardType, StoreId, CashRegister, points, shoppingCart.PaybackCard.CardNumber, receiptNumber);
                return response;
            }
            catch (Exception ex)
            {
                Error error = new Error { Code = "UNEXPECTED", SystemErrorMessage = ex.Message, UserFriendlyMessage = ex.Message };
                // receiptNumber is still null here if the failure came before CreateReceiptNumber.
                return new FidelityResponse(error, RemoteConnectionString, transactionType, CardType, StoreId, CashRegister, points, shoppingCart.PaybackCard.CardNumber, receiptNumber);
            }
            finally
            {
                connLocal.Close();
                connCentral.Close();
            }
        }
        /// <summary>
        /// Upserts the single WorkFidelityPoints row keyed by StoreId and CashRegister, replacing
        /// the chosen column rather than adding to it. Only one of two fixed literals is
        /// concatenated into the SQL as the column name; the values stay parameters.
        /// </summary>
        private void UpdatePoints(SqlConnection con, string type, int transactionNumber, int points)
        {
            string column = "";
            // ADD writes GainedPoints, and any other type, such as RED, writes UsedPoints. After
            // ADD 150 and then RED 40 on one register, the row holds GainedPoints 150 and
            // UsedPoints 40.
            if (type == "ADD")
                column = "GainedPoints";
            else
                column = "UsedPoints";
            SqlCommand cmd = new SqlCommand(
                "IF EXISTS (SELECT TOP 1 * FROM WorkFidelityPoints WHERE StoreId = @StoreId AND CashRegister = @CashRegister) " +
                    "UPDATE WorkFidelityPoints SET " + column + " = @Points WHERE StoreId = @StoreId AND CashRegister = @CashRegister " +
                "else " +
                    "INSERT INTO WorkFidelityPoints (StoreId, CashRegister, " + column + ") " +
                        "VALUES(@StoreId, @CashRegister, @Points)", con);
            cmd.Parameters.AddWithValue("@StoreId", StoreId);
            cmd.Parameters.AddWithValue("@CashRegister", CashRegister);
            cmd.Parameters.AddWithValue("@Points", points);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Parses a yyyyMMddHHmmss string. On failure TryParseExact leaves DateTime.MinValue, which
        /// is replaced by the current local time.
        /// </summary>
        private DateTime GetTransactionTime(string transactionTime)
        {
            DateTime tempDate;
            DateTime.TryParseExact(transactionTime, "yyyyMMddHHmmss", null, System.Globalization.DateTimeStyles.None, out tempDate);
            if (tempDate == DateTime.MinValue)
                tempDate = DateTime.Now;
            return tempDate;
        }

        /// <summary>
        /// Records the redeemed points in the local work row, mirrors them at the central database
        /// when needed, and logs a RED row on the remote database.
        /// </summary>
        public override FidelityResponse RedeemPoints(string cardBarcode, int pointsAmount, decimal totalAmount, decimal totalVatValue, int transactionNumber, DateTime transactionDateTime, Guid? iposReceiptId)
        {
            string transactionType = "RED";
            string receiptNumber = null;

            SqlConnection connLocal = new SqlConnection(LocalConnectionString);

            try
            {
                connLocal.Open();
                UpdatePoints(connLocal, transactionType, transactionNumber, pointsAmount);
                // The central entry is made only when DBLevel is not H and the local and central
                // connection strings differ. It runs after the local write, so if it fails the
                // work row already holds the points while the caller gets an UNEXPECTED response.
                if (DBLevel != "H" && LocalConnectionString != CentralConnectionString)
                {
                    CreateTemporaryPointsReceiptInHQ(cardBarcode, pointsAmount, iposReceiptId);
                }

                receiptNumber = CreateReceiptNumber(StoreId, CashRegister, transactionNumber, transactionDateTime, transactionType);

                var response = new FidelityResponse(new CardInfo(), RemoteConnectionString, transactionType, CardType, StoreId, CashRegister, pointsAmount, cardBarcode, receiptNumber);

                return response;
            }
            catch (Exception ex)
            {
                Error error = new Error { Code = "UNEXPECTED", SystemErrorMessage = ex.Message, UserFriendlyMessage = ex.Message };
                return new FidelityResponse(error, RemoteConnectionString, transactionType, CardType, StoreId, CashRegister, pointsAmount, cardBarcode, receiptNumber);
            }
            finally
            {
                connLocal.Close();
            }
        }

        /// <summary>
        /// Opens its own central connection and has no catch, so failures reach the caller;
        /// RedeemPoints turns them into an error response.
        /// </summary>
        public void CreateTemporaryPointsReceiptInHQ(string cardBarcode, int pointsAmount, Guid? iposReceiptId)
        {
            SqlConnection connCentral = new SqlConnection(CentralConnectionString);

            try
            {
                SqlCommand cmd = new SqlCommand("FidelityCardsAddManualPoints", connCentral);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@CardBarcode", cardBarcode);
                // Points are sent negated, so redeeming 40 posts -40 to the card.
                cmd.Parameters.AddWithValue("@Points", -1 * pointsAmount);
                cmd.Parameters.AddWithValue("@ReceiptId", iposReceiptId);

                connCentral.Open();
                cmd.ExecuteNonQuery();
            }
            finally
            {
                connCentral.Close();
            }
        }

        /// <summary>
        /// Does no database work beyond the log row: it builds a REVADD receipt number from the
        /// collection number and time, then logs the call with no points.
        /// </summary>
        public override FidelityResponse ReverseCollectEvent(string cardNumber, int collectionNumber, DateTime collectionDateTime)
        {
            string transactionType = "REVADD";
            string receiptNumber = CreateReceiptNumber(StoreId, CashRegister, collectionNumber, collectionDateTime,
                transactionType);

            return new FidelityResponse(new CardInfo(), RemoteConnectionString, transactionType, CardType, StoreId, CashRegister, null, cardNumber, receiptNumber);
        }

        /// <summary>
        /// The receipt number is built with type REV and the current time, while the log row uses
        /// REVRED and carries no card number.
        /// </summary>
        public override FidelityResponse ReverseRedemption(int redemptionNumber, DateTime redemptionDateTime)
        {
            string transactionType = "REVRED";
            string receiptNumber = CreateReceiptNumber(StoreId, CashRegister, redemptionNumber, DateTime.Now,
                "REV");

            return new FidelityResponse(new CardInfo(), RemoteConnectionString, transactionType, CardType, StoreId, CashRegister, null, null, receiptNumber);
        }

        public override FidelityResponse AddPoints(string barcode, int points)
        {
            throw new NotImplementedException();
        }

        public override FidelityResponse ProcessPromotionEvent(ShoppingCart shoppingCart, int pointsAmount)
        {
            throw new NotImplementedException();
        }

        public override FidelityResponse RefundPromotionEvent(ShoppingCart shoppingCart, int pointsAmount)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Overwrites GainedPoints in the local work row with pointsAmount, using the same upsert
        /// that UpdatePoints runs for ADD. It then logs a REV row whose receipt number is built
        /// from transaction number 0 and the current time.
        /// </summary>
        public override FidelityResponse RefundPurchaseEvent(ShoppingCart shoppingCart, int pointsAmount)
        {
            SqlConnection connLocal = new SqlConnection(LocalConnectionString);
            string receiptNumber = "";

            try
            {
                connLocal.Open();

                SqlCommand cmd = new SqlCommand(
                                "IF EXISTS (SELECT TOP 1 * FROM WorkFidelityPoints WHERE StoreId = @StoreId AND CashRegister = @CashRegister) " +
                                    "UPDATE WorkFidelityPoints SET GainedPoints = @Points WHERE StoreId = @StoreId AND CashRegister = @CashRegister " +
                                "else " +
                                    "INSERT INTO WorkFidelityPoints (StoreId, CashRegister, GainedPoints) " +
                                        "VALUES(@StoreId, @CashRegister, @Points)", connLocal);


                cmd.Parameters.AddWithValue("@StoreId", StoreId);
                cmd.Parameters.AddWithValue("@CashRegister", CashRegister);
                cmd.Parameters.AddWithValue("@Points", pointsAmount);
                cmd.ExecuteNonQuery();

                // On success the log row carries no points; the error path below logs
                // pointsAmount.
                receiptNumber = CreateReceiptNumber(StoreId, CashRegister, 0, DateTime.Now, "REV");

                FidelityResponse response = new FidelityResponse(new CardInfo(), RemoteConnectionString, "REV", CardType, StoreId, CashRegister, null, null, receiptNumber);
                return response;
            }
            catch (Exception ex)
            {
                Error error = new Error { Code = "UNEXPECTED", SystemErrorMessage = ex.Message, UserFriendlyMessage = ex.Message };
                return new FidelityResponse(error, RemoteConnectionString, "REV", CardType, StoreId, CashRegister, pointsAmount, null, receiptNumber);
            }
            finally
            {
                connLocal.Close();
            }
        }

        /// <summary>
        /// Asks the central database for a virtual card for the contact, then builds an active card
        /// with zero points. It logs a VENROLL row on the central database, using the card type
        /// name returned by the procedure as the card type.
        /// </summary>
        public FidelityResponse GetVirtualCard(EnrollRequest virtualRequest)
        {
            string transactionType = "VENROLL";
            string receiptNumber = null;
            string pan = null;
            string action = null;

            try
            {
                using (var conn = new SqlConnection(CentralConnectionString))
                {
                    conn.Open();
                    var cmd = new SqlCommand("POSGetVirtualFidelityCard", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@ContactId", virtualRequest.contactId);
                    cmd.Parameters.AddWithValue("@StoreId", virtualRequest.storeId);
                    cmd.Parameters.AddWithValue("FidelityCardTypeId", virtualRequest.fidelityCardTypeId);
                    using (var reader = cmd.ExecuteReader())
                    {
                        // Only the first row is read. With no row, pan and action stay null and
                        // are passed on as null card number and card type.
                        if (reader.Read())
                        {
                            pan = reader["CardBarcode"].ToString();
                            action = reader["FidelityCardTypeName"].ToString();
                        }
                    }
                }

                CardInfo cardPoints = new CardInfo()
                {
                    CardStatus = CardStatus.Active,
                    AvailablePointsAmount = 0,
                    BlockedPointsAmount = 0,
                    TotalPointsAmount = 0,
                    FidelityStatus = "Active",
                    ExpireDate = null,
                    FidelityCardTypeId = virtualRequest.fidelityCardTypeId
                };

                // The object initializer runs after the constructor has logged, so setting
                // CardNumber and CardInfo does not change the log row. AvailablePointsAmount is 0
                // here, so the logged points are 0.
                FidelityResponse response = new FidelityResponse(cardPoints, CentralConnectionString, transactionType, action, virtualRequest.storeId, virtualRequest.cashRegister, cardPoints.AvailablePointsAmount, pan, receiptNumber)
                {
                    CardNumber = pan,
                    CardInfo = cardPoints
                };
                return response;
            }
            catch (Exception ex)
            {
                // Unlike the other catches, the user message is fixed text. The error row is
                // logged on the remote database with this engine's card type, store and register
                // rather than the request's.
                Error error = new Error { Code = "UNEXPECTED", SystemErrorMessage = ex.Message, UserFriendlyMessage = "Impossibile registrare il cliente." };
                return new FidelityResponse(error, RemoteConnectionString, transactionType, CardType, StoreId, CashRegister, null, pan, receiptNumber);
            }
        }

        public FidelityResponse Enroll(EnrollRequest virtualRequest)
        {
            throw new NotImplementedException();
        }

        public FidelityResponse Update(EnrollRequest linkRequest)
        {
            throw new NotImplementedException();
        }
        public override FidelityResponse GetLoyaltyContact(Contact contact)
        {
            throw new NotImplementedException();
        }
    }
}
