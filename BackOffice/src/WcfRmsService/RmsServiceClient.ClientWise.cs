/*
 * Forwards requests for trade, margin, net-position and holding reports to the remote IRmsService
 * through the WCF channel that ClientBase holds, keyed by client, terminal and exchange strings.
 * Each operation comes in three forms: a blocking call, a Begin/End pair that passes straight to
 * the channel's asynchronous methods, and an event-based XxxAsync method. The event-based path
 * packs the arguments into an object array and calls ClientBase.InvokeAsync with three delegates.
 * The begin delegate unpacks the arguments by position, the end delegate wraps the typed result in
 * a one-element array, and the completion callback raises the matching Completed event. Those
 * three delegates are created for each operation on first use, stored in instance fields and
 * reused on later calls.
 */
namespace WcfRmsService {
    using System.Diagnostics;
    using System;
    using System.ServiceModel;
    using System.CodeDom.Compiler;

    public partial class RmsServiceClient : System.ServiceModel.ClientBase<IRmsService>, IRmsService {
        
        /// <summary>
        /// Completion callback for GetTradeFoClientAsync. InvokeAsync posts it through the
        /// synchronization context captured when the async call started, so with a UI context the
        /// handlers run on that UI thread rather than on a channel I/O thread.
        /// </summary>
        private void OnGetTradeFoClientCompleted(object state) {
            // With no subscriber the result is dropped without a trace. A failed call does not
            // throw here either; its exception is only reachable through the event args' Error
            // property.
            if ((this.GetTradeFoClientCompleted != null)) {
                // The state is the InvokeAsyncCompletedEventArgs that ClientBase builds, so the
                // cast holds. Results is the array returned by the end delegate, or null when the
                // end step threw and Error is set.
                System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                // Wraps the untyped args in the operation-specific type so handlers get a typed
                // result. The userState given to the async call comes back unchanged, which lets a
                // handler tell overlapping calls apart.
                this.GetTradeFoClientCompleted(this, new GetTradeFoClientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without a user state. The completed event then reports a null UserState, so
        /// overlapping calls through this overload can't be told apart in the handler.
        /// </summary>
        public void GetTradeFoClientAsync(string sExchange, string sClient) {
            this.GetTradeFoClientAsync(sExchange, sClient, null);
        }
        
        /// <summary>
        /// Packs exchange at index 0 and client at index 1. The begin delegate for this operation
        /// must read them back at the same indices, or the two strings are silently swapped.
        /// </summary>
        public void GetTradeFoClientAsync(string sExchange, string sClient, object userState) {
            // Each delegate is built only while its field is still null and is then kept, so every
            // later call on this client instance reuses the same three objects.
            if ((this.onBeginGetTradeFoClientDelegate == null)) {
                this.onBeginGetTradeFoClientDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.BeginOperationDelegate(this.OnBeginGetTradeFoClient);
            }
            if ((this.onEndGetTradeFoClientDelegate == null)) {
                this.onEndGetTradeFoClientDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.EndOperationDelegate(this.OnEndGetTradeFoClient);
            }
            if ((this.onGetTradeFoClientCompletedDelegate == null)) {
                this.onGetTradeFoClientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTradeFoClientCompleted);
            }
            // InvokeAsync returns at once. It runs the begin delegate with the argument array and
            // runs the end delegate when the channel signals completion. It then posts the
            // completion delegate with the results, the error and userState, and any exception
            // thrown in the end step is reported as Error rather than thrown to the caller.
            base.InvokeAsync(this.onBeginGetTradeFoClientDelegate, new object[] {
                        sExchange,
                        sClient}, this.onEndGetTradeFoClientDelegate, this.onGetTradeFoClientCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that waits on the calling thread for the service reply and returns its
        /// TradeFO array. Faults and communication failures come out of the channel as exceptions.
        /// </summary>
        public WcfRmsService.TradeFO[] GetTradeFoTerminal(string sExchange, string sTerminal) {
            return base.Channel.GetTradeFoTerminal(sExchange, sTerminal);
        }
        
        /// <summary>
        /// EditorBrowsable Advanced hides this method from default IntelliSense listings. It stays
        /// callable and is the begin step that the event-based GetTradeFoTerminalAsync uses.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTradeFoTerminal(string sExchange, string sTerminal, System.AsyncCallback callback, object asyncState) {
            // The IAsyncResult returned here is the token that must later be passed to
            // EndGetTradeFoTerminal to collect the TradeFO array.
            return base.Channel.BeginGetTradeFoTerminal(sExchange, sTerminal, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.TradeFO[] EndGetTradeFoTerminal(System.IAsyncResult result) {
            // Called before the operation has finished, this blocks until the reply arrives. Any
            // error from the call is rethrown here.
            return base.Channel.EndGetTradeFoTerminal(result);
        }
        
        /// <summary>
        /// Begin delegate for InvokeAsync. It unpacks the array built by GetTradeFoTerminalAsync by
        /// position: index 0 is the exchange and index 1 is the terminal.
        /// </summary>
        private System.IAsyncResult OnBeginGetTradeFoTerminal(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A non-string element at this index makes the cast throw InvalidCastException. A null
            // element passes through as a null string.
            string sExchange = ((string)(inValues[0]));
            string sTerminal = ((string)(inValues[1]));
            return this.BeginGetTradeFoTerminal(sExchange, sTerminal, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate for InvokeAsync. It finishes the call and returns the TradeFO array as the
        /// single element of a new array, which becomes the Results the completion callback
        /// receives.
        /// </summary>
        private object[] OnEndGetTradeFoTerminal(System.IAsyncResult result) {
            // If the service call failed, this End call throws, and ClientBase turns the exception
            // into Error instead of letting it escape.
            WcfRmsService.TradeFO[] retVal = this.EndGetTradeFoTerminal(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetTradeFoTerminalCompleted on the captured context. Only subscribed handlers see
        /// the outcome, whether it succeeded or failed.
        /// </summary>
        private void OnGetTradeFoTerminalCompleted(object state) {
            if ((this.GetTradeFoTerminalCompleted != null)) {
                System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTradeFoTerminalCompleted(this, new GetTradeFoTerminalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState through to the full overload below.
        /// </summary>
        public void GetTradeFoTerminalAsync(string sExchange, string sTerminal) {
            this.GetTradeFoTerminalAsync(sExchange, sTerminal, null);
        }
        
        /// <summary>
        /// Order of the packed array is exchange, then terminal. This matches the reads in the
        /// begin delegate for this operation.
        /// </summary>
        public void GetTradeFoTerminalAsync(string sExchange, string sTerminal, object userState) {
            // The delegate fields start out null and are filled here on first use only. After
            // that, this method just hands the cached delegates to InvokeAsync.
            if ((this.onBeginGetTradeFoTerminalDelegate == null)) {
                this.onBeginGetTradeFoTerminalDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.BeginOperationDelegate(this.OnBeginGetTradeFoTerminal);
            }
            if ((this.onEndGetTradeFoTerminalDelegate == null)) {
                this.onEndGetTradeFoTerminalDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.EndOperationDelegate(this.OnEndGetTradeFoTerminal);
            }
            if ((this.onGetTradeFoTerminalCompletedDelegate == null)) {
                this.onGetTradeFoTerminalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTradeFoTerminalCompleted);
            }
            // Returns before the request is sent. The outcome arrives only through
            // GetTradeFoTerminalCompleted, never as a return value or exception here.
            base.InvokeAsync(this.onBeginGetTradeFoTerminalDelegate, new object[] {
                        sExchange,
                        sTerminal}, this.onEndGetTradeFoTerminalDelegate, this.onGetTradeFoTerminalCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same exchange-then-client signature and TradeFO result as GetTradeFoClient, but it
        /// invokes its own service operation on the channel.
        /// </summary>
        public WcfRmsService.TradeFO[] GetTradeFoClientModify(string sExchange, string sClient) {
            return base.Channel.GetTradeFoClientModify(sExchange, sClient);
        }
        
        /// <summary>
        /// Begin half of the APM pair. It is hidden from default IntelliSense because the XxxAsync
        /// method wraps it for event-based callers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTradeFoClientModify(string sExchange, string sClient, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTradeFoClientModify(sExchange, sClient, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.TradeFO[] EndGetTradeFoClientModify(System.IAsyncResult result) {
            // Hand back the exact IAsyncResult from BeginGetTradeFoClientModify; a token from
            // another call is not valid here.
            return base.Channel.EndGetTradeFoClientModify(result);
        }
        
        /// <summary>
        /// Unpacks the array that GetTradeFoClientModifyAsync builds. Index 0 is the exchange and
        /// index 1 is the client, the same layout as the other exchange-and-client trade lookups.
        /// </summary>
        private System.IAsyncResult OnBeginGetTradeFoClientModify(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string sClient = ((string)(inValues[1]));
            return this.BeginGetTradeFoClientModify(sExchange, sClient, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the result so that the completed event's Results holds one element, the TradeFO
        /// array returned by the service.
        /// </summary>
        private object[] OnEndGetTradeFoClientModify(System.IAsyncResult result) {
            WcfRmsService.TradeFO[] retVal = this.EndGetTradeFoClientModify(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Does nothing when no handler is attached. If the call failed, Results is null and the
        /// failure is carried by Error.
        /// </summary>
        private void OnGetTradeFoClientModifyCompleted(object state) {
            if ((this.GetTradeFoClientModifyCompleted != null)) {
                System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTradeFoClientModifyCompleted(this, new GetTradeFoClientModifyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand for calling the full overload with no user state.
        /// </summary>
        public void GetTradeFoClientModifyAsync(string sExchange, string sClient) {
            this.GetTradeFoClientModifyAsync(sExchange, sClient, null);
        }
        
        /// <summary>
        /// Arguments go into the array in parameter order. Changing this order without changing
        /// OnBeginGetTradeFoClientModify would swap exchange and client with no compile error,
        /// because both are strings.
        /// </summary>
        public void GetTradeFoClientModifyAsync(string sExchange, string sClient, object userState) {
            if ((this.onBeginGetTradeFoClientModifyDelegate == null)) {
                this.onBeginGetTradeFoClientModifyDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.BeginOperationDelegate(this.OnBeginGetTradeFoClientModify);
            }
            if ((this.onEndGetTradeFoClientModifyDelegate == null)) {
                this.onEndGetTradeFoClientModifyDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.EndOperationDelegate(this.OnEndGetTradeFoClientModify);
            }
            if ((this.onGetTradeFoClientModifyCompletedDelegate == null)) {
                this.onGetTradeFoClientModifyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTradeFoClientModifyCompleted);
            }
            // Example: GetTradeFoClientModifyAsync("X", "C") packs {"X", "C"}. OnBegin reads "X"
            // as the exchange and "C" as the client, and OnEnd returns {rows}, which then reaches
            // the handler as e.Results.
            base.InvokeAsync(this.onBeginGetTradeFoClientModifyDelegate, new object[] {
                        sExchange,
                        sClient}, this.onEndGetTradeFoClientModifyDelegate, this.onGetTradeFoClientModifyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Equity counterpart of GetTradeFoClientModify. It takes the same two strings but returns
        /// TradeEQ rows.
        /// </summary>
        public WcfRmsService.TradeEQ[] GetTradeEqClientModify(string sExchange, string sClient) {
            return base.Channel.GetTradeEqClientModify(sExchange, sClient);
        }
        
        /// <summary>
        /// Begin half of the equity APM pair, passed unchanged to the channel with the caller's
        /// callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTradeEqClientModify(string sExchange, string sClient, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTradeEqClientModify(sExchange, sClient, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.TradeEQ[] EndGetTradeEqClientModify(System.IAsyncResult result) {
            // Completes the equity call started by BeginGetTradeEqClientModify and rethrows any
            // error it raised.
            return base.Channel.EndGetTradeEqClientModify(result);
        }
        
        /// <summary>
        /// Positions 0 and 1 hold the exchange and the client, as packed by
        /// GetTradeEqClientModifyAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetTradeEqClientModify(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string sClient = ((string)(inValues[1]));
            return this.BeginGetTradeEqClientModify(sExchange, sClient, callback, asyncState);
        }
        
        /// <summary>
        /// The single-element array is the only shape the completion path expects: the whole
        /// TradeEQ array sits at index 0.
        /// </summary>
        private object[] OnEndGetTradeEqClientModify(System.IAsyncResult result) {
            WcfRmsService.TradeEQ[] retVal = this.EndGetTradeEqClientModify(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts ClientBase's generic completion args into
        /// GetTradeEqClientModifyCompletedEventArgs for the event's handlers.
        /// </summary>
        private void OnGetTradeEqClientModifyCompleted(object state) {
            if ((this.GetTradeEqClientModifyCompleted != null)) {
                System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTradeEqClientModifyCompleted(this, new GetTradeEqClientModifyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Calls the full overload with a null userState.
        /// </summary>
        public void GetTradeEqClientModifyAsync(string sExchange, string sClient) {
            this.GetTradeEqClientModifyAsync(sExchange, sClient, null);
        }
        
        /// <summary>
        /// Packs exchange then client into the argument array.
        /// </summary>
        public void GetTradeEqClientModifyAsync(string sExchange, string sClient, object userState) {
            // Lazy creation keeps a client that never uses this operation from allocating its
            // delegates.
            if ((this.onBeginGetTradeEqClientModifyDelegate == null)) {
                this.onBeginGetTradeEqClientModifyDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.BeginOperationDelegate(this.OnBeginGetTradeEqClientModify);
            }
            if ((this.onEndGetTradeEqClientModifyDelegate == null)) {
                this.onEndGetTradeEqClientModifyDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.EndOperationDelegate(this.OnEndGetTradeEqClientModify);
            }
            if ((this.onGetTradeEqClientModifyCompletedDelegate == null)) {
                this.onGetTradeEqClientModifyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTradeEqClientModifyCompleted);
            }
            // Starts the asynchronous equity request and returns immediately; the result comes
            // through GetTradeEqClientModifyCompleted.
            base.InvokeAsync(this.onBeginGetTradeEqClientModifyDelegate, new object[] {
                        sExchange,
                        sClient}, this.onEndGetTradeEqClientModifyDelegate, this.onGetTradeEqClientModifyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes only a client and returns MarginReport rows, with no exchange argument.
        /// </summary>
        public WcfRmsService.MarginReport[] GetMarginClient(string sClient) {
            return base.Channel.GetMarginClient(sClient);
        }
        
        /// <summary>
        /// Begin half of the margin APM pair. The caller's callback fires once the channel
        /// operation completes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMarginClient(string sClient, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMarginClient(sClient, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the margin reply is available if called early, then returns the
        /// MarginReport array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.MarginReport[] EndGetMarginClient(System.IAsyncResult result) {
            return base.Channel.EndGetMarginClient(result);
        }
        
        /// <summary>
        /// With one argument the array has a single element at index 0. Adding a parameter means
        /// changing both the packing in GetMarginClientAsync and the reads here.
        /// </summary>
        private System.IAsyncResult OnBeginGetMarginClient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sClient = ((string)(inValues[0]));
            return this.BeginGetMarginClient(sClient, callback, asyncState);
        }
        
        /// <summary>
        /// Example: a reply of three reports comes out of this method as {reports}, a one-element
        /// array whose element is the three-item array.
        /// </summary>
        private object[] OnEndGetMarginClient(System.IAsyncResult result) {
            WcfRmsService.MarginReport[] retVal = this.EndGetMarginClient(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured context after the margin call ends. Check Error before using the
        /// result.
        /// </summary>
        private void OnGetMarginClientCompleted(object state) {
            if ((this.GetMarginClientCompleted != null)) {
                System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMarginClientCompleted(this, new GetMarginClientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Calls the full overload with no user state.
        /// </summary>
        public void GetMarginClientAsync(string sClient) {
            this.GetMarginClientAsync(sClient, null);
        }
        
        /// <summary>
        /// Builds a one-element array holding the client string.
        /// </summary>
        public void GetMarginClientAsync(string sClient, object userState) {
            if ((this.onBeginGetMarginClientDelegate == null)) {
                this.onBeginGetMarginClientDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.BeginOperationDelegate(this.OnBeginGetMarginClient);
            }
            if ((this.onEndGetMarginClientDelegate == null)) {
                this.onEndGetMarginClientDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.EndOperationDelegate(this.OnEndGetMarginClient);
            }
            if ((this.onGetMarginClientCompletedDelegate == null)) {
                this.onGetMarginClientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMarginClientCompleted);
            }
            // Passes the cached margin delegates to InvokeAsync, together with the caller's
            // userState.
            base.InvokeAsync(this.onBeginGetMarginClientDelegate, new object[] {
                        sClient}, this.onEndGetMarginClientDelegate, this.onGetMarginClientCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same client-only shape and MarginReport result as GetMarginClient, but it calls a
        /// separate service operation.
        /// </summary>
        public WcfRmsService.MarginReport[] GetMarginUciClient(string sClient) {
            return base.Channel.GetMarginUciClient(sClient);
        }
        
        /// <summary>
        /// Begin half of the APM pair, forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMarginUciClient(string sClient, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMarginUciClient(sClient, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.MarginReport[] EndGetMarginUciClient(System.IAsyncResult result) {
            // Completes the call started by BeginGetMarginUciClient.
            return base.Channel.EndGetMarginUciClient(result);
        }
        
        /// <summary>
        /// Reads the client from index 0, the only slot that GetMarginUciClientAsync fills.
        /// </summary>
        private System.IAsyncResult OnBeginGetMarginUciClient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sClient = ((string)(inValues[0]));
            return this.BeginGetMarginUciClient(sClient, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the MarginReport array as the sole element of the results array.
        /// </summary>
        private object[] OnEndGetMarginUciClient(System.IAsyncResult result) {
            WcfRmsService.MarginReport[] retVal = this.EndGetMarginUciClient(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMarginUciClientCompleted only when it has subscribers; otherwise the reply is
        /// discarded.
        /// </summary>
        private void OnGetMarginUciClientCompleted(object state) {
            if ((this.GetMarginUciClientCompleted != null)) {
                System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMarginUciClientCompleted(this, new GetMarginUciClientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Calls the full overload with a null userState.
        /// </summary>
        public void GetMarginUciClientAsync(string sClient) {
            this.GetMarginUciClientAsync(sClient, null);
        }
        
        /// <summary>
        /// Caches the begin, end and completion delegates on first use, then starts the call.
        /// </summary>
        public void GetMarginUciClientAsync(string sClient, object userState) {
            if ((this.onBeginGetMarginUciClientDelegate == null)) {
                this.onBeginGetMarginUciClientDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.BeginOperationDelegate(this.OnBeginGetMarginUciClient);
            }
            if ((this.onEndGetMarginUciClientDelegate == null)) {
                this.onEndGetMarginUciClientDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.EndOperationDelegate(this.OnEndGetMarginUciClient);
            }
            if ((this.onGetMarginUciClientCompletedDelegate == null)) {
                this.onGetMarginUciClientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMarginUciClientCompleted);
            }
            // The argument array holds just the client, matching the single read in
            // OnBeginGetMarginUciClient.
            base.InvokeAsync(this.onBeginGetMarginUciClientDelegate, new object[] {
                        sClient}, this.onEndGetMarginUciClientDelegate, this.onGetMarginUciClientCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns equity net positions for one client, with no exchange filter argument.
        /// </summary>
        public WcfRmsService.EqNetPosition[] GetEqNetPositionClient(string sClient) {
            return base.Channel.GetEqNetPositionClient(sClient);
        }
        
        /// <summary>
        /// Begin half of the equity net-position APM pair.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetEqNetPositionClient(string sClient, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEqNetPositionClient(sClient, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the reply arrives if called early. Any service fault from the call is
        /// rethrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.EqNetPosition[] EndGetEqNetPositionClient(System.IAsyncResult result) {
            return base.Channel.EndGetEqNetPositionClient(result);
        }
        
        /// <summary>
        /// Index 0 is the client. It is the only element that GetEqNetPositionClientAsync packs.
        /// </summary>
        private System.IAsyncResult OnBeginGetEqNetPositionClient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sClient = ((string)(inValues[0]));
            return this.BeginGetEqNetPositionClient(sClient, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the EqNetPosition array as the one result element that the completion callback
        /// expects.
        /// </summary>
        private object[] OnEndGetEqNetPositionClient(System.IAsyncResult result) {
            WcfRmsService.EqNetPosition[] retVal = this.EndGetEqNetPositionClient(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns the posted completion state into GetEqNetPositionClientCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnGetEqNetPositionClientCompleted(object state) {
            if ((this.GetEqNetPositionClientCompleted != null)) {
                System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEqNetPositionClientCompleted(this, new GetEqNetPositionClientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Calls the full overload with no user state.
        /// </summary>
        public void GetEqNetPositionClientAsync(string sClient) {
            this.GetEqNetPositionClientAsync(sClient, null);
        }
        
        /// <summary>
        /// Each of the three delegate fields for this operation is tested and filled separately, so
        /// a field that is already set is left alone.
        /// </summary>
        public void GetEqNetPositionClientAsync(string sClient, object userState) {
            if ((this.onBeginGetEqNetPositionClientDelegate == null)) {
                this.onBeginGetEqNetPositionClientDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.BeginOperationDelegate(this.OnBeginGetEqNetPositionClient);
            }
            if ((this.onEndGetEqNetPositionClientDelegate == null)) {
                this.onEndGetEqNetPositionClientDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.EndOperationDelegate(this.OnEndGetEqNetPositionClient);
            }
            if ((this.onGetEqNetPositionClientCompletedDelegate == null)) {
                this.onGetEqNetPositionClientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEqNetPositionClientCompleted);
            }
            // Non-blocking start; the EqNetPosition rows arrive only through
            // GetEqNetPositionClientCompleted.
            base.InvokeAsync(this.onBeginGetEqNetPositionClientDelegate, new object[] {
                        sClient}, this.onEndGetEqNetPositionClientDelegate, this.onGetEqNetPositionClientCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Futures-and-options counterpart of GetEqNetPositionClient. It takes only the client and
        /// returns FoNetPosition rows.
        /// </summary>
        public WcfRmsService.FoNetPosition[] GetFoNetPositionClient(string sClient) {
            return base.Channel.GetFoNetPositionClient(sClient);
        }
        
        /// <summary>
        /// Begin half of the APM pair, passed straight through to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetFoNetPositionClient(string sClient, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFoNetPositionClient(sClient, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.FoNetPosition[] EndGetFoNetPositionClient(System.IAsyncResult result) {
            // Completes the call and returns the FoNetPosition array, or rethrows the call's
            // failure.
            return base.Channel.EndGetFoNetPositionClient(result);
        }
        
        /// <summary>
        /// Reads the single client argument from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetFoNetPositionClient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sClient = ((string)(inValues[0]));
            return this.BeginGetFoNetPositionClient(sClient, callback, asyncState);
        }
        
        /// <summary>
        /// The result array always has exactly one element, the FoNetPosition array.
        /// </summary>
        private object[] OnEndGetFoNetPositionClient(System.IAsyncResult result) {
            WcfRmsService.FoNetPosition[] retVal = this.EndGetFoNetPositionClient(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Does nothing without subscribers; otherwise raises the typed event with results, error,
        /// cancel flag and user state.
        /// </summary>
        private void OnGetFoNetPositionClientCompleted(object state) {
            if ((this.GetFoNetPositionClientCompleted != null)) {
                System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFoNetPositionClientCompleted(this, new GetFoNetPositionClientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Calls the full overload with a null userState.
        /// </summary>
        public void GetFoNetPositionClientAsync(string sClient) {
            this.GetFoNetPositionClientAsync(sClient, null);
        }
        
        /// <summary>
        /// Creates the delegates on first use and passes a one-element argument array to
        /// InvokeAsync.
        /// </summary>
        public void GetFoNetPositionClientAsync(string sClient, object userState) {
            if ((this.onBeginGetFoNetPositionClientDelegate == null)) {
                this.onBeginGetFoNetPositionClientDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.BeginOperationDelegate(this.OnBeginGetFoNetPositionClient);
            }
            if ((this.onEndGetFoNetPositionClientDelegate == null)) {
                this.onEndGetFoNetPositionClientDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.EndOperationDelegate(this.OnEndGetFoNetPositionClient);
            }
            if ((this.onGetFoNetPositionClientCompletedDelegate == null)) {
                this.onGetFoNetPositionClientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFoNetPositionClientCompleted);
            }
            base.InvokeAsync(this.onBeginGetFoNetPositionClientDelegate, new object[] {
                        sClient}, this.onEndGetFoNetPositionClientDelegate, this.onGetFoNetPositionClientCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the trade lookups, this takes the client first and the exchange second. Passing
        /// them in trade-lookup order still compiles, because both parameters are strings.
        /// </summary>
        public WcfRmsService.FoNetPosition[] GetFoNetPositionClientEx(string sClient, string sExchange) {
            return base.Channel.GetFoNetPositionClientEx(sClient, sExchange);
        }
        
        /// <summary>
        /// Begin half of the APM pair, with the client and exchange passed in the same order as the
        /// sync call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetFoNetPositionClientEx(string sClient, string sExchange, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFoNetPositionClientEx(sClient, sExchange, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.FoNetPosition[] EndGetFoNetPositionClientEx(System.IAsyncResult result) {
            // Completes the call started by BeginGetFoNetPositionClientEx.
            return base.Channel.EndGetFoNetPositionClientEx(result);
        }
        
        /// <summary>
        /// Index 0 is the client and index 1 the exchange, the reverse of the exchange-and-client
        /// trade lookups. It matches how GetFoNetPositionClientExAsync packs them.
        /// </summary>
        private System.IAsyncResult OnBeginGetFoNetPositionClientEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sClient = ((string)(inValues[0]));
            string sExchange = ((string)(inValues[1]));
            return this.BeginGetFoNetPositionClientEx(sClient, sExchange, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the FoNetPosition array so that the completion callback receives it as the only
        /// element of Results.
        /// </summary>
        private object[] OnEndGetFoNetPositionClientEx(System.IAsyncResult result) {
            WcfRmsService.FoNetPosition[] retVal = this.EndGetFoNetPositionClientEx(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetFoNetPositionClientExCompleted on the captured context when a handler is
        /// attached.
        /// </summary>
        private void OnGetFoNetPositionClientExCompleted(object state) {
            if ((this.GetFoNetPositionClientExCompleted != null)) {
                System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFoNetPositionClientExCompleted(this, new GetFoNetPositionClientExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Calls the full overload with no user state, keeping the client-then-exchange order.
        /// </summary>
        public void GetFoNetPositionClientExAsync(string sClient, string sExchange) {
            this.GetFoNetPositionClientExAsync(sClient, sExchange, null);
        }
        
        /// <summary>
        /// Example: GetFoNetPositionClientExAsync("C", "X", tag) packs {"C", "X"}, so OnBegin reads
        /// "C" as the client and "X" as the exchange, and tag comes back as the event's UserState.
        /// </summary>
        public void GetFoNetPositionClientExAsync(string sClient, string sExchange, object userState) {
            if ((this.onBeginGetFoNetPositionClientExDelegate == null)) {
                this.onBeginGetFoNetPositionClientExDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.BeginOperationDelegate(this.OnBeginGetFoNetPositionClientEx);
            }
            if ((this.onEndGetFoNetPositionClientExDelegate == null)) {
                this.onEndGetFoNetPositionClientExDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.EndOperationDelegate(this.OnEndGetFoNetPositionClientEx);
            }
            if ((this.onGetFoNetPositionClientExCompletedDelegate == null)) {
                this.onGetFoNetPositionClientExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFoNetPositionClientExCompleted);
            }
            // Returns at once; the outcome is delivered only through the completed event.
            base.InvokeAsync(this.onBeginGetFoNetPositionClientExDelegate, new object[] {
                        sClient,
                        sExchange}, this.onEndGetFoNetPositionClientExDelegate, this.onGetFoNetPositionClientExCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking equity trade lookup for one client on one exchange. Arguments come in
        /// exchange-then-client order.
        /// </summary>
        public WcfRmsService.TradeEQ[] GetTradeEqClient(string sExchange, string sClient) {
            return base.Channel.GetTradeEqClient(sExchange, sClient);
        }
        
        /// <summary>
        /// Begin half of the equity trade APM pair.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTradeEqClient(string sExchange, string sClient, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTradeEqClient(sExchange, sClient, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.TradeEQ[] EndGetTradeEqClient(System.IAsyncResult result) {
            // Returns the TradeEQ array for the call started by BeginGetTradeEqClient.
            return base.Channel.EndGetTradeEqClient(result);
        }
        
        /// <summary>
        /// Index 0 is the exchange and index 1 the client, as GetTradeEqClientAsync packs them.
        /// </summary>
        private System.IAsyncResult OnBeginGetTradeEqClient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string sClient = ((string)(inValues[1]));
            return this.BeginGetTradeEqClient(sExchange, sClient, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the TradeEQ array as the single result element.
        /// </summary>
        private object[] OnEndGetTradeEqClient(System.IAsyncResult result) {
            WcfRmsService.TradeEQ[] retVal = this.EndGetTradeEqClient(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the completion state into GetTradeEqClientCompletedEventArgs, but only when
        /// someone listens.
        /// </summary>
        private void OnGetTradeEqClientCompleted(object state) {
            if ((this.GetTradeEqClientCompleted != null)) {
                System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTradeEqClientCompleted(this, new GetTradeEqClientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Calls the full overload with a null userState.
        /// </summary>
        public void GetTradeEqClientAsync(string sExchange, string sClient) {
            this.GetTradeEqClientAsync(sExchange, sClient, null);
        }
        
        /// <summary>
        /// Lazily builds and caches the three delegates, then starts the asynchronous request.
        /// </summary>
        public void GetTradeEqClientAsync(string sExchange, string sClient, object userState) {
            if ((this.onBeginGetTradeEqClientDelegate == null)) {
                this.onBeginGetTradeEqClientDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.BeginOperationDelegate(this.OnBeginGetTradeEqClient);
            }
            if ((this.onEndGetTradeEqClientDelegate == null)) {
                this.onEndGetTradeEqClientDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.EndOperationDelegate(this.OnEndGetTradeEqClient);
            }
            if ((this.onGetTradeEqClientCompletedDelegate == null)) {
                this.onGetTradeEqClientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTradeEqClientCompleted);
            }
            // The argument array order, exchange then client, must stay in step with
            // OnBeginGetTradeEqClient.
            base.InvokeAsync(this.onBeginGetTradeEqClientDelegate, new object[] {
                        sExchange,
                        sClient}, this.onEndGetTradeEqClientDelegate, this.onGetTradeEqClientCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking equity trade lookup by terminal instead of client. Arguments come in
        /// exchange-then-terminal order.
        /// </summary>
        public WcfRmsService.TradeEQ[] GetTradeEqTerminal(string sExchange, string sTerminal) {
            return base.Channel.GetTradeEqTerminal(sExchange, sTerminal);
        }
        
        /// <summary>
        /// Begin half of the terminal-based equity APM pair.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTradeEqTerminal(string sExchange, string sTerminal, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTradeEqTerminal(sExchange, sTerminal, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.TradeEQ[] EndGetTradeEqTerminal(System.IAsyncResult result) {
            // Completes the call and returns its TradeEQ rows, or rethrows its failure.
            return base.Channel.EndGetTradeEqTerminal(result);
        }
        
        /// <summary>
        /// Reads the exchange from index 0 and the terminal from index 1.
        /// </summary>
        private System.IAsyncResult OnBeginGetTradeEqTerminal(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string sTerminal = ((string)(inValues[1]));
            return this.BeginGetTradeEqTerminal(sExchange, sTerminal, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the TradeEQ array as the one element of the results array.
        /// </summary>
        private object[] OnEndGetTradeEqTerminal(System.IAsyncResult result) {
            WcfRmsService.TradeEQ[] retVal = this.EndGetTradeEqTerminal(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetTradeEqTerminalCompleted with the typed args if any handler is attached.
        /// </summary>
        private void OnGetTradeEqTerminalCompleted(object state) {
            if ((this.GetTradeEqTerminalCompleted != null)) {
                System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTradeEqTerminalCompleted(this, new GetTradeEqTerminalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Calls the full overload with no user state.
        /// </summary>
        public void GetTradeEqTerminalAsync(string sExchange, string sTerminal) {
            this.GetTradeEqTerminalAsync(sExchange, sTerminal, null);
        }
        
        /// <summary>
        /// Packs exchange and terminal in the same order as OnBeginGetTradeEqTerminal reads them.
        /// </summary>
        public void GetTradeEqTerminalAsync(string sExchange, string sTerminal, object userState) {
            if ((this.onBeginGetTradeEqTerminalDelegate == null)) {
                this.onBeginGetTradeEqTerminalDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.BeginOperationDelegate(this.OnBeginGetTradeEqTerminal);
            }
            if ((this.onEndGetTradeEqTerminalDelegate == null)) {
                this.onEndGetTradeEqTerminalDelegate = new System.ServiceModel.ClientBase<global::IRmsService>.EndOperationDelegate(this.OnEndGetTradeEqTerminal);
            }
            if ((this.onGetTradeEqTerminalCompletedDelegate == null)) {
                this.onGetTradeEqTerminalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTradeEqTerminalCompleted);
            }
            // Starts the terminal lookup through InvokeAsync; the handler receives the rows, or
            // Error when the call fails.
            base.InvokeAsync(this.onBeginGetTradeEqTerminalDelegate, new object[] {
                        sExchange,
                        sTerminal}, this.onEndGetTradeEqTerminalDelegate, this.onGetTradeEqTerminalCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking holdings lookup keyed only by client, returning BenHolding rows from the
        /// service.
        /// </summary>
        public WcfRmsService.BenHolding[] GetHolding(string sClient) {
            return base.Channel.GetHolding(sClient);
        }
        
        /// <summary>
        /// Begin half of the holdings APM pair. It forwards the client, the callback and the state
        /// to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetHolding(string sClient, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHolding(sClient, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the holdings call; pass it the IAsyncResult from BeginGetHolding.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.BenHolding[] EndGetHolding(System.IAsyncResult result) {
            return base.Channel.EndGetHolding(result);
        }
        
        /// <summary>
        /// Begin delegate for holdings: unpacks the single client argument from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetHolding(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sClient = ((string)(inValues[0]));
            return this.BeginGetHolding(sClient, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate for holdings: finishes the call and returns the BenHolding array as the
        /// only element of a new array, the shape InvokeAsync's completion path expects.
        /// </summary>
        private object[] OnEndGetHolding(System.IAsyncResult result) {
            WcfRmsService.BenHolding[] retVal = this.EndGetHolding(result);
            return new object[] {
                    retVal};
        }
    }
}
