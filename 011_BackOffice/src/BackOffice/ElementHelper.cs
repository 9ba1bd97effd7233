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
            properties.DataSource = new XPCollection<Stores>(session, null, new SortProperty("Code", DevExpress.Xpo.DB.SortingDirection.Ascending));
            properties.DisplayMember = "Name";
            properties.ValueMember = "This";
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
            CriteriaOperator criteria = CriteriaOperator.Parse("ParameterName = ?", parameterName);
            if (parameterAttribute != null)
                criteria = CriteriaOperator.Parse("ParameterName = ? AND ParameterAttribute = ?", parameterName, parameterAttribute);
            XPCollection<StoreSetup> settings = new XPCollection<StoreSetup>(session, criteria);
            properties.DataSource = settings
                .Where(s => storeId == null || (s.StoreId != null && s.StoreId.StoreId == storeId))
                .Select(s => s.ParameterValue)
                .Where(v => !string.IsNullOrEmpty(v))
                .Distinct()
                .Select(v => new StoreSetupValue(v))
                .ToList();
            properties.DisplayMember = "Value";
            properties.ValueMember = "Value";
            properties.Columns.Clear();
            properties.Columns.Add(new LookUpColumnInfo("Value", parameterAttribute ?? parameterName));
        }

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
                get { return new ConditionValidationRule { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = Properties.Resources.GenericIncorrectData }; }
            }

            public static ConditionValidationRule RuleGreaterOrEqualZero
            {
                get { return new ConditionValidationRule { ConditionOperator = ConditionOperator.GreaterOrEqual, Value1 = 0, ErrorText = Properties.Resources.GenericIncorrectData }; }
            }

            /// <summary>A row that fails its checks stays in the editor and shows the row's error text.</summary>
            public static void SetInvalidRowException(object sender, InvalidRowExceptionEventArgs e)
            {
                e.ExceptionMode = ExceptionMode.DisplayError;
            }
        }
    }
}
