/*
 * Defines the common base for fidelity card engines and the factories that pick one.
 * CreateFidelityEngine chooses an engine from store settings and barcode prefixes. The
 * repository-code pair maps a stored card type either to an engine instance or to its Type, and
 * GetFidelityCardTypes uses the Type to derive enrollment capabilities from the interfaces the
 * engine implements. Subclasses set StoreId, CashRegister and RemoteConnectionString, which the
 * shared SQL helpers read for point earning, redemption rules and card lookups.
 * CreateReceiptNumber builds the transaction identifiers that engines attach to their responses.
 */
using PromoEngine.Fidelity;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace PromoEngine
{
    public abstract class FidelityEngine : IDisposable
    {
        protected const string ProductionVersion = "PROD";
        protected const string GeneralErrorMessage = "Si è verificato un errore, riprova più tardi.";

        protected System.Configuration.AppSettingsReader settingsReader { get; set; }
        protected string runningMode { get; set; }

        /// <summary>
        /// Filled in by subclass constructors; every instance query here and CreateReceiptNumber
        /// depend on these being set before use.
        /// </summary>
        protected int StoreId { get; set; }
        protected int CashRegister { get; set; }
        protected string RemoteConnectionString { get; set; }

        /// <summary>
        /// Card type label that engines put into their responses.
        /// </summary>
        protected abstract string CardType { get; }

        /// <summary>
        /// All six flags are read from the local database before any test, and each defaults to
        /// False; a stored value that Convert.ToBoolean cannot parse throws FormatException.
        /// </summary>
        public static FidelityEngine CreateFidelityEngine(string barcode)
        {
            bool isPaybackEnabled = Convert.ToBoolean(PromoEngine.StoreSettings.GetSettingFromDataBase(FidelityDefaults.LocalConnectionString, FidelityDefaults.StoreId, FidelityDefaults.CashRegister,
            "IsPaybackEnabled", null, "Specifies if the client uses the payback fidelity card", "False", true));

            bool isECRMEnabled = Convert.ToBoolean(PromoEngine.StoreSettings.GetSettingFromDataBase(FidelityDefaults.LocalConnectionString, FidelityDefaults.StoreId, FidelityDefaults.CashRegister,
            "IsECRMFidelityEnabled", null, "Specifies if the client uses the ECRM fidelity card", "False", true));

            bool isHWSEnabled = Convert.ToBoolean(PromoEngine.StoreSettings.GetSettingFromDataBase(FidelityDefaults.LocalConnectionString, FidelityDefaults.StoreId, FidelityDefaults.CashRegister,
            "IsHWSFidelityEnabled", null, "Specifies if the client uses the Highways fidelity card", "False", true));

            bool isGartaTraEnabled = Convert.ToBoolean(PromoEngine.StoreSettings.GetSettingFromDataBase(FidelityDefaults.LocalConnectionString, FidelityDefaults.StoreId, FidelityDefaults.CashRegister,
            "IsGartaTraFidelityEnabled", null, "Specifies if the client uses the GartaTra fidelity card", "False", true));
            
            bool isEngageCRMEnabled = Convert.ToBoolean(PromoEngine.StoreSettings.GetSettingFromDataBase(FidelityDefaults.LocalConnectionString, FidelityDefaults.StoreId, FidelityDefaults.CashRegister,
            "IsEngageECRMFidelityEnabled", null, "Specifies if the client uses the Engage fidelity card", "False", true));

            bool isWebNetCRMEnabled = Convert.ToBoolean(PromoEngine.StoreSettings.GetSettingFromDataBase(FidelityDefaults.LocalConnectionString, FidelityDefaults.StoreId, FidelityDefaults.CashRegister,
            "IsWebNetCRMFidelityEnabled", null, "Specifies if the client uses the WebNet fidelity card", "False", true));

            // The order decides overlaps. An IPOS prefix wins whatever the settings say, and a
            // 13-digit card starting with 048 goes to the ECRM engine before HWS is considered.
            // GartaTra, Engage and WebNet are chosen by their flag alone, without looking at the
            // barcode. A null barcode throws in the IPOS prefix test.
            if (IsIPOSFidelityCard(barcode))
                return new IposFidelityEngine();
            else if (isPaybackEnabled && IsPayBackFidelityCard(barcode))
                return new PaybackPOSFidelityEngine();
            else if (isECRMEnabled && IsECRMFidelityCard(barcode))
                return new ECRMFidelityEngine();
            else if (isHWSEnabled && IsHWSFidelityCard(barcode))
                return new HighWaysFidelityEngine();
            else if (isGartaTraEnabled)
                return new GartaTraFidelityEngine();
            else if (isEngageCRMEnabled)
                return new EngageCRMFidelityEngine();
            else if (isWebNetCRMEnabled)
                return new WebNetFidelityEngine();
            else
                return new IposFidelityEngine();
        }

        /// <summary>
        /// Maps a stored repository code to an engine; any code other than PBK, ECRM, HWS and ENG,
        /// null included, gives the Ipos engine. This must stay in step with
        /// GetEngineTypeByRepository.
        /// </summary>
        public static FidelityEngine CreateFidelityEngineByRepository(string repository)
        {
            if (repository == "PBK")
                return new PaybackPOSFidelityEngine();
            else if (repository == "ECRM")
                return new ECRMFidelityEngine();
            else if (repository == "HWS")
                return new HighWaysFidelityEngine();
            else if (repository == "ENG")
                return new EngageCRMFidelityEngine();
            else
                return new IposFidelityEngine();
        }

        /// <summary>
        /// Returns the engine type without constructing it, which avoids the database reads in
        /// engine constructors; GetFidelityCardTypes inspects the interfaces of the type it
        /// returns.
        /// </summary>
        public static Type GetEngineTypeByRepository(string repository)
        {
            if (repository == "PBK")
                return typeof(PaybackPOSFidelityEngine);
            else if (repository == "ECRM")
                return typeof(ECRMFidelityEngine);
            else if (repository == "HWS")
                return typeof(HighWaysFidelityEngine);
            else if (repository == "ENG")
                return typeof(EngageCRMFidelityEngine);
            else
                return typeof(IposFidelityEngine);
        }

        /// <summary>
        /// Computes points for a cart from the card type row of the cart's card. It sums the
        /// eligible line values, divides by the spend per point, applies the multipliers and
        /// truncates to an int. A card with no matching row earns 0 points.
        /// </summary>
        public virtual int GetGainedPoints(ShoppingCart shoppingCart, decimal promoMultiplier = 1)
        {
            SqlConnection con = new SqlConnection(RemoteConnectionString);

            try
            {
                int points = 0;

                SqlCommand com = new SqlCommand("SELECT SpendAmountForPoint, DiscountedItemsPointsMultiplier, UseRegularPriceForPoints " +
                    ", FCT.GainPointsForPromoPriceLists as  GainPointsForPromoPriceLists " +
                    " FROM FidelityCardTypes FCT" +
                    " JOIN FidelityCards FC" +
                    "    ON FCT.FidelityCardTypeId = FC.FidelityCardTypeId" +
                    " WHERE FC.CardBarcode = @CardBarcode"
                    , con);

                // The barcode always comes from PaybackCard, whatever the engine; a cart without
                // that card throws before the query runs.
                com.Parameters.AddWithValue("@CardBarcode", shoppingCart.PaybackCard.CardNumber);

                con.Open();

                SqlDataReader reader = com.ExecuteReader();
                if (!reader.Read())
                    return points;

                // These two columns are cast without a DBNull check, so a null value throws
                // InvalidCastException; the two flags below fall back to true and false when null.
                decimal spendAmountForPoint = (decimal)reader["SpendAmountForPoint"];
                decimal discountedItemsPointsMultiplier = (decimal)reader["DiscountedItemsPointsMultiplier"];
                bool gainPointsForPromoPriceLists = true;
                if (reader["GainPointsForPromoPriceLists"] != DBNull.Value)
                    gainPointsForPromoPriceLists = (bool)reader["GainPointsForPromoPriceLists"];
                bool useRegularPriceForPoints = false;
                if (reader["UseRegularPriceForPoints"] != DBNull.Value)
                    useRegularPriceForPoints = (bool)reader["UseRegularPriceForPoints"];
                decimal pointsComputationAmount = decimal.Zero;
                decimal totalAmount = decimal.Zero;

                foreach (CartItem item in shoppingCart.Items)
                {
                    // With a zero multiplier, any line that carries a row discount or a
                    // distributed discount earns nothing.
                    if (discountedItemsPointsMultiplier == decimal.Zero && (item.RowDiscountValue != decimal.Zero || item.DistributedDiscount != decimal.Zero))
                    {
                        continue; // skip this item if it has values of any of the rows of the discount (total discount, coupon, promo...)
                    }

                    // The two codes of the 98 and 99 families are used from the cash register for employee management.
                    if (item.ProductFamilyCode == "98" || item.ProductFamilyCode == "99")
                    {
                        continue;
                    }

                    // A null PriceListType never excludes a line.
                    if (item.PriceListType != null && item.PriceListType == "P" && !gainPointsForPromoPriceLists)
                    {
                        continue; // skip this item if it's PriceListType is 'P' (Promotional) and gainPointsForPromoPriceLists is set to false
                    }

                    // Regular-price mode adds the row discount back; for example, a line netted at
                    // 8.00 with a 2.00 discount counts as 10.00.
                    if (useRegularPriceForPoints)
                        pointsComputationAmount += (item.NetRowValueVatIncluded + item.RowDiscountValue);
                    else
                        pointsComputationAmount += item.NetRowValueVatIncluded;
                }

                // totalAmount is the cart's overall discount, gross minus net.
                totalAmount = shoppingCart.TotalGrossValueVatIncluded - shoppingCart.TotalNetValueVatIncluded;

                // The discounted multiplier applies only when that discount is more than 12% of
                // gross and the multiplier is non-zero. Example: gross 100, net 85, eligible 50,
                // spend per point 2, multiplier 0.5 and promo 1 give 15% > 12, so (50 / 2) * 0.5 =
                // 12.5, truncated to 12; at a 10% discount the result would be 25. A zero
                // SpendAmountForPoint throws DivideByZeroException.
                if (shoppingCart.TotalGrossValueVatIncluded != 0 &&
                    totalAmount != decimal.Zero &&
                    decimal.Round((totalAmount / shoppingCart.TotalGrossValueVatIncluded) * 100, 2) > 12
                    && discountedItemsPointsMultiplier != decimal.Zero)
                    points = (int)(((pointsComputationAmount) / spendAmountForPoint) * discountedItemsPointsMultiplier * promoMultiplier);
                else
                    points = (int)((pointsComputationAmount) / spendAmountForPoint * promoMultiplier);

                return points;
            }
            finally
            {
                con.Close();
            }
        }

        public abstract FidelityResponse GetContact(string barcode);

        public abstract FidelityResponse GetCardInfo(string barcode);

        public abstract FidelityResponse AddPoints(string barcode, int points);

        public abstract FidelityResponse AddPoints(ShoppingCart shoppingCart, int extraPoints, DateTime? pointsBlockedUntil, decimal pointsMultiplier = 1);

        public abstract FidelityResponse RedeemPoints(string authentication, int pointsAmount, decimal totalAmount, decimal totalVatValue, int transactionNumber,
            DateTime transactionTime, Guid? iposReceiptId);

        public abstract FidelityResponse RefundPurchaseEvent(ShoppingCart shoppingCart, int pointsAmount);

        public abstract FidelityResponse ProcessPromotionEvent(ShoppingCart shoppingCart, int pointsAmount);

        public abstract FidelityResponse ReverseCollectEvent(string cardNumber, int collectionNumber, DateTime collectionDateTime);

        public abstract FidelityResponse RefundPromotionEvent(ShoppingCart shoppingCart, int pointsAmount);

        public abstract FidelityResponse ReverseRedemption(int redemptionNumber, DateTime redemptionDateTime);

        public abstract FidelityResponse GetLoyaltyContact(Contact contact);

        /// <summary>
        /// Uses this engine's store and register with the cart's transaction number and time.
        /// </summary>
        protected string CreateReceiptNumber(ShoppingCart cart, string suffix)
        {
            return CreateReceiptNumber(StoreId, CashRegister, cart.TransactionNumber, cart.TransactionDateTime, suffix);
        }

        /// <summary>
        /// Uses the store, register, number and time of the original transaction being refunded, so
        /// the identifier is built from that sale rather than the current one.
        /// </summary>
        protected string CreateRefundReceiptNumber(ShoppingCart cart, string suffix)
        {
            return CreateReceiptNumber(cart.refundTransactionDetails.StoreId, cart.refundTransactionDetails.CashRegister, cart.refundTransactionDetails.TransactionNumber,
                cart.refundTransactionDetails.TransactionDateTime, suffix);
        }

        /// <summary>
        /// Joins the store padded to 4 digits, the register to 2, the date as yyMMdd, the
        /// transaction to 3, then the suffix. Example: store 12, register 3, transaction 7 and
        /// suffix ADD give 0012, 03, six date digits, 007, ADD. PadLeft never truncates, so store
        /// 12345 keeps five digits and the identifier grows longer. A MinValue date is replaced by
        /// the current time and a null suffix by an empty one.
        /// </summary>
        protected string CreateReceiptNumber(int storeId, int cashRegister, int transactionNumber, DateTime transactionDateTime, string suffix)
        {
            if (transactionDateTime == DateTime.MinValue)
                transactionDateTime = DateTime.Now;

            if (suffix == null)
                suffix = "";

            return string.Format("{0}{1}{2:yyMMdd}{3}{4}", storeId.ToString().PadLeft(4, '0'), cashRegister.ToString().PadLeft(2, '0'),
                transactionDateTime, transactionNumber.ToString().PadLeft(3, '0'), suffix);
        }

        public virtual void Dispose()
        {
        }

        /// <summary>
        /// Accepts three layouts: 12 digits starting with 40, 13 starting with 040, or 16 starting
        /// with 637152; a null number throws.
        /// </summary>
        public static bool IsPayBackFidelityCard(string cardNumber)
        {
            if ((cardNumber.Length == 12 && cardNumber.Substring(0, 2) == "40") || //carta movimento locale
                (cardNumber.Length == 13 && cardNumber.Substring(0, 3) == "040") || //carta di movimento nazionale
                (cardNumber.Length == 16 && cardNumber.Substring(0, 6) == "637152")) //carta virtuale payback
                return true;

            return false;
        }

        public static bool IsECRMFidelityCard(string cardNumber)
        {
            return (cardNumber.Length == 13 && cardNumber.StartsWith("048"));
        }

        /// <summary>
        /// This is the same test as IsECRMFidelityCard, so which engine gets such a card depends on
        /// the order of checks in CreateFidelityEngine.
        /// </summary>
        public static bool IsHWSFidelityCard(string cardNumber)
        {
            return (cardNumber.Length == 13 && cardNumber.StartsWith("048"));
        }

        /// <summary>
        /// Any length passes; only the 24 or 11 prefix is checked.
        /// </summary>
        public static bool IsIPOSFidelityCard(string cardNumber)
        {
            return (cardNumber.StartsWith("24") || cardNumber.StartsWith("11"));
        }

        /// <summary>
        /// Resolves the card's stored id on the opened connection first, then runs
        /// FidelityPointsGetRules with it and maps each returned row to a RedemptionRule. An
        /// unknown barcode throws before the procedure runs.
        /// </summary>
        public virtual List<RedemptionRule> GetFidelityRedemptionRules(string barcode, int points, int? usedPoints, bool getRulesNotReached)
        {
            List<RedemptionRule> list = new List<RedemptionRule>();

            SqlConnection con = new SqlConnection(RemoteConnectionString);
            SqlCommand com = new SqlCommand("FidelityPointsGetRules", con);
            com.CommandType = CommandType.StoredProcedure;

            com.Parameters.AddWithValue("@Points", points);
            // Added with a type but no value, because the id is only known after the connection
            // opens.
            com.Parameters.Add("@FidelityCardId", SqlDbType.UniqueIdentifier);
            com.Parameters.AddWithValue("@UsedPoints", usedPoints);
            com.Parameters.AddWithValue("@GetRulesNotReached", getRulesNotReached);

            SqlDataReader reader = null;

            try
            {
                con.Open();
                Guid fidelityCardId = GetFidelityCardId(con, barcode);

                com.Parameters["@FidelityCardId"].Value = fidelityCardId;
                reader = com.ExecuteReader();

                while (reader.Read())
                {
                    // DiscountValue is unboxed as decimal before the conversion to double, because
                    // casting the boxed decimal straight to double throws InvalidCastException.
                    // PointsRangeStart becomes RequiredPoints.
                    RedemptionRule rule = new RedemptionRule
                    {
                        VoucherGeneratorId = (int)reader["VoucherGeneratorId"],
                        RequiredPoints = (int)reader["PointsRangeStart"], 
                        RedemptionValue = (double)(decimal) reader["DiscountValue"],
                        VoucherGeneratorName = (string) reader["VoucherGeneratorName"]
                    };

                    list.Add(rule);
                }

                return list;
            }
            finally
            {
                if (reader != null && !reader.IsClosed)
                    reader.Close();

                con.Close();
            }
        }

        protected virtual Guid GetFidelityCardId(SqlConnection con, string barcode)
        {
            SqlCommand com = new SqlCommand("SELECT ContactId FROM FidelityCards WHERE CardBarcode = @CardBarcode", con);
            com.Parameters.AddWithValue("@CardBarcode", barcode);

            object result = com.ExecuteScalar();

            if (result == null)
                throw new Exception("Could not found the fidelity card in database.");

            return (Guid)result;
        }

        /// <summary>
        /// Returns the Code of one card type with the given repository type, picked by TOP 1 with
        /// no ordering. A null Code gives null, and so does no row, since ExecuteScalar then
        /// returns null and the cast passes it through.
        /// </summary>
        protected string GetFidelityCardTypeCode(string repositoryType)
        {
            SqlConnection con = null;

            try
            {
                con = new SqlConnection(RemoteConnectionString);
                con.Open();

                SqlCommand com = new SqlCommand("SELECT TOP 1 Code FROM FidelityCardTypes WHERE RepositoryType = @RepositoryType", con);
                com.Parameters.AddWithValue("@RepositoryType", repositoryType);

                object result = com.ExecuteScalar();

                if (result == DBNull.Value)
                    return null;

                return (string)result;
            }
            finally
            {
                if (con != null && con.State != ConnectionState.Closed)
                    con.Close();
            }
        }

        /// <summary>
        /// Static, so it reads through FidelityDefaults.RemoteConnectionString instead of an
        /// instance connection; it returns enabled types that belong to the company or to no
        /// company.
        /// </summary>
        public static List<FidelityCardType> GetFidelityCardTypes(int companyId)
        {
            List<FidelityCardType> response = new List<FidelityCardType>();

            SqlConnection con = null;
            SqlDataReader reader = null;

            try
            {
                con = new SqlConnection(FidelityDefaults.RemoteConnectionString);
                con.Open();

                SqlCommand com = new SqlCommand("SELECT * FROM FidelityCardTypes WHERE IsEnabled = 1 AND (CompanyId IS NULL OR CompanyId = @CompanyId)", con);
                com.Parameters.AddWithValue("@CompanyId", companyId);

                reader = com.ExecuteReader();

                while (reader.Read())
                {
                    FidelityCardType fidelityCardType = new FidelityCardType();
                    // Name, Discount, IsEnabled, SpendAmountForPoint and IsDefault are required,
                    // and a DBNull in any of them throws InvalidCastException; the remaining
                    // columns are optional.
                    fidelityCardType.FidelityCardTypeId = (int)reader["FidelityCardTypeId"];
                    fidelityCardType.Name = (string)reader["Name"];
                    fidelityCardType.Discount = (decimal)reader["Discount"];
                    fidelityCardType.IsEnabled = (bool)reader["IsEnabled"];
                    fidelityCardType.SpendAmountForPoint = (decimal)reader["SpendAmountForPoint"];
                    fidelityCardType.IsDefault = (bool)reader["IsDefault"];

                    if (reader["CompanyId"] != DBNull.Value)
                        fidelityCardType.CompanyId = (int?)reader["CompanyId"];

                    if (reader["FidelityRedemptionTypeId"] != DBNull.Value)
                        fidelityCardType.FidelityRedemptionTypeId = (int?)reader["FidelityRedemptionTypeId"];

                    if (reader["Code"] != DBNull.Value)
                        fidelityCardType.Code = (string)reader["Code"];

                    if (reader["MaxAllowedPointsPerTransaction"] != DBNull.Value)
                        fidelityCardType.MaxAllowedPointsPerTransaction = (int?)reader["MaxAllowedPointsPerTransaction"];

                    if (reader["RepositoryType"] != DBNull.Value)
                        fidelityCardType.RepositoryType = (string)reader["RepositoryType"];

                    if (reader["Prefix"] != DBNull.Value)
                        fidelityCardType.Prefix = (string)reader["Prefix"];

                    if (reader["VoucherGeneratorId"] != DBNull.Value)
                        fidelityCardType.VoucherGeneratorId = (int?)reader["VoucherGeneratorId"];
                    
                    if (reader["VoucherValue"] != DBNull.Value)
                        fidelityCardType.VoucherValue = (decimal?)reader["VoucherValue"];

                    // Capabilities come from which marker interfaces the mapped engine type
                    // implements. For example, the ECRM code maps to ECRMFidelityEngine, which
                    // implements IVirtualCard, so CanEnrollVirtual is true. Without a
                    // RepositoryType the three flags are left unset.
                    if (fidelityCardType.RepositoryType != null)
                    {
                        Type t = FidelityEngine.GetEngineTypeByRepository(fidelityCardType.RepositoryType);

                        fidelityCardType.CanEnrollVirtual = t.GetInterfaces().Any(x => x == typeof(PromoEngine.Fidelity.FidelityInterfaces.IVirtualCard));
                        fidelityCardType.CanEnrollCustomer = t.GetInterfaces().Any(x => x == typeof(PromoEngine.Fidelity.FidelityInterfaces.IEnrollCustomer));
                        fidelityCardType.CanUpdateCustomer = t.GetInterfaces().Any(x => x == typeof(PromoEngine.Fidelity.FidelityInterfaces.IUpdateCustomer));
                    }

                    response.Add(fidelityCardType);
                }

                return response;
            }
            finally
            {
                if (reader != null && !reader.IsClosed)
                    reader.Close();

                if (con != null && con.State != ConnectionState.Closed)
                    con.Close();
            }
        }
    }
}
