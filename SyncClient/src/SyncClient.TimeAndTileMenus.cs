/*
 * Pulls reference tables from the sync web API into the local database in a fixed order. It also
 * holds the set-based path for the Time table and the multimarca paths for tile menus and voucher
 * generators. Time rows are downloaded as DTOs and bulk-copied into a session temp table on a
 * separate SqlConnection. They are then merged into dbo.Time by an update and an insert inside one
 * transaction. The Time, tile-menu and voucher steps check IsTableUpdated before pulling and call
 * MarkTableAsUpdated afterwards, reading and clearing the shared update flags. Each of those steps
 * catches and logs its own errors instead of throwing them to the caller.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Net.Http;
using System.Net.Http.Json;
using System.Reflection;
using System.Security.Cryptography;
using System.Text.Json;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using AutoMapper;
using Microsoft.Data.SqlClient;
using Dtos;
using Entities.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace SyncClient;

public partial class SyncClient
{
    /// <summary>
    /// Runs the third group of reference-table syncs one after another, in this order; each call
    /// passes the table name and a lambda that turns a DTO into its key values, e.g. a Zone DTO
    /// with ZoneId 7 yields the array [7].
    /// </summary>
    private async Task SyncSmallTables3()
    {
        LogSmallTableGroupStart("SyncSmallTables3");
        await SyncUpdatedTable<ZoneDto, Zone>("Zones", dto => new object[] { dto.ZoneId });
        await SyncUpdatedTable<UnitsOfMeasureDto, UnitsOfMeasure>("UnitsOfMeasure", dto => new object[] { dto.UnitOfMeasureId });
        await SyncUpdatedTable<CustomResourceDto, CustomResource>("CustomResources", dto => new object[] { dto.Id });
        await SyncUpdatedTable<AttachmentTypeDto, AttachmentType>("AttachmentTypes", dto => new object[] { dto.AttachmentTypeId });
        await SyncUpdatedTable<ClinicalParameterDto, ClinicalParameter>("ClinicalParameters", dto => new object[] { dto.ClinicalParameterId });
        await SyncUpdatedTable<CountryVatRuleDto, CountryVatRule>("CountryVatRules", dto => new object[] { dto.CountryVatRuleId });
        await SyncUpdatedTable<PurchaseOrderTypeDto, PurchaseOrderType>("PurchaseOrderTypes", dto => new object[] { dto.PurchaseOrderTypeId });
        await SyncUpdatedTable<OrderTypeDto, OrderType>("OrderTypes", dto => new object[] { dto.OrderTypeId });
        await SyncUpdatedTable<FidelityRedemptionTypeDto, FidelityRedemptionType>("FidelityRedemptionTypes", dto => new object[] { dto.FidelityRedemptionTypeId });
        await SyncUpdatedTable<FidelityRedemptionRuleDto, FidelityRedemptionRule>("FidelityRedemptionRules", dto => new object[] { dto.FidelityRedemptionRuleId });
        await SyncUpdatedTable<FidelityCardTypeDto, FidelityCardType>("FidelityCardTypes", dto => new object[] { dto.FidelityCardTypeId });
        await SyncUpdatedTable<PurchaseOrderStateDto, PurchaseOrderState>("PurchaseOrderStates", dto => new object[] { dto.PurchaseOrderStateId });
        await SyncUpdatedTable<PaymentTypeDto, PaymentType>("PaymentTypes", dto => new object[] { dto.PaymentTypeId });
        await SyncUpdatedTable<InvoiceNumberRuleDto, InvoiceNumberRule>("InvoiceNumberRules", dto => new object[] { dto.InvoiceNumberRuleId });
        await SyncUpdatedTable<FeatureDto, Feature>("Features", dto => new object[] { dto.FeatureId });
        await SyncUpdatedTable<FeatureValueDto, FeatureValue>("FeatureValues", dto => new object[] { dto.FeatureValueId });
        // DefaultCauses and StoreClusterDetails below are the only two calls in this group that
        // pass useIdentityInsert: true.
        await SyncUpdatedTable<DefaultCauseDto, DefaultCause>("DefaultCauses", dto => new object[] { dto.DefaultCauseId }, useIdentityInsert: true);
        await SyncUpdatedTable<LabelTypeDto, LabelType>("LabelTypes", dto => new object[] { dto.IdLabelType });
        await SyncUpdatedTable<GoodsAppearanceDto, GoodsAppearance>("GoodsAppearances", dto => new object[] { dto.GoodAppearanceId });
        await SyncUpdatedTable<ClusterCategoryDto, ClusterCategory>("ClusterCategories", dto => new object[] { dto.ClusterCategoryId });
        await SyncUpdatedTable<StoreClusterDto, StoreCluster>("StoreClusters", dto => new object[] { dto.StoreClusterId });
        await SyncUpdatedTable<StoreClusterDetailDto, StoreClusterDetail>("StoreClusterDetails", dto => new object[] { dto.StoreClusterDetailId }, useIdentityInsert: true);
        await SyncUpdatedTable<ContactClusterDto, ContactCluster>("ContactClusters", dto => new object[] { dto.ContactClusterId });
        await SyncUpdatedTable<CarrierDto, Carrier>("Carriers", dto => new object[] { dto.CarrierId });
        await SyncUpdatedTable<ReportDto, Report>("Reports", dto => new object[] { dto.ReportId });
        await SyncUpdatedTable<ReportParameterDto, ReportParameter>("ReportParameters", dto => new object[] { dto.ReportParameterId });
        // Time does not use the generic helper but its own bulk path, placed between
        // ReportParameters and the product attribute tables.
        await SyncUpdatedTimeTable();
        // The ten product attribute tables 0 to 9 follow the same pattern, each keyed by its own
        // numbered id property.
        await SyncUpdatedTable<ProductAttributes0Dto, ProductAttributes0>("ProductAttributes0", dto => new object[] { dto.ProductAttribute0Id });
        await SyncUpdatedTable<ProductAttributes1Dto, ProductAttributes1>("ProductAttributes1", dto => new object[] { dto.ProductAttribute1Id });
        await SyncUpdatedTable<ProductAttributes2Dto, ProductAttributes2>("ProductAttributes2", dto => new object[] { dto.ProductAttribute2Id });
        await SyncUpdatedTable<ProductAttributes3Dto, ProductAttributes3>("ProductAttributes3", dto => new object[] { dto.ProductAttribute3Id });
        await SyncUpdatedTable<ProductAttributes4Dto, ProductAttributes4>("ProductAttributes4", dto => new object[] { dto.ProductAttribute4Id });
        await SyncUpdatedTable<ProductAttributes5Dto, ProductAttributes5>("ProductAttributes5", dto => new object[] { dto.ProductAttribute5Id });
        await SyncUpdatedTable<ProductAttributes6Dto, ProductAttributes6>("ProductAttributes6", dto => new object[] { dto.ProductAttribute6Id });
        await SyncUpdatedTable<ProductAttributes7Dto, ProductAttributes7>("ProductAttributes7", dto => new object[] { dto.ProductAttribute7Id });
        await SyncUpdatedTable<ProductAttributes8Dto, ProductAttributes8>("ProductAttributes8", dto => new object[] { dto.ProductAttribute8Id });
        await SyncUpdatedTable<ProductAttributes9Dto, ProductAttributes9>("ProductAttributes9", dto => new object[] { dto.ProductAttribute9Id });
    }

    private async Task SyncPostLayoutSmallTables()
    {
        // Loads the table-update list only when the dictionary is empty, so this group can run
        // without a prior GetTableUpdates call; an empty list from an earlier fetch also triggers
        // a new fetch.
        if (updatedTableNames.Count == 0)
            await GetTableUpdates();

        await SyncUpdatedTable<PrescriberDto, Prescriber>("Prescribers", dto => new object[] { dto.PrescriberId });
        // ClinicalStatus goes through the modify-time path, with ModifyTime as the selector for
        // each row's timestamp.
        await SyncInBigModifyTime<ClinicalStatusDto, ClinicalStatus>("ClinicalStatus", dto => new object[] { dto.ClinicalStatusId }, x => x.ModifyTime);
    }

    private async Task SyncUpdatedTimeTable()
    {
        try
        {
            // Lowercase key used for the update flag; the flag dictionary compares
            // case-insensitively, so "Time" would hit the same entry.
            const string normalizedTableName = "time";
            // When the configured endpoint equals this one fixed value, Time is downloaded on
            // every run without checking or clearing the flag; any other endpoint syncs Time only
            // when its flag is set.
            if (_configuration["SyncWebApiEndpoint"] == "https://203.0.113.10:5001/api/")
            {
                await SyncInTime();
            }
            else if (IsTableUpdated(normalizedTableName))
            {
                await SyncInTime();
                // The flag is cleared after SyncInTime returns; SyncInTime catches its own errors,
                // so the catch below mainly sees failures from the flag check or the marking
                // itself.
                await MarkTableAsUpdated(normalizedTableName);
            }
        }
        catch (Exception exception)
        {
            _logger.LogError($"Error with exception: {exception}");
        }
    }

    /// <summary>
    /// Downloads the Time table with GetBigDtos and validates it with CheckDtos. It then
    /// bulk-merges the rows and writes exactly one success or failure entry to the sync-in
    /// application log.
    /// </summary>
    private async Task SyncInTime()
    {
        try
        {
            _logger.LogInformation("Getting Time");
            List<TimeDto> dtos = await GetBigDtos<TimeDto, Time>("Time");
            CheckDtos(dtos, "Time");

            // An empty download still logs success, with a count of 0, and skips all database
            // work.
            if (dtos.Count == 0)
            {
                await WriteSyncInApplicationLogAsync("Time", "SyncIn for Time completed successfully. Received DTOs: 0.", isOk: true);
                return;
            }

            await BulkUpsertTime(dtos);
            await WriteSyncInApplicationLogAsync("Time", $"SyncIn for Time completed successfully. Received DTOs: {dtos.Count}.", isOk: true);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, $"Error downloading Time");
            // Failures from the download, validation or merge end here and are not rethrown, so
            // callers see no failure.
            await WriteSyncInApplicationLogAsync("Time", $"Error during SyncIn for Time: {GetExceptionMessage(ex)}", isOk: false);
        }
    }

    /// <summary>
    /// Merges downloaded Time rows into dbo.Time in four steps on one connection: create the
    /// #TimeSync temp table, bulk-copy the rows into it, update matching dates, insert missing
    /// dates. All four steps run inside a single transaction that either commits or rolls back.
    /// </summary>
    private async Task BulkUpsertTime(List<TimeDto> dtos)
    {
        _logger.LogInformation("Saving Time using set-based bulk sync: {Count} rows", dtos.Count);

        // Reads the EF context's connection string to open a separate SqlConnection, so this
        // transaction is independent of EF's own connection; a missing string throws before
        // anything is written.
        string connectionString = _context.Database.GetConnectionString()
            ?? throw new InvalidOperationException("Local database connection string is not configured.");

        await using SqlConnection connection = new(connectionString);
        await connection.OpenAsync();

        // All four steps share this transaction; #TimeSync exists only for this connection's
        // session and vanishes when the connection is disposed.
        await using SqlTransaction transaction = (SqlTransaction)await connection.BeginTransactionAsync();
        try
        {
            await using (SqlCommand createCommand = new SqlCommand(CreateTimeTempTableSql, connection, transaction))
            {
                createCommand.CommandTimeout = 300;
                await createCommand.ExecuteNonQueryAsync();
            }

            // TableLock applies to the temp table being filled; BatchSize 1000 sends rows in
            // chunks, but all of them stay under the outer transaction, so a later failure rolls
            // them back too.
            using (SqlBulkCopy bulkCopy = new(connection, SqlBulkCopyOptions.TableLock, transaction))
            {
                bulkCopy.DestinationTableName = "#TimeSync";
                bulkCopy.BatchSize = 1000;
                bulkCopy.BulkCopyTimeout = 300;

                // Columns are mapped by name, so TimeColumnNames, the DataTable columns and the
                // #TimeSync definition must use identical names; a name missing on either side
                // makes the copy fail.
                foreach (string columnName in TimeColumnNames)
                    bulkCopy.ColumnMappings.Add(columnName, columnName);

                // Duplicate PK_Date values in the download violate the temp table's primary key,
                // fail the copy and lead to the rollback below.
                await bulkCopy.WriteToServerAsync(CreateTimeDataTable(dtos));
            }

            // The update runs before the insert. With 400 downloaded dates of which 300 already
            // exist, the update touches those 300 and the insert adds the other 100. Reversed, the
            // update would also rewrite the 100 rows just inserted.
            await using SqlCommand updateCommand = new(UpdateTimeSql, connection, transaction);
            updateCommand.CommandTimeout = 300;
            int updatedRows = await updateCommand.ExecuteNonQueryAsync();

            await using SqlCommand insertCommand = new(InsertTimeSql, connection, transaction);
            insertCommand.CommandTimeout = 300;
            int insertedRows = await insertCommand.ExecuteNonQueryAsync();

            await transaction.CommitAsync();
            _logger.LogInformation("Saved Time using set-based bulk sync: {UpdatedCount} updated, {InsertedCount} inserted", updatedRows, insertedRows);
        }
        catch
        {
            // Any failure undoes the whole merge, leaving dbo.Time as it was, and the exception
            // goes back to SyncInTime, which logs it.
            await transaction.RollbackAsync();
            throw;
        }
    }

    /// <summary>
    /// Builds an in-memory table whose column names and CLR types mirror #TimeSync; Rows.Add fills
    /// cells by position, so the argument order below must follow the column order here.
    /// </summary>
    private static DataTable CreateTimeDataTable(IEnumerable<TimeDto> dtos)
    {
        DataTable table = new();
        table.Columns.Add("PK_Date", typeof(DateTime));
        table.Columns.Add("Date_Name", typeof(string));
        table.Columns.Add("Year", typeof(DateTime));
        table.Columns.Add("Year_Name", typeof(string));
        table.Columns.Add("Month", typeof(DateTime));
        table.Columns.Add("Month_Name", typeof(string));
        table.Columns.Add("Week", typeof(DateTime));
        table.Columns.Add("Week_Name", typeof(string));
        table.Columns.Add("Day_Of_Year", typeof(int));
        table.Columns.Add("Day_Of_Year_Name", typeof(string));
        table.Columns.Add("Day_Of_Month", typeof(int));
        table.Columns.Add("Day_Of_Month_Name", typeof(string));
        table.Columns.Add("Day_Of_Week", typeof(int));
        table.Columns.Add("Day_Of_Week_Name", typeof(string));
        table.Columns.Add("Week_Of_Year", typeof(int));
        table.Columns.Add("Week_Of_Year_Name", typeof(string));
        table.Columns.Add("Month_Of_Year", typeof(int));
        table.Columns.Add("Month_Of_Year_Name", typeof(string));

        foreach (TimeDto dto in dtos)
        {
            // PkDate is added as is because PK_Date is the non-null key; every other property goes
            // through ToDbValue so nulls become DBNull.
            table.Rows.Add(
                dto.PkDate,
                ToDbValue(dto.DateName),
                ToDbValue(dto.Year),
                ToDbValue(dto.YearName),
                ToDbValue(dto.Month),
                ToDbValue(dto.MonthName),
                ToDbValue(dto.Week),
                ToDbValue(dto.WeekName),
                ToDbValue(dto.DayOfYear),
                ToDbValue(dto.DayOfYearName),
                ToDbValue(dto.DayOfMonth),
                ToDbValue(dto.DayOfMonthName),
                ToDbValue(dto.DayOfWeek),
                ToDbValue(dto.DayOfWeekName),
                ToDbValue(dto.WeekOfYear),
                ToDbValue(dto.WeekOfYearName),
                ToDbValue(dto.MonthOfYear),
                ToDbValue(dto.MonthOfYearName));
        }

        return table;
    }

    /// <summary>
    /// DataTable cells store database nulls as DBNull, so a null WeekName becomes DBNull.Value and
    /// lands as NULL in #TimeSync, while a value of 12 stays 12.
    /// </summary>
    private static object ToDbValue<T>(T? value)
    {
        return value is null ? DBNull.Value : value;
    }

    private async Task SyncTileMenuCategory()
    {
        // Single-store path: categories are synced through the external-id variant, styles below
        // through the plain one.
        await SyncUpdatedTableByExternalId<TileMenuCategoryDto, TileMenuCategory>("TileMenuCategories", dto => [dto.TileMenuCategoryId]);
    }

    private async Task SyncTileMenuStyle()
    {
        await SyncUpdatedTable<TileMenuStyleDto, TileMenuStyle>("TileMenuStyles", dto => [dto.TileMenuStyleId]);
    }

    /// <summary>
    /// Multimarca tile menus: when either table is flagged, both lose their external records and
    /// are reloaded inside one EF transaction. After the reload, only the flags that were set are
    /// cleared.
    /// </summary>
    private async Task SyncTileMenuStyleMultimarca()
    {
        string normalizedCategoryTableName = "TileMenuCategories".ToLower();
        string normalizedStyleTableName = "TileMenuStyles".ToLower();

        // Nothing happens unless at least one flag is set; if only one is set, both tables are
        // still reloaded.
        if (!IsTableUpdated(normalizedCategoryTableName) && !IsTableUpdated(normalizedStyleTableName))
        {
            return;
        }

        await using IDbContextTransaction transaction = await _context.Database.BeginTransactionAsync();
        try
        {
            // Styles are removed before categories, and categories are reloaded before styles;
            // keep both orders, since they decide which rows exist when the other table is
            // touched.
            await DeleteExternalRecords<TileMenuStyle>();
            await DeleteExternalRecords<TileMenuCategory>();

            await SyncInByExternalId<TileMenuCategoryDto, TileMenuCategory>("TileMenuCategories", dto => [dto.TileMenuCategoryId]);
            await SyncInByExternalId<TileMenuStyleDto, TileMenuStyle>("TileMenuStyles", dto => [dto.TileMenuStyleId]);

            // Each flag is cleared only if it was set, and this happens before the commit.
            if (IsTableUpdated(normalizedCategoryTableName))
                await MarkTableAsUpdated(normalizedCategoryTableName);

            if (IsTableUpdated(normalizedStyleTableName))
                await MarkTableAsUpdated(normalizedStyleTableName);

            await transaction.CommitAsync();
        }
        catch (Exception exception)
        {
            // Clearing the change tracker after the rollback drops entities still tracked from the
            // failed attempt, so later SaveChanges calls on the shared context do not try to save
            // them again.
            await transaction.RollbackAsync();
            _context.ChangeTracker.Clear();
            _logger.LogError(exception, "Error syncing multimarca tile menu categories and styles.");

            // Writing the log entry has its own try, so a logging failure is only logged and never
            // escapes this method.
            try
            {
                await WriteApplicationLogAsync("SyncInByExternalId", "TileMenuCategories/TileMenuStyles", $"Error during multimarca tile menu sync: {GetExceptionMessage(exception)}", false);
            }
            catch (Exception logException)
            {
                _logger.LogError(logException, "Error writing ApplicationLog for multimarca tile menu sync.");
            }
        }
    }

    /// <summary>
    /// Multimarca voucher generators: when the table is flagged, downloads the list filtered by
    /// this store and cash register. It then replaces the external keys in the DTOs with local ones
    /// and upserts the result.
    /// </summary>
    private async Task SyncVoucherGenerationsMultimarca()
    {
        string tableName = "VoucherGenerators";
        if (IsTableUpdated(tableName.ToLower()))
        {
            try
            {
                _logger.LogInformation("Getting " + tableName);
                List<VoucherGeneratorDto> dtos = [];
                dtos = await client.GetFromJsonAsync<List<VoucherGeneratorDto>>($"{tableName}?storeId={storeId}&cashRegister={cashRegister}");
                CheckDtos(dtos, tableName);
                await ReplaceDtoExternalKeysWithInternalKeys<VoucherGeneratorDto, VoucherGenerator>(dtos, false, true);
                await UpsertDtos<VoucherGeneratorDto, VoucherGenerator>(tableName, dto => new object[] { dto.VoucherGeneratorId }, true, dtos, true);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error downloading " + tableName);
                // Nested try so a failure writing the application log is only logged and does not
                // leave the method.
                try
                {
                    await WriteApplicationLogAsync("SyncInByExternalId", tableName, "Error during SyncIn for " + tableName + ": " + GetExceptionMessage(ex), false);
                }
                catch (Exception logException)
                {
                    _logger.LogError(logException, "Error writing ApplicationLog for " + tableName);
                }
            }
            await MarkTableAsUpdated(tableName.ToLower());
        }
    }


    /// <summary>
    /// Maps DTO property names to the entity type their values refer to, matched
    /// case-insensitively; for example, SourceStoreId resolves to Store, and Agent1 and Agent2
    /// resolve to Company.
    /// </summary>
    private static readonly IReadOnlyDictionary<string, Type> ForeignKeyEntityOverrides = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase)
    {
        ["Agent1"] = typeof(Company),
        ["Agent2"] = typeof(Company),
        ["CreateCompanyId"] = typeof(Company),
        ["DefaultSupplierId"] = typeof(Company),
        ["DestinationCompanyId"] = typeof(Company),
        ["DestinationStoreId"] = typeof(Store),
        ["DestinationSupplierId"] = typeof(Company),
        ["OriginalSeasonId"] = typeof(Season),
        ["OriginalVatId"] = typeof(Vat),
        ["ReplenishmentCompanyId"] = typeof(Company),
        ["RelatedCompanyId"] = typeof(Company),
        ["RelatedSupplierId"] = typeof(Company),
        ["SourceCompanyId"] = typeof(Company),
        ["SourceStoreId"] = typeof(Store),
        ["SourceSupplierId"] = typeof(Company),
        ["SupplierCompanyId"] = typeof(Company)
    };

    /// <summary>
    /// Per DTO property: the entity and primary key it points at, plus two-way lookups between
    /// external codes and internal keys.
    /// </summary>
    private sealed class DtoForeignKeyMapping
    {
        public PropertyInfo DtoProperty { get; init; } = null!;
        public Type EntityType { get; init; } = null!;
        public string PrimaryKeyPropertyName { get; init; } = null!;
        public Type PrimaryKeyPropertyType { get; init; } = null!;
        /// <summary>
        /// Codes compare ordinally, so "ab" and "AB" are different codes; internal keys are boxed
        /// values compared with Equals, so a boxed int 5 matches another boxed int 5 but not a
        /// boxed long 5.
        /// </summary>
        public Dictionary<string, object> InternalKeysByExternalCode { get; set; } = new(StringComparer.Ordinal);
        public Dictionary<object, string> ExternalCodesByInternalKey { get; set; } = [];
    }

    /// <summary>
    /// Contact columns left out of bulk updates, matched case-insensitively, so existing rows keep
    /// their stored values for these.
    /// </summary>
    private static readonly HashSet<string> ContactPropertiesExcludedFromBulkUpdate = new(StringComparer.OrdinalIgnoreCase)
    {
        "FullName1",
        "FullName2",
        "TransferTime"
    };

    /// <summary>
    /// SQL expressions used in place of DTO values on insert; TransferTime takes the server's
    /// GETDATE(), and because it is also excluded from updates, it is set only when a contact row
    /// is first created.
    /// </summary>
    private static readonly Dictionary<string, string> ContactInsertSqlValues = new(StringComparer.OrdinalIgnoreCase)
    {
        ["TransferTime"] = "GETDATE()"
    };

    /// <summary>
    /// Shared empty defaults for tables that exclude no columns and need no insert expressions.
    /// </summary>
    private static readonly HashSet<string> EmptyPropertySet = new(StringComparer.OrdinalIgnoreCase);
    private static readonly Dictionary<string, string> EmptyInsertSqlValues = new(StringComparer.OrdinalIgnoreCase);
    /// <summary>
    /// Must match the #CitiesSync column names.
    /// </summary>
    private static readonly string[] CityColumnNames = ["CityId", "Code", "Name", "RegionCode", "CountryId"];
    /// <summary>
    /// Names and order must match CreateTimeDataTable and #TimeSync; these names drive the
    /// bulk-copy column mappings.
    /// </summary>
    private static readonly string[] TimeColumnNames =
    [
        "PK_Date",
        "Date_Name",
        "Year",
        "Year_Name",
        "Month",
        "Month_Name",
        "Week",
        "Week_Name",
        "Day_Of_Year",
        "Day_Of_Year_Name",
        "Day_Of_Month",
        "Day_Of_Month_Name",
        "Day_Of_Week",
        "Day_Of_Week_Name",
        "Week_Of_Year",
        "Week_Of_Year_Name",
        "Month_Of_Year",
        "Month_Of_Year_Name"
    ];

    private readonly partial record struct ContactSyncPageResult(
        int ContactsAdded,
        int ContactsUpdated,
        int FidelityCardsAdded,
        int FidelityCardsUpdated)
    {
    }
}
