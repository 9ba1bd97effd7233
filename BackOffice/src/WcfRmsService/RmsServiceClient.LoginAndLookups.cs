/*
 * Forwards a set of service operations (login, lookups, remark updates, trade searches and
 * terminal-wise queries) to the WCF channel held by ClientBase. Most operations come in three
 * forms: a blocking call that returns the channel's result directly, a Begin/End pair in the
 * IAsyncResult pattern, and an event-based *Async method. The *Async form packs its arguments into
 * an object array and hands three cached delegates to ClientBase.InvokeAsync. InvokeAsync calls
 * OnBegin* to unpack the array and start the Begin call, then OnEnd* to finish it and wrap the
 * result, then On*Completed to raise the matching *Completed event. The only state shared across
 * calls is those lazily created delegate fields and the channel itself.
 */
using System.ServiceModel;
namespace WcfRmsService {
    public partial class RmsServiceClient : System.ServiceModel.ClientBase<IRmsService>, IRmsService {
        /// <summary>
        /// InvokeAsync calls this once the GetLogin call finishes. EndGetLogin either returns the
        /// string or rethrows the service or transport fault, and InvokeAsync keeps such an
        /// exception as the completion error instead of letting it escape. The one-element array
        /// becomes Results, so the login string sits at index 0.
        /// </summary>
        private object[] OnEndGetLogin(System.IAsyncResult result) {
            string retVal = this.EndGetLogin(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// InvokeAsync posts this through the SynchronizationContext captured when GetLoginAsync
        /// was called, so under a UI context the handlers run on the UI thread. With no subscriber
        /// to GetLoginCompleted, both the result and any error are dropped without notice.
        /// </summary>
        private void OnGetLoginCompleted(object state) {
            if ((this.GetLoginCompleted != null)) {
                // The cast holds because InvokeAsync passes an InvokeAsyncCompletedEventArgs as
                // the state of this callback.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The typed args receive the whole Results array built by OnEndGetLogin, together
                // with the error, the cancel flag and the caller's userState, which lets one
                // handler tell overlapping calls apart.
                this.GetLoginCompleted(this, new GetLoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void GetLoginAsync(string Userid, string password, string yes) {
            // Passes a null userState, so a handler cannot tell apart several GetLogin calls
            // started through this overload.
            this.GetLoginAsync(Userid, password, yes, null);
        }

        /// <remarks/>
        public void GetLoginAsync(string Userid, string password, string yes, object userState) {
            // The three delegates are built on first use and reused by later calls. There is no
            // lock, so two threads racing here may each create one; both wrap the same method, so
            // either instance behaves the same.
            if ((this.onBeginGetLoginDelegate == null)) {
                this.onBeginGetLoginDelegate = new BeginOperationDelegate(this.OnBeginGetLogin);
            }
            if ((this.onEndGetLoginDelegate == null)) {
                this.onEndGetLoginDelegate = new EndOperationDelegate(this.OnEndGetLogin);
            }
            if ((this.onGetLoginCompletedDelegate == null)) {
                this.onGetLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLoginCompleted);
            }
            // The order Userid, password, yes must match the indexes that the begin delegate reads
            // back. InvokeAsync returns at once, and the outcome reaches the caller only through
            // GetLoginCompleted.
            base.InvokeAsync(this.onBeginGetLoginDelegate, new object[] {
                        Userid,
                        password,
                        yes}, this.onEndGetLoginDelegate, this.onGetLoginCompletedDelegate, userState);
        }

        /// <remarks/>
        public WcfRmsService.Depositchg[] GetDepositChange(string Client) {
            // Blocking call: the thread waits for the reply, and a fault from the service or
            // transport surfaces here as an exception.
            return base.Channel.GetDepositChange(Client);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDepositChange(string Client, System.AsyncCallback callback, object asyncState) {
            // Starts the call without blocking. The callback fires when it ends, and the returned
            // IAsyncResult must then be passed to EndGetDepositChange to collect the result or the
            // fault.
            return base.Channel.BeginGetDepositChange(Client, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.Depositchg[] EndGetDepositChange(System.IAsyncResult result) {
            // Blocks until the call started by BeginGetDepositChange has finished, then returns
            // its array or rethrows its fault.
            return base.Channel.EndGetDepositChange(result);
        }

        /// <summary>
        /// inValues is the array built in GetDepositChangeAsync, so index 0 holds the client
        /// string; an empty array would throw IndexOutOfRangeException here.
        /// </summary>
        private System.IAsyncResult OnBeginGetDepositChange(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Client = ((string)(inValues[0]));
            return this.BeginGetDepositChange(Client, callback, asyncState);
        }

        /// <summary>
        /// Wraps the Depositchg array in a one-element array so the typed completed args find it at
        /// index 0 of Results.
        /// </summary>
        private object[] OnEndGetDepositChange(System.IAsyncResult result) {
            WcfRmsService.Depositchg[] retVal = this.EndGetDepositChange(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raised on the context captured by GetDepositChangeAsync; when GetDepositChangeCompleted
        /// has no handlers the result is discarded.
        /// </summary>
        private void OnGetDepositChangeCompleted(object state) {
            if ((this.GetDepositChangeCompleted != null)) {
                // The state is the InvokeAsyncCompletedEventArgs that InvokeAsync builds from
                // OnEndGetDepositChange's array or from the exception it caught.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDepositChangeCompleted(this, new GetDepositChangeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void GetDepositChangeAsync(string Client) {
            // Uses a null userState, so concurrent calls started this way look the same in the
            // completed handler.
            this.GetDepositChangeAsync(Client, null);
        }

        /// <remarks/>
        public void GetDepositChangeAsync(string Client, object userState) {
            // Delegates are cached on first use; later calls skip all three allocations.
            if ((this.onBeginGetDepositChangeDelegate == null)) {
                this.onBeginGetDepositChangeDelegate = new BeginOperationDelegate(this.OnBeginGetDepositChange);
            }
            if ((this.onEndGetDepositChangeDelegate == null)) {
                this.onEndGetDepositChangeDelegate = new EndOperationDelegate(this.OnEndGetDepositChange);
            }
            if ((this.onGetDepositChangeCompletedDelegate == null)) {
                this.onGetDepositChangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDepositChangeCompleted);
            }
            // The one-element array here is what OnBeginGetDepositChange reads as inValues[0].
            base.InvokeAsync(this.onBeginGetDepositChangeDelegate, new object[] {
                        Client}, this.onEndGetDepositChangeDelegate, this.onGetDepositChangeCompletedDelegate, userState);
        }

        /// <remarks/>
        public void GetRemarks(string Client, string Remarks) {
            // Despite the Get prefix, this sends two strings and returns nothing, so a caller
            // learns of a failure only through an exception.
            base.Channel.GetRemarks(Client, Remarks);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetRemarks(string Client, string Remarks, System.AsyncCallback callback, object asyncState) {
            // Starts the remarks call without blocking; EndGetRemarks must later receive the
            // returned IAsyncResult to finish it and surface any fault.
            return base.Channel.BeginGetRemarks(Client, Remarks, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndGetRemarks(System.IAsyncResult result) {
            // Returns nothing, but it still has to be called, because it is the step that
            // completes the call and rethrows its fault.
            base.Channel.EndGetRemarks(result);
        }

        /// <summary>
        /// Index 0 is Client and index 1 is Remarks, following the packing in GetRemarksAsync. Both
        /// are strings, so swapping them there would not throw; it would send each value in the
        /// other's place.
        /// </summary>
        private System.IAsyncResult OnBeginGetRemarks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Client = ((string)(inValues[0]));
            string Remarks = ((string)(inValues[1]));
            return this.BeginGetRemarks(Client, Remarks, callback, asyncState);
        }

        /// <summary>
        /// The operation has no return value, so there is nothing to wrap. Null is returned because
        /// OnGetRemarksCompleted never reads Results.
        /// </summary>
        private object[] OnEndGetRemarks(System.IAsyncResult result) {
            this.EndGetRemarks(result);
            return null;
        }

        /// <summary>
        /// Raised on the captured context once the remarks call ends; with no subscriber, even a
        /// failure goes unreported.
        /// </summary>
        private void OnGetRemarksCompleted(object state) {
            if ((this.GetRemarksCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Uses the plain AsyncCompletedEventArgs, so handlers see only Error, Cancelled
                // and UserState and no result.
                this.GetRemarksCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void GetRemarksAsync(string Client, string Remarks) {
            // Null userState: concurrent remark updates started through this overload cannot be
            // told apart on completion.
            this.GetRemarksAsync(Client, Remarks, null);
        }

        /// <remarks/>
        public void GetRemarksAsync(string Client, string Remarks, object userState) {
            // Lazily creates the delegates and reuses them, the same way as the other *Async
            // methods.
            if ((this.onBeginGetRemarksDelegate == null)) {
                this.onBeginGetRemarksDelegate = new BeginOperationDelegate(this.OnBeginGetRemarks);
            }
            if ((this.onEndGetRemarksDelegate == null)) {
                this.onEndGetRemarksDelegate = new EndOperationDelegate(this.OnEndGetRemarks);
            }
            if ((this.onGetRemarksCompletedDelegate == null)) {
                this.onGetRemarksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRemarksCompleted);
            }
            // Client goes at index 0 and Remarks at index 1, which is the order OnBeginGetRemarks
            // reads them back.
            base.InvokeAsync(this.onBeginGetRemarksDelegate, new object[] {
                        Client,
                        Remarks}, this.onEndGetRemarksDelegate, this.onGetRemarksCompletedDelegate, userState);
        }

        /// <remarks/>
        public WcfRmsService.Remark[] GetRemarksClient(string Client) {
            // Blocking fetch of the Remark array for the given client string, taken straight from
            // the channel.
            return base.Channel.GetRemarksClient(Client);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetRemarksClient(string Client, System.AsyncCallback callback, object asyncState) {
            // The callback and asyncState pass unchanged to the channel; the returned IAsyncResult
            // is what EndGetRemarksClient expects.
            return base.Channel.BeginGetRemarksClient(Client, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.Remark[] EndGetRemarksClient(System.IAsyncResult result) {
            // Waits for the call started by BeginGetRemarksClient, if it has not finished yet, and
            // rethrows its fault.
            return base.Channel.EndGetRemarksClient(result);
        }

        /// <summary>
        /// Reads the single client string packed by GetRemarksClientAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetRemarksClient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Client = ((string)(inValues[0]));
            return this.BeginGetRemarksClient(Client, callback, asyncState);
        }

        /// <summary>
        /// Places the Remark array at index 0 of Results for GetRemarksClientCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetRemarksClient(System.IAsyncResult result) {
            WcfRmsService.Remark[] retVal = this.EndGetRemarksClient(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// With no handler attached to GetRemarksClientCompleted, the fetched remarks are dropped.
        /// </summary>
        private void OnGetRemarksClientCompleted(object state) {
            if ((this.GetRemarksClientCompleted != null)) {
                // A failed EndGetRemarksClient call reaches this point as e.Error with no results,
                // rather than as a thrown exception.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRemarksClientCompleted(this, new GetRemarksClientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void GetRemarksClientAsync(string Client) {
            // Forwards with a null userState.
            this.GetRemarksClientAsync(Client, null);
        }

        /// <remarks/>
        public void GetRemarksClientAsync(string Client, object userState) {
            // Caches the three delegates on the first call.
            if ((this.onBeginGetRemarksClientDelegate == null)) {
                this.onBeginGetRemarksClientDelegate = new BeginOperationDelegate(this.OnBeginGetRemarksClient);
            }
            if ((this.onEndGetRemarksClientDelegate == null)) {
                this.onEndGetRemarksClientDelegate = new EndOperationDelegate(this.OnEndGetRemarksClient);
            }
            if ((this.onGetRemarksClientCompletedDelegate == null)) {
                this.onGetRemarksClientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRemarksClientCompleted);
            }
            // Packs only the client string, matching the one index OnBeginGetRemarksClient reads.
            base.InvokeAsync(this.onBeginGetRemarksClientDelegate, new object[] {
                        Client}, this.onEndGetRemarksClientDelegate, this.onGetRemarksClientCompletedDelegate, userState);
        }

        /// <remarks/>
        public WcfRmsService.IndexData[] GetIndex() {
            // Takes no input; the blocking call returns whatever IndexData array the service
            // sends.
            return base.Channel.GetIndex();
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetIndex(System.AsyncCallback callback, object asyncState) {
            // Starts GetIndex asynchronously; only the callback and the caller's state are passed
            // through.
            return base.Channel.BeginGetIndex(callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.IndexData[] EndGetIndex(System.IAsyncResult result) {
            // Completes the GetIndex call and rethrows any fault raised during it.
            return base.Channel.EndGetIndex(result);
        }

        /// <summary>
        /// Ignores inValues, which is null here because GetIndexAsync passes no argument array.
        /// </summary>
        private System.IAsyncResult OnBeginGetIndex(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetIndex(callback, asyncState);
        }

        /// <summary>
        /// Wraps the IndexData array so GetIndexCompletedEventArgs finds it at index 0.
        /// </summary>
        private object[] OnEndGetIndex(System.IAsyncResult result) {
            WcfRmsService.IndexData[] retVal = this.EndGetIndex(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raised on the captured context; the index data is discarded when no one has subscribed.
        /// </summary>
        private void OnGetIndexCompleted(object state) {
            if ((this.GetIndexCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetIndexCompleted(this, new GetIndexCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void GetIndexAsync() {
            // Null userState, so overlapping index requests cannot be told apart on completion.
            this.GetIndexAsync(null);
        }

        /// <remarks/>
        public void GetIndexAsync(object userState) {
            // Delegates are built once and kept in fields for later calls.
            if ((this.onBeginGetIndexDelegate == null)) {
                this.onBeginGetIndexDelegate = new BeginOperationDelegate(this.OnBeginGetIndex);
            }
            if ((this.onEndGetIndexDelegate == null)) {
                this.onEndGetIndexDelegate = new EndOperationDelegate(this.OnEndGetIndex);
            }
            if ((this.onGetIndexCompletedDelegate == null)) {
                this.onGetIndexCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetIndexCompleted);
            }
            // Null is passed as the argument array because the operation takes no input, and
            // OnBeginGetIndex never touches it.
            base.InvokeAsync(this.onBeginGetIndexDelegate, null, this.onEndGetIndexDelegate, this.onGetIndexCompletedDelegate, userState);
        }

        /// <remarks/>
        public WcfRmsService.LastTrade[] GetLastTradeTime() {
            // Blocking fetch of the LastTrade array; no parameters are sent.
            return base.Channel.GetLastTradeTime();
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLastTradeTime(System.AsyncCallback callback, object asyncState) {
            // Begins the call with no operation arguments; only the callback and the state reach
            // the channel.
            return base.Channel.BeginGetLastTradeTime(callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.LastTrade[] EndGetLastTradeTime(System.IAsyncResult result) {
            // Ends the call started by BeginGetLastTradeTime and returns its LastTrade array or
            // rethrows its fault.
            return base.Channel.EndGetLastTradeTime(result);
        }

        /// <summary>
        /// inValues is null for this operation and is not read.
        /// </summary>
        private System.IAsyncResult OnBeginGetLastTradeTime(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetLastTradeTime(callback, asyncState);
        }

        /// <summary>
        /// One-element wrapping gives the LastTrade array index 0 in Results.
        /// </summary>
        private object[] OnEndGetLastTradeTime(System.IAsyncResult result) {
            WcfRmsService.LastTrade[] retVal = this.EndGetLastTradeTime(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raised through the context captured when GetLastTradeTimeAsync ran; without a subscriber
        /// the result and any error are lost.
        /// </summary>
        private void OnGetLastTradeTimeCompleted(object state) {
            if ((this.GetLastTradeTimeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLastTradeTimeCompleted(this, new GetLastTradeTimeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void GetLastTradeTimeAsync() {
            // Starts the call with a null userState.
            this.GetLastTradeTimeAsync(null);
        }

        /// <remarks/>
        public void GetLastTradeTimeAsync(object userState) {
            // Creates the delegates on first use; a racing second thread may build duplicates that
            // behave the same.
            if ((this.onBeginGetLastTradeTimeDelegate == null)) {
                this.onBeginGetLastTradeTimeDelegate = new BeginOperationDelegate(this.OnBeginGetLastTradeTime);
            }
            if ((this.onEndGetLastTradeTimeDelegate == null)) {
                this.onEndGetLastTradeTimeDelegate = new EndOperationDelegate(this.OnEndGetLastTradeTime);
            }
            if ((this.onGetLastTradeTimeCompletedDelegate == null)) {
                this.onGetLastTradeTimeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLastTradeTimeCompleted);
            }
            // No argument array, matching OnBeginGetLastTradeTime, which ignores inValues.
            base.InvokeAsync(this.onBeginGetLastTradeTimeDelegate, null, this.onEndGetLastTradeTimeDelegate, this.onGetLastTradeTimeCompletedDelegate, userState);
        }

        /// <remarks/>
        public string[] GetClient(string data) {
            // Sends the single data string as it is and returns the string array from the service.
            return base.Channel.GetClient(data);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetClient(string data, System.AsyncCallback callback, object asyncState) {
            // The data string and callback pass straight to the channel's Begin call.
            return base.Channel.BeginGetClient(data, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string[] EndGetClient(System.IAsyncResult result) {
            // Collects the string array from the finished call, or rethrows its fault.
            return base.Channel.EndGetClient(result);
        }

        /// <summary>
        /// Index 0 is the data string packed by GetClientAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetClient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string data = ((string)(inValues[0]));
            return this.BeginGetClient(data, callback, asyncState);
        }

        /// <summary>
        /// The string array becomes Results[0] for GetClientCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetClient(System.IAsyncResult result) {
            string[] retVal = this.EndGetClient(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Dropped without notice when GetClientCompleted has no handlers.
        /// </summary>
        private void OnGetClientCompleted(object state) {
            if ((this.GetClientCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetClientCompleted(this, new GetClientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void GetClientAsync(string data) {
            // Null userState: overlapping lookups started this way look the same to the handler.
            this.GetClientAsync(data, null);
        }

        /// <remarks/>
        public void GetClientAsync(string data, object userState) {
            // Lazily builds and caches the begin, end and completion delegates.
            if ((this.onBeginGetClientDelegate == null)) {
                this.onBeginGetClientDelegate = new BeginOperationDelegate(this.OnBeginGetClient);
            }
            if ((this.onEndGetClientDelegate == null)) {
                this.onEndGetClientDelegate = new EndOperationDelegate(this.OnEndGetClient);
            }
            if ((this.onGetClientCompletedDelegate == null)) {
                this.onGetClientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClientCompleted);
            }
            // The single data string at index 0 is what OnBeginGetClient casts back.
            base.InvokeAsync(this.onBeginGetClientDelegate, new object[] {
                        data}, this.onEndGetClientDelegate, this.onGetClientCompletedDelegate, userState);
        }

        /// <remarks/>
        public WcfRmsService.TradeEQ[] GetTradeEQSearch(string userinfo, string UserName, string sExchange, string SearchCondition, string sSearch) {
            // Five strings go to the service in the order userinfo, UserName, sExchange,
            // SearchCondition, sSearch, and the TradeEQ array comes back.
            return base.Channel.GetTradeEQSearch(userinfo, UserName, sExchange, SearchCondition, sSearch);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTradeEQSearch(string userinfo, string UserName, string sExchange, string SearchCondition, string sSearch, System.AsyncCallback callback, object asyncState) {
            // The five search strings keep the same order as the blocking call; the callback and
            // the state follow them.
            return base.Channel.BeginGetTradeEQSearch(userinfo, UserName, sExchange, SearchCondition, sSearch, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.TradeEQ[] EndGetTradeEQSearch(System.IAsyncResult result) {
            // Completes the EQ search and returns its TradeEQ array or rethrows its fault.
            return base.Channel.EndGetTradeEQSearch(result);
        }

        /// <summary>
        /// Indexes 0 to 4 follow the packing in GetTradeEQSearchAsync. Because every value is a
        /// string, swapping sExchange and SearchCondition there would not throw; the search would
        /// simply run with the two fields exchanged.
        /// </summary>
        private System.IAsyncResult OnBeginGetTradeEQSearch(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userinfo = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            string sExchange = ((string)(inValues[2]));
            string SearchCondition = ((string)(inValues[3]));
            string sSearch = ((string)(inValues[4]));
            return this.BeginGetTradeEQSearch(userinfo, UserName, sExchange, SearchCondition, sSearch, callback, asyncState);
        }

        /// <summary>
        /// Wraps the TradeEQ results at index 0 for GetTradeEQSearchCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetTradeEQSearch(System.IAsyncResult result) {
            WcfRmsService.TradeEQ[] retVal = this.EndGetTradeEQSearch(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raised on the caller's captured context; the search results are dropped if no one has
        /// subscribed.
        /// </summary>
        private void OnGetTradeEQSearchCompleted(object state) {
            if ((this.GetTradeEQSearchCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTradeEQSearchCompleted(this, new GetTradeEQSearchCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void GetTradeEQSearchAsync(string userinfo, string UserName, string sExchange, string SearchCondition, string sSearch) {
            // Forwards all five strings with a null userState.
            this.GetTradeEQSearchAsync(userinfo, UserName, sExchange, SearchCondition, sSearch, null);
        }

        /// <remarks/>
        public void GetTradeEQSearchAsync(string userinfo, string UserName, string sExchange, string SearchCondition, string sSearch, object userState) {
            // Delegates are created once and reused for later searches.
            if ((this.onBeginGetTradeEQSearchDelegate == null)) {
                this.onBeginGetTradeEQSearchDelegate = new BeginOperationDelegate(this.OnBeginGetTradeEQSearch);
            }
            if ((this.onEndGetTradeEQSearchDelegate == null)) {
                this.onEndGetTradeEQSearchDelegate = new EndOperationDelegate(this.OnEndGetTradeEQSearch);
            }
            if ((this.onGetTradeEQSearchCompletedDelegate == null)) {
                this.onGetTradeEQSearchCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTradeEQSearchCompleted);
            }
            // This five-element order is the contract with OnBeginGetTradeEQSearch; changing one
            // side means changing the other.
            base.InvokeAsync(this.onBeginGetTradeEQSearchDelegate, new object[] {
                        userinfo,
                        UserName,
                        sExchange,
                        SearchCondition,
                        sSearch}, this.onEndGetTradeEQSearchDelegate, this.onGetTradeEQSearchCompletedDelegate, userState);
        }

        /// <remarks/>
        public WcfRmsService.TradeFO[] GetTradeFOSearch(string userinfo, string UserName, string sExchange, string SearchCondition, string sSearch) {
            // Same five-string shape as the EQ search, but the call returns TradeFO records.
            return base.Channel.GetTradeFOSearch(userinfo, UserName, sExchange, SearchCondition, sSearch);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTradeFOSearch(string userinfo, string UserName, string sExchange, string SearchCondition, string sSearch, System.AsyncCallback callback, object asyncState) {
            // Argument order matches GetTradeFOSearch; the callback and the state come last.
            return base.Channel.BeginGetTradeFOSearch(userinfo, UserName, sExchange, SearchCondition, sSearch, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.TradeFO[] EndGetTradeFOSearch(System.IAsyncResult result) {
            // Finishes the FO search and rethrows any fault from it.
            return base.Channel.EndGetTradeFOSearch(result);
        }

        /// <summary>
        /// Reads the five strings back in the order GetTradeFOSearchAsync packed them; as with the
        /// EQ search, a swap there goes unnoticed at runtime.
        /// </summary>
        private System.IAsyncResult OnBeginGetTradeFOSearch(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userinfo = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            string sExchange = ((string)(inValues[2]));
            string SearchCondition = ((string)(inValues[3]));
            string sSearch = ((string)(inValues[4]));
            return this.BeginGetTradeFOSearch(userinfo, UserName, sExchange, SearchCondition, sSearch, callback, asyncState);
        }

        /// <summary>
        /// TradeFO results land at index 0 of Results.
        /// </summary>
        private object[] OnEndGetTradeFOSearch(System.IAsyncResult result) {
            WcfRmsService.TradeFO[] retVal = this.EndGetTradeFOSearch(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Without a GetTradeFOSearchCompleted handler, both results and errors vanish.
        /// </summary>
        private void OnGetTradeFOSearchCompleted(object state) {
            if ((this.GetTradeFOSearchCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTradeFOSearchCompleted(this, new GetTradeFOSearchCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void GetTradeFOSearchAsync(string userinfo, string UserName, string sExchange, string SearchCondition, string sSearch) {
            // Forwards with a null userState.
            this.GetTradeFOSearchAsync(userinfo, UserName, sExchange, SearchCondition, sSearch, null);
        }

        /// <remarks/>
        public void GetTradeFOSearchAsync(string userinfo, string UserName, string sExchange, string SearchCondition, string sSearch, object userState) {
            // Caches delegates on first use, like the other operations.
            if ((this.onBeginGetTradeFOSearchDelegate == null)) {
                this.onBeginGetTradeFOSearchDelegate = new BeginOperationDelegate(this.OnBeginGetTradeFOSearch);
            }
            if ((this.onEndGetTradeFOSearchDelegate == null)) {
                this.onEndGetTradeFOSearchDelegate = new EndOperationDelegate(this.OnEndGetTradeFOSearch);
            }
            if ((this.onGetTradeFOSearchCompletedDelegate == null)) {
                this.onGetTradeFOSearchCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTradeFOSearchCompleted);
            }
            // The packing order must stay in step with the indexes read in
            // OnBeginGetTradeFOSearch.
            base.InvokeAsync(this.onBeginGetTradeFOSearchDelegate, new object[] {
                        userinfo,
                        UserName,
                        sExchange,
                        SearchCondition,
                        sSearch}, this.onEndGetTradeFOSearchDelegate, this.onGetTradeFOSearchCompletedDelegate, userState);
        }

        /// <remarks/>
        public WcfRmsService.TerminaWise[] GetTerminalWiseLimitEq(string sExchange, string userinfo, string UserName) {
            // Parameter order here is sExchange, userinfo, UserName, unlike the search calls,
            // which put sExchange third; arguments moved between the two kinds of call must be
            // reordered.
            return base.Channel.GetTerminalWiseLimitEq(sExchange, userinfo, UserName);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTerminalWiseLimitEq(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            // Keeps the sExchange-first order of the blocking call.
            return base.Channel.BeginGetTerminalWiseLimitEq(sExchange, userinfo, UserName, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.TerminaWise[] EndGetTerminalWiseLimitEq(System.IAsyncResult result) {
            // Returns the TerminaWise array from the finished call or rethrows its fault.
            return base.Channel.EndGetTerminalWiseLimitEq(result);
        }

        /// <summary>
        /// Index 0 is sExchange, index 1 userinfo and index 2 UserName, as packed by
        /// GetTerminalWiseLimitEqAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetTerminalWiseLimitEq(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string userinfo = ((string)(inValues[1]));
            string UserName = ((string)(inValues[2]));
            return this.BeginGetTerminalWiseLimitEq(sExchange, userinfo, UserName, callback, asyncState);
        }

        /// <summary>
        /// Wraps the TerminaWise array at index 0 of Results.
        /// </summary>
        private object[] OnEndGetTerminalWiseLimitEq(System.IAsyncResult result) {
            WcfRmsService.TerminaWise[] retVal = this.EndGetTerminalWiseLimitEq(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raised on the captured context; no subscriber means the limits are discarded.
        /// </summary>
        private void OnGetTerminalWiseLimitEqCompleted(object state) {
            if ((this.GetTerminalWiseLimitEqCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTerminalWiseLimitEqCompleted(this, new GetTerminalWiseLimitEqCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void GetTerminalWiseLimitEqAsync(string sExchange, string userinfo, string UserName) {
            // Null userState, so concurrent limit queries cannot be told apart.
            this.GetTerminalWiseLimitEqAsync(sExchange, userinfo, UserName, null);
        }

        /// <remarks/>
        public void GetTerminalWiseLimitEqAsync(string sExchange, string userinfo, string UserName, object userState) {
            // Delegates are built lazily and kept for reuse.
            if ((this.onBeginGetTerminalWiseLimitEqDelegate == null)) {
                this.onBeginGetTerminalWiseLimitEqDelegate = new BeginOperationDelegate(this.OnBeginGetTerminalWiseLimitEq);
            }
            if ((this.onEndGetTerminalWiseLimitEqDelegate == null)) {
                this.onEndGetTerminalWiseLimitEqDelegate = new EndOperationDelegate(this.OnEndGetTerminalWiseLimitEq);
            }
            if ((this.onGetTerminalWiseLimitEqCompletedDelegate == null)) {
                this.onGetTerminalWiseLimitEqCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTerminalWiseLimitEqCompleted);
            }
            // The three strings are packed sExchange first, matching the unpacking order.
            base.InvokeAsync(this.onBeginGetTerminalWiseLimitEqDelegate, new object[] {
                        sExchange,
                        userinfo,
                        UserName}, this.onEndGetTerminalWiseLimitEqDelegate, this.onGetTerminalWiseLimitEqCompletedDelegate, userState);
        }

        /// <remarks/>
        public WcfRmsService.TerminaWise[] GetTerminalWiseLimitFo(string sExchange, string userinfo, string UserName) {
            // Same parameters and TerminaWise result type as the Eq limit call; only the service
            // operation invoked differs.
            return base.Channel.GetTerminalWiseLimitFo(sExchange, userinfo, UserName);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTerminalWiseLimitFo(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            // Begins the Fo limit call with sExchange first.
            return base.Channel.BeginGetTerminalWiseLimitFo(sExchange, userinfo, UserName, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.TerminaWise[] EndGetTerminalWiseLimitFo(System.IAsyncResult result) {
            // Completes the Fo limit call and rethrows any fault.
            return base.Channel.EndGetTerminalWiseLimitFo(result);
        }

        /// <summary>
        /// Reads sExchange, userinfo and UserName from indexes 0, 1 and 2.
        /// </summary>
        private System.IAsyncResult OnBeginGetTerminalWiseLimitFo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string userinfo = ((string)(inValues[1]));
            string UserName = ((string)(inValues[2]));
            return this.BeginGetTerminalWiseLimitFo(sExchange, userinfo, UserName, callback, asyncState);
        }

        /// <summary>
        /// TerminaWise results go to index 0 of Results.
        /// </summary>
        private object[] OnEndGetTerminalWiseLimitFo(System.IAsyncResult result) {
            WcfRmsService.TerminaWise[] retVal = this.EndGetTerminalWiseLimitFo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Results are dropped when GetTerminalWiseLimitFoCompleted has no handlers.
        /// </summary>
        private void OnGetTerminalWiseLimitFoCompleted(object state) {
            if ((this.GetTerminalWiseLimitFoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTerminalWiseLimitFoCompleted(this, new GetTerminalWiseLimitFoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void GetTerminalWiseLimitFoAsync(string sExchange, string userinfo, string UserName) {
            // Forwards with a null userState.
            this.GetTerminalWiseLimitFoAsync(sExchange, userinfo, UserName, null);
        }

        /// <remarks/>
        public void GetTerminalWiseLimitFoAsync(string sExchange, string userinfo, string UserName, object userState) {
            // Creates and caches the three delegates on first use.
            if ((this.onBeginGetTerminalWiseLimitFoDelegate == null)) {
                this.onBeginGetTerminalWiseLimitFoDelegate = new BeginOperationDelegate(this.OnBeginGetTerminalWiseLimitFo);
            }
            if ((this.onEndGetTerminalWiseLimitFoDelegate == null)) {
                this.onEndGetTerminalWiseLimitFoDelegate = new EndOperationDelegate(this.OnEndGetTerminalWiseLimitFo);
            }
            if ((this.onGetTerminalWiseLimitFoCompletedDelegate == null)) {
                this.onGetTerminalWiseLimitFoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTerminalWiseLimitFoCompleted);
            }
            // The packing order matches OnBeginGetTerminalWiseLimitFo.
            base.InvokeAsync(this.onBeginGetTerminalWiseLimitFoDelegate, new object[] {
                        sExchange,
                        userinfo,
                        UserName}, this.onEndGetTerminalWiseLimitFoDelegate, this.onGetTerminalWiseLimitFoCompletedDelegate, userState);
        }

        /// <remarks/>
        public WcfRmsService.TerminaWise[] GetTerminalWiseEq(string sExchange, string userinfo, string UserName) {
            // Shares the sExchange, userinfo, UserName order and the TerminaWise result type with
            // the two limit calls.
            return base.Channel.GetTerminalWiseEq(sExchange, userinfo, UserName);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTerminalWiseEq(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            // Starts the call without blocking; pass the returned IAsyncResult to
            // EndGetTerminalWiseEq.
            return base.Channel.BeginGetTerminalWiseEq(sExchange, userinfo, UserName, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.TerminaWise[] EndGetTerminalWiseEq(System.IAsyncResult result) {
            // Waits for the matching Begin call and returns its array or rethrows its fault.
            return base.Channel.EndGetTerminalWiseEq(result);
        }

        /// <summary>
        /// Unpacks the three strings in the same sExchange-first order used throughout the
        /// terminal-wise calls.
        /// </summary>
        private System.IAsyncResult OnBeginGetTerminalWiseEq(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string userinfo = ((string)(inValues[1]));
            string UserName = ((string)(inValues[2]));
            return this.BeginGetTerminalWiseEq(sExchange, userinfo, UserName, callback, asyncState);
        }

        /// <summary>
        /// Places the TerminaWise array at index 0 of Results.
        /// </summary>
        private object[] OnEndGetTerminalWiseEq(System.IAsyncResult result) {
            WcfRmsService.TerminaWise[] retVal = this.EndGetTerminalWiseEq(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raised on the captured context; without a handler the result and any error are ignored.
        /// </summary>
        private void OnGetTerminalWiseEqCompleted(object state) {
            if ((this.GetTerminalWiseEqCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTerminalWiseEqCompleted(this, new GetTerminalWiseEqCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void GetTerminalWiseEqAsync(string sExchange, string userinfo, string UserName) {
            // Passes a null userState, so completions of calls started this way cannot be told
            // apart.
            this.GetTerminalWiseEqAsync(sExchange, userinfo, UserName, null);
        }
    }
}
