namespace PromoEngine.ECRMWS
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://carteregalo.ecrm.it/", ConfigurationName = "ECRMWS.carteregaloSoap")]
    public interface carteregaloSoap
    {
        [System.ServiceModel.OperationContractAttribute(Action = "http://carteregalo.ecrm.it/CreateCard", ReplyAction = "*")]
        CreateCardResponse CreateCard(CreateCardRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://carteregalo.ecrm.it/EcommCreateCard", ReplyAction = "*")]
        EcommCreateCardResponse EcommCreateCard(EcommCreateCardRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://carteregalo.ecrm.it/EcommCreateCardWithCurrency", ReplyAction = "*")]
        EcommCreateCardWithCurrencyResponse EcommCreateCardWithCurrency(EcommCreateCardWithCurrencyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://carteregalo.ecrm.it/ActivatePhisicalCard", ReplyAction = "*")]
        ActivatePhisicalCardResponse ActivatePhisicalCard(ActivatePhisicalCardRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://carteregalo.ecrm.it/Burn", ReplyAction = "*")]
        BurnResponse Burn(BurnRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://carteregalo.ecrm.it/Check", ReplyAction = "*")]
        CheckResponse Check(CheckRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://carteregalo.ecrm.it/EcommCheck", ReplyAction = "*")]
        EcommCheckResponse EcommCheck(EcommCheckRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://carteregalo.ecrm.it/EcommActivatePhisicalCard", ReplyAction = "*")]
        EcommActivatePhisicalCardResponse EcommActivatePhisicalCard(EcommActivatePhisicalCardRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://carteregalo.ecrm.it/EcommActivatePhisicalCardWithCurrency", ReplyAction = "*")]
        EcommActivatePhisicalCardWithCurrencyResponse EcommActivatePhisicalCardWithCurrency(EcommActivatePhisicalCardWithCurrencyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://carteregalo.ecrm.it/EcommBurn", ReplyAction = "*")]
        EcommBurnResponse EcommBurn(EcommBurnRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://carteregalo.ecrm.it/EcommBurnWithCurrency", ReplyAction = "*")]
        EcommBurnWithCurrencyResponse EcommBurnWithCurrency(EcommBurnWithCurrencyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://carteregalo.ecrm.it/EcommLock", ReplyAction = "*")]
        EcommLockResponse EcommLock(EcommLockRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://carteregalo.ecrm.it/EcommLockWithCurrency", ReplyAction = "*")]
        EcommLockWithCurrencyResponse EcommLockWithCurrency(EcommLockWithCurrencyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://carteregalo.ecrm.it/EcommUnlock", ReplyAction = "*")]
        EcommUnlockResponse EcommUnlock(EcommUnlockRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://carteregalo.ecrm.it/EcommUnlockWithCurrency", ReplyAction = "*")]
        EcommUnlockWithCurrencyResponse EcommUnlockWithCurrency(EcommUnlockWithCurrencyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://carteregalo.ecrm.it/EcommBurnLocked", ReplyAction = "*")]
        EcommBurnLockedResponse EcommBurnLocked(EcommBurnLockedRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://carteregalo.ecrm.it/EcommBurnLockedWithCurrency", ReplyAction = "*")]
        EcommBurnLockedWithCurrencyResponse EcommBurnLockedWithCurrency(EcommBurnLockedWithCurrencyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://carteregalo.ecrm.it/EcommGetLock", ReplyAction = "*")]
        EcommGetLockResponse EcommGetLock(EcommGetLockRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://carteregalo.ecrm.it/EcommCreateRetailer", ReplyAction = "*")]
        EcommCreateRetailerResponse EcommCreateRetailer(EcommCreateRetailerRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://carteregalo.ecrm.it/EcommCreateRetailerShop", ReplyAction = "*")]
        EcommCreateRetailerShopResponse EcommCreateRetailerShop(EcommCreateRetailerShopRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://carteregalo.ecrm.it/EcommJoinRetailerShopNetwork", ReplyAction = "*")]
        EcommJoinRetailerShopNetworkResponse EcommJoinRetailerShopNetwork(EcommJoinRetailerShopNetworkRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://carteregalo.ecrm.it/EcommUnjoinRetailerShopNetwork", ReplyAction = "*")]
        EcommUnjoinRetailerShopNetworkResponse EcommUnjoinRetailerShopNetwork(EcommUnjoinRetailerShopNetworkRequest request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "eCardStatus", Namespace = "http://carteregalo.ecrm.it/")]
    public enum eCardStatus : int
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotIssued = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Active = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Expired = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Burned = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Locked = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        PartiallyLocked = 5,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "eOperationResult", Namespace = "http://carteregalo.ecrm.it/")]
    public enum eOperationResult : int
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OK = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        OKDifferentAmount = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotAuthorized = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        CardDoesNotExist = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        CardNotActive = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidAmount = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        CardAlreadyActive = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        CardExpired = 7,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoCredit = 8,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        InsufficientCredit = 9,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        CardNotYetIssued = 10,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        VendorDoesNotAllowPartialBurn = 11,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        KO = 12,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "eOperationType", Namespace = "http://carteregalo.ecrm.it/")]
    public enum eOperationType : int
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Issued = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Used = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Burned = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Expired = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Locked = 4,
    }
}
