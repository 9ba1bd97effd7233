namespace WcfRmsService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class RmsServiceClient : System.ServiceModel.ClientBase<IRmsService>, IRmsService {
        
        private object[] OnEndGetCombineNetPositionDeltaDetail(System.IAsyncResult result) {
            WcfRmsService.FoNetPosition[] retVal = this.EndGetCombineNetPositionDeltaDetail(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCombineNetPositionDeltaDetailCompleted(object state) {
            if ((this.GetCombineNetPositionDeltaDetailCompleted != null)) {
                System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCombineNetPositionDeltaDetailCompleted(this, new GetCombineNetPositionDeltaDetailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCombineNetPositionDeltaDetailAsync(string Client) {
            this.GetCombineNetPositionDeltaDetailAsync(Client, null);
        }
        
        public void GetCombineNetPositionDeltaDetailAsync(string Client, object userState) {
            if ((this.onBeginGetCombineNetPositionDeltaDetailDelegate == null)) {
                this.onBeginGetCombineNetPositionDeltaDetailDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetCombineNetPositionDeltaDetail);
            }
            if ((this.onEndGetCombineNetPositionDeltaDetailDelegate == null)) {
                this.onEndGetCombineNetPositionDeltaDetailDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetCombineNetPositionDeltaDetail);
            }
            if ((this.onGetCombineNetPositionDeltaDetailCompletedDelegate == null)) {
                this.onGetCombineNetPositionDeltaDetailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCombineNetPositionDeltaDetailCompleted);
            }
            this.InvokeAsync(this.onBeginGetCombineNetPositionDeltaDetailDelegate, new object[] {
                        Client}, this.onEndGetCombineNetPositionDeltaDetailDelegate, this.onGetCombineNetPositionDeltaDetailCompletedDelegate, userState);
        }
        
        public WcfRmsService.FoNetPosition[] GetCombineNetPositionDeltaSymbol(string Client) {
            return base.Channel.GetCombineNetPositionDeltaSymbol(Client);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCombineNetPositionDeltaSymbol(string Client, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCombineNetPositionDeltaSymbol(Client, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.FoNetPosition[] EndGetCombineNetPositionDeltaSymbol(System.IAsyncResult result) {
            return base.Channel.EndGetCombineNetPositionDeltaSymbol(result);
        }
        
        private System.IAsyncResult OnBeginGetCombineNetPositionDeltaSymbol(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Client = ((string)(inValues[0]));
            return this.BeginGetCombineNetPositionDeltaSymbol(Client, callback, asyncState);
        }
        
        private object[] OnEndGetCombineNetPositionDeltaSymbol(System.IAsyncResult result) {
            WcfRmsService.FoNetPosition[] retVal = this.EndGetCombineNetPositionDeltaSymbol(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCombineNetPositionDeltaSymbolCompleted(object state) {
            if ((this.GetCombineNetPositionDeltaSymbolCompleted != null)) {
                System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCombineNetPositionDeltaSymbolCompleted(this, new GetCombineNetPositionDeltaSymbolCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCombineNetPositionDeltaSymbolAsync(string Client) {
            this.GetCombineNetPositionDeltaSymbolAsync(Client, null);
        }
        
        public void GetCombineNetPositionDeltaSymbolAsync(string Client, object userState) {
            if ((this.onBeginGetCombineNetPositionDeltaSymbolDelegate == null)) {
                this.onBeginGetCombineNetPositionDeltaSymbolDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetCombineNetPositionDeltaSymbol);
            }
            if ((this.onEndGetCombineNetPositionDeltaSymbolDelegate == null)) {
                this.onEndGetCombineNetPositionDeltaSymbolDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetCombineNetPositionDeltaSymbol);
            }
            if ((this.onGetCombineNetPositionDeltaSymbolCompletedDelegate == null)) {
                this.onGetCombineNetPositionDeltaSymbolCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCombineNetPositionDeltaSymbolCompleted);
            }
            this.InvokeAsync(this.onBeginGetCombineNetPositionDeltaSymbolDelegate, new object[] {
                        Client}, this.onEndGetCombineNetPositionDeltaSymbolDelegate, this.onGetCombineNetPositionDeltaSymbolCompletedDelegate, userState);
        }
        
        public WcfRmsService.FoNetPosition[] GetCombineNetPositionDeltaSegment(string Client) {
            return base.Channel.GetCombineNetPositionDeltaSegment(Client);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCombineNetPositionDeltaSegment(string Client, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCombineNetPositionDeltaSegment(Client, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.FoNetPosition[] EndGetCombineNetPositionDeltaSegment(System.IAsyncResult result) {
            return base.Channel.EndGetCombineNetPositionDeltaSegment(result);
        }
        
        private System.IAsyncResult OnBeginGetCombineNetPositionDeltaSegment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Client = ((string)(inValues[0]));
            return this.BeginGetCombineNetPositionDeltaSegment(Client, callback, asyncState);
        }
        
        private object[] OnEndGetCombineNetPositionDeltaSegment(System.IAsyncResult result) {
            WcfRmsService.FoNetPosition[] retVal = this.EndGetCombineNetPositionDeltaSegment(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCombineNetPositionDeltaSegmentCompleted(object state) {
            if ((this.GetCombineNetPositionDeltaSegmentCompleted != null)) {
                System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCombineNetPositionDeltaSegmentCompleted(this, new GetCombineNetPositionDeltaSegmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCombineNetPositionDeltaSegmentAsync(string Client) {
            this.GetCombineNetPositionDeltaSegmentAsync(Client, null);
        }
        
        public void GetCombineNetPositionDeltaSegmentAsync(string Client, object userState) {
            if ((this.onBeginGetCombineNetPositionDeltaSegmentDelegate == null)) {
                this.onBeginGetCombineNetPositionDeltaSegmentDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetCombineNetPositionDeltaSegment);
            }
            if ((this.onEndGetCombineNetPositionDeltaSegmentDelegate == null)) {
                this.onEndGetCombineNetPositionDeltaSegmentDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetCombineNetPositionDeltaSegment);
            }
            if ((this.onGetCombineNetPositionDeltaSegmentCompletedDelegate == null)) {
                this.onGetCombineNetPositionDeltaSegmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCombineNetPositionDeltaSegmentCompleted);
            }
            this.InvokeAsync(this.onBeginGetCombineNetPositionDeltaSegmentDelegate, new object[] {
                        Client}, this.onEndGetCombineNetPositionDeltaSegmentDelegate, this.onGetCombineNetPositionDeltaSegmentCompletedDelegate, userState);
        }
        
        public WcfRmsService.arbitrage[] GetCombineNetPositionDeltaMain(string userinfo, string UserName) {
            return base.Channel.GetCombineNetPositionDeltaMain(userinfo, UserName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCombineNetPositionDeltaMain(string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCombineNetPositionDeltaMain(userinfo, UserName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.arbitrage[] EndGetCombineNetPositionDeltaMain(System.IAsyncResult result) {
            return base.Channel.EndGetCombineNetPositionDeltaMain(result);
        }
        
        private System.IAsyncResult OnBeginGetCombineNetPositionDeltaMain(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userinfo = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            return this.BeginGetCombineNetPositionDeltaMain(userinfo, UserName, callback, asyncState);
        }
        
        private object[] OnEndGetCombineNetPositionDeltaMain(System.IAsyncResult result) {
            WcfRmsService.arbitrage[] retVal = this.EndGetCombineNetPositionDeltaMain(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCombineNetPositionDeltaMainCompleted(object state) {
            if ((this.GetCombineNetPositionDeltaMainCompleted != null)) {
                System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCombineNetPositionDeltaMainCompleted(this, new GetCombineNetPositionDeltaMainCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCombineNetPositionDeltaMainAsync(string userinfo, string UserName) {
            this.GetCombineNetPositionDeltaMainAsync(userinfo, UserName, null);
        }
        
        public void GetCombineNetPositionDeltaMainAsync(string userinfo, string UserName, object userState) {
            if ((this.onBeginGetCombineNetPositionDeltaMainDelegate == null)) {
                this.onBeginGetCombineNetPositionDeltaMainDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetCombineNetPositionDeltaMain);
            }
            if ((this.onEndGetCombineNetPositionDeltaMainDelegate == null)) {
                this.onEndGetCombineNetPositionDeltaMainDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetCombineNetPositionDeltaMain);
            }
            if ((this.onGetCombineNetPositionDeltaMainCompletedDelegate == null)) {
                this.onGetCombineNetPositionDeltaMainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCombineNetPositionDeltaMainCompleted);
            }
            this.InvokeAsync(this.onBeginGetCombineNetPositionDeltaMainDelegate, new object[] {
                        userinfo,
                        UserName}, this.onEndGetCombineNetPositionDeltaMainDelegate, this.onGetCombineNetPositionDeltaMainCompletedDelegate, userState);
        }
        
        public WcfRmsService.FoNetPosition[] GetCombineNetPositionClient(string sClient) {
            return base.Channel.GetCombineNetPositionClient(sClient);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCombineNetPositionClient(string sClient, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCombineNetPositionClient(sClient, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.FoNetPosition[] EndGetCombineNetPositionClient(System.IAsyncResult result) {
            return base.Channel.EndGetCombineNetPositionClient(result);
        }
        
        private System.IAsyncResult OnBeginGetCombineNetPositionClient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sClient = ((string)(inValues[0]));
            return this.BeginGetCombineNetPositionClient(sClient, callback, asyncState);
        }
        
        private object[] OnEndGetCombineNetPositionClient(System.IAsyncResult result) {
            WcfRmsService.FoNetPosition[] retVal = this.EndGetCombineNetPositionClient(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCombineNetPositionClientCompleted(object state) {
            if ((this.GetCombineNetPositionClientCompleted != null)) {
                System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCombineNetPositionClientCompleted(this, new GetCombineNetPositionClientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCombineNetPositionClientAsync(string sClient) {
            this.GetCombineNetPositionClientAsync(sClient, null);
        }
        
        public void GetCombineNetPositionClientAsync(string sClient, object userState) {
            if ((this.onBeginGetCombineNetPositionClientDelegate == null)) {
                this.onBeginGetCombineNetPositionClientDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetCombineNetPositionClient);
            }
            if ((this.onEndGetCombineNetPositionClientDelegate == null)) {
                this.onEndGetCombineNetPositionClientDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetCombineNetPositionClient);
            }
            if ((this.onGetCombineNetPositionClientCompletedDelegate == null)) {
                this.onGetCombineNetPositionClientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCombineNetPositionClientCompleted);
            }
            this.InvokeAsync(this.onBeginGetCombineNetPositionClientDelegate, new object[] {
                        sClient}, this.onEndGetCombineNetPositionClientDelegate, this.onGetCombineNetPositionClientCompletedDelegate, userState);
        }
        
        public WcfRmsService.MainView[] GetMainView(string userinfo, string UserName, string sExchange) {
            return base.Channel.GetMainView(userinfo, UserName, sExchange);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMainView(string userinfo, string UserName, string sExchange, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMainView(userinfo, UserName, sExchange, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.MainView[] EndGetMainView(System.IAsyncResult result) {
            return base.Channel.EndGetMainView(result);
        }
        
        private System.IAsyncResult OnBeginGetMainView(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userinfo = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            string sExchange = ((string)(inValues[2]));
            return this.BeginGetMainView(userinfo, UserName, sExchange, callback, asyncState);
        }
        
        private object[] OnEndGetMainView(System.IAsyncResult result) {
            WcfRmsService.MainView[] retVal = this.EndGetMainView(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMainViewCompleted(object state) {
            if ((this.GetMainViewCompleted != null)) {
                System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMainViewCompleted(this, new GetMainViewCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMainViewAsync(string userinfo, string UserName, string sExchange) {
            this.GetMainViewAsync(userinfo, UserName, sExchange, null);
        }
        
        public void GetMainViewAsync(string userinfo, string UserName, string sExchange, object userState) {
            if ((this.onBeginGetMainViewDelegate == null)) {
                this.onBeginGetMainViewDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetMainView);
            }
            if ((this.onEndGetMainViewDelegate == null)) {
                this.onEndGetMainViewDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetMainView);
            }
            if ((this.onGetMainViewCompletedDelegate == null)) {
                this.onGetMainViewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMainViewCompleted);
            }
            this.InvokeAsync(this.onBeginGetMainViewDelegate, new object[] {
                        userinfo,
                        UserName,
                        sExchange}, this.onEndGetMainViewDelegate, this.onGetMainViewCompletedDelegate, userState);
        }
        
        public WcfRmsService.MainView[] GetMainViewNot(string userinfo, string UserName) {
            return base.Channel.GetMainViewNot(userinfo, UserName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMainViewNot(string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMainViewNot(userinfo, UserName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.MainView[] EndGetMainViewNot(System.IAsyncResult result) {
            return base.Channel.EndGetMainViewNot(result);
        }
        
        private System.IAsyncResult OnBeginGetMainViewNot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userinfo = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            return this.BeginGetMainViewNot(userinfo, UserName, callback, asyncState);
        }
        
        private object[] OnEndGetMainViewNot(System.IAsyncResult result) {
            WcfRmsService.MainView[] retVal = this.EndGetMainViewNot(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMainViewNotCompleted(object state) {
            if ((this.GetMainViewNotCompleted != null)) {
                System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMainViewNotCompleted(this, new GetMainViewNotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMainViewNotAsync(string userinfo, string UserName) {
            this.GetMainViewNotAsync(userinfo, UserName, null);
        }
        
        public void GetMainViewNotAsync(string userinfo, string UserName, object userState) {
            if ((this.onBeginGetMainViewNotDelegate == null)) {
                this.onBeginGetMainViewNotDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetMainViewNot);
            }
            if ((this.onEndGetMainViewNotDelegate == null)) {
                this.onEndGetMainViewNotDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetMainViewNot);
            }
            if ((this.onGetMainViewNotCompletedDelegate == null)) {
                this.onGetMainViewNotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMainViewNotCompleted);
            }
            this.InvokeAsync(this.onBeginGetMainViewNotDelegate, new object[] {
                        userinfo,
                        UserName}, this.onEndGetMainViewNotDelegate, this.onGetMainViewNotCompletedDelegate, userState);
        }
        
        public WcfRmsService.EqNetPosition[] GetEqNetPosition(string userinfo, string UserName) {
            return base.Channel.GetEqNetPosition(userinfo, UserName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetEqNetPosition(string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEqNetPosition(userinfo, UserName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.EqNetPosition[] EndGetEqNetPosition(System.IAsyncResult result) {
            return base.Channel.EndGetEqNetPosition(result);
        }
        
        private System.IAsyncResult OnBeginGetEqNetPosition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userinfo = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            return this.BeginGetEqNetPosition(userinfo, UserName, callback, asyncState);
        }
        
        private object[] OnEndGetEqNetPosition(System.IAsyncResult result) {
            WcfRmsService.EqNetPosition[] retVal = this.EndGetEqNetPosition(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEqNetPositionCompleted(object state) {
            if ((this.GetEqNetPositionCompleted != null)) {
                System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEqNetPositionCompleted(this, new GetEqNetPositionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEqNetPositionAsync(string userinfo, string UserName) {
            this.GetEqNetPositionAsync(userinfo, UserName, null);
        }
        
        public void GetEqNetPositionAsync(string userinfo, string UserName, object userState) {
            if ((this.onBeginGetEqNetPositionDelegate == null)) {
                this.onBeginGetEqNetPositionDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetEqNetPosition);
            }
            if ((this.onEndGetEqNetPositionDelegate == null)) {
                this.onEndGetEqNetPositionDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetEqNetPosition);
            }
            if ((this.onGetEqNetPositionCompletedDelegate == null)) {
                this.onGetEqNetPositionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEqNetPositionCompleted);
            }
            this.InvokeAsync(this.onBeginGetEqNetPositionDelegate, new object[] {
                        userinfo,
                        UserName}, this.onEndGetEqNetPositionDelegate, this.onGetEqNetPositionCompletedDelegate, userState);
        }
        
        public WcfRmsService.EqNetPosition[] GetEqNetPositionEx(string sExchange, string userinfo, string UserName) {
            return base.Channel.GetEqNetPositionEx(sExchange, userinfo, UserName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetEqNetPositionEx(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEqNetPositionEx(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.EqNetPosition[] EndGetEqNetPositionEx(System.IAsyncResult result) {
            return base.Channel.EndGetEqNetPositionEx(result);
        }
        
        private System.IAsyncResult OnBeginGetEqNetPositionEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string userinfo = ((string)(inValues[1]));
            string UserName = ((string)(inValues[2]));
            return this.BeginGetEqNetPositionEx(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        private object[] OnEndGetEqNetPositionEx(System.IAsyncResult result) {
            WcfRmsService.EqNetPosition[] retVal = this.EndGetEqNetPositionEx(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEqNetPositionExCompleted(object state) {
            if ((this.GetEqNetPositionExCompleted != null)) {
                System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEqNetPositionExCompleted(this, new GetEqNetPositionExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEqNetPositionExAsync(string sExchange, string userinfo, string UserName) {
            this.GetEqNetPositionExAsync(sExchange, userinfo, UserName, null);
        }
        
        public void GetEqNetPositionExAsync(string sExchange, string userinfo, string UserName, object userState) {
            if ((this.onBeginGetEqNetPositionExDelegate == null)) {
                this.onBeginGetEqNetPositionExDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetEqNetPositionEx);
            }
            if ((this.onEndGetEqNetPositionExDelegate == null)) {
                this.onEndGetEqNetPositionExDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetEqNetPositionEx);
            }
            if ((this.onGetEqNetPositionExCompletedDelegate == null)) {
                this.onGetEqNetPositionExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEqNetPositionExCompleted);
            }
            this.InvokeAsync(this.onBeginGetEqNetPositionExDelegate, new object[] {
                        sExchange,
                        userinfo,
                        UserName}, this.onEndGetEqNetPositionExDelegate, this.onGetEqNetPositionExCompletedDelegate, userState);
        }
        
        public WcfRmsService.EqNetPosition[] GetEqHolNetPosition(string userinfo, string UserName) {
            return base.Channel.GetEqHolNetPosition(userinfo, UserName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetEqHolNetPosition(string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEqHolNetPosition(userinfo, UserName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.EqNetPosition[] EndGetEqHolNetPosition(System.IAsyncResult result) {
            return base.Channel.EndGetEqHolNetPosition(result);
        }
        
        private System.IAsyncResult OnBeginGetEqHolNetPosition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userinfo = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            return this.BeginGetEqHolNetPosition(userinfo, UserName, callback, asyncState);
        }
        
        private object[] OnEndGetEqHolNetPosition(System.IAsyncResult result) {
            WcfRmsService.EqNetPosition[] retVal = this.EndGetEqHolNetPosition(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEqHolNetPositionCompleted(object state) {
            if ((this.GetEqHolNetPositionCompleted != null)) {
                System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEqHolNetPositionCompleted(this, new GetEqHolNetPositionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEqHolNetPositionAsync(string userinfo, string UserName) {
            this.GetEqHolNetPositionAsync(userinfo, UserName, null);
        }
        
        public void GetEqHolNetPositionAsync(string userinfo, string UserName, object userState) {
            if ((this.onBeginGetEqHolNetPositionDelegate == null)) {
                this.onBeginGetEqHolNetPositionDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetEqHolNetPosition);
            }
            if ((this.onEndGetEqHolNetPositionDelegate == null)) {
                this.onEndGetEqHolNetPositionDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetEqHolNetPosition);
            }
            if ((this.onGetEqHolNetPositionCompletedDelegate == null)) {
                this.onGetEqHolNetPositionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEqHolNetPositionCompleted);
            }
            this.InvokeAsync(this.onBeginGetEqHolNetPositionDelegate, new object[] {
                        userinfo,
                        UserName}, this.onEndGetEqHolNetPositionDelegate, this.onGetEqHolNetPositionCompletedDelegate, userState);
        }
        
        public WcfRmsService.EqNetPosition[] GetEqHolNetPositionEx(string sExchange, string userinfo, string UserName) {
            return base.Channel.GetEqHolNetPositionEx(sExchange, userinfo, UserName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetEqHolNetPositionEx(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEqHolNetPositionEx(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.EqNetPosition[] EndGetEqHolNetPositionEx(System.IAsyncResult result) {
            return base.Channel.EndGetEqHolNetPositionEx(result);
        }
        
        private System.IAsyncResult OnBeginGetEqHolNetPositionEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string userinfo = ((string)(inValues[1]));
            string UserName = ((string)(inValues[2]));
            return this.BeginGetEqHolNetPositionEx(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        private object[] OnEndGetEqHolNetPositionEx(System.IAsyncResult result) {
            WcfRmsService.EqNetPosition[] retVal = this.EndGetEqHolNetPositionEx(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetEqHolNetPositionExCompleted(object state) {
            if ((this.GetEqHolNetPositionExCompleted != null)) {
                System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEqHolNetPositionExCompleted(this, new GetEqHolNetPositionExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetEqHolNetPositionExAsync(string sExchange, string userinfo, string UserName) {
            this.GetEqHolNetPositionExAsync(sExchange, userinfo, UserName, null);
        }
    }
}
