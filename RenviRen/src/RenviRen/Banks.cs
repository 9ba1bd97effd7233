/*
 * Maps six tables with DevExpress XPO: store price-list periods, cash deposits per store and
 * register, bank master data, barcode kinds, and boxes whose detail rows give a quantity per size.
 * Each setter routes through SetPropertyValue so the Session records the change for commit, and
 * each collection is fetched by GetCollection on access and tied to its reference by the shared
 * association name. Banks carries a unique single-column index on Code, while BankDeposits has a
 * unique index spanning three columns. Banks, BarcodeTypes and Boxes return Name from ToString.
 */
using System;
using DevExpress.Xpo;
namespace RenviRen;

/// <summary>
/// Links one store to one price list for the period from StartDate to EndDate, with free notes up
/// to 500 characters.
/// </summary>
public class B2CPriceLists : XPLiteObject {
    private int fB2CPriceListId;
    [Key(true)]
    public int B2CPriceListId { get => fB2CPriceListId; set => SetPropertyValue(nameof(B2CPriceListId), ref fB2CPriceListId, value); }
    public B2CPriceLists(Session session) : base(session) { }
    public override void AfterConstruction() { base.AfterConstruction(); }
    Stores fStoreId;
    [Association(@"B2CPriceListsReferencesStores")]
    public Stores StoreId { get => fStoreId; set => SetPropertyValue(nameof(StoreId), ref fStoreId, value); }
    PriceLists fPriceListId;
    [Association(@"B2CPriceListsReferencesPriceLists")]
    public PriceLists PriceListId { get => fPriceListId; set => SetPropertyValue(nameof(PriceListId), ref fPriceListId, value); }
    /// <summary>
    /// Both dates are non-nullable and start at DateTime.MinValue on a new object.
    /// </summary>
    DateTime fStartDate;
    public DateTime StartDate { get => fStartDate; set => SetPropertyValue(nameof(StartDate), ref fStartDate, value); }
    DateTime fEndDate;
    public DateTime EndDate { get => fEndDate; set => SetPropertyValue(nameof(EndDate), ref fEndDate, value); }
    String fNotes;
    [Size(500)]
    public String Notes { get => fNotes; set => SetPropertyValue(nameof(Notes), ref fNotes, value); }
}
     
/// <summary>
/// A cash deposit made at a store register by a user with a payment type; the Guid key is generated
/// by XPO because of Key(true).
/// </summary>
public class BankDeposits : XPLiteObject {
    private Guid fBankDepositId;
    [Key(true)]
    public Guid BankDepositId { get => fBankDepositId; set => SetPropertyValue(nameof(BankDepositId), ref fBankDepositId, value); }
    public BankDeposits(Session session) : base(session) { }
    public override void AfterConstruction() { base.AfterConstruction(); }
    Stores fStoreId;
    /// <summary>
    /// The index IDX_BankDeposits is declared on this property and extends over CashRegister and
    /// BankDepositId, so it covers three columns and, being unique, makes the database reject two
    /// rows with the same triple; it is created when XPO builds or updates the schema.
    /// </summary>
    [Indexed(@"CashRegister;BankDepositId", Name = @"IDX_BankDeposits", Unique = true)]
    [Association(@"BankDepositsReferencesStores")]
    public Stores StoreId { get => fStoreId; set => SetPropertyValue(nameof(StoreId), ref fStoreId, value); }
    /// <summary>
    /// A Byte, so register numbers run from 0 to 255, matching the byte used for UseCashRegisterId
    /// on Authorizations.
    /// </summary>
    Byte fCashRegister;
    public Byte CashRegister { get => fCashRegister; set => SetPropertyValue(nameof(CashRegister), ref fCashRegister, value); }
    DateTime fCreateTime;
    public DateTime CreateTime { get => fCreateTime; set => SetPropertyValue(nameof(CreateTime), ref fCreateTime, value); }
    /// <summary>
    /// Decimal keeps amounts exact, with no binary rounding when values are summed.
    /// </summary>
    Decimal fAmount;
    public Decimal Amount { get => fAmount; set => SetPropertyValue(nameof(Amount), ref fAmount, value); }
    PosPaymentTypes fPosPaymentTypeId;
    [Association(@"BankDepositsReferencesPosPaymentTypes")]
    public PosPaymentTypes PosPaymentTypeId { get => fPosPaymentTypeId; set => SetPropertyValue(nameof(PosPaymentTypeId), ref fPosPaymentTypeId, value); }
    SecuritySystemUser fCreateUserId;
    [Association(@"BankDepositsReferencesSecuritySystemUser")]
    public SecuritySystemUser CreateUserId { get => fCreateUserId; set => SetPropertyValue(nameof(CreateUserId), ref fCreateUserId, value); }
    /// <summary>
    /// Non-nullable, so a new deposit holds DateTime.MinValue here until a value is set.
    /// </summary>
    DateTime fTransferredTime;
    public DateTime TransferredTime { get => fTransferredTime; set => SetPropertyValue(nameof(TransferredTime), ref fTransferredTime, value); }
}
     
/// <summary>
/// Master data of a bank: codes, account numbers, IBAN, tax codes and a postal address, plus the
/// companies, stores and contacts that point to it.
/// </summary>
public class Banks : XPLiteObject {
    private int fBankId;
    [Key(true)]
    public int BankId { get => fBankId; set => SetPropertyValue(nameof(BankId), ref fBankId, value); }
    public Banks(Session session) : base(session) { }
    public override void AfterConstruction() { base.AfterConstruction(); }
    /// <summary>
    /// Codes are kept as strings up to 500 characters, so leading zeros survive.
    /// </summary>
    String fABICode;
    [Size(500)]
    public String ABICode { get => fABICode; set => SetPropertyValue(nameof(ABICode), ref fABICode, value); }
    String fCABCode;
    [Size(500)]
    public String CABCode { get => fCABCode; set => SetPropertyValue(nameof(CABCode), ref fCABCode, value); }
    String fSubaccount;
    [Size(500)]
    public String Subaccount { get => fSubaccount; set => SetPropertyValue(nameof(Subaccount), ref fSubaccount, value); }
    String fCurrentAccountNo;
    [Size(500)]
    public String CurrentAccountNo { get => fCurrentAccountNo; set => SetPropertyValue(nameof(CurrentAccountNo), ref fCurrentAccountNo, value); }
    String fIBAN;
    /// <summary>
    /// The IBAN column holds at most 50 characters; no format check is applied here.
    /// </summary>
    [Size(50)]
    public String IBAN { get => fIBAN; set => SetPropertyValue(nameof(IBAN), ref fIBAN, value); }
    String fCode;
    /// <summary>
    /// Unique index IdxBanks_Code: a second bank with the same Code makes the commit fail at the
    /// database, and the column takes at most 10 characters.
    /// </summary>
    [Indexed(Name = @"IdxBanks_Code", Unique = true)]
    [Size(10)]
    public String Code { get => fCode; set => SetPropertyValue(nameof(Code), ref fCode, value); }
    String fExternalCode;
    [Size(500)]
    public String ExternalCode { get => fExternalCode; set => SetPropertyValue(nameof(ExternalCode), ref fExternalCode, value); }
    String fName;
    [Size(500)]
    public String Name { get => fName; set => SetPropertyValue(nameof(Name), ref fName, value); }
    String fDescription;
    /// <summary>
    /// Unlimited size maps to a large text column, unlike the 500-character fields around it.
    /// </summary>
    [Size(SizeAttribute.Unlimited)]
    public String Description { get => fDescription; set => SetPropertyValue(nameof(Description), ref fDescription, value); }
    String fVatCode;
    [Size(500)]
    public String VatCode { get => fVatCode; set => SetPropertyValue(nameof(VatCode), ref fVatCode, value); }
    String fFiscalCode;
    [Size(500)]
    public String FiscalCode { get => fFiscalCode; set => SetPropertyValue(nameof(FiscalCode), ref fFiscalCode, value); }
    String fAddress;
    [Size(500)]
    public String Address { get => fAddress; set => SetPropertyValue(nameof(Address), ref fAddress, value); }
    String fPostalCode;
    [Size(500)]
    public String PostalCode { get => fPostalCode; set => SetPropertyValue(nameof(PostalCode), ref fPostalCode, value); }
    String fCity;
    [Size(500)]
    public String City { get => fCity; set => SetPropertyValue(nameof(City), ref fCity, value); }
    String fRegionCode;
    /// <summary>
    /// RegionCode allows at most 5 characters.
    /// </summary>
    [Size(5)]
    public String RegionCode { get => fRegionCode; set => SetPropertyValue(nameof(RegionCode), ref fRegionCode, value); }
    Countries fCountryId;
    [Association(@"BanksReferencesCountries")]
    public Countries CountryId { get => fCountryId; set => SetPropertyValue(nameof(CountryId), ref fCountryId, value); }
    String fTel;
    [Size(500)]
    public String Tel { get => fTel; set => SetPropertyValue(nameof(Tel), ref fTel, value); }
    String fFax;
    [Size(500)]
    public String Fax { get => fFax; set => SetPropertyValue(nameof(Fax), ref fFax, value); }
    String fEmail;
    [Size(500)]
    public String Email { get => fEmail; set => SetPropertyValue(nameof(Email), ref fEmail, value); }
    String fStreetNumber;
    [Size(50)]
    public String StreetNumber { get => fStreetNumber; set => SetPropertyValue(nameof(StreetNumber), ref fStreetNumber, value); }
    String fApartmentNumber;
    [Size(50)]
    public String ApartmentNumber { get => fApartmentNumber; set => SetPropertyValue(nameof(ApartmentNumber), ref fApartmentNumber, value); }
    /// <summary>
    /// Companies and Stores rows that reference this bank, each tied to its reference by the
    /// association name; adding an item sets that item's reference to this bank.
    /// </summary>
    [Association(@"CompaniesReferencesBanks")]
    public XPCollection<Companies> CompaniesCollection { get { return GetCollection<Companies>(nameof(CompaniesCollection)); } }
    [Association(@"StoresReferencesBanks")]
    public XPCollection<Stores> StoresCollection { get { return GetCollection<Stores>(nameof(StoresCollection)); } }
    [Association]
    public XPCollection<Contacts> ContactsCollection { get { return GetCollection<Contacts>(nameof(ContactsCollection)); } }
    /// <summary>
    /// The text form is the bank Name; it returns null when Name is unset.
    /// </summary>
    public override String ToString() { return Name; }
}
     
/// <summary>
/// Lookup of barcode kinds with a name, a code of up to 10 characters and a format string of up to
/// 50.
/// </summary>
public class BarcodeTypes : XPLiteObject {
    private int fBarcodeTypeId;
    [Key(true)]
    public int BarcodeTypeId { get => fBarcodeTypeId; set => SetPropertyValue(nameof(BarcodeTypeId), ref fBarcodeTypeId, value); }
    public BarcodeTypes(Session session) : base(session) { }
    public override void AfterConstruction() { base.AfterConstruction(); }
    String fName;
    [Size(500)]
    public String Name { get => fName; set => SetPropertyValue(nameof(Name), ref fName, value); }
    String fCode;
    [Size(10)]
    public String Code { get => fCode; set => SetPropertyValue(nameof(Code), ref fCode, value); }
    String fFormat;
    [Size(50)]
    public String Format { get => fFormat; set => SetPropertyValue(nameof(Format), ref fFormat, value); }
    /// <summary>
    /// StyleBarcodes rows pointing at this type through the named association.
    /// </summary>
    [Association(@"StyleBarcodesReferencesBarcodeTypes")]
    public XPCollection<StyleBarcodes> StyleBarcodesCollection { get { return GetCollection<StyleBarcodes>(nameof(StyleBarcodesCollection)); } }
    public override String ToString() { return Name; }
}
     
/// <summary>
/// One size with its quantity in a box.
/// </summary>
public class BoxDetails : XPLiteObject {
    private int fBoxDetailId;
    [Key(true)]
    public int BoxDetailId { get => fBoxDetailId; set => SetPropertyValue(nameof(BoxDetailId), ref fBoxDetailId, value); }
    public BoxDetails(Session session) : base(session) { }
    public override void AfterConstruction() { base.AfterConstruction(); }
    Boxes fBoxId;
    [Association(@"BoxDetailsReferencesBoxes")]
    public Boxes BoxId { get => fBoxId; set => SetPropertyValue(nameof(BoxId), ref fBoxId, value); }
    Sizes fSizeId;
    [Association(@"BoxDetailsReferencesSizes")]
    public Sizes SizeId { get => fSizeId; set => SetPropertyValue(nameof(SizeId), ref fSizeId, value); }
    /// <summary>
    /// An int that starts at 0; nothing in this class bounds it.
    /// </summary>
    int fQuantity;
    public int Quantity { get => fQuantity; set => SetPropertyValue(nameof(Quantity), ref fQuantity, value); }
}

/// <summary>
/// A box tied to a size class; its BoxDetails rows list the quantity per size, and
/// PurchasePlanDetails rows may reference it.
/// </summary>
public class Boxes : XPLiteObject {
    private int fBoxId;
    [Key(true)]
    public int BoxId { get => fBoxId; set => SetPropertyValue(nameof(BoxId), ref fBoxId, value); }
    public Boxes(Session session) : base(session) { }
    public override void AfterConstruction() { base.AfterConstruction(); }
    SizeClasses fSizeClassId;
    [Association(@"BoxesReferencesSizeClasses")]
    public SizeClasses SizeClassId { get => fSizeClassId; set => SetPropertyValue(nameof(SizeClassId), ref fSizeClassId, value); }
    String fName;
    [Size(50)]
    public String Name { get => fName; set => SetPropertyValue(nameof(Name), ref fName, value); }
    String fType;
    /// <summary>
    /// Type holds at most 10 characters.
    /// </summary>
    [Size(10)]
    public String Type { get => fType; set => SetPropertyValue(nameof(Type), ref fType, value); }
    [Association(@"BoxDetailsReferencesBoxes")]
    public XPCollection<BoxDetails> BoxDetailsCollection { get { return GetCollection<BoxDetails>(nameof(BoxDetailsCollection)); } }
    [Association(@"PurchasePlanDetailsReferencesBoxes")]
    public XPCollection<PurchasePlanDetails> PurchasePlanDetailsCollection { get { return GetCollection<PurchasePlanDetails>(nameof(PurchasePlanDetailsCollection)); } }
    /// <summary>
    /// Returns Name, or null when no name is set.
    /// </summary>
    public override String ToString() { return Name; }
}
