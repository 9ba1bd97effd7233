/*
 * Core of the sync client. The constructor builds an authenticated HttpClient for the configured
 * web API and reads the store and cash register from database extended properties; requests and
 * the multimarca check use both values. SyncInPos and StartSyncIn pull data in a fixed order:
 * pending update commands, the table-update list, small tables, company stores, layouts, then big
 * tables. The store's IsMultiBrand flag picks the multimarca or the single-store path. SyncOutPos
 * and SyncOutSS push local data back along the same two paths. The region constants hold the SQL
 * for the Cities and Time temp-table merges.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.Formats.Asn1;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Net.Http.Json;
using System.Net.Http.Headers;
using System.Net;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using System.Text.Json;
using System.Text;
using System.Threading.Tasks;
using System.Xml.XPath;
using AutoMapper;
using Dtos;
using Entities.Entities;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.Extensions.Logging;
using static SyncClient.SyncClient;
using Entities;

namespace SyncClient
{
    public partial class SyncClient
    {
        #region Started

        private const int top = 1000;
        private const int priceListDetailsBatchSize = 10000; // Smaller batches: 10k instead of 100k
        private const int productImagesBatchSize = 100; // Smaller batches for product images
        private const int productImagesDeleteBatchSize = 1000; // Batch size for deletes
        private const int productImageIconBatchSize = 1000;
        /// <summary>
        /// Created once in the constructor with the base address, a one-hour timeout and a Basic
        /// auth header.
        /// </summary>
        private readonly System.Net.Http.HttpClient client;

        private readonly AppDbContext _context;
        private readonly IConfiguration _configuration;
        private readonly IMapper _mapper;

        private readonly ILogger _logger;

        /// <summary>
        /// Stays null until GetStoreAndCashRegister finds the matching extended property; a null
        /// storeId makes IsStoreMultimarcaAsync return false.
        /// </summary>
        public int? storeId = null;
        public int? cashRegister = null;
        #endregion

        #region Cities / InitConfigs
        private const int cityBatchSize = 5000;
        /// <summary>
        /// Session temp table for Cities; CityId is its primary key, so a repeated id in one batch
        /// fails the load.
        /// </summary>
        private const string CreateCitiesTempTableSql = @"
CREATE TABLE #CitiesSync (
    [CityId] int NOT NULL PRIMARY KEY,
    [Code] varchar(50) NULL,
    [Name] nvarchar(100) NULL,
    [RegionCode] varchar(5) NULL,
    [CountryId] int NOT NULL
);";
        /// <summary>
        /// Updates only rows whose values differ: EXISTS over SELECT current EXCEPT SELECT incoming
        /// is true when any column differs, and EXCEPT treats two NULLs as equal, so Name NULL
        /// against NULL is no change while NULL against "Rome" is.
        /// </summary>
        private const string UpdateCitiesSql = @"
UPDATE C
SET
    C.[Code] = CS.[Code],
    C.[Name] = CS.[Name],
    C.[RegionCode] = CS.[RegionCode],
    C.[CountryId] = CS.[CountryId]
FROM dbo.[Cities] C
JOIN #CitiesSync CS ON CS.[CityId] = C.[CityId]
WHERE EXISTS (
    SELECT C.[Code], C.[Name], C.[RegionCode], C.[CountryId]
    EXCEPT
    SELECT CS.[Code], CS.[Name], CS.[RegionCode], CS.[CountryId]);";
        /// <summary>
        /// Adds only CityIds not yet in dbo.Cities, so running it after the update never duplicates
        /// a row.
        /// </summary>
        private const string InsertCitiesSql = @"
INSERT INTO dbo.[Cities] (
    [CityId],
    [Code],
    [Name],
    [RegionCode],
    [CountryId])
SELECT
    CS.[CityId],
    CS.[Code],
    CS.[Name],
    CS.[RegionCode],
    CS.[CountryId]
FROM #CitiesSync CS
WHERE NOT EXISTS (
    SELECT 1
    FROM dbo.[Cities] C
    WHERE C.[CityId] = CS.[CityId]);";

        #endregion

        #region Time
        /// <summary>
        /// Same columns as the DataTable built for the bulk copy; PK_Date is the primary key, so
        /// duplicate dates in one download fail the load.
        /// </summary>
        private const string CreateTimeTempTableSql = @"
CREATE TABLE #TimeSync (
    [PK_Date] datetime NOT NULL PRIMARY KEY,
    [Date_Name] nvarchar(50) NULL,
    [Year] datetime NULL,
    [Year_Name] nvarchar(50) NULL,
    [Month] datetime NULL,
    [Month_Name] nvarchar(50) NULL,
    [Week] datetime NULL,
    [Week_Name] nvarchar(50) NULL,
    [Day_Of_Year] int NULL,
    [Day_Of_Year_Name] nvarchar(50) NULL,
    [Day_Of_Month] int NULL,
    [Day_Of_Month_Name] nvarchar(50) NULL,
    [Day_Of_Week] int NULL,
    [Day_Of_Week_Name] nvarchar(50) NULL,
    [Week_Of_Year] int NULL,
    [Week_Of_Year_Name] nvarchar(50) NULL,
    [Month_Of_Year] int NULL,
    [Month_Of_Year_Name] nvarchar(50) NULL
);";
        /// <summary>
        /// Unlike the Cities update there is no change check: every Time row with a matching
        /// PK_Date is rewritten, so the reported count equals the number of matched dates.
        /// </summary>
        private const string UpdateTimeSql = @"
UPDATE T
SET
    T.[Date_Name] = RT.[Date_Name],
    T.[Year] = RT.[Year],
    T.[Year_Name] = RT.[Year_Name],
    T.[Month] = RT.[Month],
    T.[Month_Name] = RT.[Month_Name],
    T.[Week] = RT.[Week],
    T.[Week_Name] = RT.[Week_Name],
    T.[Day_Of_Year] = RT.[Day_Of_Year],
    T.[Day_Of_Year_Name] = RT.[Day_Of_Year_Name],
    T.[Day_Of_Month] = RT.[Day_Of_Month],
    T.[Day_Of_Month_Name] = RT.[Day_Of_Month_Name],
    T.[Day_Of_Week] = RT.[Day_Of_Week],
    T.[Day_Of_Week_Name] = RT.[Day_Of_Week_Name],
    T.[Week_Of_Year] = RT.[Week_Of_Year],
    T.[Week_Of_Year_Name] = RT.[Week_Of_Year_Name],
    T.[Month_Of_Year] = RT.[Month_Of_Year],
    T.[Month_Of_Year_Name] = RT.[Month_Of_Year_Name]
FROM dbo.[Time] T
JOIN #TimeSync RT ON RT.[PK_Date] = T.[PK_Date];";
        /// <summary>
        /// Inserts only dates missing from dbo.Time; run after the update, it adds exactly the new
        /// rows.
        /// </summary>
        private const string InsertTimeSql = @"
INSERT INTO dbo.[Time] (
    [PK_Date],
    [Date_Name],
    [Year],
    [Year_Name],
    [Month],
    [Month_Name],
    [Week],
    [Week_Name],
    [Day_Of_Year],
    [Day_Of_Year_Name],
    [Day_Of_Month],
    [Day_Of_Month_Name],
    [Day_Of_Week],
    [Day_Of_Week_Name],
    [Week_Of_Year],
    [Week_Of_Year_Name],
    [Month_Of_Year],
    [Month_Of_Year_Name])
SELECT
    RT.[PK_Date],
    RT.[Date_Name],
    RT.[Year],
    RT.[Year_Name],
    RT.[Month],
    RT.[Month_Name],
    RT.[Week],
    RT.[Week_Name],
    RT.[Day_Of_Year],
    RT.[Day_Of_Year_Name],
    RT.[Day_Of_Month],
    RT.[Day_Of_Month_Name],
    RT.[Day_Of_Week],
    RT.[Day_Of_Week_Name],
    RT.[Week_Of_Year],
    RT.[Week_Of_Year_Name],
    RT.[Month_Of_Year],
    RT.[Month_Of_Year_Name]
FROM #TimeSync RT
WHERE NOT EXISTS (
    SELECT 1
    FROM dbo.[Time] T
    WHERE T.[PK_Date] = RT.[PK_Date]);";
        #endregion

        /// <summary>
        /// Outgoing JSON omits null properties and is indented.
        /// </summary>
        private JsonSerializerOptions _jsonOptions = new JsonSerializerOptions
        {
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            WriteIndented = true
        };
        /// <summary>
        /// Table-update flags keyed by table name, compared case-insensitively, so "time" and
        /// "Time" are the same entry.
        /// </summary>
        Dictionary<string, DateTime?> updatedTableNames = new Dictionary<string, DateTime?>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Throws when SyncWebApiEndpoint is missing or blank, then reads the store and cash
        /// register synchronously, so both are set before any sync method runs.
        /// </summary>
        public SyncClient(AppDbContext context, IConfiguration configuration, IMapper mapper, ILogger<SyncClient> logger)
        {
            _context = context;
            _configuration = configuration;
            _mapper = mapper;
            _logger = logger;

            // Configure HttpClientHandler
            var handler = new HttpClientHandler();
            // Relative request paths such as "VoucherGenerators?storeId=..." resolve against this
            // base address; under standard Uri rules, a base without a trailing slash loses its
            // last path segment.
            var serverEndpoint = configuration["SyncWebApiEndpoint"];
            if (string.IsNullOrWhiteSpace(serverEndpoint)) 
                throw new Exception("SyncWebApiEndpoint not configured in appsettings.json");

            // Create HttpClient instance
            client = new HttpClient(handler) { 
                BaseAddress = new Uri ( serverEndpoint) ,
                Timeout = TimeSpan.FromHours(1) // Set timeout to 1 hour for long downloads
            };

            // Set authentication header
            var webApiUsername = configuration["WebApiUsername"];
            var webApiPassword = configuration["WebApiPassword"];
            // Basic authentication: "username:password" encoded as ASCII, then as Base64, and sent
            // with every request.
            var authHeaderValue = Encoding.ASCII.GetBytes($"{webApiUsername}:{webApiPassword}");
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(authHeaderValue));
            _logger.LogDebug("Using Server Endpoint " + serverEndpoint);
             
            GetStoreAndCashRegister();
        }

        public void GetStoreAndCashRegister()
        {
            // Opens the connection explicitly so both raw queries reuse it; the finally block
            // closes it again.
            _context.Database.OpenConnection();
            try
            {
                // No matching row leaves storeId unchanged; a non-numeric value makes
                // Convert.ToInt32 throw, the catch logs it, and CashRegister is then never read.
                var storeIdValue = _context.Database.SqlQueryRaw<string>("select Convert(varchar(10),value) from sys.extended_properties where name = 'StoreId'").ToList().FirstOrDefault();
                if (storeIdValue != null)
                    storeId = Convert.ToInt32(storeIdValue);
                var cashRegisterValue = _context.Database.SqlQueryRaw<string>("select Convert(varchar(10),value) from sys.extended_properties where name = 'CashRegister'").ToList().FirstOrDefault();
                if (cashRegisterValue != null)
                    cashRegister = Convert.ToInt32(cashRegisterValue);
            }
            catch (Exception exc)
            {
                _logger.LogError($"Error with exception: {exc}");
            }
            finally
            {
                _context.Database.CloseConnection();
            }
        }
        #region SyncHelpers
        /// <summary>
        /// Builds the sync context for the current store and cash register.
        /// </summary>
        public async Task<SyncStoreContext> GetStoreContextAsync()
        {
            // Each call queries the multimarca flag again instead of caching it.
            return new SyncStoreContext(
                storeId,
                cashRegister,
                await IsStoreMultimarcaAsync());
        }

        internal async Task<bool> IsStoreMultimarcaAsync()
        {
            // Returns false without a query when storeId is null; otherwise a missing store row or
            // any IsMultiBrand value other than true also gives false, through
            // FirstOrDefaultAsync's default.
            return storeId.HasValue && await _context.Stores
                .Where(s => s.StoreId == storeId.Value)
                .Select(s => s.IsMultiBrand == true)
                .FirstOrDefaultAsync();
        }

        /// <summary>
        /// Lighter pull run with the same small-table and layout sequence as StartSyncIn; only
        /// multimarca stores then pull big tables, fewer than in the full run, and a single-brand
        /// store does no big-table work here.
        /// </summary>
        public async Task SyncInPos()
        {
            // Clear change tracker.
            _context.ChangeTracker.Clear();

            await WriteApplicationLogAsync("SyncIn", "SyncIn", "SyncIn Started", true);
            // Pending update commands run before the table-update list is fetched, and the list is
            // loaded before the small-table groups, whose Time step reads the flags.
            await SyncInExecuteUpdateCommands();
            await GetTableUpdates();
            await SyncSmallTables1();

            // Company store ids are fetched once and reused by the store-command step.
            var companyStoreIds = await GetCompanyStoreIdsAsync();
            await SyncInUpdateCommandStoresForStoresOnly(companyStoreIds);
            await SyncSmallTables2();
            await SyncSmallTables3();
            await SyncLayouts();

            var isStoreMultimarca = await IsStoreMultimarcaAsync();
            // Big tables
            if (isStoreMultimarca)
            {
                await SyncProductsForMultimarcaStore();
                await SyncPriceListsMultimarca();
                await SyncTileMenuStyleMultimarca();
                await SyncVoucherGenerationsMultimarca();
                await SyncInPromotionsPOSMultimarca();

                await SyncInTranslations();
                await SyncInItemTemplatesMultimarca();
            }
            _logger.LogInformation("Sync Ended.");
            await WriteApplicationLogAsync("SyncIn", "SyncIn", "SyncIn Ended", true);
            await SyncOutApplicationLogMELRATRA();
        }

        /// <summary>
        /// Full pull run. The opening steps match SyncInPos; after layouts, the IsMultiBrand flag
        /// picks between the multimarca path, which loops over company stores for goods, containers
        /// and movements, and the single-store path.
        /// </summary>
        public async Task StartSyncIn()
        {
            // Clear change tracker.
            _context.ChangeTracker.Clear();

            await WriteApplicationLogAsync("SyncIn", "SyncIn", "SyncIn Started", true);
            await SyncInExecuteUpdateCommands();
            await GetTableUpdates();
            await SyncSmallTables1();

            var companyStoreIds = await GetCompanyStoreIdsAsync();
            await SyncInUpdateCommandStoresForStoresOnly(companyStoreIds);
            await SyncSmallTables2();
            await SyncSmallTables3();
            await SyncLayouts();

            var isStoreMultimarca = await IsStoreMultimarcaAsync();         
            // Big tables
            if (isStoreMultimarca)
            {
                await SyncProductsForMultimarcaStore();
                await SyncPriceListsMultimarca();
                await SyncTileMenuStyleMultimarca();
                await SyncVoucherGenerationsMultimarca();
                await SyncInPromotionsPOSMultimarca();

                await SyncInProductImagesPOSMultimarca();
                await SyncInTranslations();
                await SyncContactsAndFidelityCards();

                // Entrance goods are pulled for all company stores before item templates, and
                // containers for all stores before external movements.
                foreach (var targetStoreId in companyStoreIds)
                {
                    await SyncInEntranceGoodsMultimarca(targetStoreId);
                }
                await SyncInItemTemplatesMultimarca();

                foreach (var targetStoreId in companyStoreIds)
                {
                    await SyncInProductContainersMultimarca(targetStoreId);
                }

                foreach (var targetStoreId in companyStoreIds)
                {
                    await SyncInExternalMovementsMultimarca(targetStoreId);
                }

            }
            else
            {
                // Single-store path: products, prices, tile menus, vouchers and then transactional
                // tables, in this sequence.
                await SyncProducts();
                await SyncPriceLists();
                await SyncTileMenuCategory();
                await SyncTileMenuStyle();
                await SyncUpdatedTable<VoucherGeneratorDto, VoucherGenerator>("VoucherGenerators", new Func<VoucherGeneratorDto, object[]>(dto => new object[] { dto.VoucherGeneratorId }));

                await SyncInPromotionsPOS();
                await SyncInProductImagesPOS();
                await SyncInTranslations();
                // ReorderPoints and StoreVisitors use the modify-time path, ContactClusterDetails
                // the last-update-time path; the last lambda names the timestamp property.
                await SyncInBigModifyTime<ReorderPointDto, ReorderPoint>("ReorderPoints", new Func<ReorderPointDto, object[]>(dto => new object[] { dto.ReorderPointId }),
                    x => x.ModifyTime
                    );
                await SyncContactsAndFidelityCards();

                await SyncInWorkOrders();
                await SyncInEntranceGoods();
                await SyncInStoreOrders();

                await SyncInPurchaseOrders(false);
                await SyncInTranslations();
                await SyncInStoreOrders();
                await SyncInBigLastUpdateTime<ContactClusterDetailDto, ContactClusterDetail>("ContactClusterDetails", new Func<ContactClusterDetailDto, object[]>(dto => new object[] { dto.ContactClusterDetailId }),
                        x => x.LastUpdateTime);

                await SyncInItemTemplates();
                await SyncInProductContainers();
                await SyncInBigModifyTime<StoreVisitorDto, StoreVisitor>("StoreVisitors", new Func<StoreVisitorDto, object[]>(dto => new object[] { dto.StoreVisitorId }),
                       x => x.ModifyTime);
                
                await SyncInExternalMovements();

            }
            _logger.LogInformation("Sync Ended.");
            // Every pull run ends by writing the end entry and then pushing the application log.
            await WriteApplicationLogAsync("SyncIn", "SyncIn", "SyncIn Ended", true);
            await SyncOutApplicationLogMELRATRA();
        }
        #endregion
        /// <summary>
        /// Pushes POS data. Everything sits in one try, so the first exception skips all remaining
        /// steps, including the application log push, and is only logged.
        /// </summary>
        public async Task SyncOutPos()
        {
            try
            {
                _logger.LogInformation("Starting SyncOutPos");

                if (await IsStoreMultimarcaAsync())
                {
                    // Multimarca: movements and receipts go out per company store, then sessions
                    // and authorizations once, with authorizations given the whole store list.
                    var companyStoreIds = await GetCompanyStoreIdsAsync();
                    foreach (var targetStoreId in companyStoreIds)
                    {
                        await SyncOutMovementsMELRATRA(targetStoreId);
                        await SyncOutReceiptsMultimarca(targetStoreId);
                    }

                    await SyncOutSessionsMELRATRA();
                    await SyncOutAuthorizations(companyStoreIds);
                }
                else
                {
                    await SyncOutStoreDayClose();
                    await SyncOutReceipts();
                    await SyncOutMovementsMELRATRA();
                    await SyncOutSessionsMELRATRA();
                    await SyncOutTransactionSignatures();
                    await SyncOutAuthorizations();
                }
                
                await SyncOutApplicationLogMELRATRA();

                _logger.LogInformation("Ended SyncOutPos");
            }
            catch (Exception e)
            {
                _logger.LogError($"Error with exception: {e}");
            }

        }
        /// <summary>
        /// Pushes back-office documents with the same structure: one try for all steps, per-store
        /// loops for multimarca, and a longer fixed sequence for single stores.
        /// </summary>
        public async Task SyncOutSS()
        {
            try
            {
                _logger.LogInformation("Starting SyncOutSS");

                if (await IsStoreMultimarcaAsync())
                {
                    var companyStoreIds = await GetCompanyStoreIdsAsync();
                    foreach (var targetStoreId in companyStoreIds)
                    {
                        await SyncOutDeliveryDocumentsMultimarca(targetStoreId);
                        await SyncOutEntranceGoodsMultimarca(targetStoreId);
                    }
                    await SyncOutAuthorizations(companyStoreIds);
                }
                else
                {
                    await SyncOutDeliveryDocuments();
                    await SyncOutEntranceGoodsOrders();
                    // OverSeas.
                    await SyncOutInvoicesMELRATRA();
                    await SyncOutStoreMonthClosesMELRATRA();
                    await SyncOutStoreYearClosesMELRATRA();
                    await SyncOutMoneyMovementsMELRATRA();
                    await SyncOutStoreOrdersMELRATRA();
                    await SyncOutAttachments();
                    await SyncOutProgressives();
                    await SyncOutContactClusterDetails();
                    await SyncOutFidelityTransactions();
                    await SyncOutProductContainers();
                    
                    await SyncOutStorePrescribers();
                    await SyncOutClinicalStatusMELRATRA();
                    await SyncOutProspects();
                    await SyncOutPurchaseOrders();
                    await SyncOutWorkOrders();
                    await SyncOutInventoriesProductContainers();
                    await SyncOutInventories();
                    await SyncOutAuthorizations();
                }

                await SyncOutApplicationLogMELRATRA();

            }
            catch (Exception e)
            {
                _logger.LogError($"Error with exception: {e}");
            }
        }
    }
}
