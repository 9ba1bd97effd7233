#pragma warning disable 1591

namespace PromoEngine.ECRMWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class carteregaloSoapClient : System.ServiceModel.ClientBase<carteregaloSoap>, carteregaloSoap {
        
        public carteregaloSoapClient() {
        }
        
        public carteregaloSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public carteregaloSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public carteregaloSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public carteregaloSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateCardResponse carteregaloSoap.CreateCard(CreateCardRequest request) {
            return base.Channel.CreateCard(request);
        }
        
        public PromoEngine.ECRMWS.GiftCardOperationResult CreateCard(string Username, string Password, decimal Amount) {
            CreateCardRequest inValue = new CreateCardRequest();
            inValue.Body = new CreateCardRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.Amount = Amount;
            CreateCardResponse retVal = ((carteregaloSoap)(this)).CreateCard(inValue);
            return retVal.Body.CreateCardResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EcommCreateCardResponse carteregaloSoap.EcommCreateCard(EcommCreateCardRequest request) {
            return base.Channel.EcommCreateCard(request);
        }
        
        public PromoEngine.ECRMWS.GiftCardOperationResult EcommCreateCard(string Username, string Password, decimal Amount, string SessionID) {
            EcommCreateCardRequest inValue = new EcommCreateCardRequest();
            inValue.Body = new EcommCreateCardRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.Amount = Amount;
            inValue.Body.SessionID = SessionID;
            EcommCreateCardResponse retVal = ((carteregaloSoap)(this)).EcommCreateCard(inValue);
            return retVal.Body.EcommCreateCardResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EcommCreateCardWithCurrencyResponse carteregaloSoap.EcommCreateCardWithCurrency(EcommCreateCardWithCurrencyRequest request) {
            return base.Channel.EcommCreateCardWithCurrency(request);
        }
        
        public PromoEngine.ECRMWS.GiftCardOperationResult EcommCreateCardWithCurrency(string Username, string Password, decimal Amount, string CurrencyID, string SessionID) {
            EcommCreateCardWithCurrencyRequest inValue = new EcommCreateCardWithCurrencyRequest();
            inValue.Body = new EcommCreateCardWithCurrencyRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.Amount = Amount;
            inValue.Body.CurrencyID = CurrencyID;
            inValue.Body.SessionID = SessionID;
            EcommCreateCardWithCurrencyResponse retVal = ((carteregaloSoap)(this)).EcommCreateCardWithCurrency(inValue);
            return retVal.Body.EcommCreateCardWithCurrencyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ActivatePhisicalCardResponse carteregaloSoap.ActivatePhisicalCard(ActivatePhisicalCardRequest request) {
            return base.Channel.ActivatePhisicalCard(request);
        }
        
        public PromoEngine.ECRMWS.GiftCardOperationResult ActivatePhisicalCard(string Username, string Password, string CardCode, decimal RequiredAmount) {
            ActivatePhisicalCardRequest inValue = new ActivatePhisicalCardRequest();
            inValue.Body = new ActivatePhisicalCardRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.CardCode = CardCode;
            inValue.Body.RequiredAmount = RequiredAmount;
            ActivatePhisicalCardResponse retVal = ((carteregaloSoap)(this)).ActivatePhisicalCard(inValue);
            return retVal.Body.ActivatePhisicalCardResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BurnResponse carteregaloSoap.Burn(BurnRequest request) {
            return base.Channel.Burn(request);
        }
        
        public PromoEngine.ECRMWS.GiftCardOperationResult Burn(string Username, string Password, string CardCode, decimal Amount) {
            BurnRequest inValue = new BurnRequest();
            inValue.Body = new BurnRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.CardCode = CardCode;
            inValue.Body.Amount = Amount;
            BurnResponse retVal = ((carteregaloSoap)(this)).Burn(inValue);
            return retVal.Body.BurnResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckResponse carteregaloSoap.Check(CheckRequest request) {
            return base.Channel.Check(request);
        }
        
        public PromoEngine.ECRMWS.GiftCardOperationResult Check(string Username, string Password, string CardCode) {
            CheckRequest inValue = new CheckRequest();
            inValue.Body = new CheckRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.CardCode = CardCode;
            CheckResponse retVal = ((carteregaloSoap)(this)).Check(inValue);
            return retVal.Body.CheckResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EcommCheckResponse carteregaloSoap.EcommCheck(EcommCheckRequest request) {
            return base.Channel.EcommCheck(request);
        }
        
        public PromoEngine.ECRMWS.GiftCardOperationResult EcommCheck(string Username, string Password, string CardCode, string SessionID) {
            EcommCheckRequest inValue = new EcommCheckRequest();
            inValue.Body = new EcommCheckRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.CardCode = CardCode;
            inValue.Body.SessionID = SessionID;
            EcommCheckResponse retVal = ((carteregaloSoap)(this)).EcommCheck(inValue);
            return retVal.Body.EcommCheckResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EcommActivatePhisicalCardResponse carteregaloSoap.EcommActivatePhisicalCard(EcommActivatePhisicalCardRequest request) {
            return base.Channel.EcommActivatePhisicalCard(request);
        }
        
        public PromoEngine.ECRMWS.GiftCardOperationResult EcommActivatePhisicalCard(string Username, string Password, string CardCode, decimal RequiredAmount, string SessionID) {
            EcommActivatePhisicalCardRequest inValue = new EcommActivatePhisicalCardRequest();
            inValue.Body = new EcommActivatePhisicalCardRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.CardCode = CardCode;
            inValue.Body.RequiredAmount = RequiredAmount;
            inValue.Body.SessionID = SessionID;
            EcommActivatePhisicalCardResponse retVal = ((carteregaloSoap)(this)).EcommActivatePhisicalCard(inValue);
            return retVal.Body.EcommActivatePhisicalCardResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EcommActivatePhisicalCardWithCurrencyResponse carteregaloSoap.EcommActivatePhisicalCardWithCurrency(EcommActivatePhisicalCardWithCurrencyRequest request) {
            return base.Channel.EcommActivatePhisicalCardWithCurrency(request);
        }
        
        public PromoEngine.ECRMWS.GiftCardOperationResult EcommActivatePhisicalCardWithCurrency(string Username, string Password, string CardCode, decimal RequiredAmount, string CurrencyID, string SessionID) {
            EcommActivatePhisicalCardWithCurrencyRequest inValue = new EcommActivatePhisicalCardWithCurrencyRequest();
            inValue.Body = new EcommActivatePhisicalCardWithCurrencyRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.CardCode = CardCode;
            inValue.Body.RequiredAmount = RequiredAmount;
            inValue.Body.CurrencyID = CurrencyID;
            inValue.Body.SessionID = SessionID;
            EcommActivatePhisicalCardWithCurrencyResponse retVal = ((carteregaloSoap)(this)).EcommActivatePhisicalCardWithCurrency(inValue);
            return retVal.Body.EcommActivatePhisicalCardWithCurrencyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EcommBurnResponse carteregaloSoap.EcommBurn(EcommBurnRequest request) {
            return base.Channel.EcommBurn(request);
        }
        
        public PromoEngine.ECRMWS.GiftCardOperationResult EcommBurn(string Username, string Password, string CardCode, decimal Amount, string SessionID) {
            EcommBurnRequest inValue = new EcommBurnRequest();
            inValue.Body = new EcommBurnRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.CardCode = CardCode;
            inValue.Body.Amount = Amount;
            inValue.Body.SessionID = SessionID;
            EcommBurnResponse retVal = ((carteregaloSoap)(this)).EcommBurn(inValue);
            return retVal.Body.EcommBurnResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EcommBurnWithCurrencyResponse carteregaloSoap.EcommBurnWithCurrency(EcommBurnWithCurrencyRequest request) {
            return base.Channel.EcommBurnWithCurrency(request);
        }
        
        public PromoEngine.ECRMWS.GiftCardOperationResult EcommBurnWithCurrency(string Username, string Password, string CardCode, decimal Amount, string CurrencyID, string SessionID) {
            EcommBurnWithCurrencyRequest inValue = new EcommBurnWithCurrencyRequest();
            inValue.Body = new EcommBurnWithCurrencyRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.CardCode = CardCode;
            inValue.Body.Amount = Amount;
            inValue.Body.CurrencyID = CurrencyID;
            inValue.Body.SessionID = SessionID;
            EcommBurnWithCurrencyResponse retVal = ((carteregaloSoap)(this)).EcommBurnWithCurrency(inValue);
            return retVal.Body.EcommBurnWithCurrencyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EcommLockResponse carteregaloSoap.EcommLock(EcommLockRequest request) {
            return base.Channel.EcommLock(request);
        }
        
        public PromoEngine.ECRMWS.GiftCardHistoryResult EcommLock(string Username, string Password, string CardCode, decimal Amount, string SessionID) {
            EcommLockRequest inValue = new EcommLockRequest();
            inValue.Body = new EcommLockRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.CardCode = CardCode;
            inValue.Body.Amount = Amount;
            inValue.Body.SessionID = SessionID;
            EcommLockResponse retVal = ((carteregaloSoap)(this)).EcommLock(inValue);
            return retVal.Body.EcommLockResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EcommLockWithCurrencyResponse carteregaloSoap.EcommLockWithCurrency(EcommLockWithCurrencyRequest request) {
            return base.Channel.EcommLockWithCurrency(request);
        }
        
        public PromoEngine.ECRMWS.GiftCardHistoryResult EcommLockWithCurrency(string Username, string Password, string CardCode, decimal Amount, string CurrencyID, string SessionID) {
            EcommLockWithCurrencyRequest inValue = new EcommLockWithCurrencyRequest();
            inValue.Body = new EcommLockWithCurrencyRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.CardCode = CardCode;
            inValue.Body.Amount = Amount;
            inValue.Body.CurrencyID = CurrencyID;
            inValue.Body.SessionID = SessionID;
            EcommLockWithCurrencyResponse retVal = ((carteregaloSoap)(this)).EcommLockWithCurrency(inValue);
            return retVal.Body.EcommLockWithCurrencyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EcommUnlockResponse carteregaloSoap.EcommUnlock(EcommUnlockRequest request) {
            return base.Channel.EcommUnlock(request);
        }
        
        public PromoEngine.ECRMWS.GiftCardOperationResult EcommUnlock(string Username, string Password, string CardCode, decimal Amount, string UnlockCode, string SessionID) {
            EcommUnlockRequest inValue = new EcommUnlockRequest();
            inValue.Body = new EcommUnlockRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.CardCode = CardCode;
            inValue.Body.Amount = Amount;
            inValue.Body.UnlockCode = UnlockCode;
            inValue.Body.SessionID = SessionID;
            EcommUnlockResponse retVal = ((carteregaloSoap)(this)).EcommUnlock(inValue);
            return retVal.Body.EcommUnlockResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EcommUnlockWithCurrencyResponse carteregaloSoap.EcommUnlockWithCurrency(EcommUnlockWithCurrencyRequest request) {
            return base.Channel.EcommUnlockWithCurrency(request);
        }
        
        public PromoEngine.ECRMWS.GiftCardOperationResult EcommUnlockWithCurrency(string Username, string Password, string CardCode, decimal Amount, string CurrencyID, string UnlockCode, string SessionID) {
            EcommUnlockWithCurrencyRequest inValue = new EcommUnlockWithCurrencyRequest();
            inValue.Body = new EcommUnlockWithCurrencyRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.CardCode = CardCode;
            inValue.Body.Amount = Amount;
            inValue.Body.CurrencyID = CurrencyID;
            inValue.Body.UnlockCode = UnlockCode;
            inValue.Body.SessionID = SessionID;
            EcommUnlockWithCurrencyResponse retVal = ((carteregaloSoap)(this)).EcommUnlockWithCurrency(inValue);
            return retVal.Body.EcommUnlockWithCurrencyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EcommBurnLockedResponse carteregaloSoap.EcommBurnLocked(EcommBurnLockedRequest request) {
            return base.Channel.EcommBurnLocked(request);
        }
        
        public PromoEngine.ECRMWS.GiftCardOperationResult EcommBurnLocked(string Username, string Password, string CardCode, decimal Amount, string LockCode, string SessionID) {
            EcommBurnLockedRequest inValue = new EcommBurnLockedRequest();
            inValue.Body = new EcommBurnLockedRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.CardCode = CardCode;
            inValue.Body.Amount = Amount;
            inValue.Body.LockCode = LockCode;
            inValue.Body.SessionID = SessionID;
            EcommBurnLockedResponse retVal = ((carteregaloSoap)(this)).EcommBurnLocked(inValue);
            return retVal.Body.EcommBurnLockedResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EcommBurnLockedWithCurrencyResponse carteregaloSoap.EcommBurnLockedWithCurrency(EcommBurnLockedWithCurrencyRequest request) {
            return base.Channel.EcommBurnLockedWithCurrency(request);
        }
        
        public PromoEngine.ECRMWS.GiftCardOperationResult EcommBurnLockedWithCurrency(string Username, string Password, string CardCode, decimal Amount, string CurrencyID, string LockCode, string SessionID) {
            EcommBurnLockedWithCurrencyRequest inValue = new EcommBurnLockedWithCurrencyRequest();
            inValue.Body = new EcommBurnLockedWithCurrencyRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.CardCode = CardCode;
            inValue.Body.Amount = Amount;
            inValue.Body.CurrencyID = CurrencyID;
            inValue.Body.LockCode = LockCode;
            inValue.Body.SessionID = SessionID;
            EcommBurnLockedWithCurrencyResponse retVal = ((carteregaloSoap)(this)).EcommBurnLockedWithCurrency(inValue);
            return retVal.Body.EcommBurnLockedWithCurrencyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EcommGetLockResponse carteregaloSoap.EcommGetLock(EcommGetLockRequest request) {
            return base.Channel.EcommGetLock(request);
        }
        
        public PromoEngine.ECRMWS.GetLockResult EcommGetLock(string Username, string Password, string CardCode, string SessionID) {
            EcommGetLockRequest inValue = new EcommGetLockRequest();
            inValue.Body = new EcommGetLockRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.CardCode = CardCode;
            inValue.Body.SessionID = SessionID;
            EcommGetLockResponse retVal = ((carteregaloSoap)(this)).EcommGetLock(inValue);
            return retVal.Body.EcommGetLockResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EcommCreateRetailerResponse carteregaloSoap.EcommCreateRetailer(EcommCreateRetailerRequest request) {
            return base.Channel.EcommCreateRetailer(request);
        }
        
        public PromoEngine.ECRMWS.RetailerOperationResult EcommCreateRetailer(string Token, string RetailerName, string ShopName, int ShopId, string ShopCity, string ShopCounty, string ShopAddress, string ShopCap, string RetailerCategoryCode) {
            EcommCreateRetailerRequest inValue = new EcommCreateRetailerRequest();
            inValue.Body = new EcommCreateRetailerRequestBody();
            inValue.Body.Token = Token;
            inValue.Body.RetailerName = RetailerName;
            inValue.Body.ShopName = ShopName;
            inValue.Body.ShopId = ShopId;
            inValue.Body.ShopCity = ShopCity;
            inValue.Body.ShopCounty = ShopCounty;
            inValue.Body.ShopAddress = ShopAddress;
            inValue.Body.ShopCap = ShopCap;
            inValue.Body.RetailerCategoryCode = RetailerCategoryCode;
            EcommCreateRetailerResponse retVal = ((carteregaloSoap)(this)).EcommCreateRetailer(inValue);
            return retVal.Body.EcommCreateRetailerResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EcommCreateRetailerShopResponse carteregaloSoap.EcommCreateRetailerShop(EcommCreateRetailerShopRequest request) {
            return base.Channel.EcommCreateRetailerShop(request);
        }
        
        public PromoEngine.ECRMWS.RetailerOperationResult EcommCreateRetailerShop(string Token, string RetailerCode, string ShopName, int ShopId, string ShopCity, string ShopCounty, string ShopAddress, string ShopCap) {
            EcommCreateRetailerShopRequest inValue = new EcommCreateRetailerShopRequest();
            inValue.Body = new EcommCreateRetailerShopRequestBody();
            inValue.Body.Token = Token;
            inValue.Body.RetailerCode = RetailerCode;
            inValue.Body.ShopName = ShopName;
            inValue.Body.ShopId = ShopId;
            inValue.Body.ShopCity = ShopCity;
            inValue.Body.ShopCounty = ShopCounty;
            inValue.Body.ShopAddress = ShopAddress;
            inValue.Body.ShopCap = ShopCap;
            EcommCreateRetailerShopResponse retVal = ((carteregaloSoap)(this)).EcommCreateRetailerShop(inValue);
            return retVal.Body.EcommCreateRetailerShopResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EcommJoinRetailerShopNetworkResponse carteregaloSoap.EcommJoinRetailerShopNetwork(EcommJoinRetailerShopNetworkRequest request) {
            return base.Channel.EcommJoinRetailerShopNetwork(request);
        }
        
        public PromoEngine.ECRMWS.RetailerShopNetworkOperationResult EcommJoinRetailerShopNetwork(string Token, string Username, string Password, string NetworkCode) {
            EcommJoinRetailerShopNetworkRequest inValue = new EcommJoinRetailerShopNetworkRequest();
            inValue.Body = new EcommJoinRetailerShopNetworkRequestBody();
            inValue.Body.Token = Token;
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.NetworkCode = NetworkCode;
            EcommJoinRetailerShopNetworkResponse retVal = ((carteregaloSoap)(this)).EcommJoinRetailerShopNetwork(inValue);
            return retVal.Body.EcommJoinRetailerShopNetworkResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EcommUnjoinRetailerShopNetworkResponse carteregaloSoap.EcommUnjoinRetailerShopNetwork(EcommUnjoinRetailerShopNetworkRequest request) {
            return base.Channel.EcommUnjoinRetailerShopNetwork(request);
        }
        
        public PromoEngine.ECRMWS.RetailerShopNetworkOperationResult EcommUnjoinRetailerShopNetwork(string Token, string Username, string Password, string NetworkCode) {
            EcommUnjoinRetailerShopNetworkRequest inValue = new EcommUnjoinRetailerShopNetworkRequest();
            inValue.Body = new EcommUnjoinRetailerShopNetworkRequestBody();
            inValue.Body.Token = Token;
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.NetworkCode = NetworkCode;
            EcommUnjoinRetailerShopNetworkResponse retVal = ((carteregaloSoap)(this)).EcommUnjoinRetailerShopNetwork(inValue);
            return retVal.Body.EcommUnjoinRetailerShopNetworkResult;
        }
    }
}
