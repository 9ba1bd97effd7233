/*
 * Resolves voucher generator rows from the VoucherGenerators table and turns each generator's
 * repository code into the engine that creates, finds, redeems or activates vouchers. Each public
 * voucher operation first looks up the generator, either by matching the voucher code against a
 * generator prefix or by the generator's own code. It then passes RepositoryType to
 * GetVoucherEngineByRepository, which reads that engine's settings for the configured store and
 * cash register and builds the engine. The engine returns a Voucher, which is wrapped together
 * with its generator in a VoucherInfo. All lookups share one query routine that opens a fresh
 * connection, reads only the first row in generator-id order and maps nullable columns and code
 * strings into a VoucherGenerator.
 */
using PromoEngine.Fidelity;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;

namespace PromoEngine.Vouchers
{
    /// <summary>
    /// Holds the store and central connection strings, the store and register ids and the language
    /// code, all fixed at construction and passed to every generator query, settings read and
    /// engine it builds.
    /// </summary>
    public class VoucherInfoHelper
    {
        /// <summary>
        /// Store database connection, used for generator queries and per-register settings reads
        /// and also passed to the ENG, MDS and WEB engine factories.
        /// </summary>
        string connectionString;

        /// <summary>
        /// Used only when building the IPS engine.
        /// </summary>
        string centralConnectionString;

        /// <summary>
        /// Passed only to the GVX engine.
        /// </summary>
        string languageCode;

        int storeId;

        int cashRegister;

        /// <summary>
        /// Fallback used by the five-argument constructor when a null or empty language code is
        /// given.
        /// </summary>
        const string defaultLanguageCode = "it";

        /// <summary>
        /// Takes the language from the calling thread's culture, so a thread running under it-IT
        /// yields "it". Unlike the other constructor it does not fall back to defaultLanguageCode,
        /// so under the invariant culture the value is "iv".
        /// </summary>
        public VoucherInfoHelper(string connectionString, string centralConnectionString, int storeId, int cashRegister)
        {
            this.connectionString = connectionString;
            this.centralConnectionString = centralConnectionString;
            this.storeId = storeId;
            this.cashRegister = cashRegister;

            languageCode = Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName;
        }

        public VoucherInfoHelper(string connectionString, string centralConnectionString, int storeId, int cashRegister, string languageCode)
        {
            this.connectionString = connectionString;
            this.centralConnectionString = centralConnectionString;
            this.storeId = storeId;
            this.cashRegister = cashRegister;

            // Null or empty becomes "it"; any other string is kept as given, without checking that
            // it is a two-letter code.
            this.languageCode = String.IsNullOrEmpty(languageCode) ? defaultLanguageCode :  languageCode;            
        }

        /// <summary>
        /// Unlike the other operations, the generator is chosen by its own Code column rather than
        /// by a voucher-code prefix, since no voucher code exists before creation. The optional ids
        /// are passed through to the engine unchanged.
        /// </summary>
        public VoucherInfo CreateVoucherInfo(
            string voucherGeneratorCode, 
            decimal amount, 
            int transactionNumber, 
            DateTime transactionTime, 
            Guid? createUserId = null, 
            int? promotionId = null,
            Guid? contactId = null)
        {
            // Throws if no generator has this code, and the type or category mapping can throw
            // while the row is read, so no engine is built for a generator that fails to load.
            VoucherGenerator generator = FindByVoucherGeneratorCode(voucherGeneratorCode);
            VoucherEngine engine = GetVoucherEngineByRepository(generator.RepositoryType);

            Voucher voucher = engine.Create(generator, amount, transactionNumber, transactionTime, createUserId, promotionId, contactId);

            return new VoucherInfo(voucher, generator);
        }

        /// <summary>
        /// The steps must run in this order: the prefix lookup picks the generator and so its
        /// repository, and only then can the matching engine look the code up.
        /// </summary>
        public VoucherInfo FindVoucherInfo(string code)
        {
            VoucherGenerator generator = FindByVoucherCode(code);
            VoucherEngine engine = GetVoucherEngineByRepository(generator.RepositoryType);

            Voucher voucher = engine.Find(code);

            return new VoucherInfo(voucher, generator);
        }

        /// <summary>
        /// All redemption arguments go to the engine as they are; this method adds only the prefix
        /// lookup of the generator and the wrapping of the result with it.
        /// </summary>
        public VoucherInfo RedeemVoucherInfo(
            string code, 
            decimal amount, 
            int transactionNumber,
            DateTime transactionTime, 
            Guid? receiptId,
            ShoppingCart shoppingCart,
            string unlockCode,
            bool isVoucherPercentual)
        {
            VoucherGenerator generator = FindByVoucherCode(code);
            VoucherEngine engine = GetVoucherEngineByRepository(generator.RepositoryType);

            Voucher voucher = engine.Redeem(code, amount, transactionNumber, transactionTime, receiptId,shoppingCart, unlockCode, isVoucherPercentual);

            return new VoucherInfo(voucher, generator);
        }

        /// <summary>
        /// Same prefix lookup and delegation as redemption, calling Activate on the chosen engine.
        /// </summary>
        public VoucherInfo ActivateVoucherInfo(string code, decimal amount, int transactionNumber, DateTime transactionTime, Guid? receiptId)
        {
            VoucherGenerator generator = FindByVoucherCode(code);
            VoucherEngine engine = GetVoucherEngineByRepository(generator.RepositoryType);

            Voucher voucher = engine.Activate(code, amount, transactionNumber, transactionTime, receiptId);

            return new VoucherInfo(voucher, generator);
        }

        /// <summary>
        /// Returns the engine without running an operation, for callers that work with the engine
        /// directly.
        /// </summary>
        public VoucherEngine GetVoucherEngine(string voucherCode)
        {
            VoucherGenerator generator = FindByVoucherCode(voucherCode);
            return GetVoucherEngineByRepository(generator.RepositoryType);
        }

        /// <summary>
        /// Builds a new engine on every call, and for the web-service repositories reads each
        /// setting from the store database again, keyed by storeId and cashRegister. Matching is
        /// exact and case-sensitive, so "gvx" reaches the default branch and throws.
        /// </summary>
        public VoucherEngine GetVoucherEngineByRepository(string repository)
        {
            switch (repository)
            {
                // The IPS engine gets the central connection string instead of the store one.
                case "IPS":
                    return new IposVoucherEngine(storeId, cashRegister, centralConnectionString);

                case "ECR":
                    // Each setting is a separate database read for this store and register.
                    string ECRMVoucherUsername = StoreSettings.GetSettingFromDataBase(
                        connectionString,
                        storeId,
                        cashRegister,
                        @"ECRMVoucherUsername");

                    string ECRMVoucherPassword = StoreSettings.GetSettingFromDataBase(
                        connectionString,
                        storeId,
                        cashRegister,
                        @"ECRMVoucherPassword");

                    string ECRMVoucherWSAddress = StoreSettings.GetSettingFromDataBase(
                        connectionString,
                        storeId,
                        cashRegister,
                        @"ECRMVoucherWSAddress");

                    return new ECRMVoucherEngine(ECRMVoucherUsername, ECRMVoucherPassword, ECRMVoucherWSAddress);

                case "GVX":
                    string GivexUserId = StoreSettings.GetSettingFromDataBase(
                        connectionString,
                        storeId,
                        cashRegister,
                        @"GivexVoucherUserId");

                    string GivexPassword = StoreSettings.GetSettingFromDataBase(
                        connectionString,
                        storeId,
                        cashRegister,
                        @"GivexVoucherPassword");

                    string GivexPrimaryEndpointAddress = StoreSettings.GetSettingFromDataBase(
                        connectionString,
                        storeId,
                        cashRegister,
                        @"GivexVoucherPrimaryEndpointAddress");

                    string GivexSecondaryEndpointAddress = StoreSettings.GetSettingFromDataBase(
                        connectionString,
                        storeId,
                        cashRegister,
                        @"GivexVoucherSecondaryEndpointAddress");

                    // Convert.ToInt32 parses the returned string; a null result becomes 0 and
                    // non-numeric text throws FormatException, which escapes to the caller.
                    int GivexTimeout = Convert.ToInt32(StoreSettings.GetSettingFromDataBase(
                        connectionString,
                        storeId,
                        cashRegister,
                        @"GivexVoucherTimeout",
                        null,
                        "",
                        "15000"));

                    return new GivexVoucherEngine(
                        GivexUserId,
                        GivexPassword,
                        GivexPrimaryEndpointAddress,
                        GivexSecondaryEndpointAddress,
                        languageCode,
                        GivexTimeout);

                case "HWS":
                    string HWSClientId = StoreSettings.GetSettingFromDataBase(
                        connectionString,
                        storeId,
                        cashRegister,
                        @"HWSClientId");

                    string HWSClientSecret = StoreSettings.GetSettingFromDataBase(
                        connectionString,
                        storeId,
                        cashRegister,
                        @"HWSClientSecret");

                    string HWSUsername = StoreSettings.GetSettingFromDataBase(
                        connectionString,
                        storeId,
                        cashRegister,
                        @"HWSUsername");

                    string HWSPassword = StoreSettings.GetSettingFromDataBase(
                        connectionString,
                        storeId,
                        cashRegister,
                        @"HWSPassword");

                    string HWSStoreCode = StoreSettings.GetSettingFromDataBase(
                        connectionString,
                        storeId,
                        cashRegister,
                        @"HWSStoreCode");

                    string HWSCounterCode = StoreSettings.GetSettingFromDataBase(
                        connectionString,
                        storeId,
                        cashRegister,
                        @"HWSCounterCode");

                    string HWSCompanyCode = StoreSettings.GetSettingFromDataBase(
                        connectionString,
                        storeId,
                        cashRegister,
                        @"HWSCompanyCode");

                    string HWSEndpoint = StoreSettings.GetSettingFromDataBase(
                        connectionString,
                        storeId,
                        cashRegister,
                        @"HWSEndpoint");

                    string HWSPlatform = StoreSettings.GetSettingFromDataBase(
                        connectionString,
                        storeId,
                        cashRegister,
                        @"HWSPlatform",
                        null,
                        "",
                        @"COUNTER");

                    // Parsed the same way as the GVX timeout: null gives 0 and non-numeric text
                    // throws.
                    int HWSTimeout = Convert.ToInt32(StoreSettings.GetSettingFromDataBase(
                        connectionString,
                        storeId,
                        cashRegister,
                        @"HWSTimeout",
                        null,
                        "Request timeout in milliseconds",
                        "10000"));

                    // storeId and cashRegister go to this engine in addition to the settings read
                    // for them.
                    return new HighWaysVoucherEngine(
                        HWSClientId
                        , HWSClientSecret
                        , HWSUsername
                        , HWSPassword
                        , HWSStoreCode
                        , HWSCounterCode
                        , HWSCompanyCode
                        , HWSEndpoint
                        , HWSPlatform
                        , HWSTimeout
                        , storeId
                        , cashRegister
                        );

                // Reads the same HWS settings as the previous case but builds the discount engine.
                // The variables are reused without being declared again because locals declared in
                // one switch section are in scope in the whole switch block; they are not
                // definitely assigned here, so each is set before use.
                case "HWV":
                    HWSClientId = StoreSettings.GetSettingFromDataBase(
                       connectionString,
                       storeId,
                       cashRegister,
                       @"HWSClientId");

                    HWSClientSecret = StoreSettings.GetSettingFromDataBase(
                        connectionString,
                        storeId,
                        cashRegister,
                        @"HWSClientSecret");

                    HWSUsername = StoreSettings.GetSettingFromDataBase(
                        connectionString,
                        storeId,
                        cashRegister,
                        @"HWSUsername");

                    HWSPassword = StoreSettings.GetSettingFromDataBase(
                        connectionString,
                        storeId,
                        cashRegister,
                        @"HWSPassword");

                    HWSStoreCode = StoreSettings.GetSettingFromDataBase(
                        connectionString,
                        storeId,
                        cashRegister,
                        @"HWSStoreCode");

                    HWSCounterCode = StoreSettings.GetSettingFromDataBase(
                        connectionString,
                        storeId,
                        cashRegister,
                        @"HWSCounterCode");

                    HWSCompanyCode = StoreSettings.GetSettingFromDataBase(
                        connectionString,
                        storeId,
                        cashRegister,
                        @"HWSCompanyCode");

                    HWSEndpoint = StoreSettings.GetSettingFromDataBase(
                        connectionString,
                        storeId,
                        cashRegister,
                        @"HWSEndpoint");

                    HWSPlatform = StoreSettings.GetSettingFromDataBase(
                        connectionString,
                        storeId,
                        cashRegister,
                        @"HWSPlatform",
                        null,
                        "",
                        @"COUNTER");

                    HWSTimeout = Convert.ToInt32(StoreSettings.GetSettingFromDataBase(
                        connectionString,
                        storeId,
                        cashRegister,
                        @"HWSTimeout",
                        null,
                        "Request timeout in milliseconds",
                        "10000"));

                    return new HighWaysDiscountVoucherEngine(
                        HWSClientId
                        , HWSClientSecret
                        , HWSUsername
                        , HWSPassword
                        , HWSStoreCode
                        , HWSCounterCode
                        , HWSCompanyCode
                        , HWSEndpoint
                        , HWSPlatform
                        , HWSTimeout
                        , storeId
                        , cashRegister
                        );

                // These three repositories get their engine from a static GetInstance factory that
                // receives the store connection string, store and register instead of settings
                // read here.
                case "ENG":
                    return EngageCRMVoucherEngine.GetInstance(connectionString, storeId, cashRegister);

                case "MDS":
                    return GartaTraVoucherEngine.GetInstance(connectionString, storeId, cashRegister);

                case "WEB":
                    return WebNetCRMVoucherEngine.GetInstance(connectionString, storeId, cashRegister);

                // Also reached for a null repository, since a switch on a null string matches no
                // case.
                default:
                    throw new Exception("Unknown Repository type " + repository);
            }
        }

        /// <summary>
        /// Chooses a repository from the first three digits alone: "99412345" gives "ECR" and
        /// "99612345" gives "IPS". A null code throws NullReferenceException.
        /// </summary>
        string GetRepositoryByVoucherCode(string code)
        {
            if (code.StartsWith("993") || code.StartsWith("994") || code.StartsWith("995"))
                return "ECR";
            else
                return "IPS";
        }

        /// <summary>
        /// Takes a raw SQL predicate that is appended after WHERE as written, with no parameters,
        /// so any values must already be in the text.
        /// </summary>
        public VoucherGenerator FindByWhereCondition(string whereCondition)
        {
            return FindByWhereCondition(whereCondition, new SqlParameter[0]);
        }

        /// <summary>
        /// Builds one SELECT over VoucherGenerators, left-joined to payment types and discount
        /// causes so a generator without either still returns a row with those columns NULL. Only
        /// the first row is read: with the ORDER BY, the matching generator with the lowest
        /// VoucherGeneratorId wins when several match, and no row at all raises an exception naming
        /// the condition.
        /// </summary>
        private VoucherGenerator FindByWhereCondition(string whereCondition, SqlParameter[] parameters)
        {
            // An empty predicate would leave a bare WHERE, so it is rejected before any connection
            // is opened.
            if (String.IsNullOrEmpty(whereCondition))
                throw new ArgumentException("Voucher code cannot be empty");

            whereCondition = " WHERE " + whereCondition;

            string sqlSelect = @"SELECT " +
                    "    VG.VoucherGeneratorId, " +
                    "    VG.Name, " +
                    "    VG.Message, " +
                    "    VG.Code, " +
                    "    VG.StyleId, " +
                    "    VG.VoucherType, " +
                    "    VG.CategoryCode, " +
                    "    vg.RepositoryType, " +
                    "    vg.RepositoryWSAddress, " +
                    "    vg.IsScalable, " +
                    "    vg.IsRefundable, " +
                    "    vg.IsRedeemedByPromotion, " +
                    "    vg.Cumulative, " +
                    "    vg.CumulativeCount, " +
                    "    vg.MinValue, " +
                    "    VG.MaxValue, " +
                    "    VG.DiscountCauseId, " +
                    "    DC.Code as DiscountCauseCode, " +
                    "    DC.Name as DiscountCauseName, " +
                    "    PPT.PosPaymentTypeId AS PosPaymentTypeId, " +
                    "    PPT.Code AS PosPaymentTypeCode, " +
                    "    PPT.CategoryCode AS PosPaymentTypeCategoryCode, " +
                    "    VG.ValidityDays, " +
                    "    VG.PrintBarcode, " +
                    "    VG.CodeAssignmentMode, " +
                    "    VG.IsolationLevel, " +
                    "    VG.ApplyOnDiscountedItems, " +
                    "    ISNULL(VG.CanIssueOnLocal, 0) AS CanIssueOnLocal, " +
                    "    VG.RedemptionType " +
                    "FROM VoucherGenerators VG " +
                    " LEFT JOIN PosPaymentTypes PPT ON PPT.PosPaymentTypeId = VG.PosPaymentTypeId " +                    
                    " LEFT JOIN DiscountCauses DC ON DC.DiscountCauseId = VG.DiscountCauseId";

            string sqlOrder = " ORDER BY VG.VoucherGeneratorId";

            // Each call creates its own connection, opened below and closed in the finally block.
            SqlCommand cmd = new SqlCommand(
                 sqlSelect + whereCondition + sqlOrder,
                 new SqlConnection(connectionString));

            // A null array means no parameters; the public overload passes an empty array instead.
            if (parameters != null)
                cmd.Parameters.AddRange(parameters);

            SqlDataReader rdr = null;

            try
            {
                cmd.Connection.Open();

                rdr = cmd.ExecuteReader();

                // A missing generator is an error here, so callers never receive null from this
                // method.
                if (!rdr.Read())
                    throw new Exception("Cannot Find VoucherGenerator using where condition <" + whereCondition + ">");

                // Id and name are cast without a DBNull check, so a NULL in either column throws
                // InvalidCastException. Message uses ToString, which turns a NULL into an empty
                // string.
                VoucherGenerator generator = new VoucherGenerator()
                {
                    VoucherGeneratorId = (int)rdr["VoucherGeneratorId"],
                    VoucherGeneratorName = (string)rdr["Name"],
                    Message = rdr["Message"]?.ToString()
                };

                // Each remaining column is copied only when it is not NULL, otherwise the
                // VoucherGenerator default is kept; every cast must match the column's SQL type.
                if (rdr["Code"] != DBNull.Value)
                    generator.VoucherGeneratorCode = (string)rdr["Code"];

                if (rdr["StyleId"] != DBNull.Value)
                    generator.StyleId = (int?)rdr["StyleId"];

                // VoucherType is mapped before the category because the fallback category mapping
                // below needs it.
                if (rdr["VoucherType"] != DBNull.Value)
                    generator.VoucherType = MapVoucherType((string)rdr["VoucherType"]);

                if (rdr["RedemptionType"] != DBNull.Value)
                    generator.RedemptionType = (string)rdr["RedemptionType"];

                // Current category codes are tried first; when MapCategoryCode throws for an
                // unknown code, the older codes are mapped using the voucher type. If that also
                // fails, its exception leaves the method, and the finally block still closes the
                // reader and connection.
                try
                {
                    if (rdr["CategoryCode"] != DBNull.Value)
                        generator.Category = MapCategoryCode((string)rdr["CategoryCode"]);
                }
                catch
                {
                    generator.Category = MapCategoryCodeUsingObsoleteCodes((string)rdr["CategoryCode"], generator.VoucherType);
                }
                


                if (rdr["RepositoryType"] != DBNull.Value)
                    generator.RepositoryType = (string)rdr["RepositoryType"];

                if (rdr["RepositoryWSAddress"] != DBNull.Value)
                    generator.RepositoryWSAddress = (string)rdr["RepositoryWSAddress"];

                if (rdr["IsScalable"] != DBNull.Value)
                    generator.IsScalable = (bool)rdr["IsScalable"];

                if (rdr["IsRefundable"] != DBNull.Value)
                    generator.IsRefundable = (bool)rdr["IsRefundable"];

                if (rdr["IsRedeemedByPromotion"] != DBNull.Value)
                    generator.IsRedeemedByPromotion = (bool)rdr["IsRedeemedByPromotion"];
                

                if (rdr["Cumulative"] != DBNull.Value)
                    generator.Cumulative = (bool)rdr["Cumulative"];

                // Unboxing as Int16 requires a smallint column; an int value would throw
                // InvalidCastException.
                if (rdr["CumulativeCount"] != DBNull.Value)
                    generator.CumulativeCount = (Int16)rdr["CumulativeCount"];

                if (rdr["MinValue"] != DBNull.Value)
                    generator.MinValue = (decimal?)rdr["MinValue"];

                if (rdr["MaxValue"] != DBNull.Value)
                    generator.MaxValue = (decimal?)rdr["MaxValue"];

                if (rdr["PosPaymentTypeId"] != DBNull.Value)
                    generator.PosPaymentTypeId = (int?)rdr["PosPaymentTypeId"];

                if (rdr["PosPaymentTypeCode"] != DBNull.Value)
                    generator.PosPaymentTypeCode = (string)rdr["PosPaymentTypeCode"];

                if (rdr["DiscountCauseId"] != DBNull.Value)
                    generator.DiscountCauseId = (int?)rdr["DiscountCauseId"];

                if (rdr["DiscountCauseName"] != DBNull.Value)
                    generator.DiscountCauseName = (string)rdr["DiscountCauseName"];

                if (rdr["DiscountCauseCode"] != DBNull.Value)
                    generator.DiscountCauseCode = (string)rdr["DiscountCauseCode"];

                if (rdr["ValidityDays"] != DBNull.Value)
                    generator.ValidityDays = (int)rdr["ValidityDays"];

                if (rdr["PrintBarcode"] != DBNull.Value)
                    generator.PrintBarcode = (bool)rdr["PrintBarcode"];

                if (rdr["CodeAssignmentMode"] != DBNull.Value)
                    generator.CodeAssignmentMode = (string)rdr["CodeAssignmentMode"];

                if (rdr["IsolationLevel"] != DBNull.Value)
                    generator.IsolationLevel = (string)rdr["IsolationLevel"];

                if (rdr["ApplyOnDiscountedItems"] != DBNull.Value)
                    generator.ApplyOnDiscountedItems = (bool)rdr["ApplyOnDiscountedItems"];

                // The query wraps this column in ISNULL(..., 0), so a missing value arrives as
                // false rather than DBNull.
                if (rdr["CanIssueOnLocal"] != DBNull.Value)
                    generator.CanIssueOnLocal = (bool)rdr["CanIssueOnLocal"];

                // Closing before the return means the finally block only has to close the reader
                // on error paths.
                rdr.Close();

                return generator;
            }
            finally
            {
                // The reader needs closing here only when an exception left it open; the
                // connection Close also runs when Open itself failed.
                if (rdr != null && !rdr.IsClosed)
                    rdr.Close();

                cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Fallback for codes the current mapping rejects. GFT keeps its meaning and COD becomes
        /// TRG regardless of type, while VAL depends on the voucher type: DSC gives VDV, FIN gives
        /// VPV and ECN gives VEC. Any other pair throws, naming both values.
        /// </summary>
        private VoucherCategory MapCategoryCodeUsingObsoleteCodes(string categoryCode, VoucherType voucherType)
        {
            if (categoryCode == "GFT")
                return VoucherCategory.GFT;
            else if (categoryCode == "COD")
                return VoucherCategory.TRG;
            else if (categoryCode == "VAL" && voucherType == VoucherType.DSC)
                return VoucherCategory.VDV;
            else if (categoryCode == "VAL" && voucherType == VoucherType.FIN)
                return VoucherCategory.VPV;
            else if (categoryCode == "VAL" && voucherType == VoucherType.ECN)
                return VoucherCategory.VEC;
            else
                throw new Exception("Cannot map category code " + categoryCode + " and voucher type " + voucherType.ToString() + " to new Category codes");
        }

        /// <summary>
        /// Matching is exact and case-sensitive; "dsc" or any unknown code throws, which stops the
        /// whole generator lookup.
        /// </summary>
        private VoucherType MapVoucherType(string voucherType)
        {
            switch (voucherType)
            {
                case "ECN":
                    return VoucherType.ECN;

                case "FIN":
                    return VoucherType.FIN;

                case "DSC":
                    return VoucherType.DSC;

                default:
                    throw new Exception("Invalid voucherType " + voucherType);
            }
        }

        /// <summary>
        /// The stored code "VD%" maps to VDP, since % cannot appear in an enum name;
        /// FindByRepositoryAndCategory does the reverse translation.
        /// </summary>
        private VoucherCategory MapCategoryCode(string categoryCode)
        {
            switch (categoryCode)
            {
                case "VDV":
                    return VoucherCategory.VDV;

                case "VD%":
                    return VoucherCategory.VDP;

                case "GFT":
                    return VoucherCategory.GFT;

                case "TRG":
                    return VoucherCategory.TRG;

                case "VPV":
                    return VoucherCategory.VPV;

                case "VEC":
                    return VoucherCategory.VEC;
                
                default:
                    throw new Exception("Invalid voucher categoryCode " + categoryCode);
            }
        }

        /// <summary>
        /// Finds the generator whose Prefix starts the voucher code: with Prefix "994", code
        /// "99412345" is compared against '994%' and matches. Rows with an empty prefix are
        /// excluded because '' + '%' would match every code. A null code becomes DBNull, so LIKE
        /// matches nothing and the lookup throws.
        /// </summary>
        public VoucherGenerator FindByVoucherCode(string code)
        {
            return FindByWhereCondition(
                "@code LIKE VG.Prefix + '%' AND VG.Prefix <> ''",
                new[] { new SqlParameter("@code", (object)code ?? DBNull.Value) });
        }

        /// <summary>
        /// The category is compared with =, so the "VD%" string is matched literally and its % is
        /// not a wildcard; every other category is sent as its enum name.
        /// </summary>
        public VoucherGenerator FindByRepositoryAndCategory(string repository, VoucherCategory category)
        {
            return FindByWhereCondition(
                "VG.RepositoryType = @repository AND VG.CategoryCode = @category",
                new[]
                {
                    new SqlParameter("@repository", (object)repository ?? DBNull.Value),
                    new SqlParameter("@category", category == VoucherCategory.VDP ? "VD%" : category.ToString())
                });
        }

        /// <summary>
        /// Exact match on the generator's Code column; a null code becomes DBNull, matches no row
        /// and makes the lookup throw.
        /// </summary>
        public VoucherGenerator FindByVoucherGeneratorCode(string code)
        {
            return FindByWhereCondition(
                @"VG.Code = @code",
                new[] { new SqlParameter("@code", (object)code ?? DBNull.Value) });
        }

        /// <summary>
        /// Returns true only when the prefix lookup succeeds; any exception, whether a missing
        /// generator, a mapping failure or a database error, yields false instead of propagating.
        /// </summary>
        public bool IsVoucher(string voucherCode)
        {
            try
            {
                VoucherGenerator voucherEngine = this.FindByVoucherCode(voucherCode);
                if (voucherEngine != null) return true;
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    /// <summary>
    /// This class wraps the output of VoucherManager
    /// It include both data about Voucher and VoucherGenerator
    /// </summary>
    public class VoucherInfo : Voucher
    {
        /// <summary>
        /// Set only by the two-argument constructor; stays null when built from a Voucher alone.
        /// </summary>
        public VoucherGenerator Generator
        {
            get;
            set;
        }

        /// <summary>
        /// Copies the listed Voucher properties one by one onto this instance; any Voucher member
        /// not named here keeps its default. A null voucher throws NullReferenceException on the
        /// first read.
        /// </summary>
        public void SetVoucher(Voucher voucher)
        {
            this.ActivationTime = voucher.ActivationTime;
            this.Amount = voucher.Amount;
            this.CreateTime = voucher.CreateTime;
            this.CurrencyId = voucher.CurrencyId;
            this.SecurityCode = voucher.SecurityCode;
            this.ValidityStartDate = voucher.ValidityStartDate;
            this.ValidityEndDate = voucher.ValidityEndDate;
            this.VoucherCode = voucher.VoucherCode;
            this.Status = voucher.Status;
            this.SalePaymentCategory = voucher.SalePaymentCategory;
            this.TransactionNumber = voucher.TransactionNumber;
            this.ResultCode = voucher.ResultCode;
            this.ResultMessage = voucher.ResultMessage;
        }

        public VoucherInfo(Voucher voucher)
        {
            SetVoucher(voucher);
        }

        /// <summary>
        /// Used by every operation of VoucherInfoHelper to pair the engine's result with the
        /// generator that chose the engine.
        /// </summary>
        public VoucherInfo(Voucher voucher, VoucherGenerator generator)
        {
            Generator = generator;
            SetVoucher(voucher);
        }
    }
}
