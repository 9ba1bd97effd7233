/*
 * Converts the foreign-key values carried by DTOs in both directions, between local primary keys
 * and the ExternalCode column of the referenced rows, and downloads a table from the remote API.
 * It uses the EF Core model in _context for this. Each conversion runs in three passes. First, DTO
 * properties are paired with entity types, either by matching a single-column primary key name or
 * through ForeignKeyEntityOverrides. Next, one batch lookup is made per pairing through a generic
 * method invoked by reflection. Last, every DTO is rewritten in place. SyncIn fetches JSON with
 * the shared HttpClient, optionally swaps parent keys, then hands the list to an upsert or insert
 * routine.
 */
using AutoMapper;
using System.Net.Http.Json;
using Dtos;
using System.Reflection;
using Entities;
using Microsoft.EntityFrameworkCore;
using System.Runtime.CompilerServices;
using System.Linq;
using Microsoft.Extensions.Logging;
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Threading.Tasks;

namespace SyncClient
{
    public partial class SyncClient
    {
        /// <summary>
        /// Rewrites each DTO's foreign-key properties in place, from external codes to local
        /// primary keys. ignorePrimaryKey keeps TEntity's own key out of the rewrite.
        /// throwOnMissing and logIssues decide what happens when a code has no local row.
        /// prependHashToCode adds a "#" prefix to a string Code property. After the keys, each
        /// DTO's ExternalCode is cleared and ExternalSource is set to a fixed literal.
        /// </summary>
        private async Task ReplaceDtoExternalKeysWithInternalKeys<TDto, TEntity>(
            List<TDto> dtos,
            bool prependHashToCode = false,
            bool ignorePrimaryKey = true,
            bool throwOnMissing = false,
            bool logIssues = false)
            where TEntity : class
        {
            // A null or empty list returns before any reflection or database work.
            if (dtos == null || dtos.Count == 0) return;

            var dtoType = typeof(TDto);
            // Exclude the DTO PK when converting ExternalCode to internal Id.
            // Otherwise a generic lookup like CauseId=124 can be overwritten with
            // Id=Causes where ExternalCode=124.
            var primaryKeyPropertyName = GetPrimaryKeyName<TEntity>();
            // Candidate properties are public and both readable and writable. Their name must end
            // in "Id" (case-insensitive), and their type must be int, long, short, Guid or string,
            // nullable or not.
            var dtoProperties = dtoType
                .GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(property =>
                    property.CanRead
                    && property.CanWrite
                    && (!ignorePrimaryKey
                        || !property.Name.Equals(primaryKeyPropertyName, StringComparison.OrdinalIgnoreCase))
                    && property.Name.EndsWith("Id", StringComparison.OrdinalIgnoreCase)
                    && IsSupportedKeyType(property.PropertyType))
                .ToArray();

            // Both lookups ignore case and yield null when the DTO lacks the property; the rewrite
            // pass checks for null before using them.
            var externalCodeProperty = dtoType
                .GetProperty("ExternalCode", BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);

            var externalSourceProperty = dtoType
                .GetProperty("ExternalSource", BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);

            // Resolved only when prefixing is requested, so a null here turns the "#" step off for
            // every DTO.
            var codeProperty = prependHashToCode
                ? dtoType.GetProperty("Code", BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)
                : null;

            // Indexes the model's entity types that have both a single-column primary key and an
            // ExternalCode property, keyed case-insensitively by key property name. If two entity
            // types share a key name, only the first one returned by GetEntityTypes is kept.
            var entityTypesByPrimaryKeyName = _context.Model
                .GetEntityTypes()
                .Select(entityType => new { EntityType = entityType, PrimaryKey = entityType.FindPrimaryKey() })
                .Where(x => x.PrimaryKey != null
                    && x.PrimaryKey.Properties.Count == 1
                    && x.EntityType.FindProperty(nameof(EntityBase.ExternalCode)) != null)
                .GroupBy(x => x.PrimaryKey!.Properties[0].Name, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(group => group.Key, group => group.First(), StringComparer.OrdinalIgnoreCase);

            var propertyMappings = new List<DtoForeignKeyMapping>(dtoProperties.Length);
            foreach (var dtoProperty in dtoProperties)
            {
                // An override keyed by DTO property name wins over the name index. If the
                // overridden entity lacks a single-column key or ExternalCode, the property is
                // skipped, with no fallback to the index.
                if (ForeignKeyEntityOverrides.TryGetValue(dtoProperty.Name, out var overriddenEntityType))
                {
                    var overriddenEntityMetadata = _context.Model.FindEntityType(overriddenEntityType);
                    var overriddenPrimaryKey = overriddenEntityMetadata?.FindPrimaryKey();

                    if (overriddenEntityMetadata is null
                        || overriddenPrimaryKey is null
                        || overriddenPrimaryKey.Properties.Count != 1
                        || overriddenEntityMetadata.FindProperty(nameof(EntityBase.ExternalCode)) is null)
                    {
                        continue;
                    }

                    propertyMappings.Add(new DtoForeignKeyMapping
                    {
                        DtoProperty = dtoProperty,
                        EntityType = overriddenEntityMetadata.ClrType,
                        PrimaryKeyPropertyName = overriddenPrimaryKey.Properties[0].Name
                    });
                    continue;
                }

                // Properties ending in "Id" with no entity whose key carries that name keep their
                // values unchanged.
                if (!entityTypesByPrimaryKeyName.TryGetValue(dtoProperty.Name, out var entityMetadata))
                {
                    continue;
                }

                propertyMappings.Add(new DtoForeignKeyMapping
                {
                    DtoProperty = dtoProperty,
                    EntityType = entityMetadata.EntityType.ClrType,
                    PrimaryKeyPropertyName = entityMetadata.PrimaryKey!.Properties[0].Name
                });
            }

            foreach (var mapping in propertyMappings)
            {
                // Gathers the distinct, non-blank text forms of this property across all DTOs, so
                // each mapping costs a single lookup. The comparison is ordinal, so "ab" and "AB"
                // stay separate codes, and an int 124 becomes "124".
                var externalCodes = new HashSet<string>(StringComparer.Ordinal);

                foreach (var dto in dtos)
                {
                    var value = mapping.DtoProperty.GetValue(dto);
                    if (value == null) continue;

                    var externalCode = value.ToString();
                    if (!string.IsNullOrWhiteSpace(externalCode))
                        externalCodes.Add(externalCode);
                }

                // An empty dictionary lets the rewrite pass call TryGetValue without a null check.
                if (externalCodes.Count == 0)
                {
                    mapping.InternalKeysByExternalCode = new Dictionary<string, object?>(StringComparer.Ordinal);
                    continue;
                }

                // Lookups are awaited one after another, so only one query uses the context at a
                // time.
                mapping.InternalKeysByExternalCode = await FindInternalKeysByExternalCodes(
                    mapping.EntityType,
                    mapping.PrimaryKeyPropertyName,
                    externalCodes.ToList());
            }

            // Second pass, one DTO at a time: every mapped property is resolved before that DTO's
            // ExternalCode, ExternalSource and Code are adjusted.
            foreach (var dto in dtos)
            {
                foreach (var mapping in propertyMappings)
                {
                    var externalValue = mapping.DtoProperty.GetValue(dto);
                    if (externalValue == null) continue;

                    var externalCode = externalValue.ToString();
                    if (string.IsNullOrWhiteSpace(externalCode)) continue;

                    // The key is rebuilt with the same ToString text used when collecting, so it
                    // matches the dictionary entry exactly. When throwOnMissing is set, the
                    // exception leaves earlier DTOs in the list already rewritten. Otherwise an
                    // unresolved property keeps its external value.
                    if (!mapping.InternalKeysByExternalCode.TryGetValue(externalCode, out var internalKey))
                    {
                        var missingMessage = $"{typeof(TDto).Name}.{mapping.DtoProperty.Name}: no local {mapping.EntityType.Name} with ExternalCode {externalCode}";
                        if (throwOnMissing)
                            throw new InvalidOperationException(missingMessage);
                        if (logIssues)
                            _logger.LogWarning(missingMessage);
                        continue;
                    }

                    // The stored key is converted to the DTO property's type. For example, a long
                    // key 42 written to an int property becomes int 42 through Convert.ChangeType.
                    var convertedInternalKey = ConvertInternalKeyValue(internalKey, mapping.DtoProperty.PropertyType);
                    mapping.DtoProperty.SetValue(dto, convertedInternalKey);
                }

                // ExternalCode is cleared only when it is a writable string, and this happens for
                // every DTO even if none of its keys resolved.
                if (externalCodeProperty != null
                    && externalCodeProperty.CanWrite
                    && externalCodeProperty.PropertyType != null
                    && externalCodeProperty.PropertyType == typeof(string))
                {
                    externalCodeProperty.SetValue(dto, null);
                }

                // Same conditions as above; the value written is the same constant for every DTO.
                if (externalSourceProperty != null
                    && externalSourceProperty.CanWrite
                    && externalSourceProperty.PropertyType != null
                    && externalSourceProperty.PropertyType == typeof(string))
                {
                    externalSourceProperty.SetValue(dto, "TELTANIA");
                }

                if (codeProperty != null
                    && codeProperty.CanRead
                    && codeProperty.CanWrite
                    && codeProperty.PropertyType == typeof(string))
                {
                    var code = codeProperty.GetValue(dto) as string;
                    // The prefix is added only to non-blank codes that don't already start with
                    // '#'. "A1" becomes "#A1", and a second run leaves it as "#A1".
                    if (!string.IsNullOrWhiteSpace(code) && code[0] != '#')
                    {
                        codeProperty.SetValue(dto, "#" + code);
                    }
                }
            }
        }

        /// <summary>
        /// Reverse direction: replaces local key values in foreign-key properties with the
        /// ExternalCode of the referenced row. TEntity's own key is always excluded. Properties
        /// named in ForeignKeyEntityOverrides qualify even without an "Id" suffix. Keys with no row
        /// or a blank code are left as they are, without a warning.
        /// </summary>
        private async Task ReplaceDtoInternalKeysWithExternalKeys<TDto, TEntity>(List<TDto> dtos)
            where TEntity : class
        {
            if (dtos == null || dtos.Count == 0) return;

            var dtoType = typeof(TDto);
            var primaryKeyPropertyName = GetPrimaryKeyName<TEntity>();
            var dtoProperties = dtoType
                .GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(property =>
                    property.CanRead
                    && property.CanWrite
                    && !property.Name.Equals(primaryKeyPropertyName, StringComparison.OrdinalIgnoreCase)
                    && IsSupportedKeyType(property.PropertyType)
                    && (property.Name.EndsWith("Id", StringComparison.OrdinalIgnoreCase)
                        || ForeignKeyEntityOverrides.ContainsKey(property.Name)))
                .ToArray();

            var entityTypesByPrimaryKeyName = _context.Model
                .GetEntityTypes()
                .Select(entityType => new { EntityType = entityType, PrimaryKey = entityType.FindPrimaryKey() })
                .Where(x => x.PrimaryKey != null
                    && x.PrimaryKey.Properties.Count == 1
                    && x.EntityType.FindProperty(nameof(EntityBase.ExternalCode)) != null)
                .GroupBy(x => x.PrimaryKey!.Properties[0].Name, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(group => group.Key, group => group.First(), StringComparer.OrdinalIgnoreCase);

            // The key's CLR type is recorded as well, so DTO values can be converted to it before
            // the lookup and before dictionary matching.
            var propertyMappings = new List<DtoForeignKeyMapping>(dtoProperties.Length);
            foreach (var dtoProperty in dtoProperties)
            {
                if (ForeignKeyEntityOverrides.TryGetValue(dtoProperty.Name, out var overriddenEntityType))
                {
                    var overriddenEntityMetadata = _context.Model.FindEntityType(overriddenEntityType);
                    var overriddenPrimaryKey = overriddenEntityMetadata?.FindPrimaryKey();

                    if (overriddenEntityMetadata is null
                        || overriddenPrimaryKey is null
                        || overriddenPrimaryKey.Properties.Count != 1
                        || overriddenEntityMetadata.FindProperty(nameof(EntityBase.ExternalCode)) is null)
                    {
                        continue;
                    }

                    propertyMappings.Add(new DtoForeignKeyMapping
                    {
                        DtoProperty = dtoProperty,
                        EntityType = overriddenEntityMetadata.ClrType,
                        PrimaryKeyPropertyName = overriddenPrimaryKey.Properties[0].Name,
                        PrimaryKeyPropertyType = overriddenPrimaryKey.Properties[0].ClrType
                    });
                    continue;
                }

                if (!entityTypesByPrimaryKeyName.TryGetValue(dtoProperty.Name, out var entityMetadata))
                {
                    continue;
                }

                propertyMappings.Add(new DtoForeignKeyMapping
                {
                    DtoProperty = dtoProperty,
                    EntityType = entityMetadata.EntityType.ClrType,
                    PrimaryKeyPropertyName = entityMetadata.PrimaryKey!.Properties[0].Name,
                    PrimaryKeyPropertyType = entityMetadata.PrimaryKey.Properties[0].ClrType
                });
            }

            foreach (var mapping in propertyMappings)
            {
                var internalKeys = new List<object>();
                // The HashSet compares boxed values, where int 5 and long 5 are not equal, so
                // values are converted to the key type first; duplicates then collapse to a single
                // entry in the query list.
                var seenKeys = new HashSet<object>();

                foreach (var dto in dtos)
                {
                    var value = mapping.DtoProperty.GetValue(dto);
                    if (value == null) continue;

                    // A value that cannot become the key type throws out of the whole method, for
                    // example a string DTO value that is not a Guid when the key is a Guid.
                    var internalKey = ConvertInternalKeyValue(value, mapping.PrimaryKeyPropertyType);
                    if (internalKey == null || !seenKeys.Add(internalKey))
                        continue;

                    internalKeys.Add(internalKey);
                }

                // An empty dictionary keeps the rewrite pass free of null checks.
                if (internalKeys.Count == 0)
                {
                    mapping.ExternalCodesByInternalKey = new Dictionary<object, string>();
                    continue;
                }

                mapping.ExternalCodesByInternalKey = await FindExternalCodesByInternalKeys(
                    mapping.EntityType,
                    mapping.PrimaryKeyPropertyName,
                    mapping.PrimaryKeyPropertyType,
                    internalKeys);
            }

            foreach (var dto in dtos)
            {
                foreach (var mapping in propertyMappings)
                {
                    var internalValue = mapping.DtoProperty.GetValue(dto);
                    if (internalValue == null) continue;

                    // The same conversion as in the collecting pass is repeated, so the value
                    // compares equal to the dictionary key.
                    var internalKey = ConvertInternalKeyValue(internalValue, mapping.PrimaryKeyPropertyType);
                    if (internalKey is null
                        || !mapping.ExternalCodesByInternalKey.TryGetValue(internalKey, out var externalCode)
                        || string.IsNullOrWhiteSpace(externalCode))
                    {
                        continue;
                    }

                    // The code is parsed into the DTO property's type. For example, "00124" into
                    // an int property gives 124, while "ABC" fails, is logged, and leaves the
                    // local key in place.
                    if (!TryConvertExternalCodeValue(externalCode, mapping.DtoProperty.PropertyType, out var convertedExternalKey))
                    {
                        _logger.LogWarning(
                            "ExternalCode {ExternalCode} for {EntityType}.{PrimaryKeyPropertyName} could not be converted to DTO property {DtoType}.{DtoProperty}.",
                            externalCode,
                            mapping.EntityType.Name,
                            mapping.PrimaryKeyPropertyName,
                            dtoType.Name,
                            mapping.DtoProperty.Name);
                        continue;
                    }

                    mapping.DtoProperty.SetValue(dto, convertedExternalKey);
                }
            }
        }

        /// <summary>
        /// Unwraps Nullable&lt;T&gt;, then tries each case in order. A value already of the target
        /// type is returned as it is. Guid values are taken directly or parsed from text. Enums go
        /// through Enum.ToObject. Everything else goes through Convert.ChangeType with invariant
        /// culture, so "17" to int gives 17, and 300000 to short throws OverflowException.
        /// </summary>
        private static object ConvertInternalKeyValue(object internalKey, Type destinationType)
        {
            var normalizedType = Nullable.GetUnderlyingType(destinationType) ?? destinationType;

            if (normalizedType.IsInstanceOfType(internalKey))
                return internalKey;

            if (normalizedType == typeof(Guid))
                return internalKey is Guid guidValue ? guidValue : Guid.Parse(internalKey.ToString()!);

            if (normalizedType.IsEnum)
                return Enum.ToObject(normalizedType, internalKey);

            return Convert.ChangeType(internalKey, normalizedType, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Bridges a runtime entity type to the generic method found by name through reflection.
        /// Renaming that method, or changing its parameter list from (string, List&lt;string&gt;),
        /// makes this throw. Exceptions raised before the method returns its task reach the caller
        /// wrapped in TargetInvocationException.
        /// </summary>
        private async Task<Dictionary<string, object?>> FindInternalKeysByExternalCodes(
            Type entityType,
            string primaryKeyPropertyName,
            List<string> externalCodes)
        {
            var method = GetType().GetMethod("FindInternalKeysByExternalCodesGeneric", BindingFlags.Instance | BindingFlags.NonPublic);
            if (method == null)
                throw new InvalidOperationException("Method FindInternalKeysByExternalCodesGeneric was not found.");

            var genericMethod = method.MakeGenericMethod(entityType);
            var invokedTask = genericMethod.Invoke(this, new object[] { primaryKeyPropertyName, externalCodes });
            // The invoked method must return exactly Task<Dictionary<string, object?>>; any other
            // return type is reported as a failed lookup.
            if (invokedTask is not Task<Dictionary<string, object?>> task)
                throw new InvalidOperationException($"Could not execute ExternalCode batch lookup for entity {entityType.Name}.");

            return await task;
        }

        /// <summary>
        /// Same reflection bridge, but the generic method takes two type arguments in this order:
        /// entity type, then key CLR type. Its arguments are the key name and the distinct keys.
        /// </summary>
        private async Task<Dictionary<object, string>> FindExternalCodesByInternalKeys(
            Type entityType,
            string primaryKeyPropertyName,
            Type primaryKeyPropertyType,
            List<object> internalKeys)
        {
            var method = GetType().GetMethod("FindExternalCodesByInternalKeysGeneric", BindingFlags.Instance | BindingFlags.NonPublic);
            if (method == null)
                throw new InvalidOperationException("Method FindExternalCodesByInternalKeysGeneric was not found.");

            var genericMethod = method.MakeGenericMethod(entityType, primaryKeyPropertyType);
            var invokedTask = genericMethod.Invoke(this, new object[] { primaryKeyPropertyName, internalKeys });
            // The generic method must return exactly Task<Dictionary<object, string>>, with keys
            // boxed in the key's CLR type so that lookups from the rewrite pass match.
            if (invokedTask is not Task<Dictionary<object, string>> task)
                throw new InvalidOperationException($"Could not execute internal key batch lookup for entity {entityType.Name}.");

            return await task;
        }

        /// <summary>
        /// Only these five types, or their nullable forms, count as keys; a byte or decimal "Id"
        /// property is never mapped in either direction.
        /// </summary>
        private bool IsSupportedKeyType(Type type)
        {
            var normalizedType = Nullable.GetUnderlyingType(type) ?? type;
            return normalizedType == typeof(int)
                || normalizedType == typeof(long)
                || normalizedType == typeof(short)
                || normalizedType == typeof(Guid)
                || normalizedType == typeof(string);
        }

        private object ConvertInternalKeyValue(string internalKey, Type targetType)
        {
            var normalizedType = Nullable.GetUnderlyingType(targetType) ?? targetType;

            if (normalizedType == typeof(int)) return int.Parse(internalKey);
            if (normalizedType == typeof(long)) return long.Parse(internalKey);
            if (normalizedType == typeof(short)) return short.Parse(internalKey);
            if (normalizedType == typeof(Guid)) return Guid.Parse(internalKey);
            if (normalizedType == typeof(string)) return internalKey;

            throw new InvalidOperationException($"Unsupported key type {targetType.Name}");
        }

        /// <summary>
        /// Parses an external code into a key type with invariant culture. NumberStyles.Integer
        /// allows a sign and surrounding whitespace, but "1,000" fails. Any type outside the five
        /// key types, such as an enum, returns false with a null result.
        /// </summary>
        private static bool TryConvertExternalCodeValue(string externalCode, Type targetType, out object? convertedValue)
        {
            convertedValue = null;
            var normalizedType = Nullable.GetUnderlyingType(targetType) ?? targetType;

            if (normalizedType == typeof(string))
            {
                convertedValue = externalCode;
                return true;
            }

            if (normalizedType == typeof(int) && int.TryParse(externalCode, NumberStyles.Integer, CultureInfo.InvariantCulture, out var intValue))
            {
                convertedValue = intValue;
                return true;
            }

            if (normalizedType == typeof(long) && long.TryParse(externalCode, NumberStyles.Integer, CultureInfo.InvariantCulture, out var longValue))
            {
                convertedValue = longValue;
                return true;
            }

            if (normalizedType == typeof(short) && short.TryParse(externalCode, NumberStyles.Integer, CultureInfo.InvariantCulture, out var shortValue))
            {
                convertedValue = shortValue;
                return true;
            }

            if (normalizedType == typeof(Guid) && Guid.TryParse(externalCode, out var guidValue))
            {
                convertedValue = guidValue;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the name of the first primary key property of TEntity; for a composite key only
        /// its first column is used. It throws if TEntity is not in the model or has no key.
        /// </summary>
        private string GetPrimaryKeyName<TEntity>() where TEntity : class
        {
            var entityType = _context.Model.FindEntityType(typeof(TEntity));
            var primaryKey = entityType?.FindPrimaryKey();
            var primaryKeyProperty = primaryKey?.Properties.FirstOrDefault();

            if (primaryKeyProperty == null)
            {
                throw new InvalidOperationException($"Primary key not found for entity {typeof(TEntity).Name}");
            }

            return primaryKeyProperty.Name;
        }

        /// <summary>
        /// Downloads one table and stores it locally. Any exception, including HTTP or JSON
        /// failures, is logged with the table name and not rethrown, so the caller continues as if
        /// the call finished.
        /// </summary>
        public async Task SyncIn<TDto, TEntity>(
            string tableName,
            Func<TDto, object[]> keySelector,
            bool useIdentityInsert,
            string? parentExportType = null,
            string? dtoForeignKeyPropertyName = null)
            where TEntity : class
        {
            try
            {
                _logger.LogInformation($"Getting " + tableName);

                var dtos = new List<TDto>();

                // "Causes" is fetched with a fixed query string. Every other table is filtered by
                // the client's storeId and cashRegister fields.
                if (tableName == "Causes")
                {
                    dtos = await client.GetFromJsonAsync<List<TDto>>($"{tableName}?storeCountryLanguageId=ITA");
                }
                else
                {
                    dtos = await client.GetFromJsonAsync<List<TDto>>($"{tableName}?storeId={storeId}&cashRegister={cashRegister}");
                }
                
                // The downloaded list reaches CheckDtos exactly as received, before any key is
                // rewritten.
                CheckDtos<TDto>(dtos, tableName);

                // The parent key is replaced only when both the export type and the DTO property
                // name are non-blank.
                if (!string.IsNullOrWhiteSpace(parentExportType) && !string.IsNullOrWhiteSpace(dtoForeignKeyPropertyName))
                {
                    await ReplaceParentKeyFromExportData(dtos, parentExportType, dtoForeignKeyPropertyName);
                }

                // useIdentityInsert selects the persistence path. The upsert receives the flag and
                // a literal true, while the other branch inserts through the export-data routine.
                if (useIdentityInsert)
                {
                    await UpsertDtos<TDto, TEntity>(tableName, keySelector, useIdentityInsert, dtos, true);
                }
                else
                {
                    await InsertDtosWithExportData<TDto, TEntity>(tableName, keySelector, dtos);
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error downloading " + tableName);
            }
        }


    }
}
