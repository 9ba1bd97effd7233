// Service contract, client and message types of the Payback POS web service (ExtintPortType) that PaybackPOSFidelityEngine calls.
namespace PromoEngine.PaybackPOSWS
{
    /// <summary>
    /// VersionType has a single member, so ConsumerIdentificationType.Version can only ever be
    /// written as the element text "1". A reply that carried any other text for this element would
    /// fail to deserialize into the enum.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public enum VersionType
    {
        /// <summary>
        /// The attribute, not the member name, fixes the text on the wire, so renaming Item1 leaves
        /// the XML unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }

    /// <summary>
    /// PrincipalVariantType works like VersionType: MemberIdentificationType.AliasType can only
    /// hold Item1, which serializes as "1". Being a value type, it is written even when the caller
    /// never sets it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public enum PrincipalVariantType
    {
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types")]
    public partial class AuthorisedRequest : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// This is an explicit backing field, unlike the auto-properties used by the other message
        /// types, so the setter below can raise PropertyChanged. Every request class declared here
        /// derives from AuthorisedRequest and inherits this member.
        /// </summary>
        private ConsumerIdentificationType consumerIdentificationField;

        /// <summary>
        /// Device, product, partner and consumer credentials therefore travel inside each request
        /// object rather than being configured once on the client, so every request must have them
        /// filled in before the call.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ConsumerIdentificationType ConsumerIdentification
        {
            get { return this.consumerIdentificationField; }
            // The event fires on each assignment, even when the same object is assigned again.
            // Later changes to the properties of the assigned ConsumerIdentificationType raise
            // nothing, because that class has no notification.
            set { this.consumerIdentificationField = value; this.RaisePropertyChanged("ConsumerIdentification"); }
        }

        /// <summary>
        /// Null until a handler subscribes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // The null-conditional invoke makes raising a no-op when nothing is subscribed. The
            // method is protected so derived requests could notify for their own members, but none
            // of the derived classes declared here call it.
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public partial class ConsumerIdentificationType
    {
        /// <summary>
        /// XmlSerializer writes elements in ascending Order, so the sequence here is DeviceID,
        /// Product, Version, Partner, ConsumerAuthentication, CommunicationContext. Moving a
        /// property in the source has no effect on the XML, but changing an Order value reorders
        /// the elements. Null strings and objects are left out, while Version, as an enum, is
        /// always written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string DeviceID { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Product { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public VersionType Version { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public PartnerContextType Partner { get; set; }

        /// <summary>
        /// Principal and Credential from ConsumerAuthenticationType reach the request body only
        /// through this member. If it is null, no authentication element is written at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public ConsumerAuthenticationType ConsumerAuthentication { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public CommunicationContextType CommunicationContext { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public partial class ConsumerAuthenticationType
    {
        /// <summary>
        /// Both values are plain strings; a null one is simply omitted from the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Principal { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Credential { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public partial class CommunicationContextType
    {
        /// <summary>
        /// A single-string wrapper, so the ID is written as a child element of
        /// CommunicationContext, not as text on the element itself.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string CommunicationContextID { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public partial class PartnerContextType
    {
        /// <summary>
        /// PartnerContextType is shared by ConsumerIdentificationType.Partner,
        /// RedemptionEventType.Partner and CollectEventType.Partner, so a change here alters all
        /// three places in every message.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string BranchShortName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string PartnerShortName { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public partial class FaultDescriptorType
    {
        /// <summary>
        /// Each of the nine response types declared here puts a FaultDescriptorType at Order 0. A
        /// business error can therefore come back inside a normal reply, apart from any SOAP fault
        /// that the channel turns into an exception.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Code { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Message { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public partial class LegalUnitType
    {
        /// <summary>
        /// The decimal is never optional: once a LegalUnitType object exists, LegalAmount is
        /// written, as 0 when unset. The element disappears only when the reference holding the
        /// LegalUnitType is null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public decimal LegalAmount { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public partial class LoyaltyUnitType
    {
        /// <summary>
        /// Same rule as LegalUnitType: the amount is always written once the wrapper object exists.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public decimal LoyaltyAmount { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public partial class RedemptionEventType
    {
        /// <summary>
        /// RedemptionEventType orders its members Partner, time, receipt, whereas CollectEventType
        /// puts the date first. The two types look alike but must keep their own Order values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public PartnerContextType Partner { get; set; }

        /// <summary>
        /// DateTime is a value type with no Specified companion, so it is always serialized; an
        /// unset value goes out as DateTime.MinValue. XmlSerializer writes a Local time with its
        /// offset, a Utc time with a Z suffix and an Unspecified time with no zone, so the Kind of
        /// the value shapes the text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public System.DateTime EffectiveTime { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string ReceiptNumber { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public partial class DirectRedemptionItemDetails
    {
        /// <summary>
        /// Each of the four amounts is its own wrapper object. Any one left null is omitted, while
        /// a present one always carries its decimal.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public LoyaltyUnitType RedemptionLoyaltyValue { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public LegalUnitType RedemptionLegalValue { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public LegalUnitType TotalPurchaseValue { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public LegalUnitType TotalVatValue { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public partial class AccountBalanceDetailsType
    {
        /// <summary>
        /// AccountBalanceDetailsType and PointsStatementType have identical members and Orders but
        /// are separate types. Moving values from one to the other means copying each field.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public decimal TotalPointsAmount { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public decimal AvailablePointsAmount { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public decimal BlockedPointsAmount { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public partial class MemberIdentificationType
    {
        /// <summary>
        /// The alias type is always written, even if never assigned, because it is an enum and has
        /// no Specified flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public PrincipalVariantType AliasType { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Alias { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public partial class MemberAliasIdentificationType
    {
        /// <summary>
        /// Request types hold this wrapper under the property name Authentication, so the XML reads
        /// Authentication/Identification/AliasType and Alias.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public MemberIdentificationType Identification { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public partial class CollectEventType
    {
        /// <summary>
        /// Purchase, refund-purchase, promotion, refund-promotion and reverse-collect requests all
        /// reuse this type for their event data. The date is always written, and Partner and
        /// ReceiptNumber are omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public System.DateTime EffectiveDate { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public PartnerContextType Partner { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string ReceiptNumber { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public partial class TransactionDetails
    {
        /// <summary>
        /// TransactionType is an int with no Specified flag, so it is written as 0 when left unset.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int TransactionType { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public LoyaltyUnitType TotalPoints { get; set; }

        /// <summary>
        /// This element is written only while PointsBlockedUntilSpecified is true. When
        /// XmlSerializer reads a reply that contains it, it also sets the flag to true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public System.DateTime PointsBlockedUntil { get; set; }

        /// <summary>
        /// XmlSerializer recognises the NameSpecified pattern, so this flag controls the element
        /// without appearing in the XML. The ignored flag takes no Order, which is why the
        /// numbering jumps from 2 to 4.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PointsBlockedUntilSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string MarketingCode { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public partial class PurchaseItemDetails
    {
        /// <summary>
        /// The four strings come first and are each omitted when null. The six decimal amounts that
        /// follow each pair with a Specified flag, which is why their Order values skip every other
        /// number.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string ArticleDescription { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string ArticleEanCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string PartnerProductCategoryCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string PartnerProductGroupCode { get; set; }

        /// <summary>
        /// For example, PointsAmount = 50 with PointsAmountSpecified left false writes no
        /// PointsAmount element at all. Both must be set to produce
        /// &lt;PointsAmount&gt;50&lt;/PointsAmount&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public decimal PointsAmount { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PointsAmountSpecified { get; set; }

        /// <summary>
        /// Quantity follows the same rule: setting Quantity = 2 alone is not enough, and
        /// QuantitySpecified must also be true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public decimal Quantity { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantitySpecified { get; set; }

        /// <summary>
        /// QuantityUnitCode is a string with no flag, so it is present exactly when non-null, even
        /// if Quantity itself is suppressed.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string QuantityUnitCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public decimal SingleTurnoverAmount { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SingleTurnoverAmountSpecified { get; set; }

        /// <summary>
        /// TotalRewardableAmount, TotalTurnoverAmount and VatAmount each need their own flag set.
        /// One flag never enables another amount.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public decimal TotalRewardableAmount { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalRewardableAmountSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public decimal TotalTurnoverAmount { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalTurnoverAmountSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public decimal VatAmount { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VatAmountSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public partial class PointsStatementType
    {
        /// <summary>
        /// Three always-present decimals, returned as the dashboard points statement.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public decimal TotalPointsAmount { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public decimal AvailablePointsAmount { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public decimal BlockedPointsAmount { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public partial class MemberPostalAddressType
    {
        /// <summary>
        /// Five separate strings, each omitted when null; house number and street travel as
        /// distinct elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Street { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Housenumber { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string ZipCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string City { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string Province { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public partial class MemberContactType
    {
        /// <summary>
        /// Each contact value sits in its own wrapper type, so a mobile number becomes
        /// MobileNumber/Number and an email becomes EmailAddress/Address.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public PhoneNumberType MobileNumber { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public EmailAddressType EmailAddress { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public partial class PhoneNumberType
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Number { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public partial class EmailAddressType
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Address { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public partial class EntitlementConsentType
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string EntitlementShortName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public EntitlementConsentStatusType EntitlementConsentStatus { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public partial class ContentSubscriptionType
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string ContentShortName { get; set; }

        /// <summary>
        /// An XmlElement on an array writes one ChannelSubscriptionListItem element per item,
        /// directly inside this element with no wrapper. A null or empty array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ChannelSubscriptionListItem", Order = 1)]
        public ContentChannelSubscriptionType[] ChannelSubscriptionListItem { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public partial class ContentChannelSubscriptionType
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ContentChannelType ContentChannel { get; set; }

        /// <summary>
        /// SubscriptionStatus is an int with no Specified flag, so it is always written, as 0 when
        /// unset.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public int SubscriptionStatus { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public partial class OrganisationImport
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public HeaderType Header { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public partial class HeaderType
    {
        /// <summary>
        /// A single string inside the Header element of OrganisationImport.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string BusinessPartner { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types", IsNullable = false)]
    public partial class GetAliasDashboardRequest : AuthorisedRequest
    {
        /// <summary>
        /// AnonymousType plus XmlRoot make the class itself the root body element in the extint
        /// types namespace, while the nested types it holds belong to the shared types namespace.
        /// Unlike the event requests, this one takes a MemberIdentificationType directly instead of
        /// wrapping it in MemberAliasIdentificationType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public MemberIdentificationType Identification { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types", IsNullable = false)]
    public partial class GetAliasDashboardResponse
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public FaultDescriptorType FaultMessage { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public EnrollmentStatusType EnrollmentStatus { get; set; }

        /// <summary>
        /// Despite its name, PointsStatementListItem is a single object and not an array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public PointsStatementType PointsStatementListItem { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types", IsNullable = false)]
    public partial class ProcessPurchaseEventRequest : AuthorisedRequest
    {
        /// <summary>
        /// The full element order is Authentication, CollectEventData, PurchaseEventType, three
        /// legal amounts, PurchaseItemDetails, PaymentType and Transactions. The inherited
        /// ConsumerIdentification is also part of the message.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public MemberAliasIdentificationType Authentication { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public CollectEventType CollectEventData { get; set; }

        /// <summary>
        /// An int with no Specified flag, so it is always sent, as 0 when unset.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public int PurchaseEventType { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public LegalUnitType RewardableLegalValue { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public LegalUnitType TotalPurchaseLegalValue { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public LegalUnitType TotalVatLegalValue { get; set; }

        /// <summary>
        /// Each array item becomes a sibling element named PurchaseItemDetails, and every item
        /// applies its own Specified flags independently.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PurchaseItemDetails", Order = 6)]
        public PurchaseItemDetails[] PurchaseItemDetails { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public int PaymentType { get; set; }

        /// <summary>
        /// PaymentType is written only while this flag is true. The ignored flag takes no Order,
        /// which is why the next element is numbered 9.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentTypeSpecified { get; set; }

        /// <summary>
        /// Zero or more Transactions elements; a null array leaves them all out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Transactions", Order = 9)]
        public TransactionDetails[] Transactions { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types", IsNullable = false)]
    public partial class ProcessPurchaseEventResponse
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public FaultDescriptorType FaultMessage { get; set; }

        /// <summary>
        /// The balance arrives as a separate element next to FaultMessage; nothing in the type
        /// requires one or the other to be present.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public AccountBalanceDetailsType AccountBalanceDetails { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types", IsNullable = false)]
    public partial class ProcessDirectRedemptionEventRequest : AuthorisedRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public MemberAliasIdentificationType Authentication { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public RedemptionEventType RedemptionEvent { get; set; }

        /// <summary>
        /// A direct redemption carries one DirectRedemptionItemDetails object, not an array, so a
        /// single request holds one set of amounts.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public DirectRedemptionItemDetails DirectRedemptionItemDetails { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types", IsNullable = false)]
    public partial class ProcessDirectRedemptionEventResponse
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public FaultDescriptorType FaultMessage { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public AccountBalanceDetailsType AccountBalanceDetails { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types", IsNullable = false)]
    public partial class EnrollMemberResponse
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public FaultDescriptorType FaultMessage { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string MembershipIdentifier { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string GeneratedMemberAlias { get; set; }

        /// <summary>
        /// Further aliases come back as repeated AdditionalGeneratedMemberAlias elements next to
        /// GeneratedMemberAlias.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AdditionalGeneratedMemberAlias", Order = 3)]
        public string[] AdditionalGeneratedMemberAlias { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types", IsNullable = false)]
    public partial class RefundPurchaseEventRequest : AuthorisedRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public MemberAliasIdentificationType Authentication { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public CollectEventType CollectEventData { get; set; }

        /// <summary>
        /// The refund request repeats the purchase head (authentication, event data, event type)
        /// but carries no amounts or items, only Transactions.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public int PurchaseEventType { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Transactions", Order = 3)]
        public TransactionDetails[] Transactions { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types", IsNullable = false)]
    public partial class RefundPurchaseEventResponse
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public FaultDescriptorType FaultMessage { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public AccountBalanceDetailsType AccountBalanceDetails { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types", IsNullable = false)]
    public partial class ProcessPromotionEventRequest : AuthorisedRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public MemberAliasIdentificationType Authentication { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public CollectEventType CollectEventData { get; set; }

        /// <summary>
        /// ProcessPromotionEventRequest and RefundPromotionEventRequest have identical members;
        /// only their root element name and the operation that sends them tell them apart.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Transactions", Order = 2)]
        public TransactionDetails[] Transactions { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types", IsNullable = false)]
    public partial class ProcessPromotionEventResponse
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public FaultDescriptorType FaultMessage { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public AccountBalanceDetailsType AccountBalanceDetails { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types", IsNullable = false)]
    public partial class ReverseCollectEventRequest : AuthorisedRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public MemberAliasIdentificationType Authentication { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public CollectEventType CollectEventData { get; set; }

        /// <summary>
        /// Two receipt numbers travel here: CollectEventData.ReceiptNumber and
        /// ReferenceReceiptNumber. Both are plain strings and are omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string ReferenceReceiptNumber { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types", IsNullable = false)]
    public partial class ReverseCollectEventResponse
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public FaultDescriptorType FaultMessage { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public AccountBalanceDetailsType AccountBalanceDetails { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types", IsNullable = false)]
    public partial class RefundPromotionEventRequest : AuthorisedRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public MemberAliasIdentificationType Authentication { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public CollectEventType CollectEventData { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Transactions", Order = 2)]
        public TransactionDetails[] Transactions { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types", IsNullable = false)]
    public partial class RefundPromotionEventResponse
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public FaultDescriptorType FaultMessage { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public AccountBalanceDetailsType AccountBalanceDetails { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types", IsNullable = false)]
    public partial class ReverseRedemptionEventRequest : AuthorisedRequest
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public RedemptionEventType RedemptionEvent { get; set; }

        /// <summary>
        /// ReverseRedemptionEventRequest has no Authentication member, unlike the other event
        /// requests, so only the inherited ConsumerIdentification, RedemptionEvent and
        /// RedemptionNumber are sent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string RedemptionNumber { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types", IsNullable = false)]
    public partial class ReverseRedemptionEventResponse
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public FaultDescriptorType FaultMessage { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public AccountBalanceDetailsType AccountBalanceDetails { get; set; }
    }

    /// <summary>
    /// WCF matches ConfigurationName against the contract attribute of endpoint entries in
    /// application configuration. XmlSerializerFormat makes WCF map messages with XmlSerializer,
    /// which honours the Xml attributes above. SupportFaults also makes fault details go through
    /// XmlSerializer.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint", ConfigurationName = "PaybackPOSWS.ExtintPortType")]
    [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
    public interface ExtintPortType
    {
        /// <summary>
        /// Action sets the SOAP action sent with each operation, and ReplyAction "*" lets the
        /// client accept a reply whatever action it carries. The MessageParameter names fix the
        /// body element names, which match the request and response class names.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.payback.net/lmsglobal/ws/v1/extint/GetAliasDashboard", ReplyAction = "*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "GetAliasDashboardResponse")]
        GetAliasDashboardResponse GetAliasDashboard([System.ServiceModel.MessageParameterAttribute(Name = "GetAliasDashboardRequest")] GetAliasDashboardRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.payback.net/lmsglobal/ws/v1/extint/ProcessPurchaseEvent", ReplyAction = "*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "ProcessPurchaseEventResponse")]
        ProcessPurchaseEventResponse ProcessPurchaseEvent([System.ServiceModel.MessageParameterAttribute(Name = "ProcessPurchaseEventRequest")] ProcessPurchaseEventRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.payback.net/lmsglobal/ws/v1/extint/ProcessDirectRedemptionEvent", ReplyAction = "*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "ProcessDirectRedemptionEventResponse")]
        ProcessDirectRedemptionEventResponse ProcessDirectRedemptionEvent([System.ServiceModel.MessageParameterAttribute(Name = "ProcessDirectRedemptionEventRequest")] ProcessDirectRedemptionEventRequest request);

        /// <summary>
        /// EnrollMember follows the same pattern as the other operations; its reply carries the
        /// enrolment identifiers and aliases.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.payback.net/lmsglobal/ws/v1/extint/EnrollMember", ReplyAction = "*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "EnrollMemberResponse")]
        EnrollMemberResponse EnrollMember([System.ServiceModel.MessageParameterAttribute(Name = "EnrollMemberRequest")] EnrollMemberRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.payback.net/lmsglobal/ws/v1/extint/RefundPurchaseEvent", ReplyAction = "*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "RefundPurchaseEventResponse")]
        RefundPurchaseEventResponse RefundPurchaseEvent([System.ServiceModel.MessageParameterAttribute(Name = "RefundPurchaseEventRequest")] RefundPurchaseEventRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.payback.net/lmsglobal/ws/v1/extint/ProcessPromotionEvent", ReplyAction = "*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "ProcessPromotionEventResponse")]
        ProcessPromotionEventResponse ProcessPromotionEvent([System.ServiceModel.MessageParameterAttribute(Name = "ProcessPromotionEventRequest")] ProcessPromotionEventRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.payback.net/lmsglobal/ws/v1/extint/ReverseCollectEvent", ReplyAction = "*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "ReverseCollectEventResponse")]
        ReverseCollectEventResponse ReverseCollectEvent([System.ServiceModel.MessageParameterAttribute(Name = "ReverseCollectEventRequest")] ReverseCollectEventRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.payback.net/lmsglobal/ws/v1/extint/RefundPromotionEvent", ReplyAction = "*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "RefundPromotionEventResponse")]
        RefundPromotionEventResponse RefundPromotionEvent([System.ServiceModel.MessageParameterAttribute(Name = "RefundPromotionEventRequest")] RefundPromotionEventRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.payback.net/lmsglobal/ws/v1/extint/ReverseRedemptionEvent", ReplyAction = "*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "ReverseRedemptionEventResponse")]
        ReverseRedemptionEventResponse ReverseRedemptionEvent([System.ServiceModel.MessageParameterAttribute(Name = "ReverseRedemptionEventRequest")] ReverseRedemptionEventRequest request);
    }

    public partial class ExtintPortTypeClient : System.ServiceModel.ClientBase<ExtintPortType>, ExtintPortType
    {
        /// <summary>
        /// The binding and address come from the named endpoint in application configuration, and
        /// construction fails when no matching endpoint exists.
        /// </summary>
        public ExtintPortTypeClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// The binding and address are supplied in code, so no configuration entry is needed.
        /// </summary>
        public ExtintPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public GetAliasDashboardResponse GetAliasDashboard(GetAliasDashboardRequest request)
        {
            // Each client method forwards to base.Channel, which ClientBase creates and opens on
            // first use. Faults, communication errors and timeouts reach the caller unchanged, and
            // once the channel has faulted this client instance cannot be used for further calls.
            return base.Channel.GetAliasDashboard(request);
        }

        public ProcessPurchaseEventResponse ProcessPurchaseEvent(ProcessPurchaseEventRequest request)
        {
            return base.Channel.ProcessPurchaseEvent(request);
        }

        public ProcessDirectRedemptionEventResponse ProcessDirectRedemptionEvent(ProcessDirectRedemptionEventRequest request)
        {
            return base.Channel.ProcessDirectRedemptionEvent(request);
        }

        public EnrollMemberResponse EnrollMember(EnrollMemberRequest request)
        {
            // Returns the enrolment reply as is; any FaultMessage inside it is not checked here.
            return base.Channel.EnrollMember(request);
        }

        public RefundPurchaseEventResponse RefundPurchaseEvent(RefundPurchaseEventRequest request)
        {
            return base.Channel.RefundPurchaseEvent(request);
        }

        public ProcessPromotionEventResponse ProcessPromotionEvent(ProcessPromotionEventRequest request)
        {
            return base.Channel.ProcessPromotionEvent(request);
        }

        public ReverseCollectEventResponse ReverseCollectEvent(ReverseCollectEventRequest request)
        {
            // Like every other method of this client, it adds no retry, so a timed-out reverse
            // call must be handled by the caller.
            return base.Channel.ReverseCollectEvent(request);
        }

        public RefundPromotionEventResponse RefundPromotionEvent(RefundPromotionEventRequest request)
        {
            return base.Channel.RefundPromotionEvent(request);
        }

        public ReverseRedemptionEventResponse ReverseRedemptionEvent(ReverseRedemptionEventRequest request)
        {
            // This is the last forwarding method. Adding an operation needs a matching interface
            // member with its Action, the request and response classes, and a forwarding method
            // like these.
            return base.Channel.ReverseRedemptionEvent(request);
        }
    }
}
