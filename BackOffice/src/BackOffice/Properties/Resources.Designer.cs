namespace BackOffice.Properties {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BackOffice.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Category.
        /// </summary>
        internal static string Category {
            get {
                return ResourceManager.GetString("Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incorrect password..
        /// </summary>
        internal static string ContactsFormIncorrectPass {
            get {
                return ResourceManager.GetString("ContactsFormIncorrectPass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description field.
        /// </summary>
        internal static string DescriptionField {
            get {
                return ResourceManager.GetString("DescriptionField", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End date.
        /// </summary>
        internal static string EndDate {
            get {
                return ResourceManager.GetString("EndDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The end date must be later than the start date..
        /// </summary>
        internal static string EndDateGreaterThanStartDate {
            get {
                return ResourceManager.GetString("EndDateGreaterThanStartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Other payments.
        /// </summary>
        internal static string FiscalDayClosesFormOtherPayments {
            get {
                return ResourceManager.GetString("FiscalDayClosesFormOtherPayments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add.
        /// </summary>
        internal static string GeneralAdd {
            get {
                return ResourceManager.GetString("GeneralAdd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All.
        /// </summary>
        internal static string GeneralAll {
            get {
                return ResourceManager.GetString("GeneralAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Amount.
        /// </summary>
        internal static string GeneralAmount {
            get {
                return ResourceManager.GetString("GeneralAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close day cash.
        /// </summary>
        internal static string GeneralAppCloseDayCash {
            get {
                return ResourceManager.GetString("GeneralAppCloseDayCash", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close day check.
        /// </summary>
        internal static string GeneralAppCloseDayCheck {
            get {
                return ResourceManager.GetString("GeneralAppCloseDayCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close day ticket.
        /// </summary>
        internal static string GeneralAppCloseDayTicket {
            get {
                return ResourceManager.GetString("GeneralAppCloseDayTicket", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deposits cash.
        /// </summary>
        internal static string GeneralAppDepositsCash {
            get {
                return ResourceManager.GetString("GeneralAppDepositsCash", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deposits check.
        /// </summary>
        internal static string GeneralAppDepositsCheck {
            get {
                return ResourceManager.GetString("GeneralAppDepositsCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deposits ticket.
        /// </summary>
        internal static string GeneralAppDepositsTicket {
            get {
                return ResourceManager.GetString("GeneralAppDepositsTicket", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expenses cash.
        /// </summary>
        internal static string GeneralAppExpensesCash {
            get {
                return ResourceManager.GetString("GeneralAppExpensesCash", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open day cash.
        /// </summary>
        internal static string GeneralAppOpenDayCash {
            get {
                return ResourceManager.GetString("GeneralAppOpenDayCash", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales cash.
        /// </summary>
        internal static string GeneralAppSalesCash {
            get {
                return ResourceManager.GetString("GeneralAppSalesCash", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales check.
        /// </summary>
        internal static string GeneralAppSalesCheck {
            get {
                return ResourceManager.GetString("GeneralAppSalesCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales credit card manual.
        /// </summary>
        internal static string GeneralAppSalesCreditCardManual {
            get {
                return ResourceManager.GetString("GeneralAppSalesCreditCardManual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales credit card sella.
        /// </summary>
        internal static string GeneralAppSalesCreditCardSella {
            get {
                return ResourceManager.GetString("GeneralAppSalesCreditCardSella", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales credit card unicredit.
        /// </summary>
        internal static string GeneralAppSalesCreditCardUnicredit {
            get {
                return ResourceManager.GetString("GeneralAppSalesCreditCardUnicredit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales debit card manual.
        /// </summary>
        internal static string GeneralAppSalesDebitCardManual {
            get {
                return ResourceManager.GetString("GeneralAppSalesDebitCardManual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales debit card sella.
        /// </summary>
        internal static string GeneralAppSalesDebitCardSella {
            get {
                return ResourceManager.GetString("GeneralAppSalesDebitCardSella", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales debit card unicredit.
        /// </summary>
        internal static string GeneralAppSalesDebitCardUnicredit {
            get {
                return ResourceManager.GetString("GeneralAppSalesDebitCardUnicredit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales ticket.
        /// </summary>
        internal static string GeneralAppSalesTicket {
            get {
                return ResourceManager.GetString("GeneralAppSalesTicket", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attribute0.
        /// </summary>
        internal static string GeneralAttribute0 {
            get {
                return ResourceManager.GetString("GeneralAttribute0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attribute1.
        /// </summary>
        internal static string GeneralAttribute1 {
            get {
                return ResourceManager.GetString("GeneralAttribute1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attribute2.
        /// </summary>
        internal static string GeneralAttribute2 {
            get {
                return ResourceManager.GetString("GeneralAttribute2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attribute3.
        /// </summary>
        internal static string GeneralAttribute3 {
            get {
                return ResourceManager.GetString("GeneralAttribute3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attribute4.
        /// </summary>
        internal static string GeneralAttribute4 {
            get {
                return ResourceManager.GetString("GeneralAttribute4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attribute5.
        /// </summary>
        internal static string GeneralAttribute5 {
            get {
                return ResourceManager.GetString("GeneralAttribute5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attribute6.
        /// </summary>
        internal static string GeneralAttribute6 {
            get {
                return ResourceManager.GetString("GeneralAttribute6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attribute7.
        /// </summary>
        internal static string GeneralAttribute7 {
            get {
                return ResourceManager.GetString("GeneralAttribute7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attribute8.
        /// </summary>
        internal static string GeneralAttribute8 {
            get {
                return ResourceManager.GetString("GeneralAttribute8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attribute9.
        /// </summary>
        internal static string GeneralAttribute9 {
            get {
                return ResourceManager.GetString("GeneralAttribute9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attributes.
        /// </summary>
        internal static string GeneralAttributes {
            get {
                return ResourceManager.GetString("GeneralAttributes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Barcode.
        /// </summary>
        internal static string GeneralBarcode {
            get {
                return ResourceManager.GetString("GeneralBarcode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        internal static string GeneralCancel {
            get {
                return ResourceManager.GetString("GeneralCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel1.
        /// </summary>
        internal static string GeneralCancel1 {
            get {
                return ResourceManager.GetString("GeneralCancel1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cash.
        /// </summary>
        internal static string GeneralCash {
            get {
                return ResourceManager.GetString("GeneralCash", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cash Register.
        /// </summary>
        internal static string GeneralCashRegister {
            get {
                return ResourceManager.GetString("GeneralCashRegister", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cause.
        /// </summary>
        internal static string GeneralCause {
            get {
                return ResourceManager.GetString("GeneralCause", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        internal static string GeneralClose {
            get {
                return ResourceManager.GetString("GeneralClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close time.
        /// </summary>
        internal static string GeneralCloseTime {
            get {
                return ResourceManager.GetString("GeneralCloseTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cluster.
        /// </summary>
        internal static string GeneralCluster {
            get {
                return ResourceManager.GetString("GeneralCluster", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code.
        /// </summary>
        internal static string GeneralCode {
            get {
                return ResourceManager.GetString("GeneralCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The code cannot be empty..
        /// </summary>
        internal static string GeneralCodeCannotBeNull {
            get {
                return ResourceManager.GetString("GeneralCodeCannotBeNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The code is already used by {0}..
        /// </summary>
        internal static string GeneralCodeIsUsedBy {
            get {
                return ResourceManager.GetString("GeneralCodeIsUsedBy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Color.
        /// </summary>
        internal static string GeneralColor {
            get {
                return ResourceManager.GetString("GeneralColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Colors.
        /// </summary>
        internal static string GeneralColors {
            get {
                return ResourceManager.GetString("GeneralColors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Combo discount value.
        /// </summary>
        internal static string GeneralComboDiscountValue {
            get {
                return ResourceManager.GetString("GeneralComboDiscountValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Combo price.
        /// </summary>
        internal static string GeneralComboPrice {
            get {
                return ResourceManager.GetString("GeneralComboPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Composition.
        /// </summary>
        internal static string GeneralComposition {
            get {
                return ResourceManager.GetString("GeneralComposition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compositions.
        /// </summary>
        internal static string GeneralCompositions {
            get {
                return ResourceManager.GetString("GeneralCompositions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Concentrator db.
        /// </summary>
        internal static string GeneralConcentratorDB {
            get {
                return ResourceManager.GetString("GeneralConcentratorDB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contains all products.
        /// </summary>
        internal static string GeneralContainsAllProducts {
            get {
                return ResourceManager.GetString("GeneralContainsAllProducts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Country.
        /// </summary>
        internal static string GeneralCountry {
            get {
                return ResourceManager.GetString("GeneralCountry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create date.
        /// </summary>
        internal static string GeneralCreateDate {
            get {
                return ResourceManager.GetString("GeneralCreateDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create user.
        /// </summary>
        internal static string GeneralCreateUser {
            get {
                return ResourceManager.GetString("GeneralCreateUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credit card.
        /// </summary>
        internal static string GeneralCreditCard {
            get {
                return ResourceManager.GetString("GeneralCreditCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom attributes.
        /// </summary>
        internal static string GeneralCustomAttributes {
            get {
                return ResourceManager.GetString("GeneralCustomAttributes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customs code.
        /// </summary>
        internal static string GeneralCustomsCode {
            get {
                return ResourceManager.GetString("GeneralCustomsCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customs codes.
        /// </summary>
        internal static string GeneralCustomsCodes {
            get {
                return ResourceManager.GetString("GeneralCustomsCodes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The date is not valid..
        /// </summary>
        internal static string GeneralDateNotValid {
            get {
                return ResourceManager.GetString("GeneralDateNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Day.
        /// </summary>
        internal static string GeneralDay {
            get {
                return ResourceManager.GetString("GeneralDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Debit card.
        /// </summary>
        internal static string GeneralDebitCard {
            get {
                return ResourceManager.GetString("GeneralDebitCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        internal static string GeneralDelete {
            get {
                return ResourceManager.GetString("GeneralDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        internal static string GeneralDescription {
            get {
                return ResourceManager.GetString("GeneralDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Devices.
        /// </summary>
        internal static string GeneralDevices {
            get {
                return ResourceManager.GetString("GeneralDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document.
        /// </summary>
        internal static string GeneralDocument {
            get {
                return ResourceManager.GetString("GeneralDocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Effect category.
        /// </summary>
        internal static string GeneralEffectCategory {
            get {
                return ResourceManager.GetString("GeneralEffectCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Effect value.
        /// </summary>
        internal static string GeneralEffectValue {
            get {
                return ResourceManager.GetString("GeneralEffectValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Effect voucher generator.
        /// </summary>
        internal static string GeneralEffectVoucherGenerator {
            get {
                return ResourceManager.GetString("GeneralEffectVoucherGenerator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enabled.
        /// </summary>
        internal static string GeneralEnabled {
            get {
                return ResourceManager.GetString("GeneralEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End Date.
        /// </summary>
        internal static string GeneralEndDate {
            get {
                return ResourceManager.GetString("GeneralEndDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The end date must be later than the start date..
        /// </summary>
        internal static string GeneralEndDateGreaterThanStartDate {
            get {
                return ResourceManager.GetString("GeneralEndDateGreaterThanStartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End time.
        /// </summary>
        internal static string GeneralEndTime {
            get {
                return ResourceManager.GetString("GeneralEndTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Environment.
        /// </summary>
        internal static string GeneralEnvironment {
            get {
                return ResourceManager.GetString("GeneralEnvironment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Event.
        /// </summary>
        internal static string GeneralEvent {
            get {
                return ResourceManager.GetString("GeneralEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code.
        /// </summary>
        internal static string GeneralExternalCode {
            get {
                return ResourceManager.GetString("GeneralExternalCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Features.
        /// </summary>
        internal static string GeneralFeatures {
            get {
                return ResourceManager.GetString("GeneralFeatures", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fidelity points.
        /// </summary>
        internal static string GeneralFidelityPoints {
            get {
                return ResourceManager.GetString("GeneralFidelityPoints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The field {0} is mandatory..
        /// </summary>
        internal static string GeneralFieldMandatory {
            get {
                return ResourceManager.GetString("GeneralFieldMandatory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fiscal day closes.
        /// </summary>
        internal static string GeneralFiscalDayCloses {
            get {
                return ResourceManager.GetString("GeneralFiscalDayCloses", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Frequency.
        /// </summary>
        internal static string GeneralFrequency {
            get {
                return ResourceManager.GetString("GeneralFrequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to From.
        /// </summary>
        internal static string GeneralFrom {
            get {
                return ResourceManager.GetString("GeneralFrom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generate packing lists.
        /// </summary>
        internal static string GeneralGeneratePackingLists {
            get {
                return ResourceManager.GetString("GeneralGeneratePackingLists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Headquarters db.
        /// </summary>
        internal static string GeneralHeadquartersDB {
            get {
                return ResourceManager.GetString("GeneralHeadquartersDB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Id.
        /// </summary>
        internal static string GeneralId {
            get {
                return ResourceManager.GetString("GeneralId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Images.
        /// </summary>
        internal static string GeneralImages {
            get {
                return ResourceManager.GetString("GeneralImages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input type.
        /// </summary>
        internal static string GeneralInputType {
            get {
                return ResourceManager.GetString("GeneralInputType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert related entity.
        /// </summary>
        internal static string GeneralInsertRelatedEntity {
            get {
                return ResourceManager.GetString("GeneralInsertRelatedEntity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is exclusive.
        /// </summary>
        internal static string GeneralIsExclusive {
            get {
                return ResourceManager.GetString("GeneralIsExclusive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is nickel free.
        /// </summary>
        internal static string GeneralIsNickelFree {
            get {
                return ResourceManager.GetString("GeneralIsNickelFree", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is reorderable.
        /// </summary>
        internal static string GeneralIsReorderable {
            get {
                return ResourceManager.GetString("GeneralIsReorderable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is replenishable.
        /// </summary>
        internal static string GeneralIsReplenishable {
            get {
                return ResourceManager.GetString("GeneralIsReplenishable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is sensitive.
        /// </summary>
        internal static string GeneralIsSensitive {
            get {
                return ResourceManager.GetString("GeneralIsSensitive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License.
        /// </summary>
        internal static string GeneralLicense {
            get {
                return ResourceManager.GetString("GeneralLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Line.
        /// </summary>
        internal static string GeneralLine {
            get {
                return ResourceManager.GetString("GeneralLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linkage.
        /// </summary>
        internal static string GeneralLinkage {
            get {
                return ResourceManager.GetString("GeneralLinkage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load.
        /// </summary>
        internal static string GeneralLoad {
            get {
                return ResourceManager.GetString("GeneralLoad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local db.
        /// </summary>
        internal static string GeneralLocalDB {
            get {
                return ResourceManager.GetString("GeneralLocalDB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Material.
        /// </summary>
        internal static string GeneralMaterial {
            get {
                return ResourceManager.GetString("GeneralMaterial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Materials.
        /// </summary>
        internal static string GeneralMaterials {
            get {
                return ResourceManager.GetString("GeneralMaterials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Message.
        /// </summary>
        internal static string GeneralMessage {
            get {
                return ResourceManager.GetString("GeneralMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Min reorder quantity.
        /// </summary>
        internal static string GeneralMinReorderQuantity {
            get {
                return ResourceManager.GetString("GeneralMinReorderQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modify.
        /// </summary>
        internal static string GeneralModify {
            get {
                return ResourceManager.GetString("GeneralModify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        internal static string GeneralName {
            get {
                return ResourceManager.GetString("GeneralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New.
        /// </summary>
        internal static string GeneralNew {
            get {
                return ResourceManager.GetString("GeneralNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No db.
        /// </summary>
        internal static string GeneralNoDB {
            get {
                return ResourceManager.GetString("GeneralNoDB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Note.
        /// </summary>
        internal static string GeneralNote {
            get {
                return ResourceManager.GetString("GeneralNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notes.
        /// </summary>
        internal static string GeneralNotes {
            get {
                return ResourceManager.GetString("GeneralNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open.
        /// </summary>
        internal static string GeneralOpen {
            get {
                return ResourceManager.GetString("GeneralOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Order.
        /// </summary>
        internal static string GeneralOrder {
            get {
                return ResourceManager.GetString("GeneralOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Payment type.
        /// </summary>
        internal static string GeneralPaymentType {
            get {
                return ResourceManager.GetString("GeneralPaymentType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Picking packing lists.
        /// </summary>
        internal static string GeneralPickingPackingLists {
            get {
                return ResourceManager.GetString("GeneralPickingPackingLists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Price list.
        /// </summary>
        internal static string GeneralPriceList {
            get {
                return ResourceManager.GetString("GeneralPriceList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The price cannot be negative..
        /// </summary>
        internal static string GeneralPriceNegativ {
            get {
                return ResourceManager.GetString("GeneralPriceNegativ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The price range is not valid..
        /// </summary>
        internal static string GeneralPriceRangeNotValid {
            get {
                return ResourceManager.GetString("GeneralPriceRangeNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print.
        /// </summary>
        internal static string GeneralPrint {
            get {
                return ResourceManager.GetString("GeneralPrint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Priority index.
        /// </summary>
        internal static string GeneralPriorityIndex {
            get {
                return ResourceManager.GetString("GeneralPriorityIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Producer.
        /// </summary>
        internal static string GeneralProducer {
            get {
                return ResourceManager.GetString("GeneralProducer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Producer line.
        /// </summary>
        internal static string GeneralProducerLine {
            get {
                return ResourceManager.GetString("GeneralProducerLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Producer lines.
        /// </summary>
        internal static string GeneralProducerLines {
            get {
                return ResourceManager.GetString("GeneralProducerLines", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Producer type.
        /// </summary>
        internal static string GeneralProducerType {
            get {
                return ResourceManager.GetString("GeneralProducerType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Producer types.
        /// </summary>
        internal static string GeneralProducerTypes {
            get {
                return ResourceManager.GetString("GeneralProducerTypes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product group.
        /// </summary>
        internal static string GeneralProductGroup {
            get {
                return ResourceManager.GetString("GeneralProductGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product id.
        /// </summary>
        internal static string GeneralProductId {
            get {
                return ResourceManager.GetString("GeneralProductId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product supplier code.
        /// </summary>
        internal static string GeneralProductSupplierCode {
            get {
                return ResourceManager.GetString("GeneralProductSupplierCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product type.
        /// </summary>
        internal static string GeneralProductType {
            get {
                return ResourceManager.GetString("GeneralProductType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Product types.
        /// </summary>
        internal static string GeneralProductTypes {
            get {
                return ResourceManager.GetString("GeneralProductTypes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Promotions.
        /// </summary>
        internal static string GeneralPromotions {
            get {
                return ResourceManager.GetString("GeneralPromotions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quantity.
        /// </summary>
        internal static string GeneralQuantity {
            get {
                return ResourceManager.GetString("GeneralQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Registration number.
        /// </summary>
        internal static string GeneralRegistrationNumber {
            get {
                return ResourceManager.GetString("GeneralRegistrationNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Related entity.
        /// </summary>
        internal static string GeneralRelatedEntity {
            get {
                return ResourceManager.GetString("GeneralRelatedEntity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reorder multiplier.
        /// </summary>
        internal static string GeneralReorderMultiplier {
            get {
                return ResourceManager.GetString("GeneralReorderMultiplier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reorder type.
        /// </summary>
        internal static string GeneralReorderType {
            get {
                return ResourceManager.GetString("GeneralReorderType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset.
        /// </summary>
        internal static string GeneralReset {
            get {
                return ResourceManager.GetString("GeneralReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to S ize.
        /// </summary>
        internal static string GeneralSIze {
            get {
                return ResourceManager.GetString("GeneralSIze", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        internal static string GeneralSave {
            get {
                return ResourceManager.GetString("GeneralSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save the changes before leaving?.
        /// </summary>
        internal static string GeneralSaveChagesBeforeLeaving {
            get {
                return ResourceManager.GetString("GeneralSaveChagesBeforeLeaving", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Season.
        /// </summary>
        internal static string GeneralSeason {
            get {
                return ResourceManager.GetString("GeneralSeason", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seasonality.
        /// </summary>
        internal static string GeneralSeasonality {
            get {
                return ResourceManager.GetString("GeneralSeasonality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select effect voucher.
        /// </summary>
        internal static string GeneralSelectEffectVoucher {
            get {
                return ResourceManager.GetString("GeneralSelectEffectVoucher", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select season.
        /// </summary>
        internal static string GeneralSelectSeason {
            get {
                return ResourceManager.GetString("GeneralSelectSeason", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Semi online db.
        /// </summary>
        internal static string GeneralSemiOnlineDB {
            get {
                return ResourceManager.GetString("GeneralSemiOnlineDB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set default.
        /// </summary>
        internal static string GeneralSetDefault {
            get {
                return ResourceManager.GetString("GeneralSetDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Size class.
        /// </summary>
        internal static string GeneralSizeClass {
            get {
                return ResourceManager.GetString("GeneralSizeClass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Size code.
        /// </summary>
        internal static string GeneralSizeCode {
            get {
                return ResourceManager.GetString("GeneralSizeCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sizes.
        /// </summary>
        internal static string GeneralSizes {
            get {
                return ResourceManager.GetString("GeneralSizes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source.
        /// </summary>
        internal static string GeneralSource {
            get {
                return ResourceManager.GetString("GeneralSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Date.
        /// </summary>
        internal static string GeneralStartDate {
            get {
                return ResourceManager.GetString("GeneralStartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start time.
        /// </summary>
        internal static string GeneralStartTime {
            get {
                return ResourceManager.GetString("GeneralStartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Store.
        /// </summary>
        internal static string GeneralStore {
            get {
                return ResourceManager.GetString("GeneralStore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Store code.
        /// </summary>
        internal static string GeneralStoreCode {
            get {
                return ResourceManager.GetString("GeneralStoreCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Store name.
        /// </summary>
        internal static string GeneralStoreName {
            get {
                return ResourceManager.GetString("GeneralStoreName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Store server db.
        /// </summary>
        internal static string GeneralStoreServerDB {
            get {
                return ResourceManager.GetString("GeneralStoreServerDB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Store settings.
        /// </summary>
        internal static string GeneralStoreSettings {
            get {
                return ResourceManager.GetString("GeneralStoreSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stores.
        /// </summary>
        internal static string GeneralStores {
            get {
                return ResourceManager.GetString("GeneralStores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Style barcodes.
        /// </summary>
        internal static string GeneralStyleBarcodes {
            get {
                return ResourceManager.GetString("GeneralStyleBarcodes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subfamily.
        /// </summary>
        internal static string GeneralSubfamily {
            get {
                return ResourceManager.GetString("GeneralSubfamily", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supplier.
        /// </summary>
        internal static string GeneralSupplier {
            get {
                return ResourceManager.GetString("GeneralSupplier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Theme.
        /// </summary>
        internal static string GeneralTheme {
            get {
                return ResourceManager.GetString("GeneralTheme", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To.
        /// </summary>
        internal static string GeneralTo {
            get {
                return ResourceManager.GetString("GeneralTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trigger quantity.
        /// </summary>
        internal static string GeneralTriggerQuantity {
            get {
                return ResourceManager.GetString("GeneralTriggerQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trigger value step.
        /// </summary>
        internal static string GeneralTriggerValueStep {
            get {
                return ResourceManager.GetString("GeneralTriggerValueStep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trigger voucher generator.
        /// </summary>
        internal static string GeneralTriggerVoucherGenerator {
            get {
                return ResourceManager.GetString("GeneralTriggerVoucherGenerator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit of measure.
        /// </summary>
        internal static string GeneralUnitOfMeasure {
            get {
                return ResourceManager.GetString("GeneralUnitOfMeasure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User name.
        /// </summary>
        internal static string GeneralUserName {
            get {
                return ResourceManager.GetString("GeneralUserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vat.
        /// </summary>
        internal static string GeneralVat {
            get {
                return ResourceManager.GetString("GeneralVat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vat department1.
        /// </summary>
        internal static string GeneralVatDepartment1 {
            get {
                return ResourceManager.GetString("GeneralVatDepartment1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vat department2.
        /// </summary>
        internal static string GeneralVatDepartment2 {
            get {
                return ResourceManager.GetString("GeneralVatDepartment2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vats.
        /// </summary>
        internal static string GeneralVats {
            get {
                return ResourceManager.GetString("GeneralVats", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volume cm3.
        /// </summary>
        internal static string GeneralVolumeCm3 {
            get {
                return ResourceManager.GetString("GeneralVolumeCm3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warehouse.
        /// </summary>
        internal static string GeneralWarehouse {
            get {
                return ResourceManager.GetString("GeneralWarehouse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weight.
        /// </summary>
        internal static string GeneralWeight {
            get {
                return ResourceManager.GetString("GeneralWeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weight in grams.
        /// </summary>
        internal static string GeneralWeightInGrams {
            get {
                return ResourceManager.GetString("GeneralWeightInGrams", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saved successfully..
        /// </summary>
        internal static string General_SaveSuccessfully {
            get {
                return ResourceManager.GetString("General_SaveSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Issue voucher for total discount value.
        /// </summary>
        internal static string GenerallcIssueVoucherForTotalDiscountValue {
            get {
                return ResourceManager.GetString("GenerallcIssueVoucherForTotalDiscountValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incorrect data..
        /// </summary>
        internal static string GenericIncorrectData {
            get {
                return ResourceManager.GetString("GenericIncorrectData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable open day.
        /// </summary>
        internal static string LicenseDetails_EnableOpenDay {
            get {
                return ResourceManager.GetString("LicenseDetails_EnableOpenDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is payment type enabled.
        /// </summary>
        internal static string LicenseDetails_IsPaymentTypeEnabled {
            get {
                return ResourceManager.GetString("LicenseDetails_IsPaymentTypeEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is payment type enabled1.
        /// </summary>
        internal static string LicenseDetails_IsPaymentTypeEnabled1 {
            get {
                return ResourceManager.GetString("LicenseDetails_IsPaymentTypeEnabled1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Label printer name.
        /// </summary>
        internal static string LicenseDetails_LabelPrinterName {
            get {
                return ResourceManager.GetString("LicenseDetails_LabelPrinterName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open day cash defaul value.
        /// </summary>
        internal static string LicenseDetails_OpenDayCashDefaulValue {
            get {
                return ResourceManager.GetString("LicenseDetails_OpenDayCashDefaulValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pos1 ethernet ip.
        /// </summary>
        internal static string LicenseDetails_POS1EthernetIP {
            get {
                return ResourceManager.GetString("LicenseDetails_POS1EthernetIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pos1 ethernet port.
        /// </summary>
        internal static string LicenseDetails_POS1EthernetPort {
            get {
                return ResourceManager.GetString("LicenseDetails_POS1EthernetPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pos1 terminal id.
        /// </summary>
        internal static string LicenseDetails_POS1TerminalID {
            get {
                return ResourceManager.GetString("LicenseDetails_POS1TerminalID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pos2 ethernet ip.
        /// </summary>
        internal static string LicenseDetails_POS2EthernetIP {
            get {
                return ResourceManager.GetString("LicenseDetails_POS2EthernetIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pos2 ethernet port.
        /// </summary>
        internal static string LicenseDetails_POS2EthernetPort {
            get {
                return ResourceManager.GetString("LicenseDetails_POS2EthernetPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pos2 terminal id.
        /// </summary>
        internal static string LicenseDetails_POS2TerminalID {
            get {
                return ResourceManager.GetString("LicenseDetails_POS2TerminalID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Printer ethernet ip.
        /// </summary>
        internal static string LicenseDetails_PrinterEthernetIP {
            get {
                return ResourceManager.GetString("LicenseDetails_PrinterEthernetIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Printer password.
        /// </summary>
        internal static string LicenseDetails_PrinterPassword {
            get {
                return ResourceManager.GetString("LicenseDetails_PrinterPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Printer user name.
        /// </summary>
        internal static string LicenseDetails_PrinterUserName {
            get {
                return ResourceManager.GetString("LicenseDetails_PrinterUserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Request open day cash.
        /// </summary>
        internal static string LicenseDetails_RequestOpenDayCash {
            get {
                return ResourceManager.GetString("LicenseDetails_RequestOpenDayCash", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection string.
        /// </summary>
        internal static string LicensesDetailForm_ConnectionString {
            get {
                return ResourceManager.GetString("LicensesDetailForm_ConnectionString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Db level.
        /// </summary>
        internal static string LicensesDetailForm_DBLevel {
            get {
                return ResourceManager.GetString("LicensesDetailForm_DBLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add new license.
        /// </summary>
        internal static string LicensesFormAddNewLicense {
            get {
                return ResourceManager.GetString("LicensesFormAddNewLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The back office is locked: enter your password..
        /// </summary>
        internal static string LockFormMessage {
            get {
                return ResourceManager.GetString("LockFormMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a cause..
        /// </summary>
        internal static string ManualMovementsMes1 {
            get {
                return ResourceManager.GetString("ManualMovementsMes1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add at least one product..
        /// </summary>
        internal static string NewManualMovementFormMes2 {
            get {
                return ResourceManager.GetString("NewManualMovementFormMes2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New manual movement formthis.
        /// </summary>
        internal static string NewManualMovementFormthisText {
            get {
                return ResourceManager.GetString("NewManualMovementFormthisText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Message type.
        /// </summary>
        internal static string NewPromotionFormMessageType {
            get {
                return ResourceManager.GetString("NewPromotionFormMessageType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The step {0} must be greater than the trigger {1}..
        /// </summary>
        internal static string NewPromotionFormValidateStepsMessage1 {
            get {
                return ResourceManager.GetString("NewPromotionFormValidateStepsMessage1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Control5.
        /// </summary>
        internal static string NewPromotionFormlabelControl5Text {
            get {
                return ResourceManager.GetString("NewPromotionFormlabelControl5Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Control6.
        /// </summary>
        internal static string NewPromotionFormlabelControl6Text {
            get {
                return ResourceManager.GetString("NewPromotionFormlabelControl6Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This.
        /// </summary>
        internal static string NewPromotionFormlabelThisText {
            get {
                return ResourceManager.GetString("NewPromotionFormlabelThisText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No data found..
        /// </summary>
        internal static string NoDataGenericMessage {
            get {
                return ResourceManager.GetString("NoDataGenericMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter a valid date range..
        /// </summary>
        internal static string PivotGridGenericMessage1 {
            get {
                return ResourceManager.GetString("PivotGridGenericMessage1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advanced filters.
        /// </summary>
        internal static string ProductsFilterFormgroupControlAdvancedFiltersText {
            get {
                return ResourceManager.GetString("ProductsFilterFormgroupControlAdvancedFiltersText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Container.
        /// </summary>
        internal static string ProductsFilterFormlabelContainerText {
            get {
                return ResourceManager.GetString("ProductsFilterFormlabelContainerText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Control10.
        /// </summary>
        internal static string ProductsFilterFormlabelControl10Text {
            get {
                return ResourceManager.GetString("ProductsFilterFormlabelControl10Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Control30.
        /// </summary>
        internal static string ProductsFilterFormlabelControl30Text {
            get {
                return ResourceManager.GetString("ProductsFilterFormlabelControl30Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Control7.
        /// </summary>
        internal static string ProductsFilterFormlabelControl7Text {
            get {
                return ResourceManager.GetString("ProductsFilterFormlabelControl7Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enabled properties.
        /// </summary>
        internal static string ProductsFilterFormradioGroupEnabledPropertiesItems2 {
            get {
                return ResourceManager.GetString("ProductsFilterFormradioGroupEnabledPropertiesItems2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Promo properties.
        /// </summary>
        internal static string ProductsFilterFormradioGroupPromoPropertiesItems1 {
            get {
                return ResourceManager.GetString("ProductsFilterFormradioGroupPromoPropertiesItems1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advanced.
        /// </summary>
        internal static string ProductsFilterFormsimpleButtonAdvancedText {
            get {
                return ResourceManager.GetString("ProductsFilterFormsimpleButtonAdvancedText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Products filter formthis.
        /// </summary>
        internal static string ProductsFilterFormthisText {
            get {
                return ResourceManager.GetString("ProductsFilterFormthisText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No product matches the filters..
        /// </summary>
        internal static string ProductsFilterMes1 {
            get {
                return ResourceManager.GetString("ProductsFilterMes1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to @sum products match the filters. Continue?.
        /// </summary>
        internal static string ProductsFilterMes2 {
            get {
                return ResourceManager.GetString("ProductsFilterMes2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operation cancelled..
        /// </summary>
        internal static string ProductsFilterMes3 {
            get {
                return ResourceManager.GetString("ProductsFilterMes3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The promotion could not be deleted..
        /// </summary>
        internal static string PromoEditorFormDeletePromotion {
            get {
                return ResourceManager.GetString("PromoEditorFormDeletePromotion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The promotion contains all products: there are no product details to show..
        /// </summary>
        internal static string PromoEditorFormMess1 {
            get {
                return ResourceManager.GetString("PromoEditorFormMess1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Country code.
        /// </summary>
        internal static string PromoEditorFormcolCountryCodeCaption {
            get {
                return ResourceManager.GetString("PromoEditorFormcolCountryCodeCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nx m promo product qty.
        /// </summary>
        internal static string PromoEditorFormcolNxMPromoProductQtyCaption {
            get {
                return ResourceManager.GetString("PromoEditorFormcolNxMPromoProductQtyCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nx m total product qty.
        /// </summary>
        internal static string PromoEditorFormcolNxMTotalProductQtyCaption {
            get {
                return ResourceManager.GetString("PromoEditorFormcolNxMTotalProductQtyCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Promotion id.
        /// </summary>
        internal static string PromoEditorFormcolPromotionIdCaption {
            get {
                return ResourceManager.GetString("PromoEditorFormcolPromotionIdCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete promotion {0} - {1}?.
        /// </summary>
        internal static string PromoEditorMes1 {
            get {
                return ResourceManager.GetString("PromoEditorMes1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save the changes to the promotion?.
        /// </summary>
        internal static string PromoEditorMes3 {
            get {
                return ResourceManager.GetString("PromoEditorMes3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The promotion has already been downloaded by a store and cannot be deleted..
        /// </summary>
        internal static string PromoEditorMes5 {
            get {
                return ResourceManager.GetString("PromoEditorMes5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duplicate promotion.
        /// </summary>
        internal static string PromoEditorMes6 {
            get {
                return ResourceManager.GetString("PromoEditorMes6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create the new promotion?.
        /// </summary>
        internal static string PromoEditorMes7 {
            get {
                return ResourceManager.GetString("PromoEditorMes7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Promotion type.
        /// </summary>
        internal static string PromotionArticlesFormcolPromotionTypeCaption {
            get {
                return ResourceManager.GetString("PromotionArticlesFormcolPromotionTypeCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reason differance super tip body.
        /// </summary>
        internal static string ReasonDifferanceSuperTipBody {
            get {
                return ResourceManager.GetString("ReasonDifferanceSuperTipBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reason differance super tip title.
        /// </summary>
        internal static string ReasonDifferanceSuperTipTitle {
            get {
                return ResourceManager.GetString("ReasonDifferanceSuperTipTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Printer manufacturer.
        /// </summary>
        internal static string Resources_LicenseDetails_PrinterManufacturer {
            get {
                return ResourceManager.GetString("Resources_LicenseDetails_PrinterManufacturer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start date.
        /// </summary>
        internal static string StartDate {
            get {
                return ResourceManager.GetString("StartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a season..
        /// </summary>
        internal static string StoreClustersCapacityForm_Mess2 {
            get {
                return ResourceManager.GetString("StoreClustersCapacityForm_Mess2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This code is already used..
        /// </summary>
        internal static string ThisCodeIsAlreadyUsed {
            get {
                return ResourceManager.GetString("ThisCodeIsAlreadyUsed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trigger value.
        /// </summary>
        internal static string TriggerValue {
            get {
                return ResourceManager.GetString("TriggerValue", resourceCulture);
            }
        }
    }
}
