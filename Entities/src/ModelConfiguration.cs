/*
 * Configure builds an EF Core model by reflection over a context type. It collects the entity
 * types from the DbSet properties and one navigation step beyond them, then gives each type a key,
 * then pairs the navigations for every ordered pair of types, and finally fixes the purchase-order
 * chain onto guid columns. Keys is the only shared state; it is a read-only map of explicit keys.
 * The small helpers decide what counts as a scalar, a navigation or a collection, and compare
 * names loosely or in singular form.
 */
using System.Reflection;
using Entities.Entities;
using Microsoft.EntityFrameworkCore;

namespace Entities;

/// <summary>
/// EF model configuration shared by the head-office context (Models.AppDbContext) and the
/// store context (Entities.AppDbContext): keys the conventions can't find, keyless views,
/// and the relationships between entity pairs joined by more than one navigation.
/// Provider-neutral: no column types, no SQL.
/// </summary>
internal static class ModelConfiguration
{
    // Keys named otherwise than Id / <Type>Id / Oid (composite keys as the tables have them)
    private static readonly Dictionary<Type, string[]> Keys = new()
    {
        [typeof(AlertType)] = ["AlertId"],
        [typeof(Appointment)] = ["UniqueId"],
        [typeof(ClientCustomization)] = ["CustomizationId"],
        [typeof(ClientResource)] = ["ResourceId"],
        [typeof(ClusterIndex)] = ["ClusterId", "ClusterIndex1"],
        [typeof(CoanaccountLink)] = ["AccountLinkId"],
        [typeof(CoanaccountingMovement)] = ["MovementId"],
        [typeof(CoanchartOfAccount)] = ["AccountId"],
        [typeof(CoancostRevenueCenter)] = ["CostRevenueCenterId"],
        [typeof(CoancostRevenueCenterLink)] = ["CostRevenueCenterLinkId"],
        [typeof(CoanreportTemplate)] = ["ReportTemplateId"],
        [typeof(CoanreportTemplateDetail)] = ["ReportTemplateDetailId"],
        [typeof(Coansubtotal)] = ["SubtotalId"],
        [typeof(CompanyType)] = ["Code"],
        [typeof(CurrenciesRate)] = ["CurrencyId", "RefCurrencyId"],
        [typeof(DeleteProduct)] = ["ProductId"],
        [typeof(DeletedRecord)] = ["KeyId", "TableName"],
        [typeof(DeletedProduct)] = ["ProductId"],
        [typeof(ExportDatum)] = ["ExportDataId"],
        [typeof(FidelityCard)] = ["ContactId"],
        [typeof(FidelityTransaction)] = ["TransactionId"],
        [typeof(FiscalDayCurrencyDivision)] = ["FiscalDayCloseDiscountId"],
        [typeof(ImportContact)] = ["ContactId"],
        [typeof(ItemTemplateRowType)] = ["RowType"],
        [typeof(Label)] = ["IdLabel"],
        [typeof(LabelType)] = ["IdLabelType"],
        [typeof(LocalVoucher)] = ["VoucherCode"],
        [typeof(LocalVoucherMovement)] = ["MovementNumber"],
        [typeof(OrderDetailDiscount)] = ["OrderDiscountId"],
        [typeof(OrderDetailGlass)] = ["OrderDetailId"],
        [typeof(PrestashopOrder)] = ["OrderId"],
        [typeof(ProductContainerDetail)] = ["ProductContainerRowId"],
        [typeof(Progressife)] = ["ProgressiveId"],
        [typeof(PromotionStore)] = ["PromotionId", "StoreId"],
        [typeof(PurchaseOrder)] = ["PurchaseOrderGuid"],
        [typeof(PurchaseOrderProduct)] = ["PurchaseOrderProductGuid"],
        [typeof(PurchaseOrderStyle)] = ["PurchaseOrderStyleGuid"],
        [typeof(SecuritySystemPermissionsCategory)] = ["CategoryId"],
        [typeof(StoreSetup)] = ["ParameterId"],
        [typeof(StyleAttribute)] = ["AttributeId"],
        [typeof(StyleBarcode)] = ["Barcode"],
        [typeof(SyncStore)] = ["StoreId"],
        [typeof(TableUpdate)] = ["TableName"],
        [typeof(Time)] = ["PkDate"],
        [typeof(TransferedOrderDetail)] = ["OrderDetailId"],
        [typeof(UpdateCommandStore)] = ["StoreId", "CashRegister", "UpdateCommandId"],
        [typeof(Voucher)] = ["VoucherCode"],
        [typeof(VoucherMovement)] = ["MovementNumber"],
        [typeof(WorkBofilterRequest)] = ["RequestId"],
    };

    /// <summary>
    /// Works in fixed passes over one entity set: keys, then navigation pairs, then the
    /// purchase-order links. Because the purchase-order calls run after the pairing loop, they are
    /// the last configuration set for those navigations.
    /// </summary>
    public static void Configure(ModelBuilder modelBuilder, Type contextType)
    {
        // Starts from the type arguments of the context's DbSet<T> properties; the HashSet keeps
        // each type only once.
        var entityTypes = contextType.GetProperties()
            .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>))
            .Select(p => p.PropertyType.GetGenericArguments()[0])
            .ToHashSet();
        // entities reached only through navigations
        foreach (var type in entityTypes.ToList())
        {
            // The outer loop walks a ToList snapshot, so types added here are not scanned in turn.
            // Only one navigation step from a DbSet type is followed.
            foreach (var target in type.GetProperties().Select(p => NavigationTarget(p.PropertyType)).OfType<Type>())
            {
                entityTypes.Add(target);
            }
        }

        // Holds every type that appears as the element of some collection property. ConfigureKey
        // uses it to let a table without a recognizable key fall back to its first *Id column.
        var collectionTargets = entityTypes.SelectMany(t => t.GetProperties())
            .Select(p => CollectionElement(p.PropertyType)).OfType<Type>().ToHashSet();
        foreach (var type in entityTypes)
        {
            ConfigureKey(modelBuilder, type, collectionTargets.Contains(type));
        }

        // Every ordered pair is tried, including a type with itself. With 200 entity types this
        // makes 40,000 calls, most of which return early.
        foreach (var dependent in entityTypes)
        {
            foreach (var principal in entityTypes)
            {
                ConfigureNavigationPairs(modelBuilder, dependent, principal);
            }
        }

        // Runs only for contexts that map PurchaseOrder.
        if (entityTypes.Contains(typeof(PurchaseOrder)))
        {
            // purchase orders are keyed and joined by their guids (the ids are identities inserted as they come)
            modelBuilder.Entity<PurchaseOrderProduct>().HasOne(p => p.PurchaseOrder).WithMany(o => o.PurchaseOrderProducts)
                .HasForeignKey(p => p.PurchaseOrderGuid);
            // Each link in the chain, from product to style to movement or entrance detail, joins
            // on the parent's guid key taken from Keys.
            modelBuilder.Entity<PurchaseOrderStyle>().HasOne(s => s.PurchaseOrderProduct).WithMany(p => p.PurchaseOrderStyles)
                .HasForeignKey(s => s.PurchaseOrderProductGuid);
            modelBuilder.Entity<Movement>().HasOne(m => m.PurchaseOrderStyle).WithMany(s => s.Movements)
                .HasForeignKey(m => m.PurchaseOrderStyleGuid);
            modelBuilder.Entity<EntranceGoodsOrderDetail>().HasOne(d => d.PurchaseOrderStyle).WithMany(s => s.EntranceGoodsOrderDetails)
                .HasForeignKey(d => d.PurchaseOrderStyleGuid);
        }
    }

    /// <summary>
    /// Uses the first rule that matches: the Keys map, the Id or &lt;Type&gt;Id convention, Oid, a
    /// loose &lt;Type&gt;Id match, the first *Id column for collection targets, and otherwise no
    /// key.
    /// </summary>
    private static void ConfigureKey(ModelBuilder modelBuilder, Type type, bool isCollectionTarget)
    {
        // Only scalar names count, so a navigation or a virtual property can never become a key.
        var names = ScalarProperties(type).Select(p => p.Name).ToList();
        if (Keys.TryGetValue(type, out var key))
        {
            modelBuilder.Entity(type).HasKey(key);
        }
        else if (names.Contains("Id") || names.Contains(type.Name + "Id"))
        {
            // found by convention
        }
        else if (names.Contains("Oid"))
        {
            // Oid comes after the conventions, so a type that has both Id and Oid keeps Id.
            modelBuilder.Entity(type).HasKey("Oid");
        }
        else if (names.FirstOrDefault(n => Loose(n) == Loose(type.Name + "Id")) is { } looseKey)
        {
            // ProspectsId, SaleTargetsId, DeliveryDocumentDetailsId, ProductAttribute0Id, DeliveryDocumentSnid ...
            modelBuilder.Entity(type).HasKey(looseKey);
        }
        else if (isCollectionTarget && names.FirstOrDefault(n => n.EndsWith("Id")) is { } firstId)
        {
            // a table that other rows point at: its first id column (StoreOrderDetailsExport.RecordId ...)
            modelBuilder.Entity(type).HasKey(firstId);
        }
        else
        {
            // views (*View, Ws*, Wi*, Work*) and reporting tables read as a whole
            modelBuilder.Entity(type).HasNoKey();
        }
    }

    /// <summary>
    /// Pairs the navigations between dependent and principal when there is more than one of them:
    /// the reference N goes with foreign key NId and with the principal's collection named
    /// after the dependent and N (PurchaseOrder.CreateStore - Store.PurchaseOrderCreateStores),
    /// or with the plain collection (Receipt.FidelityCardNavigation - FidelityCard.Receipts).
    /// </summary>
    private static void ConfigureNavigationPairs(ModelBuilder modelBuilder, Type dependent, Type principal)
    {
        // References are properties on the dependent whose type is exactly the principal.
        // Collections and back references are looked up on the principal.
        var references = dependent.GetProperties().Where(p => p.PropertyType == principal).ToList();
        var collections = principal.GetProperties().Where(p => CollectionElement(p.PropertyType) == dependent).ToList();
        var backReferences = principal.GetProperties().Where(p => p.PropertyType == dependent).ToList();
        // Leaves the pair to EF conventions when there is no reference, or a single reference with
        // at most one collection, no back reference and no Navigation suffix. For example,
        // AlternativeAddress with Company as principal has two references, Company and Supplier,
        // so it does not return here.
        if (references.Count == 0 || references.Count == 1 && collections.Count <= 1 && backReferences.Count == 0 && !references[0].Name.EndsWith("Navigation"))
        {
            return;
        }

        // Lets ForeignKey check whether an NId or N column exists on the dependent.
        var scalars = ScalarProperties(dependent).Select(p => p.Name).ToHashSet();
        // Exactly one reference each way and no collection counts as one-to-one. When this side
        // has no key column, nothing is configured here; the mirrored call with the types swapped
        // can configure it from the other side.
        if (references.Count == 1 && collections.Count == 0 && backReferences.Count == 1)
        {
            // one-to-one: the side holding <Navigation>Id is the dependent
            if (ForeignKey(references[0], scalars) is { } oneToOneKey)
            {
                modelBuilder.Entity(dependent).HasOne(principal, references[0].Name).WithOne(backReferences[0].Name)
                    .HasForeignKey(dependent, oneToOneKey);
            }
            return;
        }

        // Each collection can be claimed by at most one reference; whatever is still unclaimed at
        // the end is ignored.
        var unclaimed = collections.ToList();
        var pending = new List<(PropertyInfo Reference, string Name, string? ForeignKey)>();
        foreach (var reference in references)
        {
            // Trims a scaffolded Navigation suffix, so FidelityCardNavigation is matched as
            // FidelityCard.
            var name = reference.Name.EndsWith("Navigation") ? reference.Name[..^"Navigation".Length] : reference.Name;
            pending.Add((reference, name, ForeignKey(reference, scalars)));
        }

        // OrderBy on a bool puts false first. References with a specific name therefore claim
        // their named collections before generic ones (a Navigation suffix or the principal's
        // name) fall back to the plain collection. OrderBy is stable, so ties keep declaration
        // order.
        foreach (var (reference, name, foreignKey) in pending.OrderBy(p => p.Reference.Name.EndsWith("Navigation") || p.Name == principal.Name))
        {
            // First looks for a named match. PurchaseOrderCreateStores singularizes to
            // PurchaseOrderCreateStore, which equals PurchaseOrder plus CreateStore. The Inverse
            // prefix form also counts. Generic or sole references then take the collection named
            // after the dependent (Receipts gives Receipt), or the only collection left when there
            // is one reference and one collection.
            var inverse = unclaimed.FirstOrDefault(c => Singular(c.Name) == Singular(dependent.Name + name) || Singular(c.Name) == dependent.Name + reference.Name || c.Name == "Inverse" + reference.Name)
                ?? (reference.Name.EndsWith("Navigation") || name == principal.Name || pending.Count == 1
                    ? unclaimed.FirstOrDefault(c => Singular(c.Name) == dependent.Name) ?? (unclaimed.Count == 1 && pending.Count == 1 ? unclaimed[0] : null)
                    : null);
            if (inverse != null)
            {
                // Removing the collection keeps a later reference from taking it as well.
                unclaimed.Remove(inverse);
            }

            // A null inverse name configures one-to-many with no collection on the principal.
            var relationship = modelBuilder.Entity(dependent).HasOne(principal, reference.Name).WithMany(inverse?.Name);
            // With no matching column, the foreign key is left to EF's conventions.
            if (foreignKey != null)
            {
                relationship.HasForeignKey(foreignKey);
            }
        }

        // Ignoring these collections keeps EF from building relationships of its own for them.
        foreach (var collection in unclaimed)
        {
            modelBuilder.Entity(principal).Ignore(collection.Name);
        }
    }

    // CreateStore -> CreateStoreId; OidNavigation -> Oid (the scaffolder's name when the navigation meets its key)
    private static string? ForeignKey(PropertyInfo reference, HashSet<string> scalars)
    {
        var name = reference.Name.EndsWith("Navigation") ? reference.Name[..^"Navigation".Length] : reference.Name;
        // Prefers NId; the bare name is tried only when a suffix was trimmed. Returns null when
        // neither column exists.
        return scalars.Contains(name + "Id") ? name + "Id" : reference.Name != name && scalars.Contains(name) ? name : null;
    }

    /// <summary>
    /// Excludes entity and entity-collection types, and also any property whose getter is virtual
    /// and not final.
    /// </summary>
    private static IEnumerable<PropertyInfo> ScalarProperties(Type type) =>
        type.GetProperties().Where(p => NavigationTarget(p.PropertyType) == null && !(p.GetMethod is { IsVirtual: true, IsFinal: false }));

    private static Type? NavigationTarget(Type type)
    {
        var target = CollectionElement(type) ?? type;
        // Collections are judged by their element type. An entity is a class whose namespace
        // starts with Entities.Entities, so string and other System types never qualify.
        return target.Namespace != null && target.Namespace.StartsWith("Entities.Entities") && target.IsClass ? target : null;
    }

    /// <summary>
    /// Any one-argument generic IEnumerable yields its argument, for example
    /// ICollection&lt;Company&gt; gives Company. Non-generic types and two-argument types give
    /// null.
    /// </summary>
    private static Type? CollectionElement(Type type) =>
        type.IsGenericType && type.GetGenericArguments().Length == 1 && typeof(System.Collections.IEnumerable).IsAssignableFrom(type)
            ? type.GetGenericArguments()[0]
            : null;

    /// <summary>
    /// Companies gives Company, Addresses gives Address, Boxes gives Box and Receipts gives
    /// Receipt. Any other ending is left unchanged.
    /// </summary>
    private static string Singular(string name) =>
        name.EndsWith("ies") ? name[..^3] + "y" : name.EndsWith("sses") || name.EndsWith("xes") ? name[..^2] : name.EndsWith("s") ? name[..^1] : name;

    /// <summary>
    /// Lowercases the name and drops every s, so ProspectsId and ProspectId both become propectid
    /// and match.
    /// </summary>
    private static string Loose(string name) => name.ToLowerInvariant().Replace("s", "");
}
