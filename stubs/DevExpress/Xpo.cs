// Stand-in for DevExpress XPO (DevExpress.Xpo), the object-relational layer the data model is written on.
// A data layer made from a SQL Server connection string reads the persistent classes from their tables through
// System.Data.SqlClient (table = class name or its [Persistent] name; columns = the persistent members or their
// [Persistent] names; a reference member holds the referenced object's key; the key is [Key] or Oid): XPCollection,
// Query<T>(), FindObject, GetObjectByKey, XPView, GetObjects and association collections load the rows (the criteria
// as a WHERE with parameters where SQL can answer them, then the whole criteria by the evaluator), each row one object
// per session. Save, CommitChanges and CommitTransaction write INSERT / UPDATE / DELETE with parameters. No schema is
// created. The connection string XpoProvider=InMemoryDataStore keeps the objects in memory instead, one store per
// connection string: objects created in a Session, or committed by a UnitOfWork, are found by later sessions on it;
// int identity keys are numbered on save, Guid keys take XpoDefault.NewGuid.
// The raw-SQL members (ExecuteQuery, ExecuteQueryWithMetadata, ExecuteSprocParametrized, ExecuteScalar) run their
// SQL through System.Data.SqlClient on the data layer's connection string. Own code written from the callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    #region Attributes

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class AssociationAttribute : Attribute
    {
        public AssociationAttribute() { }
        public AssociationAttribute(string name) { Name = name; }
        public AssociationAttribute(string name, Type elementType) { Name = name; ElementType = elementType; }
        public AssociationAttribute(Type elementType) { ElementType = elementType; }
        public string Name { get; private set; }
        public Type ElementType { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class SizeAttribute : Attribute
    {
        public const int Unlimited = -1;
        public const int DefaultStringMappingFieldSize = 100;
        public SizeAttribute(int size) { Size = size; }
        public int Size { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class KeyAttribute : Attribute
    {
        public KeyAttribute() { }
        public KeyAttribute(bool autoGenerate) { AutoGenerate = autoGenerate; }
        public bool AutoGenerate { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class)]
    public sealed class NonPersistentAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public sealed class IndexedAttribute : Attribute
    {
        public IndexedAttribute() { }
        public IndexedAttribute(string additionalFields) { AdditionalFields = additionalFields; }
        public string AdditionalFields { get; private set; }
        public string Name { get; set; }
        public bool Unique { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IndicesAttribute : Attribute
    {
        public IndicesAttribute(params string[] indices) { Indices = indices; }
        public string[] Indices { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class)]
    public sealed class PersistentAttribute : Attribute
    {
        public PersistentAttribute() { }
        public PersistentAttribute(string mapTo) { MapTo = mapTo; }
        public string MapTo { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class MemberDesignTimeVisibilityAttribute : Attribute
    {
        public MemberDesignTimeVisibilityAttribute(bool isVisible) { IsVisible = isVisible; }
        public bool IsVisible { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class AggregatedAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class PersistentAliasAttribute : Attribute
    {
        public PersistentAliasAttribute(string aliasExpression) { AliasExpression = aliasExpression; }
        public string AliasExpression { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class FetchOnlyAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class DelayedAttribute : Attribute
    {
        public DelayedAttribute() { }
        public DelayedAttribute(bool updateModifiedOnly) { UpdateModifiedOnly = updateModifiedOnly; }
        public bool UpdateModifiedOnly { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class ValueConverterAttribute : Attribute
    {
        public ValueConverterAttribute(Type converterType) { ConverterType = converterType; }
        public Type ConverterType { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DeferredDeletionAttribute : Attribute
    {
        public DeferredDeletionAttribute() : this(true) { }
        public DeferredDeletionAttribute(bool enabled) { Enabled = enabled; }
        public bool Enabled { get; private set; }
    }

    #endregion

    #region Persistent objects

    /// <summary>Base of the persistent classes: keeps its session, raises change notification.</summary>
    public abstract class PersistentBase : INotifyPropertyChanged, IEditableObject, IKeyedObject
    {
        Session session;
        readonly Dictionary<string, object> delayedValues = new Dictionary<string, object>();
        readonly Dictionary<string, XPBaseCollection> collections = new Dictionary<string, XPBaseCollection>();

        protected PersistentBase() : this(null) { }

        [ThreadStatic] static Session loadingInto;

        /// <summary>An object for a row read from the database: neither new nor constructed as a new one.</summary>
        internal static PersistentBase CreateLoaded(Type type, Session session)
        {
            loadingInto = session;
            try
            {
                return (PersistentBase)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { session }, null);
            }
            finally { loadingInto = null; }
        }

        protected PersistentBase(Session session)
        {
            if (loadingInto != null)
            {
                this.session = loadingInto;
                loadingInto = null;
                IsLoading = true;
                return;
            }
            this.session = session ?? XpoDefault.Session;
            this.session.RegisterNew(this);
            ClassMeta.Get(GetType()).AssignNewGuidKey(this);
            AfterConstruction();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [Browsable(false), NonPersistent]
        public Session Session { get { return session; } }

        /// <summary>A kept object read by another session belongs to that session from then on.</summary>
        internal void Adopt(Session reader) { session = reader; }
        [Browsable(false), NonPersistent]
        public bool IsLoading { get; internal set; }
        [Browsable(false), NonPersistent]
        public bool IsSaving { get; internal set; }
        [Browsable(false), NonPersistent]
        public bool IsDeleted { get; internal set; }

        object IKeyedObject.KeyValue { get { return ClassMeta.Get(GetType()).GetKey(this); } }

        public virtual void AfterConstruction() { }
        protected virtual void OnSaving() { }
        protected virtual void OnSaved() { }
        protected virtual void OnDeleting() { }
        protected virtual void OnDeleted() { }
        protected virtual void OnChanged(string propertyName, object oldValue, object newValue)
        {
            if (!IsLoading)
                session.MarkModified(this);
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
        protected void OnChanged(string propertyName) { OnChanged(propertyName, null, null); }

        internal void DoSaving() { IsSaving = true; try { OnSaving(); } finally { IsSaving = false; } }
        internal void DoSaved() { OnSaved(); }
        internal void DoDeleting() { OnDeleting(); }
        internal void DoDeleted() { OnDeleted(); }

        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            if (EqualityComparer<T>.Default.Equals(propertyValueHolder, newValue))
                return false;
            T oldValue = propertyValueHolder;
            propertyValueHolder = newValue;
            OnChanged(propertyName, oldValue, newValue);
            return true;
        }

        /// <summary>
        /// This overload sets the value through the property's own setter and raises no change
        /// notification itself. In XPO it keeps the value in the object's own value store and calls
        /// OnChanged.
        /// </summary>
        protected bool SetPropertyValue(string propertyName, object newValue)
        {
            var prop = GetType().GetProperty(propertyName);
            object old = prop.GetValue(this, null);
            if (Equals(old, newValue)) return false;
            prop.SetValue(this, newValue, null);
            return true;
        }

        public object GetMemberValue(string propertyName)
        {
            return CriteriaEvaluatorAccess.GetPath(this, propertyName);
        }

        public void SetMemberValue(string propertyName, object newValue)
        {
            GetType().GetProperty(propertyName).SetValue(this, newValue, null);
        }

        /// <summary>
        /// Gives back the value the object already holds. Rows are read with every persistent
        /// property, so a delayed property's value arrives with the rest of its row. XPO reads a
        /// delayed value in a query of its own the first time it is asked for.
        /// </summary>
        protected T GetDelayedPropertyValue<T>(string propertyName)
        {
            object v;
            return delayedValues.TryGetValue(propertyName, out v) ? (T)v : default(T);
        }

        protected bool SetDelayedPropertyValue<T>(string propertyName, T newValue)
        {
            object old;
            delayedValues.TryGetValue(propertyName, out old);
            if (Equals(old, newValue)) return false;
            delayedValues[propertyName] = newValue;
            OnChanged(propertyName, old, newValue);
            return true;
        }

        /// <summary>The objects of type T whose association property (the one paired with <paramref name="propertyName"/>) points at this object.</summary>
        protected XPCollection<T> GetCollection<T>(string propertyName)
        {
            XPBaseCollection existing;
            if (!collections.TryGetValue(propertyName, out existing))
            {
                var prop = ClassMeta.Get(typeof(T)).FindAssociationReference(GetType(), propertyName);
                existing = new XPCollection<T>(session, this, prop);
                collections[propertyName] = existing;
            }
            return (XPCollection<T>)existing;
        }

        /// <summary>
        /// This stub throws here, unlike XPO, whose non-generic GetCollection returns the
        /// association's collection.
        /// </summary>
        protected XPCollection GetCollection(string propertyName)
        {
            throw new NotSupportedException("Use GetCollection<T>");
        }

        public void Delete() { session.Delete(this); }
        public void Save() { session.Save(this); }
        /// <summary>
        /// The empty body leaves the object's values as they are. XPO's Reload reads the object's
        /// values again from the data store.
        /// </summary>
        public void Reload() { }

        public void BeginEdit() { }
        public void EndEdit() { }
        public void CancelEdit() { }

        public override string ToString()
        {
            object key = ClassMeta.Get(GetType()).GetKey(this);
            return key == null ? base.ToString() : key.ToString();
        }
    }

    public abstract class XPBaseObject : PersistentBase
    {
        protected XPBaseObject() { }
        protected XPBaseObject(Session session) : base(session) { }
    }

    public abstract class XPLiteObject : XPBaseObject
    {
        protected XPLiteObject() { }
        protected XPLiteObject(Session session) : base(session) { }
    }

    public abstract class XPCustomObject : XPBaseObject
    {
        protected XPCustomObject() { }
        protected XPCustomObject(Session session) : base(session) { }
    }

    public abstract class XPObject : XPCustomObject
    {
        int oid;
        protected XPObject() { }
        protected XPObject(Session session) : base(session) { }
        [Key(true)]
        public int Oid { get { return oid; } set { SetPropertyValue("Oid", ref oid, value); } }
    }

    internal static class CriteriaEvaluatorAccess
    {
        public static object GetPath(object target, string path)
        {
            return new OperandProperty(path).Evaluate(target);
        }
    }

    /// <summary>A persistent member as its table holds it: the column, and the member's value read and written.</summary>
    internal sealed class ColumnMap
    {
        public MemberInfo Member;
        public string Name;
        public Type Type;
        public bool IsReference;
        public bool FetchOnly;
        public ValueConverter Converter;
        public Func<object, object> Get;
        public Action<object, object> Set;

        /// <summary>The member's value as the column takes it (a referenced object as its key).</summary>
        public object ToDb(object obj)
        {
            object value = Get(obj);
            if (Converter != null) value = Converter.ConvertToStorageType(value);
            if (value == null && (Converter != null || Type == typeof(byte[]))) return SqlBinary.Null;
            return ClassMeta.ToDb(value);
        }

        public void FromDb(object obj, object value)
        {
            if (value is DBNull) value = null;
            Set(obj, Converter != null ? Converter.ConvertFromStorageType(value) : ClassMeta.FromDb(value, Type));
        }
    }

    /// <summary>What the store knows of a persistent class: its key, its table and columns, its association properties.</summary>
    internal sealed class ClassMeta
    {
        static readonly Dictionary<Type, ClassMeta> cache = new Dictionary<Type, ClassMeta>();

        public readonly Type Type;
        public readonly PropertyInfo Key;
        public readonly bool AutoGenerate;
        public readonly string Table;
        public readonly List<ColumnMap> Columns = new List<ColumnMap>();
        public readonly ColumnMap KeyColumn;

        ClassMeta(Type type)
        {
            Type = type;
            foreach (var p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var k = (KeyAttribute)Attribute.GetCustomAttribute(p, typeof(KeyAttribute));
                if (k != null) { Key = p; AutoGenerate = k.AutoGenerate; break; }
            }
            if (Key == null) Key = type.GetProperty("Oid");
            var table = (PersistentAttribute)Attribute.GetCustomAttribute(type, typeof(PersistentAttribute));
            Table = Quote(table != null && table.MapTo != null ? table.MapTo : type.Name);
            foreach (var p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                if (p.GetIndexParameters().Length == 0 && p.CanRead && p.GetSetMethod() != null
                    && !Attribute.IsDefined(p, typeof(NonPersistentAttribute)) && !Attribute.IsDefined(p, typeof(PersistentAliasAttribute)))
                    AddColumn(p, p.PropertyType, o => p.GetValue(o, null), (o, v) => p.SetValue(o, v, null));
            for (var t = type; t != null && t != typeof(PersistentBase); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    if (Attribute.IsDefined(f, typeof(PersistentAttribute)))
                        AddColumn(f, f.FieldType, f.GetValue, f.SetValue);
            KeyColumn = Columns.FirstOrDefault(c => c.Member == Key);
        }

        void AddColumn(MemberInfo member, Type type, Func<object, object> get, Action<object, object> set)
        {
            var mapTo = (PersistentAttribute)Attribute.GetCustomAttribute(member, typeof(PersistentAttribute));
            var converter = (ValueConverterAttribute)Attribute.GetCustomAttribute(member, typeof(ValueConverterAttribute));
            var plain = Nullable.GetUnderlyingType(type) ?? type;
            bool reference = typeof(PersistentBase).IsAssignableFrom(type);
            if (!reference && converter == null && !plain.IsPrimitive && !plain.IsEnum && plain != typeof(decimal) && plain != typeof(string)
                && plain != typeof(DateTime) && plain != typeof(Guid) && plain != typeof(TimeSpan) && plain != typeof(byte[]))
                return;
            Columns.Add(new ColumnMap
            {
                Member = member, Type = type, IsReference = reference, Get = get, Set = set,
                Name = mapTo != null && mapTo.MapTo != null ? mapTo.MapTo.Trim() : member.Name,
                FetchOnly = Attribute.IsDefined(member, typeof(FetchOnlyAttribute)),
                Converter = converter == null ? null : (ValueConverter)Activator.CreateInstance(converter.ConverterType),
            });
        }

        public static string Quote(string name)
        {
            return string.Join(".", name.Split('.').Select(part => "[" + part.Replace("]", "]]") + "]"));
        }

        /// <summary>A value as a parameter takes it: a persistent object stands for its key, an enum for its number.</summary>
        public static object ToDb(object value)
        {
            if (value == null) return DBNull.Value;
            var persistent = value as PersistentBase;
            if (persistent != null) return ToDb(Get(value.GetType()).GetKey(value));
            if (value is Enum) return Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()));
            if (value is char) return value.ToString();
            return value;
        }

        public static object FromDb(object value, Type type)
        {
            var plain = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull) return type.IsValueType && plain == type ? Activator.CreateInstance(type) : null;
            if (plain.IsInstanceOfType(value)) return value;
            if (plain.IsEnum) return Enum.ToObject(plain, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            if (plain == typeof(char)) return Convert.ToString(value, CultureInfo.InvariantCulture).FirstOrDefault();
            if (plain == typeof(Guid)) return new Guid(Convert.ToString(value, CultureInfo.InvariantCulture));
            return Convert.ChangeType(value, plain, CultureInfo.InvariantCulture);
        }

        public static ClassMeta Get(Type type)
        {
            lock (cache)
            {
                ClassMeta m;
                if (!cache.TryGetValue(type, out m))
                    cache[type] = m = new ClassMeta(type);
                return m;
            }
        }

        public object GetKey(object obj)
        {
            return Key == null ? null : Key.GetValue(obj, null);
        }

        public void AssignNewGuidKey(object obj)
        {
            if (Key != null && AutoGenerate && Key.PropertyType == typeof(Guid) && Key.CanWrite && (Guid)Key.GetValue(obj, null) == Guid.Empty)
                Key.SetValue(obj, XpoDefault.NewGuid(), null);
        }

        public bool NeedsIdentity(object obj)
        {
            if (Key == null || !AutoGenerate || !Key.CanWrite) return false;
            var t = Key.PropertyType;
            if (t != typeof(int) && t != typeof(long) && t != typeof(short)) return false;
            return Convert.ToInt64(Key.GetValue(obj, null)) == 0;
        }

        /// <summary>The reference property of this (child) class that pairs with the owner's collection property.</summary>
        public PropertyInfo FindAssociationReference(Type ownerType, string collectionProperty)
        {
            var ownerProp = ownerType.GetProperty(collectionProperty);
            var assoc = ownerProp == null ? null : (AssociationAttribute)Attribute.GetCustomAttribute(ownerProp, typeof(AssociationAttribute));
            var candidates = Type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.PropertyType.IsAssignableFrom(ownerType) && p.CanWrite).ToList();
            if (assoc != null && !string.IsNullOrEmpty(assoc.Name))
            {
                var named = candidates.FirstOrDefault(p =>
                {
                    var a = (AssociationAttribute)Attribute.GetCustomAttribute(p, typeof(AssociationAttribute));
                    return a != null && a.Name == assoc.Name;
                });
                if (named != null) return named;
            }
            var withAssoc = candidates.Where(p => Attribute.IsDefined(p, typeof(AssociationAttribute))).ToList();
            if (withAssoc.Count == 1) return withAssoc[0];
            if (candidates.Count == 1) return candidates[0];
            throw new InvalidOperationException("Association '" + collectionProperty + "' of " + ownerType.Name + " not found in " + Type.Name);
        }
    }

    #endregion

    #region Data layer and store

    /// <summary>The objects kept for one data layer, per class.</summary>
    internal sealed class ObjectStore
    {
        readonly Dictionary<Type, List<object>> objects = new Dictionary<Type, List<object>>();
        readonly Dictionary<Type, long> lastIdentity = new Dictionary<Type, long>();

        public void Add(object obj)
        {
            lock (this)
            {
                var meta = ClassMeta.Get(obj.GetType());
                if (meta.NeedsIdentity(obj))
                {
                    long last;
                    lastIdentity.TryGetValue(obj.GetType(), out last);
                    foreach (var o in Of(obj.GetType()))
                        last = Math.Max(last, Convert.ToInt64(meta.GetKey(o)));
                    last++;
                    lastIdentity[obj.GetType()] = last;
                    meta.Key.SetValue(obj, Convert.ChangeType(last, meta.Key.PropertyType), null);
                }
                List<object> list;
                if (!objects.TryGetValue(obj.GetType(), out list))
                    objects[obj.GetType()] = list = new List<object>();
                if (!list.Contains(obj))
                    list.Add(obj);
            }
        }

        public void Remove(object obj)
        {
            lock (this)
            {
                List<object> list;
                if (objects.TryGetValue(obj.GetType(), out list))
                    list.Remove(obj);
            }
        }

        public bool Contains(object obj)
        {
            lock (this)
            {
                List<object> list;
                return objects.TryGetValue(obj.GetType(), out list) && list.Contains(obj);
            }
        }

        /// <summary>The kept objects of the type and of its subclasses.</summary>
        public List<object> Of(Type type)
        {
            lock (this)
            {
                var result = new List<object>();
                foreach (var pair in objects)
                    if (type.IsAssignableFrom(pair.Key))
                        result.AddRange(pair.Value);
                return result;
            }
        }
    }

    public interface IDataLayer : IDisposable
    {
        IDataStore ConnectionProvider { get; }
        AutoCreateOption AutoCreateOption { get; }
    }

    public class SimpleDataLayer : IDataLayer
    {
        static readonly Dictionary<string, ObjectStore> stores = new Dictionary<string, ObjectStore>();
        readonly IDataStore provider;

        public SimpleDataLayer(IDataStore provider)
        {
            this.provider = provider;
            string key = ConnectionString ?? string.Empty;
            if (!ConnectionProviderSql.IsInMemory(key))
                return;
            lock (stores)
            {
                ObjectStore s;
                if (!stores.TryGetValue(key, out s))
                    stores[key] = s = new ObjectStore();
                Store = s;
            }
        }

        public IDataStore ConnectionProvider { get { return provider; } }
        public AutoCreateOption AutoCreateOption { get { return provider == null ? AutoCreateOption.None : provider.AutoCreateOption; } }
        /// <summary>The objects kept in memory (XpoProvider=InMemoryDataStore); null when the tables of SQL Server hold them.</summary>
        internal ObjectStore Store { get; private set; }
        internal string ConnectionString
        {
            get { var p = provider as ConnectionProviderSql; return p == null ? null : p.ConnectionString; }
        }

        public void Dispose() { }
    }

    public class ThreadSafeDataLayer : SimpleDataLayer
    {
        public ThreadSafeDataLayer(IDataStore provider) : base(provider) { }
    }

    public static class XpoDefault
    {
        static IDataLayer dataLayer;
        static Session session;

        public static string ConnectionString { get; set; }

        public static IDataLayer DataLayer
        {
            get { return dataLayer; }
            set { dataLayer = value; }
        }

        public static Session Session
        {
            get
            {
                if (session == null)
                    session = new Session();
                return session;
            }
            set { session = value; }
        }

        public static Guid NewGuid() { return Guid.NewGuid(); }

        public static IDataStore GetConnectionProvider(string connectionString, AutoCreateOption autoCreateOption)
        {
            // Always a ConnectionProviderSql holding the string as given. XPO picks the provider
            // that the string's XpoProvider part names, such as its SQL Server or in-memory
            // provider.
            return new ConnectionProviderSql(connectionString, autoCreateOption);
        }

        public static IDataStore GetConnectionProvider(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect)
        {
            objectsToDisposeOnDisconnect = new IDisposable[0];
            return GetConnectionProvider(connectionString, autoCreateOption);
        }

        public static IDataLayer GetDataLayer(string connectionString, AutoCreateOption autoCreateOption)
        {
            return new SimpleDataLayer(GetConnectionProvider(connectionString, autoCreateOption));
        }

        public static IDataLayer GetDataLayer(IDataStore provider)
        {
            return new SimpleDataLayer(provider);
        }

        internal static IDataLayer GetDefaultDataLayer()
        {
            if (dataLayer == null)
                dataLayer = GetDataLayer(ConnectionString ?? string.Empty, AutoCreateOption.SchemaAlreadyExists);
            return dataLayer;
        }
    }

    #endregion

    #region Sessions

    public enum PersistentCriteriaEvaluationBehavior { BeforeTransaction, InTransaction }

    public partial class Session : Component
    {
        IDataLayer dataLayer;
        internal readonly List<PersistentBase> newObjects = new List<PersistentBase>();
        internal readonly List<PersistentBase> deletedObjects = new List<PersistentBase>();
        internal readonly List<PersistentBase> modifiedObjects = new List<PersistentBase>();

        public Session() { }
        public Session(IDataLayer layer) { dataLayer = layer; }
        public Session(IContainer container) { if (container != null) container.Add(this); }

        public IDataLayer DataLayer
        {
            get { return dataLayer ?? (dataLayer = XpoDefault.GetDefaultDataLayer()); }
        }

        public string ConnectionString
        {
            get { var p = DataLayer.ConnectionProvider as ConnectionProviderSql; return p == null ? null : p.ConnectionString; }
            set { dataLayer = XpoDefault.GetDataLayer(value, AutoCreateOption.SchemaAlreadyExists); }
        }

        public AutoCreateOption AutoCreateOption { get; set; }
        public bool TrackPropertiesModifications { get; set; }
        public bool? IsObjectModifiedOnNonPersistentPropertyChange { get; set; }
        public bool InTransaction { get; private set; }

        internal ObjectStore Store { get { return ((SimpleDataLayer)DataLayer).Store; } }
        internal bool InMemory { get { return Store != null; } }

        /// <summary>A plain session keeps new objects in the store at once; a unit of work on commit.</summary>
        protected virtual bool KeepsChangesUntilCommit { get { return InTransaction; } }

        internal void RegisterNew(PersistentBase obj)
        {
            newObjects.Add(obj);
            if (!KeepsChangesUntilCommit && InMemory)
                Store.Add(obj);
        }

        internal void MarkModified(PersistentBase obj)
        {
            if (!modifiedObjects.Contains(obj) && !newObjects.Contains(obj))
                modifiedObjects.Add(obj);
        }

        /// <summary>Forgets the objects read from the database, so the next queries read them afresh.</summary>
        public void DropCache() { loaded.Clear(); }

        public bool IsNewObject(object theObject)
        {
            return theObject is PersistentBase && newObjects.Contains((PersistentBase)theObject);
        }

        public bool IsObjectToDelete(object theObject)
        {
            return theObject is PersistentBase && deletedObjects.Contains((PersistentBase)theObject);
        }

        public void Save(object theObject)
        {
            var obj = theObject as PersistentBase;
            if (obj == null) return;
            if (KeepsChangesUntilCommit)
            {
                MarkModified(obj);
                return;
            }
            obj.DoSaving();
            if (InMemory)
                Store.Add(obj);
            else
                Write(new[] { obj }, new PersistentBase[0]);
            newObjects.Remove(obj);
            modifiedObjects.Remove(obj);
            obj.DoSaved();
        }

        public void Delete(object theObject)
        {
            var obj = theObject as PersistentBase;
            if (obj == null || obj.IsDeleted) return;
            obj.DoDeleting();
            obj.IsDeleted = true;
            if (newObjects.Remove(obj))
            {
                if (InMemory) Store.Remove(obj);
                return;
            }
            modifiedObjects.Remove(obj);
            if (KeepsChangesUntilCommit)
                deletedObjects.Add(obj);
            else
            {
                if (InMemory)
                    Store.Remove(obj);
                else
                    Write(new PersistentBase[0], new[] { obj });
                obj.DoDeleted();
            }
        }

        public void Delete(ICollection objects)
        {
            foreach (object o in objects.Cast<object>().ToList())
                Delete(o);
        }

        /// <summary>Objects of the type that fit the criteria: the rows of its table, or the objects kept in memory.</summary>
        internal IEnumerable<object> Select(Type type, CriteriaOperator criteria)
        {
            // In memory, every session gets the very instances the store keeps, each handed over
            // to the reading session, so two sessions share one instance of an object. In XPO each
            // session holds its own instance of a record.
            return (InMemory ? Store.Of(type) : LoadObjects(type, criteria, false)).Where(o => !((PersistentBase)o).IsDeleted)
                .Where(o => CriteriaOperator.Fit(criteria, o))
                .Select(o => { ((PersistentBase)o).Adopt(this); return o; });
        }

        public T FindObject<T>(CriteriaOperator criteria)
        {
            return (T)FindObject(typeof(T), criteria);
        }

        public T FindObject<T>(PersistentCriteriaEvaluationBehavior behavior, CriteriaOperator criteria)
        {
            if (behavior == PersistentCriteriaEvaluationBehavior.InTransaction)
            {
                var found = newObjects.OfType<T>().FirstOrDefault(o => CriteriaOperator.Fit(criteria, o));
                if (found != null) return found;
            }
            return FindObject<T>(criteria);
        }

        public object FindObject(Type type, CriteriaOperator criteria)
        {
            return Select(type, criteria).FirstOrDefault();
        }

        public T GetObjectByKey<T>(object id)
        {
            return (T)GetObjectByKey(typeof(T), id);
        }

        public object GetObjectByKey(Type type, object id)
        {
            return GetObjectByKey(type, id, false);
        }

        /// <summary>The object with that key: one this session holds, else its row (always its row, read afresh, when <paramref name="fromDb"/>).</summary>
        internal object GetObjectByKey(Type type, object id, bool fromDb)
        {
            var meta = ClassMeta.Get(type);
            if (id == null || meta.Key == null) return null;
            var byKey = new BinaryOperator(new OperandProperty(meta.Key.Name), new OperandValue(id), BinaryOperatorType.Equal);
            if (!InMemory && fromDb)
                return LoadObjects(type, byKey, true).FirstOrDefault();
            var found = KeptObjects(type).Concat(newObjects.Where(type.IsInstanceOfType))
                .FirstOrDefault(o => CriteriaOperator.Fit(new BinaryOperator(new OperandValue(meta.GetKey(o)), new OperandValue(id), BinaryOperatorType.Equal), o));
            if (found == null && !InMemory)
                found = LoadObjects(type, byKey, false).FirstOrDefault();
            if (found != null && InMemory && !newObjects.Contains((PersistentBase)found))
                ((PersistentBase)found).Adopt(this);
            return found;
        }

        public XPQuery<T> Query<T>()
        {
            return new XPQuery<T>(this);
        }

        public ICollection GetObjects(Type type, CriteriaOperator criteria)
        {
            return Select(type, criteria).ToList();
        }

        public virtual void BeginTransaction() { InTransaction = true; }

        public virtual void CommitTransaction()
        {
            FlushChanges();
            InTransaction = false;
        }

        public virtual void RollbackTransaction()
        {
            foreach (var o in deletedObjects) o.IsDeleted = false;
            newObjects.Clear();
            deletedObjects.Clear();
            modifiedObjects.Clear();
            InTransaction = false;
        }

        /// <summary>Saves new and changed objects into the store and removes the deleted ones.</summary>
        internal virtual void FlushChanges()
        {
            var toSave = newObjects.Concat(modifiedObjects).Where(o => !o.IsDeleted).ToList();
            foreach (var o in toSave)
                o.DoSaving();
            // OnSaving may create or change more objects.
            foreach (var o in newObjects.Concat(modifiedObjects).Where(o => !o.IsDeleted && !toSave.Contains(o)).ToList())
            {
                o.DoSaving();
                toSave.Add(o);
            }
            if (!InMemory)
                Write(toSave, deletedObjects);
            else
                foreach (var o in toSave)
                    Store.Add(o);
            foreach (var o in deletedObjects)
            {
                if (InMemory) Store.Remove(o);
                o.DoDeleted();
            }
            newObjects.Clear();
            modifiedObjects.Clear();
            deletedObjects.Clear();
            foreach (var o in toSave)
                o.DoSaved();
        }

        #region Objects in the tables of SQL Server

        /// <summary>The objects read from the database (or written to it) by this session, per class and key: one object per row.</summary>
        internal Dictionary<Type, Dictionary<object, PersistentBase>> loaded = new Dictionary<Type, Dictionary<object, PersistentBase>>();

        /// <summary>The objects this session holds of the type: the in-memory store's, or those read from the database so far.</summary>
        internal IEnumerable<object> KeptObjects(Type type)
        {
            if (InMemory) return Store.Of(type);
            return loaded.Where(p => type.IsAssignableFrom(p.Key)).SelectMany(p => p.Value.Values).ToList();
        }

        PersistentBase Kept(Type type, object key)
        {
            Dictionary<object, PersistentBase> byKey;
            PersistentBase obj;
            return key != null && loaded.TryGetValue(type, out byKey) && byKey.TryGetValue(key, out obj) ? obj : null;
        }

        void Keep(PersistentBase obj, bool keep)
        {
            object key = ClassMeta.Get(obj.GetType()).GetKey(obj);
            if (key == null) return;
            Dictionary<object, PersistentBase> byKey;
            if (!loaded.TryGetValue(obj.GetType(), out byKey))
                loaded[obj.GetType()] = byKey = new Dictionary<object, PersistentBase>();
            if (keep) byKey[key] = obj; else byKey.Remove(key);
        }

        /// <summary>
        /// Reads the rows of the class's table that fit the part of the criteria SQL answers; a row already read gives the
        /// same object again (its values read afresh when <paramref name="refresh"/>). References are read by key afterwards.
        /// </summary>
        internal List<object> LoadObjects(Type type, CriteriaOperator criteria, bool refresh)
        {
            var meta = ClassMeta.Get(type);
            var values = new List<object>();
            string where = SqlWhere(meta, criteria, values);
            string sql = "SELECT " + string.Join(", ", meta.Columns.Select(c => ClassMeta.Quote(c.Name))) + " FROM " + meta.Table + (where == null ? "" : " WHERE " + where);
            var rows = WithCommand(sql, CommandType.Text, c =>
            {
                AddValues(c, values);
                var read = new List<Dictionary<string, object>>();
                using (var reader = c.ExecuteReader())
                    while (reader.Read())
                    {
                        var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                        for (int i = 0; i < reader.FieldCount; i++)
                            row[reader.GetName(i)] = reader.GetValue(i);
                        read.Add(row);
                    }
                return read;
            });
            var result = new List<object>();
            var references = new List<Tuple<PersistentBase, ColumnMap, object>>();
            foreach (var row in rows)
            {
                object key, keyValue = null;
                PersistentBase obj = null;
                if (meta.KeyColumn != null && row.TryGetValue(meta.KeyColumn.Name, out key))
                    obj = Kept(type, keyValue = KeyFromDb(type, key));
                if (obj == null || refresh)
                {
                    bool isNew = obj == null;
                    if (isNew) obj = PersistentBase.CreateLoaded(type, this);
                    obj.IsLoading = true;
                    foreach (var column in meta.Columns)
                    {
                        object value;
                        if (!row.TryGetValue(column.Name, out value)) continue;
                        if (column.IsReference && column == meta.KeyColumn) column.Set(obj, keyValue);
                        else if (column.IsReference) references.Add(Tuple.Create(obj, column, value));
                        else column.FromDb(obj, value);
                    }
                    obj.IsLoading = false;
                    if (isNew) Keep(obj, true);
                }
                result.Add(obj);
            }
            foreach (var group in references.Where(r => !(r.Item3 is DBNull)).GroupBy(r => r.Item2.Type))
            {
                var missing = group.Select(r => KeyFromDb(group.Key, r.Item3)).Distinct().Where(k => Kept(group.Key, k) == null).ToList();
                for (int i = 0; i < missing.Count; i += 1000)
                    LoadObjects(group.Key, new InOperator(ClassMeta.Get(group.Key).Key.Name, missing.Skip(i).Take(1000).ToList()), false);
            }
            foreach (var r in references)
            {
                r.Item1.IsLoading = true;
                r.Item2.Set(r.Item1, r.Item3 is DBNull ? null : Kept(r.Item2.Type, KeyFromDb(r.Item2.Type, r.Item3)));
                r.Item1.IsLoading = false;
            }
            return result;
        }

        /// <summary>A key of the class as its column holds it; a key that is a reference is the referenced object, read by its own key.</summary>
        object KeyFromDb(Type type, object value)
        {
            var keyType = ClassMeta.Get(type).Key.PropertyType;
            if (!typeof(PersistentBase).IsAssignableFrom(keyType)) return ClassMeta.FromDb(value, keyType);
            object key = KeyFromDb(keyType, value);
            return Kept(keyType, key) ?? GetObjectByKey(keyType, key);
        }

        /// <summary>The part of the criteria SQL can answer (comparisons of a column with a value, In, Is Null, And/Or of those), or null.</summary>
        static string SqlWhere(ClassMeta meta, CriteriaOperator criteria, List<object> values)
        {
            var group = criteria as GroupOperator;
            if (group != null)
            {
                var parts = group.Operands.Select(o => SqlWhere(meta, o, values)).ToList();
                if (group.OperatorType == GroupOperatorType.And) parts.RemoveAll(p => p == null);
                return parts.Count == 0 || parts.Contains(null) ? null
                    : "(" + string.Join(group.OperatorType == GroupOperatorType.And ? " AND " : " OR ", parts) + ")";
            }
            var unary = criteria as UnaryOperator;
            if (unary != null && unary.OperatorType == UnaryOperatorType.Not && unary.Operand is UnaryOperator && ((UnaryOperator)unary.Operand).OperatorType == UnaryOperatorType.IsNull)
            {
                string column = SqlColumn(meta, ((UnaryOperator)unary.Operand).Operand);
                return column == null ? null : column + " IS NOT NULL";
            }
            if (unary != null && unary.OperatorType == UnaryOperatorType.IsNull)
            {
                string column = SqlColumn(meta, unary.Operand);
                return column == null ? null : column + " IS NULL";
            }
            var inList = criteria as InOperator;
            if (inList != null)
            {
                string column = SqlColumn(meta, inList.LeftOperand);
                if (column == null || inList.Operands.Count == 0 || !inList.Operands.All(o => o is OperandValue && ((OperandValue)o).Value != null)) return null;
                return column + " IN (" + string.Join(", ", inList.Operands.Select(o => Parameter(values, ((OperandValue)o).Value))) + ")";
            }
            var binary = criteria as BinaryOperator;
            if (binary != null && binary.RightOperand is OperandValue)
            {
                string column = SqlColumn(meta, binary.LeftOperand);
                object value = ClassMeta.ToDb(((OperandValue)binary.RightOperand).Value);
                if (column == null) return null;
                switch (binary.OperatorType)
                {
                    case BinaryOperatorType.Equal: return column + (value is DBNull ? " IS NULL" : " = " + Parameter(values, value));
                    case BinaryOperatorType.NotEqual: return column + (value is DBNull ? " IS NOT NULL" : " <> " + Parameter(values, value));
                }
                // Strings are ordered by the evaluator alone: the database's collation may order them otherwise.
                if (value is DBNull || value is string) return null;
                switch (binary.OperatorType)
                {
                    case BinaryOperatorType.Greater: return column + " > " + Parameter(values, value);
                    case BinaryOperatorType.Less: return column + " < " + Parameter(values, value);
                    case BinaryOperatorType.GreaterOrEqual: return column + " >= " + Parameter(values, value);
                    case BinaryOperatorType.LessOrEqual: return column + " <= " + Parameter(values, value);
                }
            }
            return null;
        }

        /// <summary>The column of a member of the class, or of the key of a referenced object (Ref.Key); null for any other path.</summary>
        static string SqlColumn(ClassMeta meta, CriteriaOperator operand)
        {
            var property = operand as OperandProperty;
            if (ReferenceEquals(property, null)) return null;
            string[] path = property.PropertyName.Split('.');
            var column = meta.Columns.FirstOrDefault(c => c.Member.Name == path[0]);
            if (column == null || path.Length > 2 || (path.Length == 2 && !(column.IsReference && ClassMeta.Get(column.Type).Key.Name == path[1])))
                return null;
            return ClassMeta.Quote(column.Name);
        }

        static string Parameter(List<object> values, object value)
        {
            values.Add(ClassMeta.ToDb(value));
            return "@p" + (values.Count - 1);
        }

        static void AddValues(SqlCommand command, List<object> values)
        {
            for (int i = 0; i < values.Count; i++)
            {
                var parameter = command.Parameters.AddWithValue("@p" + i, values[i]);
                if (values[i] is DateTime) parameter.SqlDbType = SqlDbType.DateTime2;
            }
        }

        /// <summary>Writes the saved objects (INSERT for new ones, referenced new ones first; UPDATE for the others) and deletes the deleted ones, in one transaction.</summary>
        void Write(IList<PersistentBase> saved, IList<PersistentBase> deleted)
        {
            var inserts = saved.Where(o => newObjects.Contains(o)).ToList();
            using (var connection = new SqlConnection(SqlConnectionString))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    var done = new HashSet<PersistentBase>();
                    foreach (var o in inserts)
                        Insert(o, inserts, done, connection, transaction);
                    foreach (var o in saved.Except(inserts))
                    {
                        var meta = ClassMeta.Get(o.GetType());
                        var columns = meta.Columns.Where(c => !c.FetchOnly && c != meta.KeyColumn).ToList();
                        var values = columns.Select(c => c.ToDb(o)).Concat(new[] { meta.KeyColumn.ToDb(o) }).ToList();
                        // The UPDATE matches the row by key alone and checks no optimistic-lock
                        // column. XPO's XPObject and XPCustomObject carry an OptimisticLockField
                        // that the update compares and increments.
                        if (columns.Count > 0)
                            Run(connection, transaction, "UPDATE " + meta.Table + " SET " + string.Join(", ", columns.Select((c, i) => ClassMeta.Quote(c.Name) + " = @p" + i))
                                + " WHERE " + ClassMeta.Quote(meta.KeyColumn.Name) + " = @p" + columns.Count, values);
                    }
                    foreach (var o in deleted)
                    {
                        var meta = ClassMeta.Get(o.GetType());
                        // The row is removed outright, whatever DeferredDeletion says. XPO marks
                        // the rows of classes with deferred deletion (the default for
                        // XPCustomObject and XPObject) in their GCRecord column instead of
                        // deleting them.
                        Run(connection, transaction, "DELETE FROM " + meta.Table + " WHERE " + ClassMeta.Quote(meta.KeyColumn.Name) + " = @p0", new List<object> { meta.KeyColumn.ToDb(o) });
                    }
                    transaction.Commit();
                }
            }
            foreach (var o in saved) Keep(o, true);
            foreach (var o in deleted) Keep(o, false);
        }

        void Insert(PersistentBase obj, List<PersistentBase> inserts, HashSet<PersistentBase> done, SqlConnection connection, SqlTransaction transaction)
        {
            if (!done.Add(obj)) return;
            var meta = ClassMeta.Get(obj.GetType());
            foreach (var reference in meta.Columns.Where(c => c.IsReference).Select(c => c.Get(obj) as PersistentBase))
                if (reference != null && inserts.Contains(reference))
                    Insert(reference, inserts, done, connection, transaction);
            bool identity = meta.NeedsIdentity(obj);
            var columns = meta.Columns.Where(c => !c.FetchOnly && !(identity && c == meta.KeyColumn)).ToList();
            string sql = "INSERT INTO " + meta.Table + (columns.Count == 0 ? " DEFAULT VALUES" : " (" + string.Join(", ", columns.Select(c => ClassMeta.Quote(c.Name)))
                + ") VALUES (" + string.Join(", ", columns.Select((c, i) => "@p" + i)) + ")");
            if (!identity)
            {
                Run(connection, transaction, sql, columns.Select(c => c.ToDb(obj)).ToList());
                return;
            }
            object id = Run(connection, transaction, sql + "; SELECT CAST(SCOPE_IDENTITY() AS bigint)", columns.Select(c => c.ToDb(obj)).ToList());
            obj.IsLoading = true;
            meta.Key.SetValue(obj, Convert.ChangeType(id, meta.Key.PropertyType), null);
            obj.IsLoading = false;
        }

        static object Run(SqlConnection connection, SqlTransaction transaction, string sql, List<object> values)
        {
            using (var command = new SqlCommand(sql, connection, transaction))
            {
                command.CommandTimeout = ConnectionProviderSql.GlobalDefaultCommandTimeout;
                AddValues(command, values);
                try
                {
                    return command.ExecuteScalar();
                }
                catch (SqlException ex)
                {
                    throw new DevExpress.Xpo.DB.Exceptions.SqlExecutionErrorException(sql, string.Join(", ", values), ex);
                }
            }
        }

        #endregion

        #region Raw SQL through the data layer's connection (SQL Server)

        internal string SqlConnectionString
        {
            get
            {
                string cs = ConnectionString;
                if (string.IsNullOrEmpty(cs))
                    throw new InvalidOperationException("The session has no connection string.");
                return ConnectionProviderSql.StripXpoProvider(cs);
            }
        }

        T WithCommand<T>(string sql, CommandType type, Func<SqlCommand, T> run)
        {
            using (var connection = new SqlConnection(SqlConnectionString))
            using (var command = new SqlCommand(sql, connection))
            {
                command.CommandType = type;
                command.CommandTimeout = ConnectionProviderSql.GlobalDefaultCommandTimeout;
                connection.Open();
                try
                {
                    return run(command);
                }
                catch (SqlException ex)
                {
                    throw new DevExpress.Xpo.DB.Exceptions.SqlExecutionErrorException(sql, string.Empty, ex);
                }
            }
        }

        static SelectedData ReadAll(SqlCommand command, bool withMetadata)
        {
            var results = new List<SelectStatementResult>();
            using (var reader = command.ExecuteReader())
            {
                do
                {
                    if (withMetadata)
                    {
                        var meta = new List<SelectStatementResultRow>();
                        for (int i = 0; i < reader.FieldCount; i++)
                            meta.Add(new SelectStatementResultRow(new object[] {
                                reader.GetName(i), reader.GetDataTypeName(i), DBColumn.GetColumnType(reader.GetFieldType(i)).ToString() }));
                        results.Add(new SelectStatementResult(meta.ToArray()));
                    }
                    var rows = new List<SelectStatementResultRow>();
                    while (reader.Read())
                    {
                        var values = new object[reader.FieldCount];
                        reader.GetValues(values);
                        for (int i = 0; i < values.Length; i++)
                            if (values[i] is DBNull) values[i] = null;
                        rows.Add(new SelectStatementResultRow(values));
                    }
                    results.Add(new SelectStatementResult(rows.ToArray()));
                } while (reader.NextResult());
            }
            return new SelectedData(results.ToArray());
        }

        static void AddParameters(SqlCommand command, string[] names, object[] values)
        {
            if (values == null) return;
            for (int i = 0; i < values.Length; i++)
            {
                string name = names != null && i < names.Length ? names[i] : "p" + i;
                command.Parameters.AddWithValue(name.StartsWith("@") ? name : "@" + name, values[i] ?? DBNull.Value);
            }
        }

        public SelectedData ExecuteQuery(string sql)
        {
            return ExecuteQuery(sql, (QueryParameterCollection)null);
        }

        /// <summary>The parameters take the names @p0, @p1… in order, as the SQL text names them.</summary>
        public SelectedData ExecuteQuery(string sql, QueryParameterCollection parameters)
        {
            return WithCommand(sql, CommandType.Text, c =>
            {
                if (parameters != null)
                    AddParameters(c, null, parameters.Select(p => p.Value).ToArray());
                return ReadAll(c, false);
            });
        }

        public SelectedData ExecuteQuery(string sql, string[] parameterNames, object[] parameterValues)
        {
            return WithCommand(sql, CommandType.Text, c => { AddParameters(c, parameterNames, parameterValues); return ReadAll(c, false); });
        }

        public SelectedData ExecuteQueryWithMetadata(string sql)
        {
            return WithCommand(sql, CommandType.Text, c => ReadAll(c, true));
        }

        public object ExecuteScalar(string sql)
        {
            return ExecuteScalar(sql, null, null);
        }

        public object ExecuteScalar(string sql, string[] parameterNames, object[] parameterValues)
        {
            return WithCommand(sql, CommandType.Text, c =>
            {
                AddParameters(c, parameterNames, parameterValues);
                object r = c.ExecuteScalar();
                return r is DBNull ? null : r;
            });
        }

        public int ExecuteNonQuery(string sql)
        {
            return WithCommand(sql, CommandType.Text, c => c.ExecuteNonQuery());
        }

        public SelectedData ExecuteSproc(string sprocName, params OperandValue[] parameters)
        {
            return WithCommand(sprocName, CommandType.StoredProcedure, c =>
            {
                SqlCommandBuilder.DeriveParameters(c);
                int i = 0;
                foreach (SqlParameter p in c.Parameters)
                    if (p.Direction != ParameterDirection.ReturnValue && i < parameters.Length)
                        p.Value = parameters[i++].Value ?? DBNull.Value;
                return ReadAll(c, false);
            });
        }

        /// <summary>Runs the procedure; output parameters come back in the last result set, one row (name, value) each.</summary>
        public SelectedData ExecuteSprocParametrized(string sprocName, params SprocParameter[] parameters)
        {
            return WithCommand(sprocName, CommandType.StoredProcedure, c =>
            {
                var sqlParams = new List<SqlParameter>();
                foreach (var p in parameters)
                {
                    var sp = new SqlParameter(p.ParameterName.StartsWith("@") ? p.ParameterName : "@" + p.ParameterName, p.Value ?? DBNull.Value);
                    if (p.DbType.HasValue) sp.DbType = DBColumn.GetDbType(p.DbType.Value);
                    if (p.Size.HasValue) sp.Size = p.Size.Value;
                    switch (p.Direction)
                    {
                        case SprocParameterDirection.Output: sp.Direction = ParameterDirection.Output; break;
                        case SprocParameterDirection.InputOutput: sp.Direction = ParameterDirection.InputOutput; break;
                        default: sp.Direction = ParameterDirection.Input; break;
                    }
                    c.Parameters.Add(sp);
                    sqlParams.Add(sp);
                }
                var data = ReadAll(c, false);
                var outputs = sqlParams.Where(sp => sp.Direction != ParameterDirection.Input).ToList();
                if (outputs.Count == 0)
                    return data;
                var outRows = outputs.Select((sp, i) => new SelectStatementResultRow(new object[] {
                    parameters.Where(p => p.Direction != SprocParameterDirection.Input).ElementAt(i).ParameterName,
                    sp.Value is DBNull ? null : sp.Value })).ToArray();
                return new SelectedData(data.ResultSet.Concat(new[] { new SelectStatementResult(outRows) }).ToArray());
            });
        }

        #endregion

        /// <summary>Changes not committed are dropped: objects deleted in this session come back.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && KeepsChangesUntilCommit)
                RollbackTransaction();
            base.Dispose(disposing);
        }
    }

    public class UnitOfWork : Session
    {
        public UnitOfWork() { }
        public UnitOfWork(IDataLayer layer) : base(layer) { }
        public UnitOfWork(IContainer container) : base(container) { }

        protected override bool KeepsChangesUntilCommit { get { return true; } }

        public virtual void CommitChanges()
        {
            FlushChanges();
        }

        public NestedUnitOfWork BeginNestedUnitOfWork()
        {
            return new NestedUnitOfWork(this);
        }

        /// <summary>
        /// Both return the object passed in, so parent and nested unit of work share one instance.
        /// XPO's nested unit of work hands out its own instance of a parent's object and maps it
        /// back.
        /// </summary>
        public T GetNestedObject<T>(T obj) { return obj; }
        public T GetParentObject<T>(T obj) { return obj; }

        public override void CommitTransaction() { CommitChanges(); }
    }

    /// <summary>A unit of work inside another: its commit hands the changes to the parent.</summary>
    public class NestedUnitOfWork : UnitOfWork
    {
        readonly Session parent;

        public NestedUnitOfWork(Session parent) : base(parent.DataLayer) { this.parent = parent; loaded = parent.loaded; }

        public Session Parent { get { return parent; } }

        internal override void FlushChanges()
        {
            foreach (var o in newObjects.Where(o => !o.IsDeleted))
                o.DoSaving();
            foreach (var o in modifiedObjects.Where(o => !o.IsDeleted))
                o.DoSaving();
            if (parent is UnitOfWork)
            {
                parent.newObjects.AddRange(newObjects.Where(o => !o.IsDeleted && !parent.newObjects.Contains(o)));
                foreach (var o in modifiedObjects) parent.MarkModified(o);
                parent.deletedObjects.AddRange(deletedObjects);
                newObjects.Clear(); modifiedObjects.Clear(); deletedObjects.Clear();
            }
            else
                base.FlushChanges();
        }
    }

    #endregion

    #region Collections

    public class SortProperty
    {
        public SortProperty() { }
        public SortProperty(string propertyName, SortingDirection direction)
        {
            Property = new OperandProperty(propertyName);
            Direction = direction;
        }
        public SortProperty(CriteriaOperator property, SortingDirection direction)
        {
            Property = property;
            Direction = direction;
        }
        public CriteriaOperator Property { get; set; }
        public string PropertyName
        {
            get { var p = Property as OperandProperty; return ReferenceEquals(p, null) ? null : p.PropertyName; }
            set { Property = new OperandProperty(value); }
        }
        public SortingDirection Direction { get; set; }
    }

    public class SortingCollection : List<SortProperty>
    {
        public SortingCollection() { }
        public SortingCollection(params SortProperty[] sortProperties) : base(sortProperties) { }

        internal IEnumerable<T> Apply<T>(IEnumerable<T> items)
        {
            IOrderedEnumerable<T> ordered = null;
            foreach (var s in this)
            {
                var sp = s;
                Func<T, object> key = o => sp.Property.Evaluate(o);
                var comparer = Comparer<object>.Create((a, b) => CriteriaEvaluatorCompare(a, b));
                if (ordered == null)
                    ordered = sp.Direction == SortingDirection.Descending ? items.OrderByDescending(key, comparer) : items.OrderBy(key, comparer);
                else
                    ordered = sp.Direction == SortingDirection.Descending ? ordered.ThenByDescending(key, comparer) : ordered.ThenBy(key, comparer);
            }
            return ordered ?? items;
        }

        static int CriteriaEvaluatorCompare(object a, object b)
        {
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            var lt = new BinaryOperator(new OperandValue(a), new OperandValue(b), BinaryOperatorType.Less);
            if ((bool)lt.Evaluate(null)) return -1;
            var gt = new BinaryOperator(new OperandValue(a), new OperandValue(b), BinaryOperatorType.Greater);
            return (bool)gt.Evaluate(null) ? 1 : 0;
        }
    }

    /// <summary>A list of persistent objects read from a session's store (criteria, filter, sorting), or an association's list.</summary>
    public abstract class XPBaseCollection : Component, IList, ITypedList, ISupportInitialize
    {
        Session session;
        CriteriaOperator criteria;
        CriteriaOperator filter;
        SortingCollection sorting = new SortingCollection();
        List<object> loaded;
        bool associationRead, initializing;
        readonly List<object> added = new List<object>();
        readonly List<object> removed = new List<object>();
        readonly IEnumerable source;
        readonly object owner;
        readonly PropertyInfo ownerReference;

        protected XPBaseCollection(Session session, Type objectType, CriteriaOperator criteria)
        {
            this.session = session;
            ObjectType = objectType;
            this.criteria = criteria;
        }

        protected XPBaseCollection(Session session, Type objectType, IEnumerable source, CriteriaOperator filter)
            : this(session, objectType, null)
        {
            this.source = source;
            this.filter = filter;
        }

        internal XPBaseCollection(Session session, Type objectType, object owner, PropertyInfo ownerReference)
            : this(session, objectType, null)
        {
            this.owner = owner;
            this.ownerReference = ownerReference;
        }

        public Type ObjectType { get; protected set; }
        public bool DeleteObjectOnRemove { get; set; }
        public string DisplayableProperties { get; set; }
        public bool LoadingEnabled { get; set; } = true;
        public int TopReturnedObjects { get; set; }
        public bool IsLoaded { get { return loaded != null; } }

        public Session Session
        {
            get { return owner != null ? ((PersistentBase)owner).Session : session ?? (session = XpoDefault.Session); }
            set { session = value; Reload(); }
        }

        public CriteriaOperator Criteria
        {
            get { return criteria; }
            set { criteria = value; Reload(); }
        }

        public CriteriaOperator Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        public SortingCollection Sorting
        {
            get { return sorting; }
            set { sorting = value ?? new SortingCollection(); }
        }

        public void Load() { if (loaded == null) Reload(); }

        public void Reload()
        {
            loaded = null;
            associationRead = false;
            added.Clear();
            removed.Clear();
        }

        /// <summary>
        /// The current members: an association list is the objects of the session whose reference points at the owner
        /// (its rows are read once, unless the owner is new), so it follows the references.
        /// </summary>
        protected List<object> Items()
        {
            IEnumerable<object> items;
            if (owner != null)
            {
                var ownerSession = ((PersistentBase)owner).Session;
                if (!ownerSession.InMemory && !associationRead && !ownerSession.IsNewObject(owner))
                    ownerSession.LoadObjects(ObjectType, new BinaryOperator(ownerReference.Name, owner), false);
                associationRead = true;
                items = ownerSession.KeptObjects(ObjectType).Concat(ownerSession.newObjects.Where(ObjectType.IsInstanceOfType))
                    .Distinct()
                    .Where(o => !((PersistentBase)o).IsDeleted && ReferenceEquals(ownerReference.GetValue(o, null), owner))
                    .Select(o => { if (!ownerSession.newObjects.Contains((PersistentBase)o)) ((PersistentBase)o).Adopt(ownerSession); return o; });
            }
            else
            {
                if (loaded == null)
                {
                    if (source != null)
                        loaded = source.Cast<object>().ToList();
                    // Nothing is read while the designer code sets the collection up, nor before it has a persistent class.
                    else if (LoadingEnabled && !initializing && ObjectType != typeof(object))
                        loaded = Session.Select(ObjectType, criteria).ToList();
                    else
                        loaded = new List<object>();
                }
                items = loaded.Concat(added).Where(o => !removed.Contains(o) && !(o is PersistentBase && ((PersistentBase)o).IsDeleted));
            }
            if (!ReferenceEquals(filter, null))
                items = items.Where(o => CriteriaOperator.Fit(filter, o));
            items = sorting.Apply(items);
            // The limit is applied after every fitting row has been read and sorted. XPO passes
            // TopReturnedObjects on to the query, so only that many rows are read.
            if (TopReturnedObjects > 0)
                items = items.Take(TopReturnedObjects);
            return items.ToList();
        }

        public int BaseAdd(object newObject)
        {
            if (owner != null)
                ownerReference.SetValue(newObject, owner, null);
            else if (!Items().Contains(newObject))
            {
                removed.Remove(newObject);
                added.Add(newObject);
            }
            return Items().IndexOf(newObject);
        }

        public bool BaseRemove(object theObject)
        {
            if (!Items().Contains(theObject)) return false;
            if (owner != null)
                ownerReference.SetValue(theObject, null, null);
            else
            {
                added.Remove(theObject);
                removed.Add(theObject);
            }
            if (DeleteObjectOnRemove)
                Session.Delete(theObject);
            return true;
        }

        public int Count { get { return Items().Count; } }

        public object this[int index] { get { return Items()[index]; } set { throw new NotSupportedException(); } }
        object IList.this[int index] { get { return Items()[index]; } set { throw new NotSupportedException(); } }

        int IList.Add(object value) { return BaseAdd(value); }
        void IList.Remove(object value) { BaseRemove(value); }
        public void RemoveAt(int index) { BaseRemove(Items()[index]); }
        bool IList.Contains(object value) { return Items().Contains(value); }
        int IList.IndexOf(object value) { return Items().IndexOf(value); }
        void IList.Insert(int index, object value) { BaseAdd(value); }
        public void Clear() { foreach (var o in Items()) BaseRemove(o); }
        bool IList.IsReadOnly { get { return false; } }
        bool IList.IsFixedSize { get { return false; } }
        void ICollection.CopyTo(Array array, int index) { ((ICollection)Items()).CopyTo(array, index); }
        bool ICollection.IsSynchronized { get { return false; } }
        object ICollection.SyncRoot { get { return this; } }
        IEnumerator IEnumerable.GetEnumerator() { return Items().GetEnumerator(); }

        /// <summary>The class's properties, and for each reference property X the members X! (the object) and X!Key (its key).</summary>
        PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            var properties = TypeDescriptor.GetProperties(ObjectType).Cast<PropertyDescriptor>().ToList();
            return new PropertyDescriptorCollection(properties.Concat(properties.Where(p => typeof(PersistentBase).IsAssignableFrom(p.PropertyType))
                .SelectMany(p => new PropertyDescriptor[] { new ReferenceMember(p, false), new ReferenceMember(p, true) })).ToArray());
        }

        string ITypedList.GetListName(PropertyDescriptor[] listAccessors) { return ObjectType.Name; }

        /// <summary>X! or X!Key of a reference property X; setting X!Key sets X to the session's object with that key.</summary>
        sealed class ReferenceMember : PropertyDescriptor
        {
            readonly PropertyDescriptor reference;
            readonly bool key;

            public ReferenceMember(PropertyDescriptor reference, bool key) : base(reference.Name + (key ? "!Key" : "!"), null)
            {
                this.reference = reference;
                this.key = key;
            }

            public override Type ComponentType { get { return reference.ComponentType; } }
            public override Type PropertyType { get { return key ? ClassMeta.Get(reference.PropertyType).Key.PropertyType : reference.PropertyType; } }
            public override bool IsReadOnly { get { return reference.IsReadOnly; } }
            public override bool CanResetValue(object component) { return false; }
            public override void ResetValue(object component) { }
            public override bool ShouldSerializeValue(object component) { return false; }

            public override object GetValue(object component)
            {
                object value = reference.GetValue(component);
                return key && value != null ? ClassMeta.Get(value.GetType()).GetKey(value) : value;
            }

            public override void SetValue(object component, object value)
            {
                if (value is DBNull) value = null;
                reference.SetValue(component, key ? ((PersistentBase)component).Session.GetObjectByKey(reference.PropertyType, value) : value);
            }
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Reload(); }
    }

    public class XPCollection : XPBaseCollection
    {
        public XPCollection() : base(null, typeof(object), null) { }
        public XPCollection(Type objectType) : base(null, objectType, null) { }
        public XPCollection(Type objectType, CriteriaOperator criteria) : base(null, objectType, criteria) { }
        public XPCollection(Session session, Type objectType) : base(session, objectType, null) { }
        public XPCollection(Session session, Type objectType, CriteriaOperator criteria) : base(session, objectType, criteria) { }
        public XPCollection(Session session, Type objectType, bool loadingEnabled) : base(session, objectType, null) { LoadingEnabled = loadingEnabled; }
        public XPCollection(IContainer container) : this() { if (container != null) container.Add(this); }

        public new Type ObjectType { get { return base.ObjectType; } set { base.ObjectType = value; Reload(); } }

        public int Add(object newObject) { return BaseAdd(newObject); }
        public void Remove(object theObject) { BaseRemove(theObject); }
        public IEnumerator GetEnumerator() { return Items().GetEnumerator(); }
    }

    public class XPCollection<T> : XPBaseCollection, ICollection<T>, IEnumerable<T>
    {
        public XPCollection() : base(null, typeof(T), null) { }
        public XPCollection(Session session) : base(session, typeof(T), null) { }
        public XPCollection(Session session, CriteriaOperator criteria, params SortProperty[] sortProperties)
            : base(session, typeof(T), criteria)
        {
            if (sortProperties != null) Sorting.AddRange(sortProperties);
        }
        public XPCollection(Session session, IEnumerable originalCollection, CriteriaOperator filter)
            : base(session, typeof(T), originalCollection, filter) { }
        public XPCollection(XPBaseCollection originalCollection, CriteriaOperator filter)
            : base(originalCollection.Session, typeof(T), originalCollection, filter) { }
        public XPCollection(IContainer container) : this() { if (container != null) container.Add(this); }
        internal XPCollection(Session session, object owner, PropertyInfo ownerReference)
            : base(session, typeof(T), owner, ownerReference) { }

        public new T this[int index] { get { return (T)Items()[index]; } }

        public void Add(T newObject) { BaseAdd(newObject); }
        public void AddRange(IEnumerable<T> newObjects) { foreach (var o in newObjects.ToList()) BaseAdd(o); }
        public bool Remove(T theObject) { return BaseRemove(theObject); }
        public bool Contains(T theObject) { return Items().Contains(theObject); }
        public int IndexOf(T theObject) { return Items().IndexOf(theObject); }
        /// <summary>
        /// Searches the whole session by key, so it can return an object that this collection's
        /// criteria or filter leave out. XPO's Lookup searches only the collection's own objects.
        /// </summary>
        public T Lookup(object key) { return (T)Session.GetObjectByKey(typeof(T), key); }
        public void CopyTo(T[] array, int arrayIndex) { Items().Cast<T>().ToList().CopyTo(array, arrayIndex); }
        bool ICollection<T>.IsReadOnly { get { return false; } }
        public IEnumerator<T> GetEnumerator() { return Items().Cast<T>().GetEnumerator(); }
    }

    /// <summary>LINQ over the session's store (the objects kept when the query starts).</summary>
    public class XPQuery<T> : IOrderedQueryable<T>
    {
        readonly IQueryable<T> inner;

        public XPQuery(Session session)
        {
            // Every object of the type is read here, once, and later LINQ operators run in memory
            // over that list. XPO's XPQuery translates the expression into a database query each
            // time it is enumerated.
            inner = session.Select(typeof(T), null).Cast<T>().ToList().AsQueryable();
        }

        public Type ElementType { get { return typeof(T); } }
        public Expression Expression { get { return inner.Expression; } }
        public IQueryProvider Provider { get { return inner.Provider; } }
        public IEnumerator<T> GetEnumerator() { return inner.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    #endregion

    #region Views

    public enum SortDirection { None, Ascending, Descending }

    /// <summary>A record of a view: its values by property name (read by criteria and by the grids' property descriptors).</summary>
    public abstract class ViewRecordBase : IPropertyValueSource
    {
        internal readonly object[] values;
        internal readonly IList<string> names;

        internal ViewRecordBase(IList<string> names, object[] values)
        {
            this.names = names;
            this.values = values;
        }

        public object this[string name]
        {
            get
            {
                int i = names.IndexOf(name);
                if (i < 0) throw new ArgumentException("Property '" + name + "' not found in the view");
                return values[i];
            }
        }

        public object this[int index] { get { return values[index]; } }

        object IPropertyValueSource.GetPropertyValue(string name) { return this[name]; }
    }

    /// <summary>Shows the records' values as properties (for grids and reports bound to a view).</summary>
    internal sealed class ViewRecordPropertyDescriptor : PropertyDescriptor
    {
        readonly int index;
        readonly Type type;

        public ViewRecordPropertyDescriptor(string name, int index, Type type) : base(name, null)
        {
            this.index = index;
            this.type = type ?? typeof(object);
        }

        public override Type ComponentType { get { return typeof(ViewRecordBase); } }
        public override bool IsReadOnly { get { return true; } }
        public override Type PropertyType { get { return type; } }
        public override bool CanResetValue(object component) { return false; }
        public override object GetValue(object component) { return ((ViewRecordBase)component).values[index]; }
        public override void ResetValue(object component) { }
        public override void SetValue(object component, object value) { }
        public override bool ShouldSerializeValue(object component) { return false; }
    }

    /// <summary>A list of records read through a filter (criteria); enumeration, indexer and Count show the filtered records.</summary>
    public abstract class ViewBase<TRecord> : Component, IList, ITypedList, ISupportInitialize where TRecord : ViewRecordBase
    {
        protected abstract IList<string> PropertyNames { get; }
        protected abstract Type PropertyType(int index);
        protected abstract List<TRecord> AllRecords();
        protected abstract CriteriaOperator CurrentFilter { get; }

        List<TRecord> Records()
        {
            var filter = CurrentFilter;
            return AllRecords().Where(r => CriteriaOperator.Fit(filter, r)).ToList();
        }

        public int Count { get { return Records().Count; } }
        public TRecord this[int index] { get { return Records()[index]; } }
        object IList.this[int index] { get { return Records()[index]; } set { throw new NotSupportedException(); } }
        public IEnumerator GetEnumerator() { return Records().GetEnumerator(); }

        int IList.Add(object value) { throw new NotSupportedException(); }
        void IList.Clear() { throw new NotSupportedException(); }
        bool IList.Contains(object value) { return Records().Contains(value as TRecord); }
        int IList.IndexOf(object value) { return Records().IndexOf(value as TRecord); }
        void IList.Insert(int index, object value) { throw new NotSupportedException(); }
        void IList.Remove(object value) { throw new NotSupportedException(); }
        void IList.RemoveAt(int index) { throw new NotSupportedException(); }
        bool IList.IsReadOnly { get { return true; } }
        bool IList.IsFixedSize { get { return true; } }
        void ICollection.CopyTo(Array array, int index) { ((ICollection)Records()).CopyTo(array, index); }
        bool ICollection.IsSynchronized { get { return false; } }
        object ICollection.SyncRoot { get { return this; } }

        PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            var names = PropertyNames;
            return new PropertyDescriptorCollection(names.Select((n, i) => (PropertyDescriptor)new ViewRecordPropertyDescriptor(n, i, PropertyType(i))).ToArray());
        }

        string ITypedList.GetListName(PropertyDescriptor[] listAccessors) { return GetType().Name; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ViewProperty
    {
        public ViewProperty() { }
        public ViewProperty(string name, SortDirection sorting, string property, bool group, bool fetch)
            : this(name, sorting, CriteriaOperator.Parse(property), group, fetch) { }
        public ViewProperty(string name, SortDirection sorting, CriteriaOperator property, bool group, bool fetch)
        {
            Name = name; Sorting = sorting; Property = property; Group = group; Fetch = fetch;
        }
        public string Name { get; set; }
        public SortDirection Sorting { get; set; }
        public CriteriaOperator Property { get; set; }
        public bool Group { get; set; }
        public bool Fetch { get; set; }
    }

    public class ViewPropertiesCollection : List<ViewProperty>
    {
        public ViewProperty this[string name] { get { return this.FirstOrDefault(p => p.Name == name); } }
    }

    public class ViewRecord : ViewRecordBase
    {
        internal ViewRecord(IList<string> names, object[] values, object source) : base(names, values) { GetObject = source; }
        public object GetObject { get; private set; }
    }

    /// <summary>The chosen properties (criteria over Ref.Prop paths) of the session's objects of ObjectType that fit Criteria, read once until Reload or a new Criteria.</summary>
    public class XPView : ViewBase<ViewRecord>
    {
        readonly ViewPropertiesCollection properties = new ViewPropertiesCollection();
        Session session;
        CriteriaOperator criteria;
        List<ViewRecord> records;

        public XPView() { }
        public XPView(IContainer container) { if (container != null) container.Add(this); }
        public XPView(Session session, Type objectType) { this.session = session; ObjectType = objectType; }

        public Type ObjectType { get; set; }
        public CriteriaOperator Criteria { get { return criteria; } set { criteria = value; records = null; } }
        public CriteriaOperator Filter { get; set; }
        public ViewPropertiesCollection Properties { get { return properties; } }
        public Session Session { get { return session ?? (session = XpoDefault.Session); } set { session = value; records = null; } }

        public void Reload() { records = null; }

        protected override IList<string> PropertyNames { get { return properties.Select(p => p.Name).ToList(); } }
        protected override Type PropertyType(int index) { return typeof(object); }
        protected override CriteriaOperator CurrentFilter { get { return Filter; } }

        protected override List<ViewRecord> AllRecords()
        {
            if (ObjectType == null) return new List<ViewRecord>();
            return records ?? (records = ReadRecords());
        }

        List<ViewRecord> ReadRecords()
        {
            var names = PropertyNames;
            // Group and Fetch of the properties play no part: each object that fits Criteria gives
            // one record. XPO's XPView groups the records by the properties marked Group and
            // aggregates the rest.
            IEnumerable<ViewRecord> read = Session.Select(ObjectType, Criteria)
                .Select(o => new ViewRecord(names, properties.Select(p => p.Property.Evaluate(o)).ToArray(), o));
            var sorting = new SortingCollection();
            for (int i = 0; i < properties.Count; i++)
                if (properties[i].Sorting != SortDirection.None)
                    sorting.Add(new SortProperty(new OperandProperty(properties[i].Name),
                        properties[i].Sorting == SortDirection.Descending ? SortingDirection.Descending : SortingDirection.Ascending));
            return sorting.Apply(read).ToList();
        }
    }

    public class DataViewProperty
    {
        public DataViewProperty(string name, Type valueType) { Name = name; ValueType = valueType; }
        public string Name { get; private set; }
        public Type ValueType { get; private set; }
    }

    public class DataViewPropertiesCollection : List<DataViewProperty>
    {
        /// <summary>The property of that name, or null.</summary>
        public DataViewProperty this[string name] { get { return this.FirstOrDefault(p => p.Name == name); } }
    }

    public class DataViewRecord : ViewRecordBase
    {
        internal DataViewRecord(IList<string> names, object[] values) : base(names, values) { }
    }

    /// <summary>Records loaded from a result set (SelectedData), with named, typed properties and a criteria filter.</summary>
    public class XPDataView : ViewBase<DataViewRecord>
    {
        readonly DataViewPropertiesCollection properties = new DataViewPropertiesCollection();
        readonly List<DataViewRecord> records = new List<DataViewRecord>();
        string filterString;
        CriteriaOperator filter;

        public XPDataView() { }
        public XPDataView(IContainer container) { if (container != null) container.Add(this); }

        public DataViewPropertiesCollection Properties { get { return properties; } }

        public string FilterString
        {
            get { return filterString; }
            set { filterString = value; filter = CriteriaOperator.Parse(value); }
        }

        public CriteriaOperator Filter
        {
            get { return filter; }
            set { filter = value; filterString = ReferenceEquals(value, null) ? null : value.ToString(); }
        }

        public DataViewProperty AddProperty(string name, Type valueType)
        {
            var p = new DataViewProperty(name, valueType);
            properties.Add(p);
            return p;
        }

        /// <summary>Takes the rows of the first result set: one value per property, in the order the properties were added.</summary>
        public void LoadData(SelectedData data)
        {
            records.Clear();
            var names = properties.Select(p => p.Name).ToList();
            if (data == null || data.ResultSet == null || data.ResultSet.Length == 0) return;
            foreach (var row in data.ResultSet[0].Rows)
            {
                var values = new object[names.Count];
                Array.Copy(row.Values, values, Math.Min(values.Length, row.Values.Length));
                records.Add(new DataViewRecord(names, values));
            }
        }

        protected override IList<string> PropertyNames { get { return properties.Select(p => p.Name).ToList(); } }
        protected override Type PropertyType(int index) { return properties[index].ValueType; }
        protected override CriteriaOperator CurrentFilter { get { return filter; } }
        protected override List<DataViewRecord> AllRecords() { return records; }
    }

    #endregion
}
