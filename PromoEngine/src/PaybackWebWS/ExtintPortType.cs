// Service contract, client and message types of the Payback web service (ExtintPortType) that PaybackWebFidelityEngine calls.
namespace PromoEngine.PaybackWebWS
{
    /// <summary>
    /// XmlSerializer writes this enum in the types namespace. Its single member has value 0, which
    /// is also the enum's default, so Version on ConsumerIdentificationType always goes out as "1",
    /// even when it was never assigned.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public enum VersionType
    {
        /// <summary>
        /// XmlEnum maps the member name Item1 to the wire text "1". Renaming the member leaves the
        /// XML unchanged, but editing the attribute text changes what is sent and what can be read
        /// back.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public enum OAuthGrantTypeType
    {
        /// <summary>
        /// With no XmlEnum attribute, the member name itself is the wire text, so renaming it
        /// changes the XML. As the only member and value 0, it is the default of grant_type, so
        /// every OAuthGetAccessTokenRequest sends authorization_code.
        /// </summary>
        authorization_code,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types")]
    public partial class AuthorisedRequest : object, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// This backing field belongs to the one property in this set of types that raises
        /// PropertyChanged. The subclasses' properties are plain auto-properties and raise nothing.
        /// </summary>
        private ConsumerIdentificationType consumerIdentificationField;

        /// <summary>
        /// Order 0 here and Order 0 on the request subclasses do not collide. XmlSerializer writes
        /// a base class's elements before the derived class's elements, so ConsumerIdentification
        /// comes first in each request body.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ConsumerIdentificationType ConsumerIdentification
        {
            get { return this.consumerIdentificationField; }
            // The event fires on every assignment, even when the new value is the same object as
            // the old one, because no comparison is made.
            set { this.consumerIdentificationField = value; this.RaisePropertyChanged("ConsumerIdentification"); }
        }

        /// <summary>
        /// Subscribers see only ConsumerIdentification changes. Assignments to the subclasses'
        /// properties raise nothing through this event.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // The null-conditional invocation reads the delegate once and skips the call when no
            // handler is attached, so raising with no subscribers does nothing.
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public partial class ConsumerIdentificationType
    {
        /// <summary>
        /// Every element carries an explicit Order because XmlSerializer requires this of all
        /// members once any member of a type uses Order. The numbers 0 to 5 fix the sequence the
        /// elements appear in.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string DeviceID { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Product { get; set; }

        /// <summary>
        /// This is a non-nullable enum with no matching Specified property, so the element is
        /// always written, never omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public VersionType Version { get; set; }

        /// <summary>
        /// A null Partner, ConsumerAuthentication or CommunicationContext makes XmlSerializer omit
        /// that element entirely rather than write an empty one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public PartnerContextType Partner { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public ConsumerAuthenticationType ConsumerAuthentication { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public CommunicationContextType CommunicationContext { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public partial class ConsumerAuthenticationType
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Principal { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Credential { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public partial class CommunicationContextType
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string CommunicationContextID { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public partial class PartnerContextType
    {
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
        /// Code and Message are plain strings. Either may be null after deserialization if the
        /// reply leaves that element out.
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
        /// decimal is a value type, so LegalAmount, LoyaltyAmount and the balance amounts are
        /// always serialized. An unset amount goes out as 0 instead of being omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public decimal LegalAmount { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public partial class LoyaltyUnitType
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public decimal LoyaltyAmount { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.payback.net/lmsglobal/xsd/v1/types")]
    public partial class RedemptionEventType
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public PartnerContextType Partner { get; set; }

        /// <summary>
        /// EffectiveTime is a DateTime and is never omitted, so if it is not assigned it is sent as
        /// DateTime.MinValue in xs:dateTime form.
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
        /// Each of the four elements is a wrapper object. Leaving a wrapper null drops that
        /// element, while a wrapper that is present always carries its amount, 0 if unset.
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
        /// In a reply these three values are filled by deserialization. An element missing from the
        /// reply leaves the property at 0, so a zero balance and an absent one look the same.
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
    public partial class MemberTokenAuthenticationType
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Token { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types", IsNullable = false)]
    public partial class OAuthGetAccessTokenRequest : AuthorisedRequest
    {
        /// <summary>
        /// The lower-case names are used on the wire as written. The elements code, grant_type and
        /// redirect_uri follow the inherited ConsumerIdentification element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string code { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public OAuthGrantTypeType grant_type { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string redirect_uri { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types", IsNullable = false)]
    public partial class OAuthGetAccessTokenResponse
    {
        /// <summary>
        /// FaultMessage is read as an ordinary body element. A descriptor sent this way reaches the
        /// caller as data, and no exception is thrown for it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public FaultDescriptorType FaultMessage { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string access_token { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types", IsNullable = false)]
    public partial class ProcessDirectRedemptionEventRequest : AuthorisedRequest
    {
        /// <summary>
        /// Authentication carries a single token string. It is separate from the
        /// Principal/Credential pair that the inherited ConsumerIdentification also sends in the
        /// same request.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public MemberTokenAuthenticationType Authentication { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public RedemptionEventType RedemptionEvent { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public DirectRedemptionItemDetails DirectRedemptionItemDetails { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint/types", IsNullable = false)]
    public partial class ProcessDirectRedemptionEventResponse
    {
        /// <summary>
        /// The shape matches OAuthGetAccessTokenResponse: a FaultMessage element first, then the
        /// payload, which here is the account balance.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public FaultDescriptorType FaultMessage { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public AccountBalanceDetailsType AccountBalanceDetails { get; set; }
    }

    /// <summary>
    /// ConfigurationName is the contract name that an endpoint entry in configuration must use
    /// before the string-based client constructor can find it. XmlSerializerFormat makes WCF use
    /// XmlSerializer, so the XmlElement and XmlType attributes above define the wire shape, fault
    /// details included.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://www.payback.net/lmsglobal/ws/v1/extint", ConfigurationName = "PaybackWebWS.ExtintPortType")]
    [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
    public interface ExtintPortType
    {
        /// <summary>
        /// Action is sent as the SOAP action of the request, and ReplyAction "*" lets the client
        /// accept a reply carrying any action. The MessageParameter names fix the request and
        /// response wrapper element names independently of the C# parameter names.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.payback.net/lmsglobal/ws/v1/extint/OAuthGetAccessToken", ReplyAction = "*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "OAuthGetAccessTokenResponse")]
        OAuthGetAccessTokenResponse OAuthGetAccessToken([System.ServiceModel.MessageParameterAttribute(Name = "OAuthGetAccessTokenRequest")] OAuthGetAccessTokenRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.payback.net/lmsglobal/ws/v1/extint/ProcessDirectRedemptionEvent", ReplyAction = "*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name = "ProcessDirectRedemptionEventResponse")]
        ProcessDirectRedemptionEventResponse ProcessDirectRedemptionEvent([System.ServiceModel.MessageParameterAttribute(Name = "ProcessDirectRedemptionEventRequest")] ProcessDirectRedemptionEventRequest request);
    }

    public partial class ExtintPortTypeClient : System.ServiceModel.ClientBase<ExtintPortType>, ExtintPortType
    {
        /// <summary>
        /// The binding and address are looked up by endpoint name in the application configuration,
        /// matched against the contract's ConfigurationName.
        /// </summary>
        public ExtintPortTypeClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Binding and address are supplied from code, so no configuration entry is consulted.
        /// </summary>
        public ExtintPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public OAuthGetAccessTokenResponse OAuthGetAccessToken(OAuthGetAccessTokenRequest request)
        {
            // ClientBase creates the channel on first access to Channel. Each call here is a
            // blocking request-reply, and transport or SOAP fault errors surface as exceptions
            // from this call.
            return base.Channel.OAuthGetAccessToken(request);
        }

        public ProcessDirectRedemptionEventResponse ProcessDirectRedemptionEvent(ProcessDirectRedemptionEventRequest request)
        {
            // This forwards the request unchanged. Any FaultMessage in the reply is returned
            // inside the response object rather than thrown.
            return base.Channel.ProcessDirectRedemptionEvent(request);
        }
    }
}
