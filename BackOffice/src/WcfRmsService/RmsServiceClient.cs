/*
 * Wraps a WCF channel for the IRmsService contract, offering each remote query three ways: a
 * blocking call, a Begin/End pair in the IAsyncResult pattern, and an event-based XxxAsync call
 * whose result arrives through an XxxCompleted event. For the event style, XxxAsync packs its
 * arguments into an object array and passes it with three cached delegates to
 * ClientBase.InvokeAsync. ClientBase then runs OnBeginXxx, which unpacks the array by position and
 * calls BeginXxx. When the call ends it runs OnEndXxx, which wraps the typed result in a
 * one-element array, and then OnXxxCompleted, which raises the event.
 */
namespace WcfRmsService {
    using System;


    public partial class RmsServiceClient : System.ServiceModel.ClientBase<IRmsService>, IRmsService {
        /// <summary>
        /// Event-based entry point for the large-trade equity query. The three delegates are built
        /// on the first call and kept in fields, so later calls reuse the same instances instead of
        /// allocating new ones. The argument order sExchange, userinfo, UserName must match the
        /// indices that OnBeginGetLargeTradeEQ reads from inValues.
        /// </summary>
        public void GetLargeTradeEQAsync(string sExchange, string userinfo, string UserName, object userState) {
            if ((this.onBeginGetLargeTradeEQDelegate == null)) {
                this.onBeginGetLargeTradeEQDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetLargeTradeEQ);
            }
            if ((this.onEndGetLargeTradeEQDelegate == null)) {
                this.onEndGetLargeTradeEQDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetLargeTradeEQ);
            }
            if ((this.onGetLargeTradeEQCompletedDelegate == null)) {
                this.onGetLargeTradeEQCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLargeTradeEQCompleted);
            }
            // ClientBase.InvokeAsync calls the begin delegate with this array. When the operation
            // finishes it calls the end delegate, then posts the completed delegate through the
            // synchronization context captured when InvokeAsync was called. In a UI application
            // the completed event therefore runs on the thread that started the call. userState is
            // passed through unchanged so callers can match events to requests.
            base.InvokeAsync(this.onBeginGetLargeTradeEQDelegate, new object[] {
                        sExchange,
                        userinfo,
                        UserName}, this.onEndGetLargeTradeEQDelegate, this.onGetLargeTradeEQCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call: it goes straight to the channel and waits for the service's TradeFO
        /// array. It uses the same three arguments as the equity variant but returns the FO trade
        /// type. Any communication or fault exception reaches the caller directly rather than
        /// through an event.
        /// </summary>
        public WcfRmsService.TradeFO[] GetLargeTradeFO(string sExchange, string userinfo, string UserName) {
            return base.Channel.GetLargeTradeFO(sExchange, userinfo, UserName);
        }

        /// <summary>
        /// Starts the FO large-trade query without blocking and returns the channel's IAsyncResult.
        /// The EditorBrowsable Advanced attribute only hides it from default IntelliSense lists.
        /// Callers using this pair must later pass the same IAsyncResult to EndGetLargeTradeFO to
        /// collect the result or exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLargeTradeFO(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLargeTradeFO(sExchange, userinfo, UserName, callback, asyncState);
        }

        /// <summary>
        /// Completes a call started by BeginGetLargeTradeFO. The result argument must be the
        /// IAsyncResult that Begin returned. Errors raised by the service call come out of this
        /// method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.TradeFO[] EndGetLargeTradeFO(System.IAsyncResult result) {
            return base.Channel.EndGetLargeTradeFO(result);
        }

        /// <summary>
        /// Begin adapter used by InvokeAsync. It reads arguments by fixed position: 0 is exchange,
        /// 1 is userinfo, 2 is UserName. The array it receives is always the three-string array
        /// built in GetLargeTradeFOAsync, so reordering that array would silently swap the values
        /// sent.
        /// </summary>
        private System.IAsyncResult OnBeginGetLargeTradeFO(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string userinfo = ((string)(inValues[1]));
            string UserName = ((string)(inValues[2]));
            return this.BeginGetLargeTradeFO(sExchange, userinfo, UserName, callback, asyncState);
        }

        /// <summary>
        /// End adapter: it wraps the typed TradeFO array in a one-element object array. ClientBase
        /// carries that array to the completed callback as InvokeAsyncCompletedEventArgs.Results.
        /// </summary>
        private object[] OnEndGetLargeTradeFO(System.IAsyncResult result) {
            WcfRmsService.TradeFO[] retVal = this.EndGetLargeTradeFO(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completed callback, run by ClientBase after the operation ends. With no subscriber, the
        /// result or error is dropped without notice. Otherwise it repackages Results, Error,
        /// Cancelled and UserState into the typed GetLargeTradeFOCompletedEventArgs for the event.
        /// </summary>
        private void OnGetLargeTradeFOCompleted(object state) {
            if ((this.GetLargeTradeFOCompleted != null)) {
                // The state object is always the InvokeAsyncCompletedEventArgs that ClientBase
                // passes to the SendOrPostCallback, so this cast matches what InvokeAsync
                // supplies.
                System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLargeTradeFOCompleted(this, new GetLargeTradeFOCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload with a null userState, so handlers cannot tell concurrent calls
        /// apart by state.
        /// </summary>
        public void GetLargeTradeFOAsync(string sExchange, string userinfo, string UserName) {
            this.GetLargeTradeFOAsync(sExchange, userinfo, UserName, null);
        }

        /// <summary>
        /// Event-based FO large-trade query. It lazily creates and caches the begin, end and
        /// completed delegates, then hands the three arguments to InvokeAsync in the order
        /// OnBeginGetLargeTradeFO expects.
        /// </summary>
        public void GetLargeTradeFOAsync(string sExchange, string userinfo, string UserName, object userState) {
            if ((this.onBeginGetLargeTradeFODelegate == null)) {
                this.onBeginGetLargeTradeFODelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetLargeTradeFO);
            }
            if ((this.onEndGetLargeTradeFODelegate == null)) {
                this.onEndGetLargeTradeFODelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetLargeTradeFO);
            }
            if ((this.onGetLargeTradeFOCompletedDelegate == null)) {
                this.onGetLargeTradeFOCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLargeTradeFOCompleted);
            }
            // Example: GetLargeTradeFOAsync("X", "u", "n", token) builds {"X","u","n"}.
            // OnBeginGetLargeTradeFO then reads inValues[0]="X", [1]="u", [2]="n". The completed
            // event later carries token back as UserState.
            base.InvokeAsync(this.onBeginGetLargeTradeFODelegate, new object[] {
                        sExchange,
                        userinfo,
                        UserName}, this.onEndGetLargeTradeFODelegate, this.onGetLargeTradeFOCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call for the equity away-from-market-price query, returning a TradeEQ array
        /// from the service.
        /// </summary>
        public WcfRmsService.TradeEQ[] GetAwayfrommarketpriceEQ(string sExchange, string userinfo, string UserName) {
            return base.Channel.GetAwayfrommarketpriceEQ(sExchange, userinfo, UserName);
        }

        /// <summary>
        /// Starts the equity away-from-market-price query without blocking. Pair it with
        /// EndGetAwayfrommarketpriceEQ using the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAwayfrommarketpriceEQ(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAwayfrommarketpriceEQ(sExchange, userinfo, UserName, callback, asyncState);
        }

        /// <summary>
        /// Finishes the equity away-from-market-price call and returns its TradeEQ array, or throws
        /// what the call raised.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.TradeEQ[] EndGetAwayfrommarketpriceEQ(System.IAsyncResult result) {
            return base.Channel.EndGetAwayfrommarketpriceEQ(result);
        }

        /// <summary>
        /// Unpacks the three strings by index and forwards them with the ClientBase callback and
        /// state, so ClientBase can drive the end step itself.
        /// </summary>
        private System.IAsyncResult OnBeginGetAwayfrommarketpriceEQ(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string userinfo = ((string)(inValues[1]));
            string UserName = ((string)(inValues[2]));
            return this.BeginGetAwayfrommarketpriceEQ(sExchange, userinfo, UserName, callback, asyncState);
        }

        /// <summary>
        /// Wraps the TradeEQ result as the single element of Results for the completed event.
        /// </summary>
        private object[] OnEndGetAwayfrommarketpriceEQ(System.IAsyncResult result) {
            WcfRmsService.TradeEQ[] retVal = this.EndGetAwayfrommarketpriceEQ(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetAwayfrommarketpriceEQCompleted only when a handler is attached. Error and
        /// Cancelled are copied alongside Results, so handlers should check Error before reading
        /// the result.
        /// </summary>
        private void OnGetAwayfrommarketpriceEQCompleted(object state) {
            if ((this.GetAwayfrommarketpriceEQCompleted != null)) {
                System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAwayfrommarketpriceEQCompleted(this, new GetAwayfrommarketpriceEQCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Same as the four-argument overload with userState set to null.
        /// </summary>
        public void GetAwayfrommarketpriceEQAsync(string sExchange, string userinfo, string UserName) {
            this.GetAwayfrommarketpriceEQAsync(sExchange, userinfo, UserName, null);
        }

        /// <summary>
        /// Event-based equity away-from-market-price query. Each delegate field is filled only
        /// while null, so the first call pays for creation and later calls reuse it.
        /// </summary>
        public void GetAwayfrommarketpriceEQAsync(string sExchange, string userinfo, string UserName, object userState) {
            if ((this.onBeginGetAwayfrommarketpriceEQDelegate == null)) {
                this.onBeginGetAwayfrommarketpriceEQDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetAwayfrommarketpriceEQ);
            }
            if ((this.onEndGetAwayfrommarketpriceEQDelegate == null)) {
                this.onEndGetAwayfrommarketpriceEQDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetAwayfrommarketpriceEQ);
            }
            if ((this.onGetAwayfrommarketpriceEQCompletedDelegate == null)) {
                this.onGetAwayfrommarketpriceEQCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAwayfrommarketpriceEQCompleted);
            }
            // Argument order here fixes the positions that OnBeginGetAwayfrommarketpriceEQ reads
            // back with inValues[0..2].
            base.InvokeAsync(this.onBeginGetAwayfrommarketpriceEQDelegate, new object[] {
                        sExchange,
                        userinfo,
                        UserName}, this.onEndGetAwayfrommarketpriceEQDelegate, this.onGetAwayfrommarketpriceEQCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call for the FO away-from-market-price query. Unlike the equity variant, it
        /// returns TradeFO records.
        /// </summary>
        public WcfRmsService.TradeFO[] GetAwayfrommarketpriceFO(string sExchange, string userinfo, string UserName) {
            return base.Channel.GetAwayfrommarketpriceFO(sExchange, userinfo, UserName);
        }

        /// <summary>
        /// Starts the FO away-from-market-price query. The IAsyncResult it returns is what
        /// EndGetAwayfrommarketpriceFO requires.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAwayfrommarketpriceFO(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAwayfrommarketpriceFO(sExchange, userinfo, UserName, callback, asyncState);
        }

        /// <summary>
        /// Completes the FO away-from-market-price call begun by the matching Begin method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.TradeFO[] EndGetAwayfrommarketpriceFO(System.IAsyncResult result) {
            return base.Channel.EndGetAwayfrommarketpriceFO(result);
        }

        /// <summary>
        /// Positional unpacking for the FO away-from-market-price call. Indices 0 to 2 match the
        /// array built in GetAwayfrommarketpriceFOAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetAwayfrommarketpriceFO(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string userinfo = ((string)(inValues[1]));
            string UserName = ((string)(inValues[2]));
            return this.BeginGetAwayfrommarketpriceFO(sExchange, userinfo, UserName, callback, asyncState);
        }

        /// <summary>
        /// Boxes the TradeFO array into a one-slot object array, the shape ClientBase expects from
        /// an end delegate.
        /// </summary>
        private object[] OnEndGetAwayfrommarketpriceFO(System.IAsyncResult result) {
            WcfRmsService.TradeFO[] retVal = this.EndGetAwayfrommarketpriceFO(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Forwards the outcome to GetAwayfrommarketpriceFOCompleted subscribers as typed event
        /// args. It does nothing if there are none.
        /// </summary>
        private void OnGetAwayfrommarketpriceFOCompleted(object state) {
            if ((this.GetAwayfrommarketpriceFOCompleted != null)) {
                System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAwayfrommarketpriceFOCompleted(this, new GetAwayfrommarketpriceFOCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null-userState shortcut for the FO away-from-market-price async call.
        /// </summary>
        public void GetAwayfrommarketpriceFOAsync(string sExchange, string userinfo, string UserName) {
            this.GetAwayfrommarketpriceFOAsync(sExchange, userinfo, UserName, null);
        }

        /// <summary>
        /// Event-based FO away-from-market-price query, using the same lazy delegate caching and
        /// InvokeAsync hand-off as the other operations.
        /// </summary>
        public void GetAwayfrommarketpriceFOAsync(string sExchange, string userinfo, string UserName, object userState) {
            if ((this.onBeginGetAwayfrommarketpriceFODelegate == null)) {
                this.onBeginGetAwayfrommarketpriceFODelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetAwayfrommarketpriceFO);
            }
            if ((this.onEndGetAwayfrommarketpriceFODelegate == null)) {
                this.onEndGetAwayfrommarketpriceFODelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetAwayfrommarketpriceFO);
            }
            if ((this.onGetAwayfrommarketpriceFOCompletedDelegate == null)) {
                this.onGetAwayfrommarketpriceFOCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAwayfrommarketpriceFOCompleted);
            }
            // The three values are passed in the order the begin adapter reads them back.
            base.InvokeAsync(this.onBeginGetAwayfrommarketpriceFODelegate, new object[] {
                        sExchange,
                        userinfo,
                        UserName}, this.onEndGetAwayfrommarketpriceFODelegate, this.onGetAwayfrommarketpriceFOCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking trade lookup by exchange and sCtcl. It takes two arguments rather than the
        /// exchange, userinfo and UserName trio, and returns TradeFO records.
        /// </summary>
        public WcfRmsService.TradeFO[] GetTradeFoCtcl(string sExchange, string sCtcl) {
            return base.Channel.GetTradeFoCtcl(sExchange, sCtcl);
        }

        /// <summary>
        /// Starts the two-argument FO trade lookup and returns the IAsyncResult for
        /// EndGetTradeFoCtcl.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTradeFoCtcl(string sExchange, string sCtcl, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTradeFoCtcl(sExchange, sCtcl, callback, asyncState);
        }

        /// <summary>
        /// Finishes the FO lookup by sCtcl and returns its TradeFO array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.TradeFO[] EndGetTradeFoCtcl(System.IAsyncResult result) {
            return base.Channel.EndGetTradeFoCtcl(result);
        }

        /// <summary>
        /// Only two positions are read here, 0 for the exchange and 1 for sCtcl, matching the
        /// two-element array built in GetTradeFoCtclAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetTradeFoCtcl(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string sCtcl = ((string)(inValues[1]));
            return this.BeginGetTradeFoCtcl(sExchange, sCtcl, callback, asyncState);
        }

        /// <summary>
        /// Wraps the TradeFO result for delivery through InvokeAsyncCompletedEventArgs.Results.
        /// </summary>
        private object[] OnEndGetTradeFoCtcl(System.IAsyncResult result) {
            WcfRmsService.TradeFO[] retVal = this.EndGetTradeFoCtcl(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetTradeFoCtclCompleted with the result, error, cancel flag and userState from
        /// the finished call.
        /// </summary>
        private void OnGetTradeFoCtclCompleted(object state) {
            if ((this.GetTradeFoCtclCompleted != null)) {
                System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTradeFoCtclCompleted(this, new GetTradeFoCtclCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the FO sCtcl lookup with no userState.
        /// </summary>
        public void GetTradeFoCtclAsync(string sExchange, string sCtcl) {
            this.GetTradeFoCtclAsync(sExchange, sCtcl, null);
        }

        /// <summary>
        /// Event-based FO trade lookup by sCtcl. The delegates are created once and the two
        /// arguments go to InvokeAsync.
        /// </summary>
        public void GetTradeFoCtclAsync(string sExchange, string sCtcl, object userState) {
            if ((this.onBeginGetTradeFoCtclDelegate == null)) {
                this.onBeginGetTradeFoCtclDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetTradeFoCtcl);
            }
            if ((this.onEndGetTradeFoCtclDelegate == null)) {
                this.onEndGetTradeFoCtclDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetTradeFoCtcl);
            }
            if ((this.onGetTradeFoCtclCompletedDelegate == null)) {
                this.onGetTradeFoCtclCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTradeFoCtclCompleted);
            }
            // Example: GetTradeFoCtclAsync("X", "T1", s) packs {"X","T1"}. The begin adapter reads
            // "X" as sExchange and "T1" as sCtcl.
            base.InvokeAsync(this.onBeginGetTradeFoCtclDelegate, new object[] {
                        sExchange,
                        sCtcl}, this.onEndGetTradeFoCtclDelegate, this.onGetTradeFoCtclCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking equity trade lookup by exchange and sCtcl, returning TradeEQ records.
        /// </summary>
        public WcfRmsService.TradeEQ[] GetTradeEqCtcl(string sExchange, string sCtcl) {
            return base.Channel.GetTradeEqCtcl(sExchange, sCtcl);
        }

        /// <summary>
        /// Starts the equity sCtcl lookup without blocking. Pair it with EndGetTradeEqCtcl.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTradeEqCtcl(string sExchange, string sCtcl, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTradeEqCtcl(sExchange, sCtcl, callback, asyncState);
        }

        /// <summary>
        /// Completes the equity sCtcl lookup with the IAsyncResult from BeginGetTradeEqCtcl.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.TradeEQ[] EndGetTradeEqCtcl(System.IAsyncResult result) {
            return base.Channel.EndGetTradeEqCtcl(result);
        }

        /// <summary>
        /// Reads the exchange from index 0 and sCtcl from index 1, then starts the channel call.
        /// </summary>
        private System.IAsyncResult OnBeginGetTradeEqCtcl(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string sCtcl = ((string)(inValues[1]));
            return this.BeginGetTradeEqCtcl(sExchange, sCtcl, callback, asyncState);
        }

        /// <summary>
        /// Wraps the TradeEQ array as the sole Results entry.
        /// </summary>
        private object[] OnEndGetTradeEqCtcl(System.IAsyncResult result) {
            WcfRmsService.TradeEQ[] retVal = this.EndGetTradeEqCtcl(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Delivers the equity sCtcl lookup outcome to GetTradeEqCtclCompleted handlers, if any.
        /// </summary>
        private void OnGetTradeEqCtclCompleted(object state) {
            if ((this.GetTradeEqCtclCompleted != null)) {
                System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTradeEqCtclCompleted(this, new GetTradeEqCtclCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null-userState form of the equity sCtcl async lookup.
        /// </summary>
        public void GetTradeEqCtclAsync(string sExchange, string sCtcl) {
            this.GetTradeEqCtclAsync(sExchange, sCtcl, null);
        }

        /// <summary>
        /// Event-based equity trade lookup by sCtcl, following the same cache-then-invoke steps.
        /// </summary>
        public void GetTradeEqCtclAsync(string sExchange, string sCtcl, object userState) {
            if ((this.onBeginGetTradeEqCtclDelegate == null)) {
                this.onBeginGetTradeEqCtclDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetTradeEqCtcl);
            }
            if ((this.onEndGetTradeEqCtclDelegate == null)) {
                this.onEndGetTradeEqCtclDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetTradeEqCtcl);
            }
            if ((this.onGetTradeEqCtclCompletedDelegate == null)) {
                this.onGetTradeEqCtclCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTradeEqCtclCompleted);
            }
            // Two-element argument array. Its order must stay aligned with OnBeginGetTradeEqCtcl.
            base.InvokeAsync(this.onBeginGetTradeEqCtclDelegate, new object[] {
                        sExchange,
                        sCtcl}, this.onEndGetTradeEqCtclDelegate, this.onGetTradeEqCtclCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking equity query returning TerminaWise records, using the exchange, userinfo and
        /// UserName arguments.
        /// </summary>
        public WcfRmsService.TerminaWise[] GetCtclWiseEq(string sExchange, string userinfo, string UserName) {
            return base.Channel.GetCtclWiseEq(sExchange, userinfo, UserName);
        }

        /// <summary>
        /// Starts the equity TerminaWise query. End it with EndGetCtclWiseEq.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCtclWiseEq(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCtclWiseEq(sExchange, userinfo, UserName, callback, asyncState);
        }

        /// <summary>
        /// Returns the TerminaWise array, or rethrows the call's error, for a started equity query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.TerminaWise[] EndGetCtclWiseEq(System.IAsyncResult result) {
            return base.Channel.EndGetCtclWiseEq(result);
        }

        /// <summary>
        /// Unpacks the three strings by position for the equity TerminaWise query.
        /// </summary>
        private System.IAsyncResult OnBeginGetCtclWiseEq(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string userinfo = ((string)(inValues[1]));
            string UserName = ((string)(inValues[2]));
            return this.BeginGetCtclWiseEq(sExchange, userinfo, UserName, callback, asyncState);
        }

        /// <summary>
        /// Wraps the TerminaWise array so ClientBase can pass it to the completed callback.
        /// </summary>
        private object[] OnEndGetCtclWiseEq(System.IAsyncResult result) {
            WcfRmsService.TerminaWise[] retVal = this.EndGetCtclWiseEq(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetCtclWiseEqCompleted with a typed args object built from the ClientBase
        /// completion data.
        /// </summary>
        private void OnGetCtclWiseEqCompleted(object state) {
            if ((this.GetCtclWiseEqCompleted != null)) {
                System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCtclWiseEqCompleted(this, new GetCtclWiseEqCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that supplies a null userState.
        /// </summary>
        public void GetCtclWiseEqAsync(string sExchange, string userinfo, string UserName) {
            this.GetCtclWiseEqAsync(sExchange, userinfo, UserName, null);
        }

        /// <summary>
        /// Event-based equity TerminaWise query: lazy delegate setup, then InvokeAsync.
        /// </summary>
        public void GetCtclWiseEqAsync(string sExchange, string userinfo, string UserName, object userState) {
            if ((this.onBeginGetCtclWiseEqDelegate == null)) {
                this.onBeginGetCtclWiseEqDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetCtclWiseEq);
            }
            if ((this.onEndGetCtclWiseEqDelegate == null)) {
                this.onEndGetCtclWiseEqDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetCtclWiseEq);
            }
            if ((this.onGetCtclWiseEqCompletedDelegate == null)) {
                this.onGetCtclWiseEqCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCtclWiseEqCompleted);
            }
            // Argument positions 0 to 2 are read back by OnBeginGetCtclWiseEq.
            base.InvokeAsync(this.onBeginGetCtclWiseEqDelegate, new object[] {
                        sExchange,
                        userinfo,
                        UserName}, this.onEndGetCtclWiseEqDelegate, this.onGetCtclWiseEqCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking FO counterpart of GetCtclWiseEq. It returns the same TerminaWise type, not an
        /// FO-specific one.
        /// </summary>
        public WcfRmsService.TerminaWise[] GetCtclWiseFo(string sExchange, string userinfo, string UserName) {
            return base.Channel.GetCtclWiseFo(sExchange, userinfo, UserName);
        }

        /// <summary>
        /// Starts the FO TerminaWise query, to be finished with EndGetCtclWiseFo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCtclWiseFo(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCtclWiseFo(sExchange, userinfo, UserName, callback, asyncState);
        }

        /// <summary>
        /// Completes the FO TerminaWise query started by BeginGetCtclWiseFo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.TerminaWise[] EndGetCtclWiseFo(System.IAsyncResult result) {
            return base.Channel.EndGetCtclWiseFo(result);
        }

        /// <summary>
        /// Positional unpacking for the FO TerminaWise query.
        /// </summary>
        private System.IAsyncResult OnBeginGetCtclWiseFo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string userinfo = ((string)(inValues[1]));
            string UserName = ((string)(inValues[2]));
            return this.BeginGetCtclWiseFo(sExchange, userinfo, UserName, callback, asyncState);
        }

        /// <summary>
        /// Boxes the FO TerminaWise result into the one-element array ClientBase expects.
        /// </summary>
        private object[] OnEndGetCtclWiseFo(System.IAsyncResult result) {
            WcfRmsService.TerminaWise[] retVal = this.EndGetCtclWiseFo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Notifies GetCtclWiseFoCompleted subscribers. With no subscriber, the outcome is
        /// discarded.
        /// </summary>
        private void OnGetCtclWiseFoCompleted(object state) {
            if ((this.GetCtclWiseFoCompleted != null)) {
                System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCtclWiseFoCompleted(this, new GetCtclWiseFoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null-userState shortcut for the FO TerminaWise async call.
        /// </summary>
        public void GetCtclWiseFoAsync(string sExchange, string userinfo, string UserName) {
            this.GetCtclWiseFoAsync(sExchange, userinfo, UserName, null);
        }

        /// <summary>
        /// Event-based FO TerminaWise query using the shared lazy-delegate pattern.
        /// </summary>
        public void GetCtclWiseFoAsync(string sExchange, string userinfo, string UserName, object userState) {
            if ((this.onBeginGetCtclWiseFoDelegate == null)) {
                this.onBeginGetCtclWiseFoDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetCtclWiseFo);
            }
            if ((this.onEndGetCtclWiseFoDelegate == null)) {
                this.onEndGetCtclWiseFoDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetCtclWiseFo);
            }
            if ((this.onGetCtclWiseFoCompletedDelegate == null)) {
                this.onGetCtclWiseFoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCtclWiseFoCompleted);
            }
            // Order of the three values must match OnBeginGetCtclWiseFo's indices.
            base.InvokeAsync(this.onBeginGetCtclWiseFoDelegate, new object[] {
                        sExchange,
                        userinfo,
                        UserName}, this.onEndGetCtclWiseFoDelegate, this.onGetCtclWiseFoCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking equity net-position query by exchange and Ctcl, returning TerminalWiseEqNetPos
        /// records. The parameters here are named Exchange and Ctcl rather than sExchange and
        /// sCtcl.
        /// </summary>
        public WcfRmsService.TerminalWiseEqNetPos[] GetCtclWiseEqNet(string Exchange, string Ctcl) {
            return base.Channel.GetCtclWiseEqNet(Exchange, Ctcl);
        }

        /// <summary>
        /// Starts the equity net-position query. Use the returned IAsyncResult with
        /// EndGetCtclWiseEqNet.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCtclWiseEqNet(string Exchange, string Ctcl, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCtclWiseEqNet(Exchange, Ctcl, callback, asyncState);
        }

        /// <summary>
        /// Finishes the equity net-position query and returns its records.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.TerminalWiseEqNetPos[] EndGetCtclWiseEqNet(System.IAsyncResult result) {
            return base.Channel.EndGetCtclWiseEqNet(result);
        }

        /// <summary>
        /// Reads Exchange from index 0 and Ctcl from index 1 of the array built in
        /// GetCtclWiseEqNetAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetCtclWiseEqNet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Exchange = ((string)(inValues[0]));
            string Ctcl = ((string)(inValues[1]));
            return this.BeginGetCtclWiseEqNet(Exchange, Ctcl, callback, asyncState);
        }

        /// <summary>
        /// Wraps the equity net-position array as the single Results element.
        /// </summary>
        private object[] OnEndGetCtclWiseEqNet(System.IAsyncResult result) {
            WcfRmsService.TerminalWiseEqNetPos[] retVal = this.EndGetCtclWiseEqNet(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetCtclWiseEqNetCompleted with the finished call's data, when a handler exists.
        /// </summary>
        private void OnGetCtclWiseEqNetCompleted(object state) {
            if ((this.GetCtclWiseEqNetCompleted != null)) {
                System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCtclWiseEqNetCompleted(this, new GetCtclWiseEqNetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the equity net-position query with a null userState.
        /// </summary>
        public void GetCtclWiseEqNetAsync(string Exchange, string Ctcl) {
            this.GetCtclWiseEqNetAsync(Exchange, Ctcl, null);
        }

        /// <summary>
        /// Event-based equity net-position query: delegates are cached on first use, then the two
        /// arguments are handed to InvokeAsync.
        /// </summary>
        public void GetCtclWiseEqNetAsync(string Exchange, string Ctcl, object userState) {
            if ((this.onBeginGetCtclWiseEqNetDelegate == null)) {
                this.onBeginGetCtclWiseEqNetDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetCtclWiseEqNet);
            }
            if ((this.onEndGetCtclWiseEqNetDelegate == null)) {
                this.onEndGetCtclWiseEqNetDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetCtclWiseEqNet);
            }
            if ((this.onGetCtclWiseEqNetCompletedDelegate == null)) {
                this.onGetCtclWiseEqNetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCtclWiseEqNetCompleted);
            }
            // Two-element array whose order OnBeginGetCtclWiseEqNet depends on.
            base.InvokeAsync(this.onBeginGetCtclWiseEqNetDelegate, new object[] {
                        Exchange,
                        Ctcl}, this.onEndGetCtclWiseEqNetDelegate, this.onGetCtclWiseEqNetCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking FO net-position query by exchange and Ctcl, returning TerminalWiseFoNetPos
        /// records.
        /// </summary>
        public WcfRmsService.TerminalWiseFoNetPos[] GetCtclWiseFoNet(string Exchange, string Ctcl) {
            return base.Channel.GetCtclWiseFoNet(Exchange, Ctcl);
        }

        /// <summary>
        /// Starts the FO net-position query, to be closed with EndGetCtclWiseFoNet.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCtclWiseFoNet(string Exchange, string Ctcl, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCtclWiseFoNet(Exchange, Ctcl, callback, asyncState);
        }

        /// <summary>
        /// Completes the FO net-position query and returns its records or throws its error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.TerminalWiseFoNetPos[] EndGetCtclWiseFoNet(System.IAsyncResult result) {
            return base.Channel.EndGetCtclWiseFoNet(result);
        }

        /// <summary>
        /// Positional unpacking for the FO net-position query: index 0 is Exchange, index 1 is
        /// Ctcl.
        /// </summary>
        private System.IAsyncResult OnBeginGetCtclWiseFoNet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Exchange = ((string)(inValues[0]));
            string Ctcl = ((string)(inValues[1]));
            return this.BeginGetCtclWiseFoNet(Exchange, Ctcl, callback, asyncState);
        }

        /// <summary>
        /// Wraps the FO net-position array for the completed callback.
        /// </summary>
        private object[] OnEndGetCtclWiseFoNet(System.IAsyncResult result) {
            WcfRmsService.TerminalWiseFoNetPos[] retVal = this.EndGetCtclWiseFoNet(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Delivers the FO net-position outcome to GetCtclWiseFoNetCompleted handlers, if any.
        /// </summary>
        private void OnGetCtclWiseFoNetCompleted(object state) {
            if ((this.GetCtclWiseFoNetCompleted != null)) {
                System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCtclWiseFoNetCompleted(this, new GetCtclWiseFoNetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null-userState overload of the FO net-position async call.
        /// </summary>
        public void GetCtclWiseFoNetAsync(string Exchange, string Ctcl) {
            this.GetCtclWiseFoNetAsync(Exchange, Ctcl, null);
        }

        /// <summary>
        /// Event-based FO net-position query with the same lazy delegate caching.
        /// </summary>
        public void GetCtclWiseFoNetAsync(string Exchange, string Ctcl, object userState) {
            if ((this.onBeginGetCtclWiseFoNetDelegate == null)) {
                this.onBeginGetCtclWiseFoNetDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetCtclWiseFoNet);
            }
            if ((this.onEndGetCtclWiseFoNetDelegate == null)) {
                this.onEndGetCtclWiseFoNetDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetCtclWiseFoNet);
            }
            if ((this.onGetCtclWiseFoNetCompletedDelegate == null)) {
                this.onGetCtclWiseFoNetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCtclWiseFoNetCompleted);
            }
            // Argument order must match what OnBeginGetCtclWiseFoNet reads back.
            base.InvokeAsync(this.onBeginGetCtclWiseFoNetDelegate, new object[] {
                        Exchange,
                        Ctcl}, this.onEndGetCtclWiseFoNetDelegate, this.onGetCtclWiseFoNetCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking margin query that needs only the exchange and returns MarginReport records.
        /// </summary>
        public WcfRmsService.MarginReport[] GetExchangemarginDetail(string sExchange) {
            return base.Channel.GetExchangemarginDetail(sExchange);
        }

        /// <summary>
        /// Starts the single-argument margin query. End it with EndGetExchangemarginDetail.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetExchangemarginDetail(string sExchange, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetExchangemarginDetail(sExchange, callback, asyncState);
        }

        /// <summary>
        /// Finishes the margin query using the IAsyncResult from BeginGetExchangemarginDetail.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.MarginReport[] EndGetExchangemarginDetail(System.IAsyncResult result) {
            return base.Channel.EndGetExchangemarginDetail(result);
        }

        /// <summary>
        /// Reads the only argument, the exchange at index 0, so the packing array for this
        /// operation holds one element.
        /// </summary>
        private System.IAsyncResult OnBeginGetExchangemarginDetail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            return this.BeginGetExchangemarginDetail(sExchange, callback, asyncState);
        }

        /// <summary>
        /// Wraps the MarginReport array as the single Results entry.
        /// </summary>
        private object[] OnEndGetExchangemarginDetail(System.IAsyncResult result) {
            WcfRmsService.MarginReport[] retVal = this.EndGetExchangemarginDetail(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetExchangemarginDetailCompleted with the margin result and completion status
        /// when a handler is attached.
        /// </summary>
        private void OnGetExchangemarginDetailCompleted(object state) {
            if ((this.GetExchangemarginDetailCompleted != null)) {
                System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetExchangemarginDetailCompleted(this, new GetExchangemarginDetailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the margin query through the event-based path, with userState set to null.
        /// </summary>
        public void GetExchangemarginDetailAsync(string sExchange) {
            this.GetExchangemarginDetailAsync(sExchange, null);
        }
    }
}
