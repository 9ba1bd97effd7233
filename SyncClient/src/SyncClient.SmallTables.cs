/*
 * Syncs reference tables from the web API in two fixed sequences of generic SyncIfEmptyTable and
 * SyncUpdatedTable calls. Each call names a remote table and the key used to match local rows.
 * Dedicated syncs for licenses, authorizations, addresses, cities and store setup are placed among
 * them. Calls run one after another, so CauseGroups, SizeClasses and ColorGroups are synced before
 * Causes, Sizes and Colors. StoreSetup deletes system settings that the server no longer lists
 * with raw SQL, then upserts the rest on a four-part natural key.
 */
using AutoMapper;
using Dtos;
using Entities;
using Entities.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using NLog;
using System.Data;
using System.Net.Http.Json;
using System.Text.Json;


namespace SyncClient
{
    public partial class SyncClient
    {
        /// <summary>
        /// Rows.Add matches values by position, so the column order CityId, Code, Name, RegionCode,
        /// CountryId and the argument order must change together. Text columns go through
        /// ToCityDbValue so a missing value becomes a database NULL.
        /// </summary>
        private static DataTable CreateCityDataTable(IEnumerable<CityDto> dtos)
        {
            var table = new DataTable();
            table.Columns.Add("CityId", typeof(int));
            table.Columns.Add("Code", typeof(string));
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("RegionCode", typeof(string));
            table.Columns.Add("CountryId", typeof(int));

            foreach (var city in dtos)
            {
                table.Rows.Add(
                    city.CityId,
                    ToCityDbValue(city.Code),
                    ToCityDbValue(city.Name),
                    ToCityDbValue(city.RegionCode),
                    city.CountryId);
            }

            return table;
        }

        /// <summary>
        /// Boxes a value for a DataRow, substituting DBNull.Value, the ADO.NET form of a NULL
        /// column value, when the value is null.
        /// </summary>
        private static object ToCityDbValue<T>(T value)
        {
            return value is null ? DBNull.Value : value;
        }

        /// <summary>
        /// Each call awaits the previous one, so an exception that escapes one call stops the rest
        /// of the group.
        /// </summary>
        private async Task SyncSmallTables1()
        {
            LogSmallTableGroupStart("SyncSmallTables1");
            await SyncIfEmptyTable<BarcodeTypeDto, BarcodeType>("BarcodeTypes", true);
            await SyncIfEmptyTable<AccountTypeDto, AccountType>("AccountTypes", true);
            await SyncIfEmptyTable<WarehouseTypeDto, WarehouseType>("WarehouseTypes", true);
            // CauseGroups passes "Causes" first and its own table name last, the same pattern used
            // by UsersToRoles and UsersToStores in the second group.
            await SyncUpdatedTable<CauseGroupDto, CauseGroup>("Causes", dto => [dto.CauseGroupId], true, false, "CauseGroups");
            await SyncUpdatedTable<CauseDto, Cause>("Causes", dto => [dto.CauseId], true);
            await SyncUpdatedTable<CurrencyDto, Currency>("Currencies", dto => [dto.CurrencyId]);
            await SyncUpdatedTable<CurrenciesRateDto, CurrenciesRate>("CurrenciesRates", dto => [dto.CurrencyId, dto.RefCurrencyId]);
            await SyncUpdatedTable<LanguageDto, Language>("Languages", dto => [dto.LanguageId]);
            await SyncUpdatedTable<CountryDto, Country>("Countries", dto => [dto.CountryId], true);
            await SyncUpdatedTable<CompanyTypeDto, CompanyType>("CompanyTypes", dto => [dto.Code]);
            await SyncUpdatedTable<BankDto, Bank>("Banks", dto => [dto.BankId], true);
            await SyncUpdatedTable<VatDto, Vat>("Vats", dto => [dto.VatId], true);
            await SyncUpdatedTableByExternalId<CompanyDto, Company>("Companies", dto => [dto.CompanyId]);
            await SyncUpdatedTable<CurrencyDivisionDto, CurrencyDivision>("CurrencyDivisions", dto => [dto.CurrencyDivisionId], true);
            await SyncUpdatedTable<DiscountCauseDto, DiscountCause>("DiscountCauses", dto => [dto.DiscountCauseId], true);
            await SyncUpdatedTable<ReturnProductReasonDto, ReturnProductReason>("ReturnProductReasons", dto => [dto.ReturnProductReasonId], true);
            // ProducerTypes goes through SyncIfEmptyTable and then SyncUpdatedTable, both with the
            // same DTO and entity types.
            await SyncIfEmptyTable<ProducerTypeDto, ProducerType>("ProducerTypes");
            await SyncUpdatedTable<ProducerTypeDto, ProducerType>("ProducerTypes", dto => [dto.ProducerTypeId], true);
            await SyncUpdatedTableByExternalId<ProducerDto, Producer>("Producers", dto => [dto.ProducerId]);
            await SyncUpdatedTableByExternalId<ProducerLineDto, ProducerLine>("ProducerLines", dto => [dto.ProducerLineId]);
            await SyncUpdatedTable<CountryVatDto, CountryVat>("CountryVats", dto => [dto.CountryVatId], true);
            await SyncUpdatedTable<SizeClassDto, SizeClass>("SizeClasses", dto => [dto.SizeClassId], true);
            await SyncUpdatedTable<SizeDto, Size>("Sizes", dto => [dto.SizeId], true);
            await SyncUpdatedTableByExternalId<ProductFamilyDto, ProductFamily>("ProductFamilies", dto => [dto.ProductFamilyId]);
            await SyncUpdatedTable<FiscalExpenseTypeDto, FiscalExpenseType>("FiscalExpenseTypes", dto => [dto.FiscalExpenseTypeId], true);
            await SyncUpdatedTableByExternalId<ProductSubfamilyDto, ProductSubfamily>("ProductSubFamilies", dto => [dto.ProductSubfamilyId]);
            await SyncUpdatedTable<ProductTypeDto, ProductType>("ProductTypes", dto => [dto.ProductTypeId], true);
            await SyncUpdatedTable<SeasonalityDto, Seasonality>("Seasonalities", dto => [dto.SeasonalityId], true);
            await SyncUpdatedTable<SeasonDto, Season>("Seasons", dto => [dto.SeasonId], true);
            await SyncUpdatedTable<StoreBrandDto, StoreBrand>("StoreBrands", dto => [dto.StoreBrandId], true);
            await SyncUpdatedTable<StoreDto, Store>("Stores", dto => [dto.StoreId], true);
            await SyncUpdatedTable<StoreWarehouseDto, StoreWarehouse>("StoreWarehouses", dto => [dto.StoreWarehouseId], true);
            await SyncUpdatedTable<ColorGroupDto, ColorGroup>("ColorGroups", dto => [dto.ColorGroupId], true);
            await SyncUpdatedTable<ColorDto, Color>("Colors", dto => [dto.ColorId], true);
            // Store IDs are read after Stores and StoreWarehouses have been synced above.
            await SyncLicensesForStores(await GetCompanyStoreIdsAsync());
            await SyncAlternativeAddresses();
            await SyncUpdatedTable<StyleAttributeDto, StyleAttribute>("StyleAttributes", dto => [dto.AttributeId], true);
            await SyncUpdatedTable<ProductContainerTypeDto, ProductContainerType>("ProductContainerTypes", dto => [dto.ProductContainerTypeId], true);
            await SyncUpdatedTable<PosPaymentTypeDto, PosPaymentType>("PosPaymentTypes", dto => [dto.PosPaymentTypeId], true);
            await SyncUpdatedTable<PromotionTypeDto, PromotionType>("PromotionTypes", dto => [dto.PromotionTypeId], true);

            await SyncUpdatedCitiesTable();

            // StoreProducerLines runs last, after Stores and ProducerLines.
            await SyncUpdatedTable<StoreProducerLineDto, StoreProducerLine>("StoreProducerLines", dto => [dto.StoreProducerLineId], true, true);
        }



        /// <summary>
        /// Second group: security users, roles and their links, permissions, product attributes,
        /// store setup and accounting keys, in that order.
        /// </summary>
        private async Task SyncSmallTables2()
        {
            LogSmallTableGroupStart("SyncSmallTables2");
            await SyncUpdatedTable<SecuritySystemUserDto, SecuritySystemUser>("SecuritySystemUser", dto => [dto.Oid]);
            await SyncAuthorizationsForStores(await GetCompanyStoreIdsAsync());
            await SyncUpdatedTable<SaleTargetDto, SaleTarget>("SaleTargets", dto => [dto.SaleTargetsId], true);
            await SyncUpdatedTable<SecuritySystemRoleDto, SecuritySystemRole>("SecuritySystemRole", dto => [dto.Oid]);
            // The explicit table name differs from the "UsersToRoles" name passed first.
            await SyncUpdatedTable<SecuritySystemUserUsersSecuritySystemRoleRoleDto, SecuritySystemUserUsersSecuritySystemRoleRole>("UsersToRoles", dto => [dto.Oid], false, true, "SecuritySystemUserUsers_SecuritySystemRoleRoles");
            await SyncUpdatedTable<SecuritySystemPermissionsCategoryDto, SecuritySystemPermissionsCategory>("SecuritySystemPermissionsCategories", dto => [dto.CategoryId], false);
            // Permissions and role-permission links are synced as one dependent pair, each matched
            // on Oid, without clearing either table first.
            await SyncUpdatedDependentTables<
                SecuritySystemPermissionDto, SecuritySystemPermission,
                SecuritySystemRolePermissionDto, SecuritySystemRolePermission>(
                    "SecuritySystemPermissions",
                    "SecuritySystemRole_Permissions",
                    dto => [dto.Oid],
                    dto => [dto.Oid],
                    deleteTablesBeforeInsert: false
                );

            await SyncUpdatedTable<SecuritySystemUserUsersStoreDto, SecuritySystemUserUsersStore>("UsersToStores", dto => [dto.Oid], false, true, "SecuritySystemUserUsers_Stores");

            await SyncUpdatedTable<LinkageDto, Linkage>("Linkages", dto => [dto.LinkageId], true);
            await SyncUpdatedTable<ProductGroupDto, ProductGroup>("ProductGroups", dto => [dto.ProductGroupId], true);
            await SyncUpdatedTable<MaterialDto, Material>("Materials", dto => [dto.MaterialId], true);
            await SyncUpdatedTable<ThemeDto, Theme>("Themes", dto => [dto.ThemeId], true);
            await SyncUpdatedTable<EventDto, Event>("Events", dto => [dto.EventId], true);
            await SyncUpdatedTable<CompositionDto, Composition>("Compositions", dto => [dto.CompositionId], true);
            await SyncUpdatedTable<OriginCountryDto, OriginCountry>("OriginCountries", dto => [dto.OriginCountryId], true);
            // SyncStoreSetup catches its own errors, so a failure there does not stop the tables
            // after it.
            await SyncStoreSetup();
            await SyncUpdatedTable<CustomsCodeDto, CustomsCode>("CustomsCodes", dto => [dto.CustomsCodeId]);
            await SyncUpdatedTable<AccountantKeysCategoryDto, AccountantKeysCategory>("AccountantKeysCategories", dto => [dto.AccountantKeyCategoryId], true);
            await SyncUpdatedTable<AccountantKeyDto, AccountantKey>("AccountantKeys", dto => [dto.AccountantKeyId], true);
            await SyncUpdatedTable<MoneyMovementTypeDto, MoneyMovementType>("MoneyMovementTypes", dto => [dto.MoneyMovementTypeId], true);
        }

        /// <summary>
        /// Runs only when IsTableUpdated reports the lowercased "storesetup" entry. Downloads the
        /// full setup list for this store and register and removes system settings that are no
        /// longer listed. Each DTO is then upserted, matched on StoreId, ParameterName,
        /// ParameterAttribute and CashRegister. Errors are logged and written as a failed
        /// application log entry.
        /// </summary>
        private async Task SyncStoreSetup()
        {
            try
            {


                if (IsTableUpdated("StoreSetup".ToLower()))
                {
                    _logger.LogInformation("Getting StoreSetup");
                    var dtos = await client.GetFromJsonAsync<List<StoreSetupDto>>($"StoreSetup?storeId={storeId}&cashRegister={cashRegister}");
                    CheckDtos(dtos, "StoreSetup");
                    if (dtos != null)
                    {
                        Console.WriteLine();
                        var parameterNames = dtos.Select(x => x.ParameterName ?? string.Empty).ToList();
                        // Placeholders start at {1} because index 0 holds "Inactive", placed
                        // before the names. For names A and B the SQL reads NOT IN ({1},{2}) with
                        // arguments Inactive, A, B, and ExecuteSqlRawAsync sends these as
                        // parameters. An empty list yields NOT IN (''), which keeps the statement
                        // valid and removes every system setting whose name is neither empty nor
                        // NULL.
                        var placeholders = parameterNames.Count == 0
                            ? "''"
                            : string.Join(",", parameterNames.Select((_, i) => "{" + (i + 1) + "}"));

                        var sql = $"BEGIN TRANSACTION ";
                        // Only rows with IsSystemSetting=1 are deleted; other settings stay. A
                        // null ParameterName was turned into an empty string above.
                        sql += "DELETE FROM StoreSetup WHERE ParameterName NOT IN (" + placeholders + ") AND IsSystemSetting=1  ";
                        sql += "COMMIT TRANSACTION";

                        await _context.Database.ExecuteSqlRawAsync(sql, new object[] { "Inactive" }.Concat(parameterNames).ToArray());
                        // The raw SQL has already run against the database; this call only flushes
                        // changes already pending in the tracker.
                        await _context.SaveChangesAsync();
                    }

                    foreach (var dto in dtos ?? new List<StoreSetupDto>())
                    {
                        // An existing row's ParameterId is kept before mapping and restored after
                        // it, so the DTO's ParameterId never replaces the local key; a new row
                        // keeps what the mapper set.
                        int id = 0;

                        // Queries the database by the four-part natural key, not by ParameterId.
                        var entity = await _context.Set<StoreSetup>().FirstOrDefaultAsync(x => x.StoreId == dto.StoreId
                                                                && x.ParameterName == dto.ParameterName
                                                                && x.ParameterAttribute == dto.ParameterAttribute
                                                                && x.CashRegister == dto.CashRegister);

                        bool isNew = false;
                        if (entity == null)
                        {
                            entity = new StoreSetup();
                            isNew = true;
                        }
                        else
                            id = entity.ParameterId;

                        _mapper.Map(dto, entity);  // Map the DTO to the entity


                        if (isNew)
                            _context.Set<StoreSetup>().Add(entity);  // Add new entity
                        else
                            entity.ParameterId = id;  // Ensure existing entity is updated
                    }

                    // Log counts of added vs. updated entities
                    int addedCount = _context.ChangeTracker.Entries<StoreSetup>().Count(e => e.State == EntityState.Added);
                    // Taken before saving, since SaveChangesAsync resets entries to Unchanged.
                    int updatedCount = _context.ChangeTracker.Entries<StoreSetup>().Count(e => e.State == EntityState.Modified);

                    // Save changes before closing the connection
                    await _context.Database.OpenConnectionAsync();
                    try
                    {
                        // The connection is opened explicitly and closed in finally even when
                        // saving throws.
                        await _context.SaveChangesAsync();
                    }
                    finally
                    {
                        await _context.Database.CloseConnectionAsync();
                        // Clear detaches every tracked entity of every type, so later syncs start
                        // with an empty tracker.
                        _context.ChangeTracker.Clear();
                    }

                    _logger.LogInformation("Saved changes for StoreSetup: {AddedCount} added, {UpdatedCount} updated", addedCount, updatedCount);

                    var tableName = "StoreSetup";
                    // A null response is logged as 0 DTOs; in that case nothing was deleted or
                    // upserted.
                    await WriteSyncInApplicationLogAsync(tableName, $"SyncIn for {tableName} completed successfully. Received DTOs: {dtos?.Count ?? 0}.", true);
                }
            }
            catch (Exception ex)
            {
                _logger.LogError($"Error with exception: {ex}");
                await WriteSyncInApplicationLogAsync("StoreSetup", $"Error during SyncIn for StoreSetup: {GetExceptionMessage(ex)}", false);
            }
        }
    }
}
