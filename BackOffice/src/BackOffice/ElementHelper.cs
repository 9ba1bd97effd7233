/*
 * Fills DevExpress repository editors with XPO objects read through the caller's session. Look-up
 * editors get either whole objects or a store setting's text as their value, and checked combo
 * boxes get items that carry each object's key. The many Create... methods only choose the
 * persistent type, and sometimes an in-memory filter, then hand off to FillCheckedComboboxEdit or
 * FillLookupEdit, which find the key and Name properties by reflection. Each call rebuilds the
 * editor's data, so it can be repeated with another session or filter. ValidationRulesHelper
 * supplies the condition rules and the grid row-error handler the screens share.
 */
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using RenviRen;

namespace BackOffice
{
    /// <summary>
    /// Builds the look-up editors of the detail screens over the XPO objects of the given session, and holds the
    /// validation rules they share.
    /// </summary>
    public static class ElementHelper
    {
        /// <summary>The stores, shown by code and name; the editor's value is the Stores object.</summary>
        public static void CreateStoresLookupEdit(RepositoryItemLookUpEdit properties, Session session)
        {
            // The collection is read through the caller's session, so the Stores objects offered
            // belong to that session and can be assigned to its objects as they are. The Code
            // ordering is passed to the collection as a SortProperty, while the text shown is
            // Name.
            properties.DataSource = new XPCollection<Stores>(session, null, new SortProperty("Code", DevExpress.Xpo.DB.SortingDirection.Ascending));
            properties.DisplayMember = "Name";
            // An empty ValueMember makes the editor's value the whole row object rather than one
            // of its properties.
            properties.ValueMember = "";
            // Clearing first lets the method run again on the same editor without doubling the
            // Code and Name columns.
            properties.Columns.Clear();
            properties.Columns.Add(new LookUpColumnInfo("Code", Properties.Resources.GeneralStoreCode));
            properties.Columns.Add(new LookUpColumnInfo("Name", Properties.Resources.GeneralStoreName));
        }

        /// <summary>
        /// The values a store setting (StoreSetup.ParameterName, and ParameterAttribute when given) takes, in the given
        /// store or in all stores; the editor's value is the setting's value.
        /// </summary>
        public static void CreateStoreSetupLookupEdit(RepositoryItemLookUpEdit properties, Session session, string parameterName, string parameterAttribute, int? storeId)
        {
            // A single criteria object is kept: when parameterAttribute is given, the second Parse
            // replaces the first rather than adding to it, so both conditions are sent together.
            CriteriaOperator criteria = CriteriaOperator.Parse("ParameterName = ?", parameterName);
            if (parameterAttribute != null)
                criteria = CriteriaOperator.Parse("ParameterName = ? AND ParameterAttribute = ?", parameterName, parameterAttribute);
            // Only the name and attribute conditions go to the database; the store filter below is
            // applied in memory as the collection is enumerated.
            XPCollection<StoreSetup> settings = new XPCollection<StoreSetup>(session, criteria);
            // Rows of the given store are kept, or all rows when storeId is null; rows with no
            // store pass only in the null case. Blank values are dropped, and duplicates are
            // removed with ordinary case-sensitive string equality, keeping first-seen order.
            // Example: values "A" and "" in store 3, "A" and "B" in store 5; storeId 3 gives [A],
            // and null gives [A, B].
            properties.DataSource = settings
                .Where(s => storeId == null || (s.StoreId != null && s.StoreId.StoreId == storeId))
                .Select(s => s.ParameterValue)
                .Where(v => !string.IsNullOrEmpty(v))
                .Distinct()
                .Select(v => new StoreSetupValue(v))
                .ToList();
            // The strings are wrapped in StoreSetupValue so that Value is a property the editor
            // can bind both display and value to; the editor's value is therefore the plain
            // string.
            properties.DisplayMember = "Value";
            properties.ValueMember = "Value";
            properties.Columns.Clear();
            // The single column is captioned with the attribute when one was given, otherwise with
            // the parameter name.
            properties.Columns.Add(new LookUpColumnInfo("Value", parameterAttribute ?? parameterName));
        }

        /// <summary>
        /// This method and the following Create...CheckedComboboxEdit methods up to
        /// CreateProductGroupsCheckedComboBoxEdit differ only in the persistent type they pass;
        /// none of them filters, so every object of the table becomes an item.
        /// </summary>
        public static void CreateProductTypeCheckedComboboxEdit(RepositoryItemCheckedComboBoxEdit properties, Session session)
        {
            FillCheckedComboboxEdit<ProductTypes>(properties, session, null);
        }

        public static void CreateVatsCheckedComboboxEdit(RepositoryItemCheckedComboBoxEdit properties, Session session)
        {
            FillCheckedComboboxEdit<Vats>(properties, session, null);
        }

        public static void CreateLinkageCheckedComboboxEdit(RepositoryItemCheckedComboBoxEdit properties, Session session)
        {
            FillCheckedComboboxEdit<Linkages>(properties, session, null);
        }

        public static void CreateUnitOfMeasureCheckedComboboxEdit(RepositoryItemCheckedComboBoxEdit properties, Session session)
        {
            FillCheckedComboboxEdit<UnitsOfMeasure>(properties, session, null);
        }

        public static void CreateCustomsCodeCheckedComboboxEdit(RepositoryItemCheckedComboBoxEdit properties, Session session)
        {
            FillCheckedComboboxEdit<CustomsCodes>(properties, session, null);
        }

        public static void CreateMaterialsCheckedComboboxEdit(RepositoryItemCheckedComboBoxEdit properties, Session session)
        {
            FillCheckedComboboxEdit<Materials>(properties, session, null);
        }

        public static void CreateThemesCheckedComboboxEdit(RepositoryItemCheckedComboBoxEdit properties, Session session)
        {
            FillCheckedComboboxEdit<Themes>(properties, session, null);
        }

        public static void CreateEventsCheckedComboboxEdit(RepositoryItemCheckedComboBoxEdit properties, Session session)
        {
            FillCheckedComboboxEdit<Events>(properties, session, null);
        }

        public static void CreateSeasonalityCheckedComboboxEdit(RepositoryItemCheckedComboBoxEdit properties, Session session)
        {
            FillCheckedComboboxEdit<Seasonalities>(properties, session, null);
        }

        public static void CreateCompositionCheckedComboboxEdit(RepositoryItemCheckedComboBoxEdit properties, Session session)
        {
            FillCheckedComboboxEdit<Compositions>(properties, session, null);
        }

        public static void CreateOriginCountriesCheckedComboboxEdit(RepositoryItemCheckedComboBoxEdit properties, Session session)
        {
            FillCheckedComboboxEdit<OriginCountries>(properties, session, null);
        }

        public static void CreateSeasonCheckedComboboxEdit(RepositoryItemCheckedComboBoxEdit properties, Session session)
        {
            FillCheckedComboboxEdit<Seasons>(properties, session, null);
        }

        public static void CreateProductAttribute0CheckedComboboxEdit(RepositoryItemCheckedComboBoxEdit properties, Session session)
        {
            FillCheckedComboboxEdit<ProductAttributes0>(properties, session, null);
        }

        public static void CreateProductAttribute1CheckedComboboxEdit(RepositoryItemCheckedComboBoxEdit properties, Session session)
        {
            FillCheckedComboboxEdit<ProductAttributes1>(properties, session, null);
        }

        public static void CreateProductAttribute2CheckedComboboxEdit(RepositoryItemCheckedComboBoxEdit properties, Session session)
        {
            FillCheckedComboboxEdit<ProductAttributes2>(properties, session, null);
        }

        public static void CreateProductAttribute3CheckedComboboxEdit(RepositoryItemCheckedComboBoxEdit properties, Session session)
        {
            FillCheckedComboboxEdit<ProductAttributes3>(properties, session, null);
        }

        public static void CreateProductAttribute4CheckedComboboxEdit(RepositoryItemCheckedComboBoxEdit properties, Session session)
        {
            FillCheckedComboboxEdit<ProductAttributes4>(properties, session, null);
        }

        public static void CreateProductAttribute5CheckedComboboxEdit(RepositoryItemCheckedComboBoxEdit properties, Session session)
        {
            FillCheckedComboboxEdit<ProductAttributes5>(properties, session, null);
        }

        public static void CreateProductAttribute6CheckedComboboxEdit(RepositoryItemCheckedComboBoxEdit properties, Session session)
        {
            FillCheckedComboboxEdit<ProductAttributes6>(properties, session, null);
        }

        public static void CreateProductAttribute7CheckedComboboxEdit(RepositoryItemCheckedComboBoxEdit properties, Session session)
        {
            FillCheckedComboboxEdit<ProductAttributes7>(properties, session, null);
        }

        public static void CreateProductAttribute8CheckedComboboxEdit(RepositoryItemCheckedComboBoxEdit properties, Session session)
        {
            FillCheckedComboboxEdit<ProductAttributes8>(properties, session, null);
        }

        public static void CreateProductAttribute9CheckedComboboxEdit(RepositoryItemCheckedComboBoxEdit properties, Session session)
        {
            FillCheckedComboboxEdit<ProductAttributes9>(properties, session, null);
        }

        public static void CreateProductGroupsCheckedComboBoxEdit(RepositoryItemCheckedComboBoxEdit properties, Session session)
        {
            FillCheckedComboboxEdit<ProductGroups>(properties, session, null);
        }

        /// <summary>The suppliers: companies whose type is SUP.</summary>
        public static void CreateProductSupplierCheckedComboboxEdit(RepositoryItemCheckedComboBoxEdit properties, Session session)
        {
            // Companies with no Type are skipped, and the code must equal "SUP" exactly. The
            // filter runs in memory, so every company is loaded before it is tested.
            FillCheckedComboboxEdit<Companies>(properties, session, c => c.Type != null && c.Type.Code == "SUP");
        }

        /// <summary>
        /// One item per object of the table, sorted by name: the value is the object's key (the first property named
        /// ...Id), the text its Name.
        /// </summary>
        private static void FillCheckedComboboxEdit<T>(RepositoryItemCheckedComboBoxEdit properties, Session session, System.Func<T, bool> filter)
        {
            // The key is the first public property, in the order GetProperties returns them, whose
            // name ends in "Id" and whose type is int or string; reference-typed ...Id properties
            // are passed over. First throws InvalidOperationException when T has no such property.
            System.Reflection.PropertyInfo key = typeof(T).GetProperties().First(p => p.Name.EndsWith("Id") && (p.PropertyType == typeof(int) || p.PropertyType == typeof(string)));
            // T needs a Name property holding a string, because it is read and cast to string for
            // every object below.
            System.Reflection.PropertyInfo name = typeof(T).GetProperty("Name");
            // Items are cleared so a repeated call replaces the list instead of appending to it.
            properties.Items.Clear();
            // Sorting uses the default string comparer on Name, and a null Name sorts before all
            // others. Each item's value is the key (an int or a string), not the object, so the
            // editor's checked values are keys.
            foreach (T item in new XPCollection<T>(session).Cast<T>().Where(i => filter == null || filter(i)).OrderBy(i => (string)name.GetValue(i)))
                properties.Items.Add(new CheckedListBoxItem(key.GetValue(item), (string)name.GetValue(item)));
        }

        /// <summary>
        /// This method and the following Create...LookupEdit methods only name the persistent type
        /// for FillLookupEdit, which binds whole objects. "Search" in some of the names changes
        /// nothing here, since they all take the same base properties type.
        /// </summary>
        public static void CreateVatsLookupEdit(RepositoryItemLookUpEditBase properties, Session session)
        {
            FillLookupEdit<Vats>(properties, session, null);
        }

        public static void CreateProductTypesLookupEdit(RepositoryItemLookUpEditBase properties, Session session)
        {
            FillLookupEdit<ProductTypes>(properties, session, null);
        }

        public static void CreateSizeClassesSearchLookupEdit(RepositoryItemLookUpEditBase properties, Session session)
        {
            FillLookupEdit<SizeClasses>(properties, session, null);
        }

        public static void CreateLinkagesLookupEdit(RepositoryItemLookUpEditBase properties, Session session)
        {
            FillLookupEdit<Linkages>(properties, session, null);
        }

        public static void CreateUnitsOfMeasureLookupEdit(RepositoryItemLookUpEditBase properties, Session session)
        {
            FillLookupEdit<UnitsOfMeasure>(properties, session, null);
        }

        public static void CreateProductGroupsSearchLookupEdit(RepositoryItemLookUpEditBase properties, Session session)
        {
            FillLookupEdit<ProductGroups>(properties, session, null);
        }

        public static void CreateSeasonalityLookupEdit(RepositoryItemLookUpEditBase properties, Session session)
        {
            FillLookupEdit<Seasonalities>(properties, session, null);
        }

        public static void CreateCompositionsLookupEdit(RepositoryItemLookUpEditBase properties, Session session)
        {
            FillLookupEdit<Compositions>(properties, session, null);
        }

        public static void CreateOriginCountriesLookupEdit(RepositoryItemLookUpEditBase properties, Session session)
        {
            FillLookupEdit<OriginCountries>(properties, session, null);
        }

        public static void CreateCustomsCodesLookupEdit(RepositoryItemLookUpEditBase properties, Session session)
        {
            FillLookupEdit<CustomsCodes>(properties, session, null);
        }

        public static void CreateMaterialsSearchLookupEdit(RepositoryItemLookUpEditBase properties, Session session)
        {
            FillLookupEdit<Materials>(properties, session, null);
        }

        public static void CreateThemesLookupEdit(RepositoryItemLookUpEditBase properties, Session session)
        {
            FillLookupEdit<Themes>(properties, session, null);
        }

        public static void CreateEventsLookupEdit(RepositoryItemLookUpEditBase properties, Session session)
        {
            FillLookupEdit<Events>(properties, session, null);
        }

        public static void CreateProductAttribute0LookupEdit(RepositoryItemLookUpEditBase properties, Session session)
        {
            FillLookupEdit<ProductAttributes0>(properties, session, null);
        }

        public static void CreateProductAttribute1LookupEdit(RepositoryItemLookUpEditBase properties, Session session)
        {
            FillLookupEdit<ProductAttributes1>(properties, session, null);
        }

        public static void CreateProductAttribute2LookupEdit(RepositoryItemLookUpEditBase properties, Session session)
        {
            FillLookupEdit<ProductAttributes2>(properties, session, null);
        }

        public static void CreateProductAttribute3LookupEdit(RepositoryItemLookUpEditBase properties, Session session)
        {
            FillLookupEdit<ProductAttributes3>(properties, session, null);
        }

        public static void CreateProductAttribute4LookupEdit(RepositoryItemLookUpEditBase properties, Session session)
        {
            FillLookupEdit<ProductAttributes4>(properties, session, null);
        }

        public static void CreateProductAttribute5LookupEdit(RepositoryItemLookUpEditBase properties, Session session)
        {
            FillLookupEdit<ProductAttributes5>(properties, session, null);
        }

        public static void CreateProductAttribute6LookupEdit(RepositoryItemLookUpEditBase properties, Session session)
        {
            FillLookupEdit<ProductAttributes6>(properties, session, null);
        }

        public static void CreateProductAttribute7LookupEdit(RepositoryItemLookUpEditBase properties, Session session)
        {
            FillLookupEdit<ProductAttributes7>(properties, session, null);
        }

        public static void CreateProductAttribute8LookupEdit(RepositoryItemLookUpEditBase properties, Session session)
        {
            FillLookupEdit<ProductAttributes8>(properties, session, null);
        }

        public static void CreateProductAttribute9LookupEdit(RepositoryItemLookUpEditBase properties, Session session)
        {
            FillLookupEdit<ProductAttributes9>(properties, session, null);
        }

        /// <summary>The lines of the given producer.</summary>
        public static void CreateProducersLinesSearchLookupEditFilterByProducerId(RepositoryItemLookUpEditBase properties, Session session, Producers producer)
        {
            // A null producer makes the filter reject every line, so the editor gets an empty list
            // rather than all lines.
            FillLookupEdit<ProducerLines>(properties, session, l => producer != null && l.ProducerId == producer);
        }

        /// <summary>The objects of the table, sorted by name; the editor's value is the object itself.</summary>
        private static void FillLookupEdit<T>(RepositoryItemLookUpEditBase properties, Session session, System.Func<T, bool> filter)
        {
            // As in FillCheckedComboboxEdit, T needs a string Name property; no key property is
            // looked up, because the value is the object itself.
            System.Reflection.PropertyInfo name = typeof(T).GetProperty("Name");
            // ToList makes the editor hold a snapshot, so objects added to the session afterwards
            // do not appear until the method is called again.
            properties.DataSource = new XPCollection<T>(session).Cast<T>().Where(i => filter == null || filter(i)).OrderBy(i => (string)name.GetValue(i)).ToList();
            properties.DisplayMember = "Name";
            // With ValueMember empty, the selected object itself becomes the edit value, as in
            // CreateStoresLookupEdit.
            properties.ValueMember = "";
        }

        /// <summary>
        /// Row type for CreateStoreSetupLookupEdit; Value can be set only through the constructor.
        /// </summary>
        public class StoreSetupValue
        {
            public StoreSetupValue(string value)
            {
                Value = value;
            }

            public string Value { get; private set; }
        }

        public static class ValidationRulesHelper
        {
            public static ConditionValidationRule RuleIsNotBlank
            {
                // Each get builds a new rule, so editors never share one rule instance, and a
                // change made to one rule does not reach the others.
                get { return new ConditionValidationRule { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = Properties.Resources.GenericIncorrectData }; }
            }

            public static ConditionValidationRule RuleGreaterOrEqualZero
            {
                // Value1 = 0 is the bound checked with GreaterOrEqual: 0 and 5 pass, -1 fails.
                get { return new ConditionValidationRule { ConditionOperator = ConditionOperator.GreaterOrEqual, Value1 = 0, ErrorText = Properties.Resources.GenericIncorrectData }; }
            }

            /// <summary>A row that fails its checks stays in the editor and shows the row's error text.</summary>
            public static void SetInvalidRowException(object sender, InvalidRowExceptionEventArgs e)
            {
                // DisplayError makes the grid show the row's error to the user rather than throw
                // the exception or ignore the failure.
                e.ExceptionMode = ExceptionMode.DisplayError;
            }
        }
    }
}
