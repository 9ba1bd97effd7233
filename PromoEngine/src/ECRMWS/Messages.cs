// Message contracts of the ECRM gift card service (carteregalo.asmx) that the client in carteregaloSoapClient.cs sends and reads.
namespace PromoEngine.ECRMWS
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [MessageContract(IsWrapped = false)]
    public partial class CreateCardRequest
    {
        /// <summary>
        /// With IsWrapped false the message adds no wrapper element, so this Body member becomes
        /// the direct child of the SOAP body, written as a CreateCard element in the service
        /// namespace. Every request and response class below repeats this pattern with its own
        /// element name.
        /// </summary>
        [MessageBodyMember(Name = "CreateCard", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public CreateCardRequestBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class CreateCardRequestBody
    {
        /// <summary>
        /// EmitDefaultValue false means a null Username is left out of the XML altogether instead
        /// of being sent as an empty or nil element.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string Username;
        /// <summary>
        /// Order 1 places Password right after Username; DataContractSerializer writes and expects
        /// members in ascending Order, so changing these numbers changes the wire layout.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string Password;
        /// <summary>
        /// Decimal with EmitDefaultValue false: an Amount of 0m is its default and is omitted,
        /// while 25.50m is written as an Amount element after Password.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public decimal Amount;
    }

    [MessageContract(IsWrapped = false)]
    public partial class CreateCardResponse
    {
        /// <summary>
        /// Reply body element is CreateCardResponse; under IsWrapped false its content is read
        /// straight into this Body field.
        /// </summary>
        [MessageBodyMember(Name = "CreateCardResponse", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public CreateCardResponseBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class CreateCardResponseBody
    {
        /// <summary>
        /// Only one member is read from the reply; if the CreateCardResult element is absent the
        /// field stays null.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public GiftCardOperationResult CreateCardResult;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommCreateCardRequest
    {
        /// <summary>
        /// Same credentials and Amount as CreateCard plus a SessionID; EcommCreateCard is the body
        /// element name the service receives.
        /// </summary>
        [MessageBodyMember(Name = "EcommCreateCard", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommCreateCardRequestBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommCreateCardRequestBody
    {
        /// <summary>
        /// Credentials travel inside every card body as the first two members, Order 0 and 1;
        /// nothing here reads them from configuration.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string Username;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string Password;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public decimal Amount;
        /// <summary>
        /// SessionID sits last at Order 3; a null SessionID is omitted like the other strings.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public string SessionID;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommCreateCardResponse
    {
        /// <summary>
        /// The reply follows the request naming, operation name plus Response, and carries a
        /// GiftCardOperationResult like the plain CreateCard reply.
        /// </summary>
        [MessageBodyMember(Name = "EcommCreateCardResponse", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommCreateCardResponseBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommCreateCardResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public GiftCardOperationResult EcommCreateCardResult;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommCreateCardWithCurrencyRequest
    {
        /// <summary>
        /// The currency variant inserts CurrencyID between Amount and SessionID, so SessionID moves
        /// from Order 3 to Order 4 in this body.
        /// </summary>
        [MessageBodyMember(Name = "EcommCreateCardWithCurrency", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommCreateCardWithCurrencyRequestBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommCreateCardWithCurrencyRequestBody
    {
        /// <summary>
        /// Field layout Username, Password, Amount, CurrencyID, SessionID follows Order 0 to 4, and
        /// DataContractSerializer expects that same sequence when reading.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string Username;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string Password;
        /// <summary>
        /// Example: Amount 50m with CurrencyID null yields Username, Password, Amount and SessionID
        /// elements, with no CurrencyID between them.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public decimal Amount;
        /// <summary>
        /// CurrencyID is a string; when null it is dropped, and the message then has the same
        /// elements as EcommCreateCard, only under a different body name.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public string CurrencyID;
        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string SessionID;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommCreateCardWithCurrencyResponse
    {
        /// <summary>
        /// Reads back the same GiftCardOperationResult type as the non-currency variant.
        /// </summary>
        [MessageBodyMember(Name = "EcommCreateCardWithCurrencyResponse", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommCreateCardWithCurrencyResponseBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommCreateCardWithCurrencyResponseBody
    {
        /// <summary>
        /// The field name doubles as the expected element name, since DataMember sets no Name;
        /// renaming it would leave it unfilled.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public GiftCardOperationResult EcommCreateCardWithCurrencyResult;
    }

    [MessageContract(IsWrapped = false)]
    public partial class ActivatePhisicalCardRequest
    {
        /// <summary>
        /// Unlike CreateCard, this body sends a CardCode, followed by RequiredAmount instead of
        /// Amount.
        /// </summary>
        [MessageBodyMember(Name = "ActivatePhisicalCard", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public ActivatePhisicalCardRequestBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class ActivatePhisicalCardRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string Username;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string Password;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string CardCode;
        /// <summary>
        /// A RequiredAmount of 0m is omitted by EmitDefaultValue false, so the request then carries
        /// only the credentials and CardCode.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public decimal RequiredAmount;
    }

    [MessageContract(IsWrapped = false)]
    public partial class ActivatePhisicalCardResponse
    {
        /// <summary>
        /// Activation replies reuse GiftCardOperationResult, so status, AmountLeft and dates are
        /// read from the same shape as the other card calls.
        /// </summary>
        [MessageBodyMember(Name = "ActivatePhisicalCardResponse", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public ActivatePhisicalCardResponseBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class ActivatePhisicalCardResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public GiftCardOperationResult ActivatePhisicalCardResult;
    }

    [MessageContract(IsWrapped = false)]
    public partial class BurnRequest
    {
        /// <summary>
        /// Burn carries CardCode then Amount, both after the credentials; Amount here and
        /// RequiredAmount in activation are distinct XML elements.
        /// </summary>
        [MessageBodyMember(Name = "Burn", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public BurnRequestBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class BurnRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string Username;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string Password;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string CardCode;
        /// <summary>
        /// Example: Amount 10m is sent, while Amount 0m produces no Amount element at all.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public decimal Amount;
    }

    [MessageContract(IsWrapped = false)]
    public partial class BurnResponse
    {
        /// <summary>
        /// Burn replies use GiftCardOperationResult too; its AmountLeft field is read from the
        /// reply, not computed here.
        /// </summary>
        [MessageBodyMember(Name = "BurnResponse", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public BurnResponseBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class BurnResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public GiftCardOperationResult BurnResult;
    }

    [MessageContract(IsWrapped = false)]
    public partial class CheckRequest
    {
        /// <summary>
        /// Check sends only the credentials and a CardCode, with no amount or session.
        /// </summary>
        [MessageBodyMember(Name = "Check", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public CheckRequestBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class CheckRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string Username;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string Password;
        /// <summary>
        /// A null CardCode is omitted, leaving a Check body with credentials only.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string CardCode;
    }

    [MessageContract(IsWrapped = false)]
    public partial class CheckResponse
    {
        /// <summary>
        /// CheckResult is the only reply field; any further elements in the response are not bound.
        /// </summary>
        [MessageBodyMember(Name = "CheckResponse", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public CheckResponseBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class CheckResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public GiftCardOperationResult CheckResult;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommCheckRequest
    {
        /// <summary>
        /// Session-scoped Check: the same three fields plus a SessionID at Order 3.
        /// </summary>
        [MessageBodyMember(Name = "EcommCheck", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommCheckRequestBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommCheckRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string Username;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string Password;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string CardCode;
        /// <summary>
        /// Without a SessionID value this body serializes the same elements as Check, differing
        /// only by the EcommCheck element name.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public string SessionID;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommCheckResponse
    {
        /// <summary>
        /// EcommCheck replies with the same result type as Check, so both can be handled alike.
        /// </summary>
        [MessageBodyMember(Name = "EcommCheckResponse", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommCheckResponseBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommCheckResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public GiftCardOperationResult EcommCheckResult;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommActivatePhisicalCardRequest
    {
        /// <summary>
        /// Ecommerce activation sends CardCode, RequiredAmount, then SessionID at Order 4.
        /// </summary>
        [MessageBodyMember(Name = "EcommActivatePhisicalCard", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommActivatePhisicalCardRequestBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommActivatePhisicalCardRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string Username;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string Password;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string CardCode;
        /// <summary>
        /// RequiredAmount is at Order 3 here, the same position Amount holds in the burn bodies.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public decimal RequiredAmount;
        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string SessionID;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommActivatePhisicalCardResponse
    {
        /// <summary>
        /// The reply element name EcommActivatePhisicalCardResponse is matched as written; a reply
        /// under another name leaves Body null.
        /// </summary>
        [MessageBodyMember(Name = "EcommActivatePhisicalCardResponse", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommActivatePhisicalCardResponseBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommActivatePhisicalCardResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public GiftCardOperationResult EcommActivatePhisicalCardResult;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommActivatePhisicalCardWithCurrencyRequest
    {
        /// <summary>
        /// Currency activation puts CurrencyID at Order 4 and SessionID at Order 5, after
        /// RequiredAmount.
        /// </summary>
        [MessageBodyMember(Name = "EcommActivatePhisicalCardWithCurrency", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommActivatePhisicalCardWithCurrencyRequestBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommActivatePhisicalCardWithCurrencyRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string Username;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string Password;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string CardCode;
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public decimal RequiredAmount;
        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string CurrencyID;
        /// <summary>
        /// With both CurrencyID and SessionID null, only the credentials, CardCode and any non-zero
        /// RequiredAmount are written.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 5)]
        public string SessionID;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommActivatePhisicalCardWithCurrencyResponse
    {
        [MessageBodyMember(Name = "EcommActivatePhisicalCardWithCurrencyResponse", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommActivatePhisicalCardWithCurrencyResponseBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommActivatePhisicalCardWithCurrencyResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public GiftCardOperationResult EcommActivatePhisicalCardWithCurrencyResult;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommBurnRequest
    {
        /// <summary>
        /// Ecommerce burn matches Burn plus a trailing SessionID.
        /// </summary>
        [MessageBodyMember(Name = "EcommBurn", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommBurnRequestBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommBurnRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string Username;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string Password;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string CardCode;
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public decimal Amount;
        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string SessionID;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommBurnResponse
    {
        /// <summary>
        /// EcommBurn replies with a GiftCardOperationResult, unlike the history result that
        /// EcommLock returns.
        /// </summary>
        [MessageBodyMember(Name = "EcommBurnResponse", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommBurnResponseBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommBurnResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public GiftCardOperationResult EcommBurnResult;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommBurnWithCurrencyRequest
    {
        /// <summary>
        /// Currency burn: CurrencyID at Order 4, SessionID at Order 5.
        /// </summary>
        [MessageBodyMember(Name = "EcommBurnWithCurrency", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommBurnWithCurrencyRequestBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommBurnWithCurrencyRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string Username;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string Password;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string CardCode;
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public decimal Amount;
        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string CurrencyID;
        [DataMember(EmitDefaultValue = false, Order = 5)]
        public string SessionID;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommBurnWithCurrencyResponse
    {
        [MessageBodyMember(Name = "EcommBurnWithCurrencyResponse", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommBurnWithCurrencyResponseBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommBurnWithCurrencyResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public GiftCardOperationResult EcommBurnWithCurrencyResult;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommLockRequest
    {
        /// <summary>
        /// Lock takes the same fields as EcommBurn, but its reply type differs:
        /// GiftCardHistoryResult, which carries a LockCode instead of card data.
        /// </summary>
        [MessageBodyMember(Name = "EcommLock", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommLockRequestBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommLockRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string Username;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string Password;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string CardCode;
        /// <summary>
        /// Lock sends an Amount at Order 3; an Amount of 0m disappears from the message, as in
        /// every other body here.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public decimal Amount;
        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string SessionID;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommLockResponse
    {
        [MessageBodyMember(Name = "EcommLockResponse", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommLockResponseBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommLockResponseBody
    {
        /// <summary>
        /// Typed GiftCardHistoryResult, so callers read Result and LockCode; AmountLeft and Status
        /// are not available from this reply.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public GiftCardHistoryResult EcommLockResult;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommLockWithCurrencyRequest
    {
        /// <summary>
        /// Currency lock: CurrencyID at Order 4, before SessionID.
        /// </summary>
        [MessageBodyMember(Name = "EcommLockWithCurrency", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommLockWithCurrencyRequestBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommLockWithCurrencyRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string Username;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string Password;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string CardCode;
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public decimal Amount;
        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string CurrencyID;
        [DataMember(EmitDefaultValue = false, Order = 5)]
        public string SessionID;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommLockWithCurrencyResponse
    {
        [MessageBodyMember(Name = "EcommLockWithCurrencyResponse", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommLockWithCurrencyResponseBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommLockWithCurrencyResponseBody
    {
        /// <summary>
        /// Also a GiftCardHistoryResult, matching the non-currency lock.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public GiftCardHistoryResult EcommLockWithCurrencyResult;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommUnlockRequest
    {
        /// <summary>
        /// Unlock adds an UnlockCode string after Amount; a null UnlockCode is omitted like the
        /// other strings.
        /// </summary>
        [MessageBodyMember(Name = "EcommUnlock", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommUnlockRequestBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommUnlockRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string Username;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string Password;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string CardCode;
        /// <summary>
        /// An Amount is sent with the unlock as well, at Order 3 before UnlockCode.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public decimal Amount;
        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string UnlockCode;
        [DataMember(EmitDefaultValue = false, Order = 5)]
        public string SessionID;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommUnlockResponse
    {
        /// <summary>
        /// Unlike the lock calls, unlock replies with a full GiftCardOperationResult.
        /// </summary>
        [MessageBodyMember(Name = "EcommUnlockResponse", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommUnlockResponseBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommUnlockResponseBody
    {
        /// <summary>
        /// EcommUnlockResult is also the element name read from the reply, since no DataMember Name
        /// is given.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public GiftCardOperationResult EcommUnlockResult;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommUnlockWithCurrencyRequest
    {
        /// <summary>
        /// Currency unlock: CurrencyID at Order 4, UnlockCode at 5 and SessionID at 6, seven
        /// members in all, Order 0 to 6.
        /// </summary>
        [MessageBodyMember(Name = "EcommUnlockWithCurrency", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommUnlockWithCurrencyRequestBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommUnlockWithCurrencyRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string Username;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string Password;
        /// <summary>
        /// CardCode stays at Order 2, as in every card body that targets a given card.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string CardCode;
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public decimal Amount;
        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string CurrencyID;
        [DataMember(EmitDefaultValue = false, Order = 5)]
        public string UnlockCode;
        [DataMember(EmitDefaultValue = false, Order = 6)]
        public string SessionID;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommUnlockWithCurrencyResponse
    {
        [MessageBodyMember(Name = "EcommUnlockWithCurrencyResponse", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommUnlockWithCurrencyResponseBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommUnlockWithCurrencyResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public GiftCardOperationResult EcommUnlockWithCurrencyResult;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommBurnLockedRequest
    {
        /// <summary>
        /// Burning a locked amount sends a LockCode, the same member name that
        /// GiftCardHistoryResult returns from the lock calls.
        /// </summary>
        [MessageBodyMember(Name = "EcommBurnLocked", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommBurnLockedRequestBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommBurnLockedRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string Username;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string Password;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string CardCode;
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public decimal Amount;
        /// <summary>
        /// LockCode sits between Amount and SessionID at Order 4; when null it is omitted.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string LockCode;
        [DataMember(EmitDefaultValue = false, Order = 5)]
        public string SessionID;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommBurnLockedResponse
    {
        [MessageBodyMember(Name = "EcommBurnLockedResponse", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommBurnLockedResponseBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommBurnLockedResponseBody
    {
        /// <summary>
        /// The locked burn replies with GiftCardOperationResult, not the GiftCardHistoryResult that
        /// the lock calls return.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public GiftCardOperationResult EcommBurnLockedResult;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommBurnLockedWithCurrencyRequest
    {
        /// <summary>
        /// Currency form: CurrencyID at Order 4 shifts LockCode to 5 and SessionID to 6.
        /// </summary>
        [MessageBodyMember(Name = "EcommBurnLockedWithCurrency", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommBurnLockedWithCurrencyRequestBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommBurnLockedWithCurrencyRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string Username;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string Password;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string CardCode;
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public decimal Amount;
        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string CurrencyID;
        [DataMember(EmitDefaultValue = false, Order = 5)]
        public string LockCode;
        [DataMember(EmitDefaultValue = false, Order = 6)]
        public string SessionID;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommBurnLockedWithCurrencyResponse
    {
        [MessageBodyMember(Name = "EcommBurnLockedWithCurrencyResponse", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommBurnLockedWithCurrencyResponseBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommBurnLockedWithCurrencyResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public GiftCardOperationResult EcommBurnLockedWithCurrencyResult;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommGetLockRequest
    {
        /// <summary>
        /// GetLock sends the credentials, CardCode and SessionID only, with no amount.
        /// </summary>
        [MessageBodyMember(Name = "EcommGetLock", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommGetLockRequestBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommGetLockRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string Username;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string Password;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string CardCode;
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public string SessionID;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommGetLockResponse
    {
        /// <summary>
        /// The reply body element EcommGetLockResponse holds one GetLockResult.
        /// </summary>
        [MessageBodyMember(Name = "EcommGetLockResponse", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommGetLockResponseBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommGetLockResponseBody
    {
        /// <summary>
        /// GetLockResult declares only Result in this class; no LockCode member is declared on it.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public GetLockResult EcommGetLockResult;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommCreateRetailerRequest
    {
        /// <summary>
        /// Retailer creation carries a single Token in place of Username and Password, then the
        /// retailer and shop details.
        /// </summary>
        [MessageBodyMember(Name = "EcommCreateRetailer", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommCreateRetailerRequestBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommCreateRetailerRequestBody
    {
        /// <summary>
        /// Token is Order 0 and, like every string here, is omitted when null.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string Token;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string RetailerName;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string ShopName;
        /// <summary>
        /// ShopId is an int with EmitDefaultValue false: ShopId 0 is dropped from the message,
        /// while 12 is written as ShopId after ShopName.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public int ShopId;
        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string ShopCity;
        [DataMember(EmitDefaultValue = false, Order = 5)]
        public string ShopCounty;
        [DataMember(EmitDefaultValue = false, Order = 6)]
        public string ShopAddress;
        /// <summary>
        /// ShopCap is a string, so it keeps any leading zeros it is given, which an int field would
        /// lose.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 7)]
        public string ShopCap;
        /// <summary>
        /// RetailerCategoryCode appears only in retailer creation, not in the shop creation body.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 8)]
        public string RetailerCategoryCode;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommCreateRetailerResponse
    {
        /// <summary>
        /// Both retailer calls reply with RetailerOperationResult, which declares only Result.
        /// </summary>
        [MessageBodyMember(Name = "EcommCreateRetailerResponse", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommCreateRetailerResponseBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommCreateRetailerResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public RetailerOperationResult EcommCreateRetailerResult;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommCreateRetailerShopRequest
    {
        /// <summary>
        /// Shop creation names a retailer by RetailerCode instead of RetailerName and has no
        /// category; the other shop fields keep the same Order.
        /// </summary>
        [MessageBodyMember(Name = "EcommCreateRetailerShop", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommCreateRetailerShopRequestBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommCreateRetailerShopRequestBody
    {
        /// <summary>
        /// Token stays at Order 0, and RetailerCode takes Order 1, the slot RetailerName holds in
        /// retailer creation.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string Token;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string RetailerCode;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string ShopName;
        /// <summary>
        /// ShopId keeps Order 3 as in retailer creation and is likewise omitted when 0.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public int ShopId;
        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string ShopCity;
        [DataMember(EmitDefaultValue = false, Order = 5)]
        public string ShopCounty;
        [DataMember(EmitDefaultValue = false, Order = 6)]
        public string ShopAddress;
        [DataMember(EmitDefaultValue = false, Order = 7)]
        public string ShopCap;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommCreateRetailerShopResponse
    {
        [MessageBodyMember(Name = "EcommCreateRetailerShopResponse", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommCreateRetailerShopResponseBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommCreateRetailerShopResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public RetailerOperationResult EcommCreateRetailerShopResult;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommJoinRetailerShopNetworkRequest
    {
        /// <summary>
        /// Network join sends Token together with Username and Password, then NetworkCode at Order
        /// 3.
        /// </summary>
        [MessageBodyMember(Name = "EcommJoinRetailerShopNetwork", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommJoinRetailerShopNetworkRequestBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommJoinRetailerShopNetworkRequestBody
    {
        /// <summary>
        /// Token comes first here, with Username and Password shifted to Order 1 and 2.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string Token;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string Username;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string Password;
        /// <summary>
        /// NetworkCode, a string at Order 3, is the only field beyond Token and the credentials.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public string NetworkCode;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommJoinRetailerShopNetworkResponse
    {
        [MessageBodyMember(Name = "EcommJoinRetailerShopNetworkResponse", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommJoinRetailerShopNetworkResponseBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommJoinRetailerShopNetworkResponseBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public RetailerShopNetworkOperationResult EcommJoinRetailerShopNetworkResult;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommUnjoinRetailerShopNetworkRequest
    {
        /// <summary>
        /// Unjoin has exactly the same four members and order as Join; only the body element name
        /// differs.
        /// </summary>
        [MessageBodyMember(Name = "EcommUnjoinRetailerShopNetwork", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommUnjoinRetailerShopNetworkRequestBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommUnjoinRetailerShopNetworkRequestBody
    {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string Token;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string Username;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string Password;
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public string NetworkCode;
    }

    [MessageContract(IsWrapped = false)]
    public partial class EcommUnjoinRetailerShopNetworkResponse
    {
        /// <summary>
        /// The reply element EcommUnjoinRetailerShopNetworkResponse is read under its own name,
        /// though its result type matches Join.
        /// </summary>
        [MessageBodyMember(Name = "EcommUnjoinRetailerShopNetworkResponse", Namespace = "http://carteregalo.ecrm.it/", Order = 0)]
        public EcommUnjoinRetailerShopNetworkResponseBody Body;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class EcommUnjoinRetailerShopNetworkResponseBody
    {
        /// <summary>
        /// Both network calls read a RetailerShopNetworkOperationResult.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public RetailerShopNetworkOperationResult EcommUnjoinRetailerShopNetworkResult;
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class GiftCardOperationResult
    {
        /// <summary>
        /// Result members set no EmitDefaultValue, so defaults are written when serializing; when
        /// reading, an absent element simply leaves the property at its default.
        /// </summary>
        [DataMember(Order = 0)]
        public eOperationResult Result { get; set; }

        /// <summary>
        /// Read from the reply, so it is null when the element is left out.
        /// </summary>
        [DataMember(Order = 1)]
        public string CardCode { get; set; }

        /// <summary>
        /// AmountLeft defaults to 0m, so a reply without the element reads the same as a reply that
        /// reports zero.
        /// </summary>
        [DataMember(Order = 2)]
        public decimal AmountLeft { get; set; }

        /// <summary>
        /// Non-nullable DateTime: a missing IssueDate leaves DateTime.MinValue rather than null.
        /// </summary>
        [DataMember(Order = 3)]
        public DateTime IssueDate { get; set; }

        /// <summary>
        /// ExpireDate follows IssueDate at Order 4, with the same MinValue default when absent.
        /// </summary>
        [DataMember(Order = 4)]
        public DateTime ExpireDate { get; set; }

        /// <summary>
        /// A Status value not defined in eCardStatus causes deserialization to throw.
        /// </summary>
        [DataMember(Order = 5)]
        public eCardStatus Status { get; set; }

        /// <summary>
        /// Operations is null, not empty, when the reply has no Operations element.
        /// </summary>
        [DataMember(Order = 6)]
        public IssuedCardOperation[] Operations { get; set; }
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class GiftCardHistoryResult
    {
        /// <summary>
        /// Result is the first element in the reply; LockCode follows at Order 1.
        /// </summary>
        [DataMember(Order = 0)]
        public eOperationResult Result { get; set; }

        /// <summary>
        /// Has the same name and string type as the LockCode member in the EcommBurnLocked bodies.
        /// </summary>
        [DataMember(Order = 1)]
        public string LockCode { get; set; }
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class GetLockResult
    {
        [DataMember(Order = 0)]
        public eOperationResult Result { get; set; }
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class RetailerOperationResult
    {
        [DataMember(Order = 0)]
        public eOperationResult Result { get; set; }
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class RetailerShopNetworkOperationResult
    {
        [DataMember(Order = 0)]
        public eOperationResult Result { get; set; }
    }

    [DataContract(Namespace = "http://carteregalo.ecrm.it/")]
    public partial class IssuedCardOperation
    {
        /// <summary>
        /// Each entry pairs an operation type with an optional CurrencyID string.
        /// </summary>
        [DataMember(Order = 0)]
        public eOperationType OperationType { get; set; }

        /// <summary>
        /// CurrencyID on an operation stays null when the element is missing.
        /// </summary>
        [DataMember(Order = 1)]
        public string CurrencyID { get; set; }
    }
}
