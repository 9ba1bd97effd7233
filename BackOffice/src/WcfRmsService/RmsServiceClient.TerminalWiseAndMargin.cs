/*
 * Client-side calls to the RMS service contract that fetch terminal-wise Eq and Fo position lists,
 * margin reports, margin summaries and combined net positions over a WCF channel. Most operations
 * come in three forms: a blocking call on base.Channel, a Begin/End pair on the same channel, and
 * an event-based XxxAsync call. The XxxAsync path packs the arguments into an object array and
 * hands cached delegates to ClientBase.InvokeAsync. InvokeAsync calls the OnBegin unpacker, then
 * the OnEnd wrapper when the reply arrives, then posts the OnCompleted handler that raises the
 * matching Completed event. The order of arguments in each packed array must match the indexes its
 * OnBegin reads.
 */
namespace WcfRmsService {
    
    
    public partial class RmsServiceClient : System.ServiceModel.ClientBase<IRmsService>, IRmsService {
        
        /// <summary>
        /// Event-based start of GetTerminalWiseEq. It returns at once, and the result arrives later
        /// through the GetTerminalWiseEqCompleted event. The three delegates are built on the first
        /// call, stored in fields, and reused on every later call, so repeated polling does not
        /// allocate new delegate objects each time.
        /// </summary>
        public void GetTerminalWiseEqAsync(string sExchange, string userinfo, string UserName, object userState) {
            // A null field means no earlier call has built this delegate yet. After the first call
            // the check is false and the cached instance is used.
            if ((this.onBeginGetTerminalWiseEqDelegate == null)) {
                this.onBeginGetTerminalWiseEqDelegate = new BeginOperationDelegate(this.OnBeginGetTerminalWiseEq);
            }
            if ((this.onEndGetTerminalWiseEqDelegate == null)) {
                this.onEndGetTerminalWiseEqDelegate = new EndOperationDelegate(this.OnEndGetTerminalWiseEq);
            }
            // InvokeAsync posts this callback through an AsyncOperation captured when the call
            // starts. In a UI application the Completed event therefore runs on the thread that
            // made the call, not on a channel I/O thread.
            if ((this.onGetTerminalWiseEqCompletedDelegate == null)) {
                this.onGetTerminalWiseEqCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTerminalWiseEqCompleted);
            }
            // The array is {sExchange, userinfo, UserName}, and OnBeginGetTerminalWiseEq must read
            // the values back at indexes 0, 1 and 2 in that order. Swapping two entries here would
            // send the wrong values to the service without any error. userState is returned
            // untouched as e.UserState, which lets a caller tell overlapping requests apart.
            base.InvokeAsync(this.onBeginGetTerminalWiseEqDelegate, new object[] {
                        sExchange,
                        userinfo,
                        UserName}, this.onEndGetTerminalWiseEqDelegate, this.onGetTerminalWiseEqCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking form. The calling thread waits until the service replies, and any communication
        /// or fault exception from the channel propagates straight to the caller. Avoid this on a
        /// UI thread.
        /// </summary>
        public WcfRmsService.TerminaWise[] GetTerminalWiseFo(string sExchange, string userinfo, string UserName) {
            return base.Channel.GetTerminalWiseFo(sExchange, userinfo, UserName);
        }
        
        /// <summary>
        /// Advanced browsability hides the Begin/End pair from default IntelliSense listings, but
        /// the methods stay public and callable. This is the asynchronous pattern that the
        /// event-based XxxAsync path drives through OnBegin and OnEnd.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTerminalWiseFo(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            // The returned IAsyncResult must later be passed to EndGetTerminalWiseFo, which is the
            // only way to collect the TerminaWise array or observe a failure.
            return base.Channel.BeginGetTerminalWiseFo(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.TerminaWise[] EndGetTerminalWiseFo(System.IAsyncResult result) {
            // Blocks if the call has not finished yet. An exception raised by the operation
            // surfaces here rather than in the Begin call.
            return base.Channel.EndGetTerminalWiseFo(result);
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate shape that InvokeAsync expects. It recovers the
        /// typed arguments by position from the array packed in GetTerminalWiseFoAsync. A null
        /// element casts to a null string without error.
        /// </summary>
        private System.IAsyncResult OnBeginGetTerminalWiseFo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string userinfo = ((string)(inValues[1]));
            string UserName = ((string)(inValues[2]));
            return this.BeginGetTerminalWiseFo(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        /// <summary>
        /// EndOperationDelegate must return object[], so the single result is wrapped in a
        /// one-element array. That array becomes e.Results in the completed args.
        /// </summary>
        private object[] OnEndGetTerminalWiseFo(System.IAsyncResult result) {
            WcfRmsService.TerminaWise[] retVal = this.EndGetTerminalWiseFo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The state argument is the InvokeAsyncCompletedEventArgs built by ClientBase once OnEnd
        /// has run. If nobody has subscribed, the result is silently dropped. The null check also
        /// avoids a NullReferenceException.
        /// </summary>
        private void OnGetTerminalWiseFoCompleted(object state) {
            if ((this.GetTerminalWiseFoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied unchanged into the
                // operation-specific args type. A failed End call reaches subscribers as a
                // non-null Error instead of an exception on this thread.
                this.GetTerminalWiseFoCompleted(this, new GetTerminalWiseFoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so every Completed event it triggers
        /// carries UserState == null.
        /// </summary>
        public void GetTerminalWiseFoAsync(string sExchange, string userinfo, string UserName) {
            this.GetTerminalWiseFoAsync(sExchange, userinfo, UserName, null);
        }
        
        /// <summary>
        /// Same lazy-delegate pattern as the other XxxAsync methods, but wired to the Fo variants.
        /// Each operation keeps its own three delegate fields, so the Fo and Eq calls never share
        /// delegates.
        /// </summary>
        public void GetTerminalWiseFoAsync(string sExchange, string userinfo, string UserName, object userState) {
            if ((this.onBeginGetTerminalWiseFoDelegate == null)) {
                this.onBeginGetTerminalWiseFoDelegate = new BeginOperationDelegate(this.OnBeginGetTerminalWiseFo);
            }
            if ((this.onEndGetTerminalWiseFoDelegate == null)) {
                this.onEndGetTerminalWiseFoDelegate = new EndOperationDelegate(this.OnEndGetTerminalWiseFo);
            }
            if ((this.onGetTerminalWiseFoCompletedDelegate == null)) {
                this.onGetTerminalWiseFoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTerminalWiseFoCompleted);
            }
            // Packs {sExchange, userinfo, UserName}, matching indexes 0 to 2 in
            // OnBeginGetTerminalWiseFo.
            base.InvokeAsync(this.onBeginGetTerminalWiseFoDelegate, new object[] {
                        sExchange,
                        userinfo,
                        UserName}, this.onEndGetTerminalWiseFoDelegate, this.onGetTerminalWiseFoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the Fo and Eq calls above, this operation takes only an exchange and a terminal
        /// and passes no userinfo or UserName to the service.
        /// </summary>
        public WcfRmsService.TerminalWiseEqNetPos[] GetTerminalWiseEqNet(string Exchange, string Terminal) {
            return base.Channel.GetTerminalWiseEqNet(Exchange, Terminal);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTerminalWiseEqNet(string Exchange, string Terminal, System.AsyncCallback callback, object asyncState) {
            // Begin half of the pair. The IAsyncResult must be handed to EndGetTerminalWiseEqNet
            // to obtain the TerminalWiseEqNetPos array.
            return base.Channel.BeginGetTerminalWiseEqNet(Exchange, Terminal, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.TerminalWiseEqNetPos[] EndGetTerminalWiseEqNet(System.IAsyncResult result) {
            return base.Channel.EndGetTerminalWiseEqNet(result);
        }
        
        /// <summary>
        /// Only two values are packed for this operation, so index 0 holds Exchange and index 1
        /// holds Terminal.
        /// </summary>
        private System.IAsyncResult OnBeginGetTerminalWiseEqNet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Exchange = ((string)(inValues[0]));
            string Terminal = ((string)(inValues[1]));
            return this.BeginGetTerminalWiseEqNet(Exchange, Terminal, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the array returned by EndGetTerminalWiseEqNet as the single element of the result
        /// array. GetTerminalWiseEqNetCompletedEventArgs receives that array as its Results.
        /// </summary>
        private object[] OnEndGetTerminalWiseEqNet(System.IAsyncResult result) {
            WcfRmsService.TerminalWiseEqNetPos[] retVal = this.EndGetTerminalWiseEqNet(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetTerminalWiseEqNetCompleted only when there are subscribers. Otherwise the
        /// fetched positions are discarded.
        /// </summary>
        private void OnGetTerminalWiseEqNetCompleted(object state) {
            if ((this.GetTerminalWiseEqNetCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTerminalWiseEqNetCompleted(this, new GetTerminalWiseEqNetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetTerminalWiseEqNetAsync(string Exchange, string Terminal) {
            this.GetTerminalWiseEqNetAsync(Exchange, Terminal, null);
        }
        
        /// <summary>
        /// Delegates are cached on first use, exactly as for the other operations. Changing this
        /// method's argument list means changing the packed array below and
        /// OnBeginGetTerminalWiseEqNet together.
        /// </summary>
        public void GetTerminalWiseEqNetAsync(string Exchange, string Terminal, object userState) {
            if ((this.onBeginGetTerminalWiseEqNetDelegate == null)) {
                this.onBeginGetTerminalWiseEqNetDelegate = new BeginOperationDelegate(this.OnBeginGetTerminalWiseEqNet);
            }
            if ((this.onEndGetTerminalWiseEqNetDelegate == null)) {
                this.onEndGetTerminalWiseEqNetDelegate = new EndOperationDelegate(this.OnEndGetTerminalWiseEqNet);
            }
            if ((this.onGetTerminalWiseEqNetCompletedDelegate == null)) {
                this.onGetTerminalWiseEqNetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTerminalWiseEqNetCompleted);
            }
            // Two-element array {Exchange, Terminal}, read back at indexes 0 and 1.
            base.InvokeAsync(this.onBeginGetTerminalWiseEqNetDelegate, new object[] {
                        Exchange,
                        Terminal}, this.onEndGetTerminalWiseEqNetDelegate, this.onGetTerminalWiseEqNetCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking fetch of Fo net positions for one exchange and terminal. Its arguments mirror
        /// GetTerminalWiseEqNet, but it is a separate contract operation with its own result type.
        /// </summary>
        public WcfRmsService.TerminalWiseFoNetPos[] GetTerminalWiseFoNet(string Exchange, string Terminal) {
            return base.Channel.GetTerminalWiseFoNet(Exchange, Terminal);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTerminalWiseFoNet(string Exchange, string Terminal, System.AsyncCallback callback, object asyncState) {
            // Begin half of the pair. The caller must later call EndGetTerminalWiseFoNet with the
            // returned IAsyncResult.
            return base.Channel.BeginGetTerminalWiseFoNet(Exchange, Terminal, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.TerminalWiseFoNetPos[] EndGetTerminalWiseFoNet(System.IAsyncResult result) {
            return base.Channel.EndGetTerminalWiseFoNet(result);
        }
        
        /// <summary>
        /// Unpacks Exchange at index 0 and Terminal at index 1. This must stay in step with
        /// GetTerminalWiseFoNetAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetTerminalWiseFoNet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Exchange = ((string)(inValues[0]));
            string Terminal = ((string)(inValues[1]));
            return this.BeginGetTerminalWiseFoNet(Exchange, Terminal, callback, asyncState);
        }
        
        /// <summary>
        /// One-element wrapper, so e.Results[0] holds the TerminalWiseFoNetPos array.
        /// </summary>
        private object[] OnEndGetTerminalWiseFoNet(System.IAsyncResult result) {
            WcfRmsService.TerminalWiseFoNetPos[] retVal = this.EndGetTerminalWiseFoNet(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Skips the event when no handler is attached.
        /// </summary>
        private void OnGetTerminalWiseFoNetCompleted(object state) {
            if ((this.GetTerminalWiseFoNetCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTerminalWiseFoNetCompleted(this, new GetTerminalWiseFoNetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no userState. Its Completed event reports UserState as null.
        /// </summary>
        public void GetTerminalWiseFoNetAsync(string Exchange, string Terminal) {
            this.GetTerminalWiseFoNetAsync(Exchange, Terminal, null);
        }
        
        /// <summary>
        /// Builds the three Fo net delegates once and reuses them afterwards.
        /// </summary>
        public void GetTerminalWiseFoNetAsync(string Exchange, string Terminal, object userState) {
            if ((this.onBeginGetTerminalWiseFoNetDelegate == null)) {
                this.onBeginGetTerminalWiseFoNetDelegate = new BeginOperationDelegate(this.OnBeginGetTerminalWiseFoNet);
            }
            if ((this.onEndGetTerminalWiseFoNetDelegate == null)) {
                this.onEndGetTerminalWiseFoNetDelegate = new EndOperationDelegate(this.OnEndGetTerminalWiseFoNet);
            }
            if ((this.onGetTerminalWiseFoNetCompletedDelegate == null)) {
                this.onGetTerminalWiseFoNetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTerminalWiseFoNetCompleted);
            }
            // Packs {Exchange, Terminal} in the order OnBeginGetTerminalWiseFoNet expects.
            base.InvokeAsync(this.onBeginGetTerminalWiseFoNetDelegate, new object[] {
                        Exchange,
                        Terminal}, this.onEndGetTerminalWiseFoNetDelegate, this.onGetTerminalWiseFoNetCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking margin fetch keyed only by userinfo and UserName, with no exchange argument.
        /// Compare GetMarginEx, which adds one.
        /// </summary>
        public WcfRmsService.MarginReport[] GetMargin(string userinfo, string UserName) {
            return base.Channel.GetMargin(userinfo, UserName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMargin(string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            // Begin half of the pair. The MarginReport array is obtained through EndGetMargin.
            return base.Channel.BeginGetMargin(userinfo, UserName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.MarginReport[] EndGetMargin(System.IAsyncResult result) {
            return base.Channel.EndGetMargin(result);
        }
        
        /// <summary>
        /// Index 0 is userinfo and index 1 is UserName, matching the order used in GetMarginAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetMargin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userinfo = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            return this.BeginGetMargin(userinfo, UserName, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the MarginReport array into the one-element result array that InvokeAsync
        /// requires.
        /// </summary>
        private object[] OnEndGetMargin(System.IAsyncResult result) {
            WcfRmsService.MarginReport[] retVal = this.EndGetMargin(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the generic completion state into GetMarginCompletedEventArgs for subscribers.
        /// With no subscribers nothing happens.
        /// </summary>
        private void OnGetMarginCompleted(object state) {
            if ((this.GetMarginCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMarginCompleted(this, new GetMarginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetMarginAsync(string userinfo, string UserName) {
            this.GetMarginAsync(userinfo, UserName, null);
        }
        
        /// <summary>
        /// Lazily builds and caches the margin delegates, then starts the call without blocking.
        /// </summary>
        public void GetMarginAsync(string userinfo, string UserName, object userState) {
            if ((this.onBeginGetMarginDelegate == null)) {
                this.onBeginGetMarginDelegate = new BeginOperationDelegate(this.OnBeginGetMargin);
            }
            if ((this.onEndGetMarginDelegate == null)) {
                this.onEndGetMarginDelegate = new EndOperationDelegate(this.OnEndGetMargin);
            }
            if ((this.onGetMarginCompletedDelegate == null)) {
                this.onGetMarginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMarginCompleted);
            }
            // Packs {userinfo, UserName}. Keep it in this order for OnBeginGetMargin.
            base.InvokeAsync(this.onBeginGetMarginDelegate, new object[] {
                        userinfo,
                        UserName}, this.onEndGetMarginDelegate, this.onGetMarginCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes the same arguments as GetMargin but returns ExchangeSummary items instead of
        /// MarginReport items.
        /// </summary>
        public WcfRmsService.ExchangeSummary[] GetMarginSummary(string userinfo, string UserName) {
            return base.Channel.GetMarginSummary(userinfo, UserName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMarginSummary(string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            // Begin half of the pair. The ExchangeSummary array is collected with
            // EndGetMarginSummary.
            return base.Channel.BeginGetMarginSummary(userinfo, UserName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.ExchangeSummary[] EndGetMarginSummary(System.IAsyncResult result) {
            return base.Channel.EndGetMarginSummary(result);
        }
        
        /// <summary>
        /// Positional unpack: userinfo from index 0, UserName from index 1.
        /// </summary>
        private System.IAsyncResult OnBeginGetMarginSummary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userinfo = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            return this.BeginGetMarginSummary(userinfo, UserName, callback, asyncState);
        }
        
        /// <summary>
        /// The ExchangeSummary array becomes the sole element of the result array.
        /// </summary>
        private object[] OnEndGetMarginSummary(System.IAsyncResult result) {
            WcfRmsService.ExchangeSummary[] retVal = this.EndGetMarginSummary(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMarginSummaryCompleted with the summary, error, cancel flag and caller state.
        /// </summary>
        private void OnGetMarginSummaryCompleted(object state) {
            if ((this.GetMarginSummaryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMarginSummaryCompleted(this, new GetMarginSummaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetMarginSummaryAsync(string userinfo, string UserName) {
            this.GetMarginSummaryAsync(userinfo, UserName, null);
        }
        
        /// <summary>
        /// Cached-delegate setup for the summary call. Each delegate is created only while its
        /// field is still null.
        /// </summary>
        public void GetMarginSummaryAsync(string userinfo, string UserName, object userState) {
            if ((this.onBeginGetMarginSummaryDelegate == null)) {
                this.onBeginGetMarginSummaryDelegate = new BeginOperationDelegate(this.OnBeginGetMarginSummary);
            }
            if ((this.onEndGetMarginSummaryDelegate == null)) {
                this.onEndGetMarginSummaryDelegate = new EndOperationDelegate(this.OnEndGetMarginSummary);
            }
            if ((this.onGetMarginSummaryCompletedDelegate == null)) {
                this.onGetMarginSummaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMarginSummaryCompleted);
            }
            // Array order {userinfo, UserName}, mirrored by OnBeginGetMarginSummary.
            base.InvokeAsync(this.onBeginGetMarginSummaryDelegate, new object[] {
                        userinfo,
                        UserName}, this.onEndGetMarginSummaryDelegate, this.onGetMarginSummaryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same parameters and MarginReport result type as GetMargin, but it invokes a different
        /// contract operation, so the two must not be swapped.
        /// </summary>
        public WcfRmsService.MarginReport[] GetMarginExchange(string userinfo, string UserName) {
            return base.Channel.GetMarginExchange(userinfo, UserName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMarginExchange(string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            // Begin half of the pair. The result is read back via EndGetMarginExchange.
            return base.Channel.BeginGetMarginExchange(userinfo, UserName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.MarginReport[] EndGetMarginExchange(System.IAsyncResult result) {
            return base.Channel.EndGetMarginExchange(result);
        }
        
        /// <summary>
        /// Reads userinfo at index 0 and UserName at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginGetMarginExchange(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userinfo = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            return this.BeginGetMarginExchange(userinfo, UserName, callback, asyncState);
        }
        
        /// <summary>
        /// One-element wrapper around the MarginReport array.
        /// </summary>
        private object[] OnEndGetMarginExchange(System.IAsyncResult result) {
            WcfRmsService.MarginReport[] retVal = this.EndGetMarginExchange(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Fires GetMarginExchangeCompleted only if handlers exist.
        /// </summary>
        private void OnGetMarginExchangeCompleted(object state) {
            if ((this.GetMarginExchangeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMarginExchangeCompleted(this, new GetMarginExchangeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetMarginExchangeAsync(string userinfo, string UserName) {
            this.GetMarginExchangeAsync(userinfo, UserName, null);
        }
        
        /// <summary>
        /// Lazily caches the three GetMarginExchange delegates, then dispatches through
        /// InvokeAsync.
        /// </summary>
        public void GetMarginExchangeAsync(string userinfo, string UserName, object userState) {
            if ((this.onBeginGetMarginExchangeDelegate == null)) {
                this.onBeginGetMarginExchangeDelegate = new BeginOperationDelegate(this.OnBeginGetMarginExchange);
            }
            if ((this.onEndGetMarginExchangeDelegate == null)) {
                this.onEndGetMarginExchangeDelegate = new EndOperationDelegate(this.OnEndGetMarginExchange);
            }
            if ((this.onGetMarginExchangeCompletedDelegate == null)) {
                this.onGetMarginExchangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMarginExchangeCompleted);
            }
            // Packs {userinfo, UserName} in the order the unpacker reads them.
            base.InvokeAsync(this.onBeginGetMarginExchangeDelegate, new object[] {
                        userinfo,
                        UserName}, this.onEndGetMarginExchangeDelegate, this.onGetMarginExchangeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Margin fetch with an extra leading exchange argument. It has three parameters where
        /// GetMargin has two.
        /// </summary>
        public WcfRmsService.MarginReport[] GetMarginEx(string sExchange, string userinfo, string UserName) {
            return base.Channel.GetMarginEx(sExchange, userinfo, UserName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMarginEx(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            // Begin half of the pair. The caller completes it with EndGetMarginEx.
            return base.Channel.BeginGetMarginEx(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.MarginReport[] EndGetMarginEx(System.IAsyncResult result) {
            return base.Channel.EndGetMarginEx(result);
        }
        
        /// <summary>
        /// sExchange occupies index 0, which shifts userinfo to index 1 and UserName to index 2.
        /// This differs from OnBeginGetMargin, where userinfo sits at index 0, so the two unpackers
        /// are not interchangeable.
        /// </summary>
        private System.IAsyncResult OnBeginGetMarginEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string userinfo = ((string)(inValues[1]));
            string UserName = ((string)(inValues[2]));
            return this.BeginGetMarginEx(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the MarginReport array for InvokeAsync.
        /// </summary>
        private object[] OnEndGetMarginEx(System.IAsyncResult result) {
            WcfRmsService.MarginReport[] retVal = this.EndGetMarginEx(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMarginExCompleted with the typed args. If there are no handlers the result is
        /// dropped.
        /// </summary>
        private void OnGetMarginExCompleted(object state) {
            if ((this.GetMarginExCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMarginExCompleted(this, new GetMarginExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetMarginExAsync(string sExchange, string userinfo, string UserName) {
            this.GetMarginExAsync(sExchange, userinfo, UserName, null);
        }
        
        /// <summary>
        /// Builds the GetMarginEx delegates once per client instance.
        /// </summary>
        public void GetMarginExAsync(string sExchange, string userinfo, string UserName, object userState) {
            if ((this.onBeginGetMarginExDelegate == null)) {
                this.onBeginGetMarginExDelegate = new BeginOperationDelegate(this.OnBeginGetMarginEx);
            }
            if ((this.onEndGetMarginExDelegate == null)) {
                this.onEndGetMarginExDelegate = new EndOperationDelegate(this.OnEndGetMarginEx);
            }
            if ((this.onGetMarginExCompletedDelegate == null)) {
                this.onGetMarginExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMarginExCompleted);
            }
            // Packs {sExchange, userinfo, UserName}. For example, calling with the three values in
            // that order produces an array whose element 0 is read back as sExchange.
            base.InvokeAsync(this.onBeginGetMarginExDelegate, new object[] {
                        sExchange,
                        userinfo,
                        UserName}, this.onEndGetMarginExDelegate, this.onGetMarginExCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Exchange-scoped counterpart of GetMarginExchange, with the same three-string parameter
        /// order as GetMarginEx.
        /// </summary>
        public WcfRmsService.MarginReport[] GetMarginExchangeEx(string sExchange, string userinfo, string UserName) {
            return base.Channel.GetMarginExchangeEx(sExchange, userinfo, UserName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMarginExchangeEx(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            // Begin half of the pair. Complete it with EndGetMarginExchangeEx.
            return base.Channel.BeginGetMarginExchangeEx(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.MarginReport[] EndGetMarginExchangeEx(System.IAsyncResult result) {
            return base.Channel.EndGetMarginExchangeEx(result);
        }
        
        /// <summary>
        /// Three-value unpack: sExchange at index 0, userinfo at index 1, UserName at index 2.
        /// </summary>
        private System.IAsyncResult OnBeginGetMarginExchangeEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string userinfo = ((string)(inValues[1]));
            string UserName = ((string)(inValues[2]));
            return this.BeginGetMarginExchangeEx(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        /// <summary>
        /// Result array with the MarginReport array as its only element.
        /// </summary>
        private object[] OnEndGetMarginExchangeEx(System.IAsyncResult result) {
            WcfRmsService.MarginReport[] retVal = this.EndGetMarginExchangeEx(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMarginExchangeExCompleted when there are subscribers.
        /// </summary>
        private void OnGetMarginExchangeExCompleted(object state) {
            if ((this.GetMarginExchangeExCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMarginExchangeExCompleted(this, new GetMarginExchangeExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetMarginExchangeExAsync(string sExchange, string userinfo, string UserName) {
            this.GetMarginExchangeExAsync(sExchange, userinfo, UserName, null);
        }
        
        /// <summary>
        /// Lazy creation of the GetMarginExchangeEx delegates, followed by a non-blocking dispatch.
        /// </summary>
        public void GetMarginExchangeExAsync(string sExchange, string userinfo, string UserName, object userState) {
            if ((this.onBeginGetMarginExchangeExDelegate == null)) {
                this.onBeginGetMarginExchangeExDelegate = new BeginOperationDelegate(this.OnBeginGetMarginExchangeEx);
            }
            if ((this.onEndGetMarginExchangeExDelegate == null)) {
                this.onEndGetMarginExchangeExDelegate = new EndOperationDelegate(this.OnEndGetMarginExchangeEx);
            }
            if ((this.onGetMarginExchangeExCompletedDelegate == null)) {
                this.onGetMarginExchangeExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMarginExchangeExCompleted);
            }
            // Array order {sExchange, userinfo, UserName}, matching OnBeginGetMarginExchangeEx.
            base.InvokeAsync(this.onBeginGetMarginExchangeExDelegate, new object[] {
                        sExchange,
                        userinfo,
                        UserName}, this.onEndGetMarginExchangeExDelegate, this.onGetMarginExchangeExCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking fetch of combined net positions, returned as FoNetPosition items and keyed by
        /// userinfo and UserName.
        /// </summary>
        public WcfRmsService.FoNetPosition[] GetCombineNetPosition(string userinfo, string UserName) {
            return base.Channel.GetCombineNetPosition(userinfo, UserName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCombineNetPosition(string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            // Begin half of the pair. Complete it with EndGetCombineNetPosition.
            return base.Channel.BeginGetCombineNetPosition(userinfo, UserName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.FoNetPosition[] EndGetCombineNetPosition(System.IAsyncResult result) {
            return base.Channel.EndGetCombineNetPosition(result);
        }
        
        /// <summary>
        /// Unpacks userinfo at index 0 and UserName at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginGetCombineNetPosition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userinfo = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            return this.BeginGetCombineNetPosition(userinfo, UserName, callback, asyncState);
        }
        
        /// <summary>
        /// One-element wrapper around the FoNetPosition array.
        /// </summary>
        private object[] OnEndGetCombineNetPosition(System.IAsyncResult result) {
            WcfRmsService.FoNetPosition[] retVal = this.EndGetCombineNetPosition(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetCombineNetPositionCompleted if anyone is listening.
        /// </summary>
        private void OnGetCombineNetPositionCompleted(object state) {
            if ((this.GetCombineNetPositionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCombineNetPositionCompleted(this, new GetCombineNetPositionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetCombineNetPositionAsync(string userinfo, string UserName) {
            this.GetCombineNetPositionAsync(userinfo, UserName, null);
        }
        
        /// <summary>
        /// Caches the combined-position delegates on first use.
        /// </summary>
        public void GetCombineNetPositionAsync(string userinfo, string UserName, object userState) {
            if ((this.onBeginGetCombineNetPositionDelegate == null)) {
                this.onBeginGetCombineNetPositionDelegate = new BeginOperationDelegate(this.OnBeginGetCombineNetPosition);
            }
            if ((this.onEndGetCombineNetPositionDelegate == null)) {
                this.onEndGetCombineNetPositionDelegate = new EndOperationDelegate(this.OnEndGetCombineNetPosition);
            }
            if ((this.onGetCombineNetPositionCompletedDelegate == null)) {
                this.onGetCombineNetPositionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCombineNetPositionCompleted);
            }
            // Packs {userinfo, UserName} for OnBeginGetCombineNetPosition.
            base.InvokeAsync(this.onBeginGetCombineNetPositionDelegate, new object[] {
                        userinfo,
                        UserName}, this.onEndGetCombineNetPositionDelegate, this.onGetCombineNetPositionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same inputs and FoNetPosition result type as GetCombineNetPosition, but a separate
        /// contract operation.
        /// </summary>
        public WcfRmsService.FoNetPosition[] GetCombineNetPositionDelta(string userinfo, string UserName) {
            return base.Channel.GetCombineNetPositionDelta(userinfo, UserName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCombineNetPositionDelta(string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            // Begin half of the pair. The array comes back through EndGetCombineNetPositionDelta.
            return base.Channel.BeginGetCombineNetPositionDelta(userinfo, UserName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.FoNetPosition[] EndGetCombineNetPositionDelta(System.IAsyncResult result) {
            return base.Channel.EndGetCombineNetPositionDelta(result);
        }
        
        /// <summary>
        /// Positional unpack of userinfo at index 0 and UserName at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginGetCombineNetPositionDelta(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userinfo = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            return this.BeginGetCombineNetPositionDelta(userinfo, UserName, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the FoNetPosition array as the single result element.
        /// </summary>
        private object[] OnEndGetCombineNetPositionDelta(System.IAsyncResult result) {
            WcfRmsService.FoNetPosition[] retVal = this.EndGetCombineNetPositionDelta(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetCombineNetPositionDeltaCompleted with the typed args, or does nothing when
        /// there are no handlers.
        /// </summary>
        private void OnGetCombineNetPositionDeltaCompleted(object state) {
            if ((this.GetCombineNetPositionDeltaCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCombineNetPositionDeltaCompleted(this, new GetCombineNetPositionDeltaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetCombineNetPositionDeltaAsync(string userinfo, string UserName) {
            this.GetCombineNetPositionDeltaAsync(userinfo, UserName, null);
        }
        
        /// <summary>
        /// Builds the Delta delegates once, then starts the call through InvokeAsync.
        /// </summary>
        public void GetCombineNetPositionDeltaAsync(string userinfo, string UserName, object userState) {
            if ((this.onBeginGetCombineNetPositionDeltaDelegate == null)) {
                this.onBeginGetCombineNetPositionDeltaDelegate = new BeginOperationDelegate(this.OnBeginGetCombineNetPositionDelta);
            }
            if ((this.onEndGetCombineNetPositionDeltaDelegate == null)) {
                this.onEndGetCombineNetPositionDeltaDelegate = new EndOperationDelegate(this.OnEndGetCombineNetPositionDelta);
            }
            if ((this.onGetCombineNetPositionDeltaCompletedDelegate == null)) {
                this.onGetCombineNetPositionDeltaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCombineNetPositionDeltaCompleted);
            }
            // Packs {userinfo, UserName} in the order the unpacker expects.
            base.InvokeAsync(this.onBeginGetCombineNetPositionDeltaDelegate, new object[] {
                        userinfo,
                        UserName}, this.onEndGetCombineNetPositionDeltaDelegate, this.onGetCombineNetPositionDeltaCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a single Client value and no userinfo or UserName, and returns FoNetPosition
        /// items.
        /// </summary>
        public WcfRmsService.FoNetPosition[] GetCombineNetPositionDeltaDetail(string Client) {
            return base.Channel.GetCombineNetPositionDeltaDetail(Client);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCombineNetPositionDeltaDetail(string Client, System.AsyncCallback callback, object asyncState) {
            // Begin half of the pair for the detail call. It must be paired with
            // EndGetCombineNetPositionDeltaDetail.
            return base.Channel.BeginGetCombineNetPositionDeltaDetail(Client, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.FoNetPosition[] EndGetCombineNetPositionDeltaDetail(System.IAsyncResult result) {
            // Blocks until the detail call finishes and rethrows any failure raised by it.
            return base.Channel.EndGetCombineNetPositionDeltaDetail(result);
        }
        
        /// <summary>
        /// Single-argument unpack: Client is read from index 0, the only element the packed array
        /// holds.
        /// </summary>
        private System.IAsyncResult OnBeginGetCombineNetPositionDeltaDetail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Client = ((string)(inValues[0]));
            return this.BeginGetCombineNetPositionDeltaDetail(Client, callback, asyncState);
        }
    }
}
