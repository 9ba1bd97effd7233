namespace WcfRmsService {
    
    public partial class RmsServiceClient : System.ServiceModel.ClientBase<IRmsService>, IRmsService {
        
        public event System.EventHandler<GetAwayfrommarketpriceFOCompletedEventArgs> GetAwayfrommarketpriceFOCompleted;
        
        public event System.EventHandler<GetTradeFoCtclCompletedEventArgs> GetTradeFoCtclCompleted;
        
        public event System.EventHandler<GetTradeEqCtclCompletedEventArgs> GetTradeEqCtclCompleted;
        
        public event System.EventHandler<GetCtclWiseEqCompletedEventArgs> GetCtclWiseEqCompleted;
        
        public event System.EventHandler<GetCtclWiseFoCompletedEventArgs> GetCtclWiseFoCompleted;
        
        public event System.EventHandler<GetCtclWiseEqNetCompletedEventArgs> GetCtclWiseEqNetCompleted;
        
        public event System.EventHandler<GetCtclWiseFoNetCompletedEventArgs> GetCtclWiseFoNetCompleted;
        
        public event System.EventHandler<GetExchangemarginDetailCompletedEventArgs> GetExchangemarginDetailCompleted;
        
        public event System.EventHandler<GetBanOpenPositionCompletedEventArgs> GetBanOpenPositionCompleted;
        
        public event System.EventHandler<GetBanOpenPositionExCompletedEventArgs> GetBanOpenPositionExCompleted;
        
        public event System.EventHandler<GetFoNetPositionClientSymbolCompletedEventArgs> GetFoNetPositionClientSymbolCompleted;
        
        public event System.EventHandler<GetFoNetPositionClientSymbolSegmentCompletedEventArgs> GetFoNetPositionClientSymbolSegmentCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> updateLimitCompleted;
        
        public event System.EventHandler<GetSymbolCompletedEventArgs> GetSymbolCompleted;
        
        public event System.EventHandler<GetDblinkCompletedEventArgs> GetDblinkCompleted;
        
        public event System.EventHandler<UpdateDepositCompletedEventArgs> UpdateDepositCompleted;
        
        public event System.EventHandler<UpdateDepositExchangeCompletedEventArgs> UpdateDepositExchangeCompleted;
        
        public event System.EventHandler<UpdateDematCompletedEventArgs> UpdateDematCompleted;
        
        public event System.EventHandler<GetLoginCompletedEventArgs> GetLoginCompleted;
        
        public event System.EventHandler<GetDepositChangeCompletedEventArgs> GetDepositChangeCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> GetRemarksCompleted;
        
        public event System.EventHandler<GetRemarksClientCompletedEventArgs> GetRemarksClientCompleted;
        
        public event System.EventHandler<GetIndexCompletedEventArgs> GetIndexCompleted;
        
        public event System.EventHandler<GetLastTradeTimeCompletedEventArgs> GetLastTradeTimeCompleted;
        
        public event System.EventHandler<GetClientCompletedEventArgs> GetClientCompleted;
        
        public event System.EventHandler<GetTradeEQSearchCompletedEventArgs> GetTradeEQSearchCompleted;
        
        public event System.EventHandler<GetTradeFOSearchCompletedEventArgs> GetTradeFOSearchCompleted;
        
        public event System.EventHandler<GetTerminalWiseLimitEqCompletedEventArgs> GetTerminalWiseLimitEqCompleted;
        
        public event System.EventHandler<GetTerminalWiseLimitFoCompletedEventArgs> GetTerminalWiseLimitFoCompleted;
        
        public event System.EventHandler<GetTerminalWiseEqCompletedEventArgs> GetTerminalWiseEqCompleted;
        
        public event System.EventHandler<GetTerminalWiseFoCompletedEventArgs> GetTerminalWiseFoCompleted;
        
        public event System.EventHandler<GetTerminalWiseEqNetCompletedEventArgs> GetTerminalWiseEqNetCompleted;
        
        public event System.EventHandler<GetTerminalWiseFoNetCompletedEventArgs> GetTerminalWiseFoNetCompleted;
        
        public event System.EventHandler<GetMarginCompletedEventArgs> GetMarginCompleted;
        
        public event System.EventHandler<GetMarginSummaryCompletedEventArgs> GetMarginSummaryCompleted;
        
        public event System.EventHandler<GetMarginExchangeCompletedEventArgs> GetMarginExchangeCompleted;
        
        public event System.EventHandler<GetMarginExCompletedEventArgs> GetMarginExCompleted;
        
        public event System.EventHandler<GetMarginExchangeExCompletedEventArgs> GetMarginExchangeExCompleted;
        
        public event System.EventHandler<GetCombineNetPositionCompletedEventArgs> GetCombineNetPositionCompleted;
        
        public event System.EventHandler<GetCombineNetPositionDeltaCompletedEventArgs> GetCombineNetPositionDeltaCompleted;
        
        public event System.EventHandler<GetCombineNetPositionDeltaDetailCompletedEventArgs> GetCombineNetPositionDeltaDetailCompleted;
        
        public event System.EventHandler<GetCombineNetPositionDeltaSymbolCompletedEventArgs> GetCombineNetPositionDeltaSymbolCompleted;
        
        public event System.EventHandler<GetCombineNetPositionDeltaSegmentCompletedEventArgs> GetCombineNetPositionDeltaSegmentCompleted;
        
        public event System.EventHandler<GetCombineNetPositionDeltaMainCompletedEventArgs> GetCombineNetPositionDeltaMainCompleted;
        
        public event System.EventHandler<GetCombineNetPositionClientCompletedEventArgs> GetCombineNetPositionClientCompleted;
        
        public event System.EventHandler<GetMainViewCompletedEventArgs> GetMainViewCompleted;
        
        public event System.EventHandler<GetMainViewNotCompletedEventArgs> GetMainViewNotCompleted;
        
        public event System.EventHandler<GetEqNetPositionCompletedEventArgs> GetEqNetPositionCompleted;
        
        public event System.EventHandler<GetEqNetPositionExCompletedEventArgs> GetEqNetPositionExCompleted;
        
        public event System.EventHandler<GetEqHolNetPositionCompletedEventArgs> GetEqHolNetPositionCompleted;
        
        public event System.EventHandler<GetEqHolNetPositionExCompletedEventArgs> GetEqHolNetPositionExCompleted;
        
        public event System.EventHandler<GetFoNetPositionCompletedEventArgs> GetFoNetPositionCompleted;
        
        public event System.EventHandler<GetBanFoNetPositionCompletedEventArgs> GetBanFoNetPositionCompleted;
        
        public event System.EventHandler<GetFoNetPositionExCompletedEventArgs> GetFoNetPositionExCompleted;
        
        public event System.EventHandler<GetBanFoNetPositionExCompletedEventArgs> GetBanFoNetPositionExCompleted;
        
        public event System.EventHandler<GetTradeViewEqCompletedEventArgs> GetTradeViewEqCompleted;
        
        public event System.EventHandler<GetTradeViewFoCompletedEventArgs> GetTradeViewFoCompleted;
        
        public event System.EventHandler<GetTradeEqCompletedEventArgs> GetTradeEqCompleted;
        
        public event System.EventHandler<GetTradeFoCompletedEventArgs> GetTradeFoCompleted;
        
        public event System.EventHandler<GetTradeViewEqModifyCompletedEventArgs> GetTradeViewEqModifyCompleted;
        
        public event System.EventHandler<GetTradeViewFoModifyCompletedEventArgs> GetTradeViewFoModifyCompleted;
        
        public event System.EventHandler<GetTradeFoClientCompletedEventArgs> GetTradeFoClientCompleted;
        
        public event System.EventHandler<GetTradeFoTerminalCompletedEventArgs> GetTradeFoTerminalCompleted;
        
        public event System.EventHandler<GetTradeFoClientModifyCompletedEventArgs> GetTradeFoClientModifyCompleted;
        
        public event System.EventHandler<GetTradeEqClientModifyCompletedEventArgs> GetTradeEqClientModifyCompleted;
        
        public event System.EventHandler<GetMarginClientCompletedEventArgs> GetMarginClientCompleted;
        
        public event System.EventHandler<GetMarginUciClientCompletedEventArgs> GetMarginUciClientCompleted;
        
        public event System.EventHandler<GetEqNetPositionClientCompletedEventArgs> GetEqNetPositionClientCompleted;
        
        public event System.EventHandler<GetFoNetPositionClientCompletedEventArgs> GetFoNetPositionClientCompleted;
        
        public event System.EventHandler<GetFoNetPositionClientExCompletedEventArgs> GetFoNetPositionClientExCompleted;
        
        public event System.EventHandler<GetTradeEqClientCompletedEventArgs> GetTradeEqClientCompleted;
        
        public event System.EventHandler<GetTradeEqTerminalCompletedEventArgs> GetTradeEqTerminalCompleted;
        
        public event System.EventHandler<GetHoldingCompletedEventArgs> GetHoldingCompleted;
        
        public event System.EventHandler<GetHoldingExCompletedEventArgs> GetHoldingExCompleted;
        
        public event System.EventHandler<GetHoldingValueCompletedEventArgs> GetHoldingValueCompleted;
        
        public event System.EventHandler<GetHoldingValueExCompletedEventArgs> GetHoldingValueExCompleted;
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        public WcfRmsService.ScripDetail[] GetScripMaster(string sSegment) {
            return base.Channel.GetScripMaster(sSegment);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetScripMaster(string sSegment, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetScripMaster(sSegment, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.ScripDetail[] EndGetScripMaster(System.IAsyncResult result) {
            return base.Channel.EndGetScripMaster(result);
        }
        
        private System.IAsyncResult OnBeginGetScripMaster(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sSegment = ((string)(inValues[0]));
            return this.BeginGetScripMaster(sSegment, callback, asyncState);
        }
        
        private object[] OnEndGetScripMaster(System.IAsyncResult result) {
            WcfRmsService.ScripDetail[] retVal = this.EndGetScripMaster(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetScripMasterCompleted(object state) {
            if ((this.GetScripMasterCompleted != null)) {
                System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetScripMasterCompleted(this, new GetScripMasterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        public void GetScripMasterAsync(string sSegment) {
            this.GetScripMasterAsync(sSegment, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        public void GetScripMasterAsync(string sSegment, object userState) {
            if ((this.onBeginGetScripMasterDelegate == null)) {
                this.onBeginGetScripMasterDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.BeginOperationDelegate(this.OnBeginGetScripMaster);
            }
            if ((this.onEndGetScripMasterDelegate == null)) {
                this.onEndGetScripMasterDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.EndOperationDelegate(this.OnEndGetScripMaster);
            }
            if ((this.onGetScripMasterCompletedDelegate == null)) {
                this.onGetScripMasterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetScripMasterCompleted);
            }
            base.InvokeAsync(this.onBeginGetScripMasterDelegate, new object[] {
                        sSegment}, this.onEndGetScripMasterDelegate, this.onGetScripMasterCompletedDelegate, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        public WcfRmsService.MainView[] GetMainViewFoEx(string sExchange, string userinfo, string UserName) {
            return base.Channel.GetMainViewFoEx(sExchange, userinfo, UserName);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMainViewFoEx(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMainViewFoEx(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.MainView[] EndGetMainViewFoEx(System.IAsyncResult result) {
            return base.Channel.EndGetMainViewFoEx(result);
        }
        
        private System.IAsyncResult OnBeginGetMainViewFoEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string userinfo = ((string)(inValues[1]));
            string UserName = ((string)(inValues[2]));
            return this.BeginGetMainViewFoEx(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        private object[] OnEndGetMainViewFoEx(System.IAsyncResult result) {
            WcfRmsService.MainView[] retVal = this.EndGetMainViewFoEx(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMainViewFoExCompleted(object state) {
            if ((this.GetMainViewFoExCompleted != null)) {
                System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMainViewFoExCompleted(this, new GetMainViewFoExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        public void GetMainViewFoExAsync(string sExchange, string userinfo, string UserName) {
            this.GetMainViewFoExAsync(sExchange, userinfo, UserName, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        public void GetMainViewFoExAsync(string sExchange, string userinfo, string UserName, object userState) {
            if ((this.onBeginGetMainViewFoExDelegate == null)) {
                this.onBeginGetMainViewFoExDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.BeginOperationDelegate(this.OnBeginGetMainViewFoEx);
            }
            if ((this.onEndGetMainViewFoExDelegate == null)) {
                this.onEndGetMainViewFoExDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.EndOperationDelegate(this.OnEndGetMainViewFoEx);
            }
            if ((this.onGetMainViewFoExCompletedDelegate == null)) {
                this.onGetMainViewFoExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMainViewFoExCompleted);
            }
            base.InvokeAsync(this.onBeginGetMainViewFoExDelegate, new object[] {
                        sExchange,
                        userinfo,
                        UserName}, this.onEndGetMainViewFoExDelegate, this.onGetMainViewFoExCompletedDelegate, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        public WcfRmsService.MainView[] GetMainViewEqEx(string sExchange, string userinfo, string UserName) {
            return base.Channel.GetMainViewEqEx(sExchange, userinfo, UserName);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMainViewEqEx(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMainViewEqEx(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.MainView[] EndGetMainViewEqEx(System.IAsyncResult result) {
            return base.Channel.EndGetMainViewEqEx(result);
        }
        
        private System.IAsyncResult OnBeginGetMainViewEqEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string userinfo = ((string)(inValues[1]));
            string UserName = ((string)(inValues[2]));
            return this.BeginGetMainViewEqEx(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        private object[] OnEndGetMainViewEqEx(System.IAsyncResult result) {
            WcfRmsService.MainView[] retVal = this.EndGetMainViewEqEx(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMainViewEqExCompleted(object state) {
            if ((this.GetMainViewEqExCompleted != null)) {
                System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMainViewEqExCompleted(this, new GetMainViewEqExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        public void GetMainViewEqExAsync(string sExchange, string userinfo, string UserName) {
            this.GetMainViewEqExAsync(sExchange, userinfo, UserName, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        public void GetMainViewEqExAsync(string sExchange, string userinfo, string UserName, object userState) {
            if ((this.onBeginGetMainViewEqExDelegate == null)) {
                this.onBeginGetMainViewEqExDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.BeginOperationDelegate(this.OnBeginGetMainViewEqEx);
            }
            if ((this.onEndGetMainViewEqExDelegate == null)) {
                this.onEndGetMainViewEqExDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.EndOperationDelegate(this.OnEndGetMainViewEqEx);
            }
            if ((this.onGetMainViewEqExCompletedDelegate == null)) {
                this.onGetMainViewEqExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMainViewEqExCompleted);
            }
            base.InvokeAsync(this.onBeginGetMainViewEqExDelegate, new object[] {
                        sExchange,
                        userinfo,
                        UserName}, this.onEndGetMainViewEqExDelegate, this.onGetMainViewEqExCompletedDelegate, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        public WcfRmsService.MarginGraphFo[] GetGraphDataFo(string sExchange, string sClient) {
            return base.Channel.GetGraphDataFo(sExchange, sClient);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetGraphDataFo(string sExchange, string sClient, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGraphDataFo(sExchange, sClient, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.MarginGraphFo[] EndGetGraphDataFo(System.IAsyncResult result) {
            return base.Channel.EndGetGraphDataFo(result);
        }
        
        private System.IAsyncResult OnBeginGetGraphDataFo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string sClient = ((string)(inValues[1]));
            return this.BeginGetGraphDataFo(sExchange, sClient, callback, asyncState);
        }
        
        private object[] OnEndGetGraphDataFo(System.IAsyncResult result) {
            WcfRmsService.MarginGraphFo[] retVal = this.EndGetGraphDataFo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetGraphDataFoCompleted(object state) {
            if ((this.GetGraphDataFoCompleted != null)) {
                System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetGraphDataFoCompleted(this, new GetGraphDataFoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        public void GetGraphDataFoAsync(string sExchange, string sClient) {
            this.GetGraphDataFoAsync(sExchange, sClient, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        public void GetGraphDataFoAsync(string sExchange, string sClient, object userState) {
            if ((this.onBeginGetGraphDataFoDelegate == null)) {
                this.onBeginGetGraphDataFoDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.BeginOperationDelegate(this.OnBeginGetGraphDataFo);
            }
            if ((this.onEndGetGraphDataFoDelegate == null)) {
                this.onEndGetGraphDataFoDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.EndOperationDelegate(this.OnEndGetGraphDataFo);
            }
            if ((this.onGetGraphDataFoCompletedDelegate == null)) {
                this.onGetGraphDataFoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGraphDataFoCompleted);
            }
            base.InvokeAsync(this.onBeginGetGraphDataFoDelegate, new object[] {
                        sExchange,
                        sClient}, this.onEndGetGraphDataFoDelegate, this.onGetGraphDataFoCompletedDelegate, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        public WcfRmsService.TradeFO[] GetSameTradeNumberFO(string sExchange, string userinfo, string UserName) {
            return base.Channel.GetSameTradeNumberFO(sExchange, userinfo, UserName);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSameTradeNumberFO(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSameTradeNumberFO(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.TradeFO[] EndGetSameTradeNumberFO(System.IAsyncResult result) {
            return base.Channel.EndGetSameTradeNumberFO(result);
        }
        
        private System.IAsyncResult OnBeginGetSameTradeNumberFO(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string userinfo = ((string)(inValues[1]));
            string UserName = ((string)(inValues[2]));
            return this.BeginGetSameTradeNumberFO(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        private object[] OnEndGetSameTradeNumberFO(System.IAsyncResult result) {
            WcfRmsService.TradeFO[] retVal = this.EndGetSameTradeNumberFO(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSameTradeNumberFOCompleted(object state) {
            if ((this.GetSameTradeNumberFOCompleted != null)) {
                System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSameTradeNumberFOCompleted(this, new GetSameTradeNumberFOCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        public void GetSameTradeNumberFOAsync(string sExchange, string userinfo, string UserName) {
            this.GetSameTradeNumberFOAsync(sExchange, userinfo, UserName, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        public void GetSameTradeNumberFOAsync(string sExchange, string userinfo, string UserName, object userState) {
            if ((this.onBeginGetSameTradeNumberFODelegate == null)) {
                this.onBeginGetSameTradeNumberFODelegate = new System.ServiceModel.ClientBase<global::IRmsService>.BeginOperationDelegate(this.OnBeginGetSameTradeNumberFO);
            }
            if ((this.onEndGetSameTradeNumberFODelegate == null)) {
                this.onEndGetSameTradeNumberFODelegate = new System.ServiceModel.ClientBase<global::IRmsService>.EndOperationDelegate(this.OnEndGetSameTradeNumberFO);
            }
            if ((this.onGetSameTradeNumberFOCompletedDelegate == null)) {
                this.onGetSameTradeNumberFOCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSameTradeNumberFOCompleted);
            }
            base.InvokeAsync(this.onBeginGetSameTradeNumberFODelegate, new object[] {
                        sExchange,
                        userinfo,
                        UserName}, this.onEndGetSameTradeNumberFODelegate, this.onGetSameTradeNumberFOCompletedDelegate, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        public WcfRmsService.MarketToVolumePer[] GetVolumeToMarketPer(string sExchange, string userinfo, string UserName) {
            return base.Channel.GetVolumeToMarketPer(sExchange, userinfo, UserName);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetVolumeToMarketPer(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetVolumeToMarketPer(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.MarketToVolumePer[] EndGetVolumeToMarketPer(System.IAsyncResult result) {
            return base.Channel.EndGetVolumeToMarketPer(result);
        }
        
        private System.IAsyncResult OnBeginGetVolumeToMarketPer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string userinfo = ((string)(inValues[1]));
            string UserName = ((string)(inValues[2]));
            return this.BeginGetVolumeToMarketPer(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        private object[] OnEndGetVolumeToMarketPer(System.IAsyncResult result) {
            WcfRmsService.MarketToVolumePer[] retVal = this.EndGetVolumeToMarketPer(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetVolumeToMarketPerCompleted(object state) {
            if ((this.GetVolumeToMarketPerCompleted != null)) {
                System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVolumeToMarketPerCompleted(this, new GetVolumeToMarketPerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        public void GetVolumeToMarketPerAsync(string sExchange, string userinfo, string UserName) {
            this.GetVolumeToMarketPerAsync(sExchange, userinfo, UserName, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        public void GetVolumeToMarketPerAsync(string sExchange, string userinfo, string UserName, object userState) {
            if ((this.onBeginGetVolumeToMarketPerDelegate == null)) {
                this.onBeginGetVolumeToMarketPerDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.BeginOperationDelegate(this.OnBeginGetVolumeToMarketPer);
            }
            if ((this.onEndGetVolumeToMarketPerDelegate == null)) {
                this.onEndGetVolumeToMarketPerDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.EndOperationDelegate(this.OnEndGetVolumeToMarketPer);
            }
            if ((this.onGetVolumeToMarketPerCompletedDelegate == null)) {
                this.onGetVolumeToMarketPerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetVolumeToMarketPerCompleted);
            }
            base.InvokeAsync(this.onBeginGetVolumeToMarketPerDelegate, new object[] {
                        sExchange,
                        userinfo,
                        UserName}, this.onEndGetVolumeToMarketPerDelegate, this.onGetVolumeToMarketPerCompletedDelegate, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        public WcfRmsService.TradeEQ[] GetSameTradeNumberEQ(string sExchange, string userinfo, string UserName) {
            return base.Channel.GetSameTradeNumberEQ(sExchange, userinfo, UserName);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSameTradeNumberEQ(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSameTradeNumberEQ(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.TradeEQ[] EndGetSameTradeNumberEQ(System.IAsyncResult result) {
            return base.Channel.EndGetSameTradeNumberEQ(result);
        }
        
        private System.IAsyncResult OnBeginGetSameTradeNumberEQ(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string userinfo = ((string)(inValues[1]));
            string UserName = ((string)(inValues[2]));
            return this.BeginGetSameTradeNumberEQ(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        private object[] OnEndGetSameTradeNumberEQ(System.IAsyncResult result) {
            WcfRmsService.TradeEQ[] retVal = this.EndGetSameTradeNumberEQ(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSameTradeNumberEQCompleted(object state) {
            if ((this.GetSameTradeNumberEQCompleted != null)) {
                System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSameTradeNumberEQCompleted(this, new GetSameTradeNumberEQCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        public void GetSameTradeNumberEQAsync(string sExchange, string userinfo, string UserName) {
            this.GetSameTradeNumberEQAsync(sExchange, userinfo, UserName, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        public void GetSameTradeNumberEQAsync(string sExchange, string userinfo, string UserName, object userState) {
            if ((this.onBeginGetSameTradeNumberEQDelegate == null)) {
                this.onBeginGetSameTradeNumberEQDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.BeginOperationDelegate(this.OnBeginGetSameTradeNumberEQ);
            }
            if ((this.onEndGetSameTradeNumberEQDelegate == null)) {
                this.onEndGetSameTradeNumberEQDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.EndOperationDelegate(this.OnEndGetSameTradeNumberEQ);
            }
            if ((this.onGetSameTradeNumberEQCompletedDelegate == null)) {
                this.onGetSameTradeNumberEQCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSameTradeNumberEQCompleted);
            }
            base.InvokeAsync(this.onBeginGetSameTradeNumberEQDelegate, new object[] {
                        sExchange,
                        userinfo,
                        UserName}, this.onEndGetSameTradeNumberEQDelegate, this.onGetSameTradeNumberEQCompletedDelegate, userState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        public WcfRmsService.TradeEQ[] GetLargeTradeEQ(string sExchange, string userinfo, string UserName) {
            return base.Channel.GetLargeTradeEQ(sExchange, userinfo, UserName);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLargeTradeEQ(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLargeTradeEQ(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.TradeEQ[] EndGetLargeTradeEQ(System.IAsyncResult result) {
            return base.Channel.EndGetLargeTradeEQ(result);
        }
        
        private System.IAsyncResult OnBeginGetLargeTradeEQ(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string userinfo = ((string)(inValues[1]));
            string UserName = ((string)(inValues[2]));
            return this.BeginGetLargeTradeEQ(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        private object[] OnEndGetLargeTradeEQ(System.IAsyncResult result) {
            WcfRmsService.TradeEQ[] retVal = this.EndGetLargeTradeEQ(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLargeTradeEQCompleted(object state) {
            if ((this.GetLargeTradeEQCompleted != null)) {
                System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLargeTradeEQCompleted(this, new GetLargeTradeEQCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
        public void GetLargeTradeEQAsync(string sExchange, string userinfo, string UserName) {
            this.GetLargeTradeEQAsync(sExchange, userinfo, UserName, null);
        }
    }
}
