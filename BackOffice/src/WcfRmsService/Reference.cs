namespace WcfRmsService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class Symmbol {
        
        private string instrumentField;
        
        private string companyNameField;
        
        private string expiryYearField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Instrument {
            get {
                return this.instrumentField;
            }
            set {
                this.instrumentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ExpiryYear {
            get {
                return this.expiryYearField;
            }
            set {
                this.expiryYearField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class Dblink {
        
        private string dbNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string DbName {
            get {
                return this.dbNameField;
            }
            set {
                this.dbNameField = value;
            }
        }
    }
}

namespace WcfRmsService {
    /// <remarks/>
    public partial class RmsServiceClient : System.ServiceModel.ClientBase<IRmsService>, IRmsService {
        
        /// <remarks/>
        public void GetExchangemarginDetailAsync(string sExchange, object userState) {
            if ((this.onBeginGetExchangemarginDetailDelegate == null)) {
                this.onBeginGetExchangemarginDetailDelegate = new BeginOperationDelegate(this.OnBeginGetExchangemarginDetail);
            }
            if ((this.onEndGetExchangemarginDetailDelegate == null)) {
                this.onEndGetExchangemarginDetailDelegate = new EndOperationDelegate(this.OnEndGetExchangemarginDetail);
            }
            if ((this.onGetExchangemarginDetailCompletedDelegate == null)) {
                this.onGetExchangemarginDetailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetExchangemarginDetailCompleted);
            }
            base.InvokeAsync(this.onBeginGetExchangemarginDetailDelegate, new object[] {
                        sExchange}, this.onEndGetExchangemarginDetailDelegate, this.onGetExchangemarginDetailCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public WcfRmsService.cBanPosition[] GetBanOpenPosition(string userinfo, string UserName) {
            return base.Channel.GetBanOpenPosition(userinfo, UserName);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetBanOpenPosition(string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBanOpenPosition(userinfo, UserName, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.cBanPosition[] EndGetBanOpenPosition(System.IAsyncResult result) {
            return base.Channel.EndGetBanOpenPosition(result);
        }
        
        private System.IAsyncResult OnBeginGetBanOpenPosition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userinfo = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            return this.BeginGetBanOpenPosition(userinfo, UserName, callback, asyncState);
        }
        
        private object[] OnEndGetBanOpenPosition(System.IAsyncResult result) {
            WcfRmsService.cBanPosition[] retVal = this.EndGetBanOpenPosition(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBanOpenPositionCompleted(object state) {
            if ((this.GetBanOpenPositionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetBanOpenPositionCompleted(this, new GetBanOpenPositionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetBanOpenPositionAsync(string userinfo, string UserName) {
            this.GetBanOpenPositionAsync(userinfo, UserName, null);
        }
        
        /// <remarks/>
        public void GetBanOpenPositionAsync(string userinfo, string UserName, object userState) {
            if ((this.onBeginGetBanOpenPositionDelegate == null)) {
                this.onBeginGetBanOpenPositionDelegate = new BeginOperationDelegate(this.OnBeginGetBanOpenPosition);
            }
            if ((this.onEndGetBanOpenPositionDelegate == null)) {
                this.onEndGetBanOpenPositionDelegate = new EndOperationDelegate(this.OnEndGetBanOpenPosition);
            }
            if ((this.onGetBanOpenPositionCompletedDelegate == null)) {
                this.onGetBanOpenPositionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBanOpenPositionCompleted);
            }
            base.InvokeAsync(this.onBeginGetBanOpenPositionDelegate, new object[] {
                        userinfo,
                        UserName}, this.onEndGetBanOpenPositionDelegate, this.onGetBanOpenPositionCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public WcfRmsService.cBanPosition[] GetBanOpenPositionEx(string sExchange, string userinfo, string UserName) {
            return base.Channel.GetBanOpenPositionEx(sExchange, userinfo, UserName);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetBanOpenPositionEx(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBanOpenPositionEx(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.cBanPosition[] EndGetBanOpenPositionEx(System.IAsyncResult result) {
            return base.Channel.EndGetBanOpenPositionEx(result);
        }
        
        private System.IAsyncResult OnBeginGetBanOpenPositionEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string userinfo = ((string)(inValues[1]));
            string UserName = ((string)(inValues[2]));
            return this.BeginGetBanOpenPositionEx(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        private object[] OnEndGetBanOpenPositionEx(System.IAsyncResult result) {
            WcfRmsService.cBanPosition[] retVal = this.EndGetBanOpenPositionEx(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBanOpenPositionExCompleted(object state) {
            if ((this.GetBanOpenPositionExCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetBanOpenPositionExCompleted(this, new GetBanOpenPositionExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetBanOpenPositionExAsync(string sExchange, string userinfo, string UserName) {
            this.GetBanOpenPositionExAsync(sExchange, userinfo, UserName, null);
        }
        
        /// <remarks/>
        public void GetBanOpenPositionExAsync(string sExchange, string userinfo, string UserName, object userState) {
            if ((this.onBeginGetBanOpenPositionExDelegate == null)) {
                this.onBeginGetBanOpenPositionExDelegate = new BeginOperationDelegate(this.OnBeginGetBanOpenPositionEx);
            }
            if ((this.onEndGetBanOpenPositionExDelegate == null)) {
                this.onEndGetBanOpenPositionExDelegate = new EndOperationDelegate(this.OnEndGetBanOpenPositionEx);
            }
            if ((this.onGetBanOpenPositionExCompletedDelegate == null)) {
                this.onGetBanOpenPositionExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBanOpenPositionExCompleted);
            }
            base.InvokeAsync(this.onBeginGetBanOpenPositionExDelegate, new object[] {
                        sExchange,
                        userinfo,
                        UserName}, this.onEndGetBanOpenPositionExDelegate, this.onGetBanOpenPositionExCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public WcfRmsService.FoNetPosition[] GetFoNetPositionClientSymbol(string sClient, string Symbol) {
            return base.Channel.GetFoNetPositionClientSymbol(sClient, Symbol);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetFoNetPositionClientSymbol(string sClient, string Symbol, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFoNetPositionClientSymbol(sClient, Symbol, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.FoNetPosition[] EndGetFoNetPositionClientSymbol(System.IAsyncResult result) {
            return base.Channel.EndGetFoNetPositionClientSymbol(result);
        }
        
        private System.IAsyncResult OnBeginGetFoNetPositionClientSymbol(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sClient = ((string)(inValues[0]));
            string Symbol = ((string)(inValues[1]));
            return this.BeginGetFoNetPositionClientSymbol(sClient, Symbol, callback, asyncState);
        }
        
        private object[] OnEndGetFoNetPositionClientSymbol(System.IAsyncResult result) {
            WcfRmsService.FoNetPosition[] retVal = this.EndGetFoNetPositionClientSymbol(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFoNetPositionClientSymbolCompleted(object state) {
            if ((this.GetFoNetPositionClientSymbolCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetFoNetPositionClientSymbolCompleted(this, new GetFoNetPositionClientSymbolCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetFoNetPositionClientSymbolAsync(string sClient, string Symbol) {
            this.GetFoNetPositionClientSymbolAsync(sClient, Symbol, null);
        }
        
        /// <remarks/>
        public void GetFoNetPositionClientSymbolAsync(string sClient, string Symbol, object userState) {
            if ((this.onBeginGetFoNetPositionClientSymbolDelegate == null)) {
                this.onBeginGetFoNetPositionClientSymbolDelegate = new BeginOperationDelegate(this.OnBeginGetFoNetPositionClientSymbol);
            }
            if ((this.onEndGetFoNetPositionClientSymbolDelegate == null)) {
                this.onEndGetFoNetPositionClientSymbolDelegate = new EndOperationDelegate(this.OnEndGetFoNetPositionClientSymbol);
            }
            if ((this.onGetFoNetPositionClientSymbolCompletedDelegate == null)) {
                this.onGetFoNetPositionClientSymbolCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFoNetPositionClientSymbolCompleted);
            }
            base.InvokeAsync(this.onBeginGetFoNetPositionClientSymbolDelegate, new object[] {
                        sClient,
                        Symbol}, this.onEndGetFoNetPositionClientSymbolDelegate, this.onGetFoNetPositionClientSymbolCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public WcfRmsService.FoNetPosition[] GetFoNetPositionClientSymbolSegment(string sClient, string Symbol, string Segment) {
            return base.Channel.GetFoNetPositionClientSymbolSegment(sClient, Symbol, Segment);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetFoNetPositionClientSymbolSegment(string sClient, string Symbol, string Segment, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFoNetPositionClientSymbolSegment(sClient, Symbol, Segment, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.FoNetPosition[] EndGetFoNetPositionClientSymbolSegment(System.IAsyncResult result) {
            return base.Channel.EndGetFoNetPositionClientSymbolSegment(result);
        }
        
        private System.IAsyncResult OnBeginGetFoNetPositionClientSymbolSegment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sClient = ((string)(inValues[0]));
            string Symbol = ((string)(inValues[1]));
            string Segment = ((string)(inValues[2]));
            return this.BeginGetFoNetPositionClientSymbolSegment(sClient, Symbol, Segment, callback, asyncState);
        }
        
        private object[] OnEndGetFoNetPositionClientSymbolSegment(System.IAsyncResult result) {
            WcfRmsService.FoNetPosition[] retVal = this.EndGetFoNetPositionClientSymbolSegment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFoNetPositionClientSymbolSegmentCompleted(object state) {
            if ((this.GetFoNetPositionClientSymbolSegmentCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetFoNetPositionClientSymbolSegmentCompleted(this, new GetFoNetPositionClientSymbolSegmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetFoNetPositionClientSymbolSegmentAsync(string sClient, string Symbol, string Segment) {
            this.GetFoNetPositionClientSymbolSegmentAsync(sClient, Symbol, Segment, null);
        }
        
        /// <remarks/>
        public void GetFoNetPositionClientSymbolSegmentAsync(string sClient, string Symbol, string Segment, object userState) {
            if ((this.onBeginGetFoNetPositionClientSymbolSegmentDelegate == null)) {
                this.onBeginGetFoNetPositionClientSymbolSegmentDelegate = new BeginOperationDelegate(this.OnBeginGetFoNetPositionClientSymbolSegment);
            }
            if ((this.onEndGetFoNetPositionClientSymbolSegmentDelegate == null)) {
                this.onEndGetFoNetPositionClientSymbolSegmentDelegate = new EndOperationDelegate(this.OnEndGetFoNetPositionClientSymbolSegment);
            }
            if ((this.onGetFoNetPositionClientSymbolSegmentCompletedDelegate == null)) {
                this.onGetFoNetPositionClientSymbolSegmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFoNetPositionClientSymbolSegmentCompleted);
            }
            base.InvokeAsync(this.onBeginGetFoNetPositionClientSymbolSegmentDelegate, new object[] {
                        sClient,
                        Symbol,
                        Segment}, this.onEndGetFoNetPositionClientSymbolSegmentDelegate, this.onGetFoNetPositionClientSymbolSegmentCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public void updateLimit(string Seg, string UsrId, double Bypprm, double Sellprm, double Buylmt, double Selllmt, double Bypprmo, double Sellprmo, double Buylmto, double Selllmto, string Descr, string Typ, string Oprateid) {
            base.Channel.updateLimit(Seg, UsrId, Bypprm, Sellprm, Buylmt, Selllmt, Bypprmo, Sellprmo, Buylmto, Selllmto, Descr, Typ, Oprateid);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateLimit(string Seg, string UsrId, double Bypprm, double Sellprm, double Buylmt, double Selllmt, double Bypprmo, double Sellprmo, double Buylmto, double Selllmto, string Descr, string Typ, string Oprateid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdateLimit(Seg, UsrId, Bypprm, Sellprm, Buylmt, Selllmt, Bypprmo, Sellprmo, Buylmto, Selllmto, Descr, Typ, Oprateid, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndupdateLimit(System.IAsyncResult result) {
            base.Channel.EndupdateLimit(result);
        }
        
        private System.IAsyncResult OnBeginupdateLimit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Seg = ((string)(inValues[0]));
            string UsrId = ((string)(inValues[1]));
            double Bypprm = ((double)(inValues[2]));
            double Sellprm = ((double)(inValues[3]));
            double Buylmt = ((double)(inValues[4]));
            double Selllmt = ((double)(inValues[5]));
            double Bypprmo = ((double)(inValues[6]));
            double Sellprmo = ((double)(inValues[7]));
            double Buylmto = ((double)(inValues[8]));
            double Selllmto = ((double)(inValues[9]));
            string Descr = ((string)(inValues[10]));
            string Typ = ((string)(inValues[11]));
            string Oprateid = ((string)(inValues[12]));
            return this.BeginupdateLimit(Seg, UsrId, Bypprm, Sellprm, Buylmt, Selllmt, Bypprmo, Sellprmo, Buylmto, Selllmto, Descr, Typ, Oprateid, callback, asyncState);
        }
        
        private object[] OnEndupdateLimit(System.IAsyncResult result) {
            this.EndupdateLimit(result);
            return null;
        }
        
        private void OnupdateLimitCompleted(object state) {
            if ((this.updateLimitCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.updateLimitCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void updateLimitAsync(string Seg, string UsrId, double Bypprm, double Sellprm, double Buylmt, double Selllmt, double Bypprmo, double Sellprmo, double Buylmto, double Selllmto, string Descr, string Typ, string Oprateid) {
            this.updateLimitAsync(Seg, UsrId, Bypprm, Sellprm, Buylmt, Selllmt, Bypprmo, Sellprmo, Buylmto, Selllmto, Descr, Typ, Oprateid, null);
        }
        
        /// <remarks/>
        public void updateLimitAsync(string Seg, string UsrId, double Bypprm, double Sellprm, double Buylmt, double Selllmt, double Bypprmo, double Sellprmo, double Buylmto, double Selllmto, string Descr, string Typ, string Oprateid, object userState) {
            if ((this.onBeginupdateLimitDelegate == null)) {
                this.onBeginupdateLimitDelegate = new BeginOperationDelegate(this.OnBeginupdateLimit);
            }
            if ((this.onEndupdateLimitDelegate == null)) {
                this.onEndupdateLimitDelegate = new EndOperationDelegate(this.OnEndupdateLimit);
            }
            if ((this.onupdateLimitCompletedDelegate == null)) {
                this.onupdateLimitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateLimitCompleted);
            }
            base.InvokeAsync(this.onBeginupdateLimitDelegate, new object[] {
                        Seg,
                        UsrId,
                        Bypprm,
                        Sellprm,
                        Buylmt,
                        Selllmt,
                        Bypprmo,
                        Sellprmo,
                        Buylmto,
                        Selllmto,
                        Descr,
                        Typ,
                        Oprateid}, this.onEndupdateLimitDelegate, this.onupdateLimitCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public WcfRmsService.Symmbol[] GetSymbol(string sExchange) {
            return base.Channel.GetSymbol(sExchange);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSymbol(string sExchange, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSymbol(sExchange, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.Symmbol[] EndGetSymbol(System.IAsyncResult result) {
            return base.Channel.EndGetSymbol(result);
        }
        
        private System.IAsyncResult OnBeginGetSymbol(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            return this.BeginGetSymbol(sExchange, callback, asyncState);
        }
        
        private object[] OnEndGetSymbol(System.IAsyncResult result) {
            WcfRmsService.Symmbol[] retVal = this.EndGetSymbol(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSymbolCompleted(object state) {
            if ((this.GetSymbolCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSymbolCompleted(this, new GetSymbolCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetSymbolAsync(string sExchange) {
            this.GetSymbolAsync(sExchange, null);
        }
        
        /// <remarks/>
        public void GetSymbolAsync(string sExchange, object userState) {
            if ((this.onBeginGetSymbolDelegate == null)) {
                this.onBeginGetSymbolDelegate = new BeginOperationDelegate(this.OnBeginGetSymbol);
            }
            if ((this.onEndGetSymbolDelegate == null)) {
                this.onEndGetSymbolDelegate = new EndOperationDelegate(this.OnEndGetSymbol);
            }
            if ((this.onGetSymbolCompletedDelegate == null)) {
                this.onGetSymbolCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSymbolCompleted);
            }
            base.InvokeAsync(this.onBeginGetSymbolDelegate, new object[] {
                        sExchange}, this.onEndGetSymbolDelegate, this.onGetSymbolCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public WcfRmsService.Dblink[] GetDblink() {
            return base.Channel.GetDblink();
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDblink(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDblink(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.Dblink[] EndGetDblink(System.IAsyncResult result) {
            return base.Channel.EndGetDblink(result);
        }
        
        private System.IAsyncResult OnBeginGetDblink(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetDblink(callback, asyncState);
        }
        
        private object[] OnEndGetDblink(System.IAsyncResult result) {
            WcfRmsService.Dblink[] retVal = this.EndGetDblink(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDblinkCompleted(object state) {
            if ((this.GetDblinkCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDblinkCompleted(this, new GetDblinkCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetDblinkAsync() {
            this.GetDblinkAsync(null);
        }
        
        /// <remarks/>
        public void GetDblinkAsync(object userState) {
            if ((this.onBeginGetDblinkDelegate == null)) {
                this.onBeginGetDblinkDelegate = new BeginOperationDelegate(this.OnBeginGetDblink);
            }
            if ((this.onEndGetDblinkDelegate == null)) {
                this.onEndGetDblinkDelegate = new EndOperationDelegate(this.OnEndGetDblink);
            }
            if ((this.onGetDblinkCompletedDelegate == null)) {
                this.onGetDblinkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDblinkCompleted);
            }
            base.InvokeAsync(this.onBeginGetDblinkDelegate, null, this.onEndGetDblinkDelegate, this.onGetDblinkCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool UpdateDeposit(string Client, double amt) {
            return base.Channel.UpdateDeposit(Client, amt);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateDeposit(string Client, double amt, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateDeposit(Client, amt, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndUpdateDeposit(System.IAsyncResult result) {
            return base.Channel.EndUpdateDeposit(result);
        }
        
        private System.IAsyncResult OnBeginUpdateDeposit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Client = ((string)(inValues[0]));
            double amt = ((double)(inValues[1]));
            return this.BeginUpdateDeposit(Client, amt, callback, asyncState);
        }
        
        private object[] OnEndUpdateDeposit(System.IAsyncResult result) {
            bool retVal = this.EndUpdateDeposit(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateDepositCompleted(object state) {
            if ((this.UpdateDepositCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateDepositCompleted(this, new UpdateDepositCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void UpdateDepositAsync(string Client, double amt) {
            this.UpdateDepositAsync(Client, amt, null);
        }
        
        /// <remarks/>
        public void UpdateDepositAsync(string Client, double amt, object userState) {
            if ((this.onBeginUpdateDepositDelegate == null)) {
                this.onBeginUpdateDepositDelegate = new BeginOperationDelegate(this.OnBeginUpdateDeposit);
            }
            if ((this.onEndUpdateDepositDelegate == null)) {
                this.onEndUpdateDepositDelegate = new EndOperationDelegate(this.OnEndUpdateDeposit);
            }
            if ((this.onUpdateDepositCompletedDelegate == null)) {
                this.onUpdateDepositCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateDepositCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateDepositDelegate, new object[] {
                        Client,
                        amt}, this.onEndUpdateDepositDelegate, this.onUpdateDepositCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool UpdateDepositExchange(string Segment, string amt, string noncash) {
            return base.Channel.UpdateDepositExchange(Segment, amt, noncash);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateDepositExchange(string Segment, string amt, string noncash, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateDepositExchange(Segment, amt, noncash, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndUpdateDepositExchange(System.IAsyncResult result) {
            return base.Channel.EndUpdateDepositExchange(result);
        }
        
        private System.IAsyncResult OnBeginUpdateDepositExchange(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Segment = ((string)(inValues[0]));
            string amt = ((string)(inValues[1]));
            string noncash = ((string)(inValues[2]));
            return this.BeginUpdateDepositExchange(Segment, amt, noncash, callback, asyncState);
        }
        
        private object[] OnEndUpdateDepositExchange(System.IAsyncResult result) {
            bool retVal = this.EndUpdateDepositExchange(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateDepositExchangeCompleted(object state) {
            if ((this.UpdateDepositExchangeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateDepositExchangeCompleted(this, new UpdateDepositExchangeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void UpdateDepositExchangeAsync(string Segment, string amt, string noncash) {
            this.UpdateDepositExchangeAsync(Segment, amt, noncash, null);
        }
        
        /// <remarks/>
        public void UpdateDepositExchangeAsync(string Segment, string amt, string noncash, object userState) {
            if ((this.onBeginUpdateDepositExchangeDelegate == null)) {
                this.onBeginUpdateDepositExchangeDelegate = new BeginOperationDelegate(this.OnBeginUpdateDepositExchange);
            }
            if ((this.onEndUpdateDepositExchangeDelegate == null)) {
                this.onEndUpdateDepositExchangeDelegate = new EndOperationDelegate(this.OnEndUpdateDepositExchange);
            }
            if ((this.onUpdateDepositExchangeCompletedDelegate == null)) {
                this.onUpdateDepositExchangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateDepositExchangeCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateDepositExchangeDelegate, new object[] {
                        Segment,
                        amt,
                        noncash}, this.onEndUpdateDepositExchangeDelegate, this.onUpdateDepositExchangeCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool UpdateDemat(string demat) {
            return base.Channel.UpdateDemat(demat);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateDemat(string demat, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateDemat(demat, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndUpdateDemat(System.IAsyncResult result) {
            return base.Channel.EndUpdateDemat(result);
        }
        
        private System.IAsyncResult OnBeginUpdateDemat(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string demat = ((string)(inValues[0]));
            return this.BeginUpdateDemat(demat, callback, asyncState);
        }
        
        private object[] OnEndUpdateDemat(System.IAsyncResult result) {
            bool retVal = this.EndUpdateDemat(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateDematCompleted(object state) {
            if ((this.UpdateDematCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateDematCompleted(this, new UpdateDematCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void UpdateDematAsync(string demat) {
            this.UpdateDematAsync(demat, null);
        }
        
        /// <remarks/>
        public void UpdateDematAsync(string demat, object userState) {
            if ((this.onBeginUpdateDematDelegate == null)) {
                this.onBeginUpdateDematDelegate = new BeginOperationDelegate(this.OnBeginUpdateDemat);
            }
            if ((this.onEndUpdateDematDelegate == null)) {
                this.onEndUpdateDematDelegate = new EndOperationDelegate(this.OnEndUpdateDemat);
            }
            if ((this.onUpdateDematCompletedDelegate == null)) {
                this.onUpdateDematCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateDematCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateDematDelegate, new object[] {
                        demat}, this.onEndUpdateDematDelegate, this.onUpdateDematCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public string GetLogin(string Userid, string password, string yes) {
            return base.Channel.GetLogin(Userid, password, yes);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLogin(string Userid, string password, string yes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLogin(Userid, password, yes, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetLogin(System.IAsyncResult result) {
            return base.Channel.EndGetLogin(result);
        }
        
        private System.IAsyncResult OnBeginGetLogin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Userid = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string yes = ((string)(inValues[2]));
            return this.BeginGetLogin(Userid, password, yes, callback, asyncState);
        }
    }
}
