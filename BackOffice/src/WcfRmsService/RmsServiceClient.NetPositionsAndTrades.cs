/*
 * Wraps the remote net-position and trade queries of IRmsService so each can run three ways:
 * blocking through base.Channel, as Begin/End pairs that pass straight to the channel, or
 * event-style through the *Async methods. On the event path, *Async caches three delegates in
 * instance fields and hands its arguments as an object array to ClientBase.InvokeAsync, which
 * calls OnBegin* to unpack the array by position and call Begin*. It then calls OnEnd* to wrap the
 * End* result in a one-element array. ClientBase then posts On*Completed through the
 * AsyncOperation captured at the start, and that callback raises the matching Completed event.
 * Array positions in each *Async and its OnBegin* must agree, and each End* needs the IAsyncResult
 * from its own Begin*. Warning 1591, which flags public members without XML comments, is off for
 * the whole file and restored at its end.
 */
#pragma warning disable 1591

namespace WcfRmsService {
    using System;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    public partial class RmsServiceClient : System.ServiceModel.ClientBase<IRmsService>, IRmsService {
        /// <summary>
        /// Starts GetEqHolNetPositionEx without blocking; the reply, or the exception it failed
        /// with, arrives later through the completion callback instead of as a return value.
        /// </summary>
        public void GetEqHolNetPositionExAsync(string sExchange, string userinfo, string UserName, object userState) {
            // Each delegate is built only while its field is still null, so the first call on this
            // client allocates it and later calls of this operation reuse the same object.
            if ((this.onBeginGetEqHolNetPositionExDelegate == null)) {
                this.onBeginGetEqHolNetPositionExDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetEqHolNetPositionEx);
            }
            if ((this.onEndGetEqHolNetPositionExDelegate == null)) {
                this.onEndGetEqHolNetPositionExDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetEqHolNetPositionEx);
            }
            // ClientBase posts the completion through a SendOrPostCallback on the AsyncOperation
            // it creates, so the handler runs on the SynchronizationContext that was current at
            // the call, such as a UI thread.
            if ((this.onGetEqHolNetPositionExCompletedDelegate == null)) {
                this.onGetEqHolNetPositionExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEqHolNetPositionExCompleted);
            }
            // The element order fixes the indices OnBeginGetEqHolNetPositionEx reads: sExchange at
            // 0, userinfo at 1 and UserName at 2. userState is not in the array; it travels
            // separately and comes back as UserState in the event args.
            base.InvokeAsync(this.onBeginGetEqHolNetPositionExDelegate, new object[] {
                        sExchange, 
                        userinfo, 
                        UserName}, this.onEndGetEqHolNetPositionExDelegate, this.onGetEqHolNetPositionExCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks the calling thread until the service replies; a service fault or transport
        /// failure is thrown here by the channel rather than reported through an event.
        /// </summary>
        public WcfRmsService.FoNetPosition[] GetFoNetPosition(string userinfo, string UserName) {
            return base.Channel.GetFoNetPosition(userinfo, UserName);
        }
        
        /// <summary>
        /// EditorBrowsableState.Advanced hides this pair from default IntelliSense listings, but it
        /// stays public, and OnBeginGetFoNetPosition and OnEndGetFoNetPosition call it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetFoNetPosition(string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFoNetPosition(userinfo, UserName, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks if the call has not finished yet and must receive the IAsyncResult that
        /// BeginGetFoNetPosition returned on this client; a fault raised by the service is thrown
        /// from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.FoNetPosition[] EndGetFoNetPosition(System.IAsyncResult result) {
            return base.Channel.EndGetFoNetPosition(result);
        }
        
        /// <summary>
        /// Has the BeginOperationDelegate shape that InvokeAsync calls. It casts the untyped array
        /// back to strings by index, so index 0 must hold userinfo and index 1 UserName, matching
        /// the array built in GetFoNetPositionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetFoNetPosition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userinfo = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            return this.BeginGetFoNetPosition(userinfo, UserName, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync calls this with the finished IAsyncResult. The typed reply goes into a
        /// one-element array that ClientBase exposes as Results, so a reply of three positions
        /// arrives as Results[0] holding a FoNetPosition[] of length 3. If EndGetFoNetPosition
        /// throws, ClientBase reports the exception as Error instead.
        /// </summary>
        private object[] OnEndGetFoNetPosition(System.IAsyncResult result) {
            WcfRmsService.FoNetPosition[] retVal = this.EndGetFoNetPosition(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the posted state into GetFoNetPositionCompletedEventArgs and raises the event.
        /// With no subscriber nothing is raised, so the fetched positions or any error are dropped
        /// without notice.
        /// </summary>
        private void OnGetFoNetPositionCompleted(object state) {
            if ((this.GetFoNetPositionCompleted != null)) {
                // The cast holds because InvokeAsync hands this callback an
                // InvokeAsyncCompletedEventArgs as its state.
                System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFoNetPositionCompleted(this, new GetFoNetPositionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards a null userState, so a handler cannot tell overlapping GetFoNetPosition calls
        /// apart by UserState.
        /// </summary>
        public void GetFoNetPositionAsync(string userinfo, string UserName) {
            this.GetFoNetPositionAsync(userinfo, UserName, null);
        }
        
        /// <summary>
        /// Starts GetFoNetPosition without blocking. Subscribe to GetFoNetPositionCompleted before
        /// calling, or the result has nowhere to go.
        /// </summary>
        public void GetFoNetPositionAsync(string userinfo, string UserName, object userState) {
            if ((this.onBeginGetFoNetPositionDelegate == null)) {
                this.onBeginGetFoNetPositionDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetFoNetPosition);
            }
            if ((this.onEndGetFoNetPositionDelegate == null)) {
                this.onEndGetFoNetPositionDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetFoNetPosition);
            }
            if ((this.onGetFoNetPositionCompletedDelegate == null)) {
                this.onGetFoNetPositionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFoNetPositionCompleted);
            }
            // Two elements: userinfo at 0 and UserName at 1. Both are strings, so swapping them
            // here would still cast cleanly in OnBeginGetFoNetPosition and would send each value
            // to the other parameter.
            base.InvokeAsync(this.onBeginGetFoNetPositionDelegate, new object[] {
                        userinfo, 
                        UserName}, this.onEndGetFoNetPositionDelegate, this.onGetFoNetPositionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same blocking shape and FoNetPosition[] result type as GetFoNetPosition, but the channel
        /// routes it to the GetBanFoNetPosition operation.
        /// </summary>
        public WcfRmsService.FoNetPosition[] GetBanFoNetPosition(string userinfo, string UserName) {
            return base.Channel.GetBanFoNetPosition(userinfo, UserName);
        }
        
        /// <summary>
        /// The public Begin half used by OnBeginGetBanFoNetPosition; callers using it directly must
        /// pair it with EndGetBanFoNetPosition on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetBanFoNetPosition(string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBanFoNetPosition(userinfo, UserName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the reply for the IAsyncResult from BeginGetBanFoNetPosition, blocking until it
        /// is ready; a service fault surfaces here as an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.FoNetPosition[] EndGetBanFoNetPosition(System.IAsyncResult result) {
            return base.Channel.EndGetBanFoNetPosition(result);
        }
        
        /// <summary>
        /// Reads userinfo from index 0 and UserName from index 1, the order
        /// GetBanFoNetPositionAsync writes them in.
        /// </summary>
        private System.IAsyncResult OnBeginGetBanFoNetPosition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userinfo = ((string)(inValues[0]));
            string UserName = ((string)(inValues[1]));
            return this.BeginGetBanFoNetPosition(userinfo, UserName, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply as the only element of the results array that
        /// GetBanFoNetPositionCompletedEventArgs receives.
        /// </summary>
        private object[] OnEndGetBanFoNetPosition(System.IAsyncResult result) {
            WcfRmsService.FoNetPosition[] retVal = this.EndGetBanFoNetPosition(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured context and raises GetBanFoNetPositionCompleted only when a handler
        /// is attached; cancellation and error flags are passed through unchanged from ClientBase.
        /// </summary>
        private void OnGetBanFoNetPositionCompleted(object state) {
            if ((this.GetBanFoNetPositionCompleted != null)) {
                System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetBanFoNetPositionCompleted(this, new GetBanFoNetPositionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null userState; call the three-argument overload to tag a call.
        /// </summary>
        public void GetBanFoNetPositionAsync(string userinfo, string UserName) {
            this.GetBanFoNetPositionAsync(userinfo, UserName, null);
        }
        
        /// <summary>
        /// Builds the three delegates on first use and reuses them afterwards, then queues the call
        /// through InvokeAsync and returns at once.
        /// </summary>
        public void GetBanFoNetPositionAsync(string userinfo, string UserName, object userState) {
            if ((this.onBeginGetBanFoNetPositionDelegate == null)) {
                this.onBeginGetBanFoNetPositionDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetBanFoNetPosition);
            }
            if ((this.onEndGetBanFoNetPositionDelegate == null)) {
                this.onEndGetBanFoNetPositionDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetBanFoNetPosition);
            }
            if ((this.onGetBanFoNetPositionCompletedDelegate == null)) {
                this.onGetBanFoNetPositionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBanFoNetPositionCompleted);
            }
            // Order userinfo, UserName must match the indices in OnBeginGetBanFoNetPosition.
            base.InvokeAsync(this.onBeginGetBanFoNetPositionDelegate, new object[] {
                        userinfo, 
                        UserName}, this.onEndGetBanFoNetPositionDelegate, this.onGetBanFoNetPositionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Adds sExchange as the first argument to the GetFoNetPosition query and returns the same
        /// FoNetPosition[] type, blocking until the reply arrives.
        /// </summary>
        public WcfRmsService.FoNetPosition[] GetFoNetPositionEx(string sExchange, string userinfo, string UserName) {
            return base.Channel.GetFoNetPositionEx(sExchange, userinfo, UserName);
        }
        
        /// <summary>
        /// Direct Begin half; the callback and asyncState go straight to the channel and never pass
        /// through the Completed event.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetFoNetPositionEx(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFoNetPositionEx(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult from BeginGetFoNetPositionEx; passing one from a
        /// different Begin call is not a valid pairing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.FoNetPosition[] EndGetFoNetPositionEx(System.IAsyncResult result) {
            return base.Channel.EndGetFoNetPositionEx(result);
        }
        
        /// <summary>
        /// Three positional reads: sExchange 0, userinfo 1, UserName 2. A call such as
        /// GetFoNetPositionExAsync with exchange, info and name puts them in exactly these slots.
        /// </summary>
        private System.IAsyncResult OnBeginGetFoNetPositionEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string userinfo = ((string)(inValues[1]));
            string UserName = ((string)(inValues[2]));
            return this.BeginGetFoNetPositionEx(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        /// <summary>
        /// One-element wrap of the reply; an empty reply array still arrives as Results[0] with
        /// length 0 rather than as an empty Results.
        /// </summary>
        private object[] OnEndGetFoNetPositionEx(System.IAsyncResult result) {
            WcfRmsService.FoNetPosition[] retVal = this.EndGetFoNetPositionEx(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetFoNetPositionExCompleted carrying Results, Error, Cancelled and UserState from
        /// the posted args.
        /// </summary>
        private void OnGetFoNetPositionExCompleted(object state) {
            if ((this.GetFoNetPositionExCompleted != null)) {
                System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFoNetPositionExCompleted(this, new GetFoNetPositionExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState shortcut for the four-argument overload.
        /// </summary>
        public void GetFoNetPositionExAsync(string sExchange, string userinfo, string UserName) {
            this.GetFoNetPositionExAsync(sExchange, userinfo, UserName, null);
        }
        
        /// <summary>
        /// Lazily creates the begin, end and completion delegates for this operation, then queues
        /// the call without blocking.
        /// </summary>
        public void GetFoNetPositionExAsync(string sExchange, string userinfo, string UserName, object userState) {
            if ((this.onBeginGetFoNetPositionExDelegate == null)) {
                this.onBeginGetFoNetPositionExDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetFoNetPositionEx);
            }
            if ((this.onEndGetFoNetPositionExDelegate == null)) {
                this.onEndGetFoNetPositionExDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetFoNetPositionEx);
            }
            if ((this.onGetFoNetPositionExCompletedDelegate == null)) {
                this.onGetFoNetPositionExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFoNetPositionExCompleted);
            }
            // sExchange, userinfo, UserName in this order; OnBeginGetFoNetPositionEx depends on
            // it.
            base.InvokeAsync(this.onBeginGetFoNetPositionExDelegate, new object[] {
                        sExchange, 
                        userinfo, 
                        UserName}, this.onEndGetFoNetPositionExDelegate, this.onGetFoNetPositionExCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call to GetBanFoNetPositionEx with the exchange filter first; faults are thrown
        /// here.
        /// </summary>
        public WcfRmsService.FoNetPosition[] GetBanFoNetPositionEx(string sExchange, string userinfo, string UserName) {
            return base.Channel.GetBanFoNetPositionEx(sExchange, userinfo, UserName);
        }
        
        /// <summary>
        /// The Begin half for callers that manage their own IAsyncResult instead of using the
        /// event.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetBanFoNetPositionEx(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBanFoNetPositionEx(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginGetBanFoNetPositionEx call made on this client and yields its
        /// FoNetPosition[].
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.FoNetPosition[] EndGetBanFoNetPositionEx(System.IAsyncResult result) {
            return base.Channel.EndGetBanFoNetPositionEx(result);
        }
        
        /// <summary>
        /// Casts index 0 to sExchange, 1 to userinfo and 2 to UserName, mirroring
        /// GetBanFoNetPositionExAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetBanFoNetPositionEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string userinfo = ((string)(inValues[1]));
            string UserName = ((string)(inValues[2]));
            return this.BeginGetBanFoNetPositionEx(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        /// <summary>
        /// The single-element array becomes the completion Results for
        /// GetBanFoNetPositionExCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetBanFoNetPositionEx(System.IAsyncResult result) {
            WcfRmsService.FoNetPosition[] retVal = this.EndGetBanFoNetPositionEx(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// No event is raised when GetBanFoNetPositionExCompleted has no subscriber.
        /// </summary>
        private void OnGetBanFoNetPositionExCompleted(object state) {
            if ((this.GetBanFoNetPositionExCompleted != null)) {
                System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetBanFoNetPositionExCompleted(this, new GetBanFoNetPositionExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void GetBanFoNetPositionExAsync(string sExchange, string userinfo, string UserName) {
            this.GetBanFoNetPositionExAsync(sExchange, userinfo, UserName, null);
        }
        
        /// <summary>
        /// First use fills the three delegate fields; later calls reuse them before queueing
        /// through InvokeAsync.
        /// </summary>
        public void GetBanFoNetPositionExAsync(string sExchange, string userinfo, string UserName, object userState) {
            if ((this.onBeginGetBanFoNetPositionExDelegate == null)) {
                this.onBeginGetBanFoNetPositionExDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetBanFoNetPositionEx);
            }
            if ((this.onEndGetBanFoNetPositionExDelegate == null)) {
                this.onEndGetBanFoNetPositionExDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetBanFoNetPositionEx);
            }
            if ((this.onGetBanFoNetPositionExCompletedDelegate == null)) {
                this.onGetBanFoNetPositionExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBanFoNetPositionExCompleted);
            }
            // Element order must stay sExchange, userinfo, UserName for
            // OnBeginGetBanFoNetPositionEx.
            base.InvokeAsync(this.onBeginGetBanFoNetPositionExDelegate, new object[] {
                        sExchange, 
                        userinfo, 
                        UserName}, this.onEndGetBanFoNetPositionExDelegate, this.onGetBanFoNetPositionExCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the net-position calls, this returns TradeView[]; it blocks until the reply or a
        /// fault.
        /// </summary>
        public WcfRmsService.TradeView[] GetTradeViewEq(string sExchange, string userinfo, string UserName) {
            return base.Channel.GetTradeViewEq(sExchange, userinfo, UserName);
        }
        
        /// <summary>
        /// Begin half routed straight to the channel's BeginGetTradeViewEq.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTradeViewEq(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTradeViewEq(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a BeginGetTradeViewEq call; a fault raised during the call is thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.TradeView[] EndGetTradeViewEq(System.IAsyncResult result) {
            return base.Channel.EndGetTradeViewEq(result);
        }
        
        /// <summary>
        /// Rebuilds the three strings from indices 0, 1 and 2 in the order GetTradeViewEqAsync
        /// packed them.
        /// </summary>
        private System.IAsyncResult OnBeginGetTradeViewEq(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string userinfo = ((string)(inValues[1]));
            string UserName = ((string)(inValues[2]));
            return this.BeginGetTradeViewEq(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the TradeView[] reply as Results[0].
        /// </summary>
        private object[] OnEndGetTradeViewEq(System.IAsyncResult result) {
            WcfRmsService.TradeView[] retVal = this.EndGetTradeViewEq(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the posted completion data into GetTradeViewEqCompletedEventArgs when a handler
        /// exists.
        /// </summary>
        private void OnGetTradeViewEqCompleted(object state) {
            if ((this.GetTradeViewEqCompleted != null)) {
                System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTradeViewEqCompleted(this, new GetTradeViewEqCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetTradeViewEqAsync(string sExchange, string userinfo, string UserName) {
            this.GetTradeViewEqAsync(sExchange, userinfo, UserName, null);
        }
        
        /// <summary>
        /// Creates the delegates once per client, then starts the call and returns immediately.
        /// </summary>
        public void GetTradeViewEqAsync(string sExchange, string userinfo, string UserName, object userState) {
            if ((this.onBeginGetTradeViewEqDelegate == null)) {
                this.onBeginGetTradeViewEqDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetTradeViewEq);
            }
            if ((this.onEndGetTradeViewEqDelegate == null)) {
                this.onEndGetTradeViewEqDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetTradeViewEq);
            }
            if ((this.onGetTradeViewEqCompletedDelegate == null)) {
                this.onGetTradeViewEqCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTradeViewEqCompleted);
            }
            // Order sExchange, userinfo, UserName must match OnBeginGetTradeViewEq.
            base.InvokeAsync(this.onBeginGetTradeViewEqDelegate, new object[] {
                        sExchange, 
                        userinfo, 
                        UserName}, this.onEndGetTradeViewEqDelegate, this.onGetTradeViewEqCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same parameters and TradeView[] result as GetTradeViewEq, but sent to the GetTradeViewFo
        /// operation.
        /// </summary>
        public WcfRmsService.TradeView[] GetTradeViewFo(string sExchange, string userinfo, string UserName) {
            return base.Channel.GetTradeViewFo(sExchange, userinfo, UserName);
        }
        
        /// <summary>
        /// Direct Begin half; pair it with EndGetTradeViewFo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTradeViewFo(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTradeViewFo(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the GetTradeViewFo reply is available for this IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.TradeView[] EndGetTradeViewFo(System.IAsyncResult result) {
            return base.Channel.EndGetTradeViewFo(result);
        }
        
        /// <summary>
        /// Index 0 is sExchange, 1 userinfo, 2 UserName.
        /// </summary>
        private System.IAsyncResult OnBeginGetTradeViewFo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string userinfo = ((string)(inValues[1]));
            string UserName = ((string)(inValues[2]));
            return this.BeginGetTradeViewFo(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        /// <summary>
        /// The reply becomes the only element of the completion results.
        /// </summary>
        private object[] OnEndGetTradeViewFo(System.IAsyncResult result) {
            WcfRmsService.TradeView[] retVal = this.EndGetTradeViewFo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetTradeViewFoCompleted with the posted results, error, cancellation flag and
        /// user state.
        /// </summary>
        private void OnGetTradeViewFoCompleted(object state) {
            if ((this.GetTradeViewFoCompleted != null)) {
                System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTradeViewFoCompleted(this, new GetTradeViewFoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shortcut that passes null userState.
        /// </summary>
        public void GetTradeViewFoAsync(string sExchange, string userinfo, string UserName) {
            this.GetTradeViewFoAsync(sExchange, userinfo, UserName, null);
        }
        
        /// <summary>
        /// Builds the delegates on first use, then hands the call to InvokeAsync.
        /// </summary>
        public void GetTradeViewFoAsync(string sExchange, string userinfo, string UserName, object userState) {
            if ((this.onBeginGetTradeViewFoDelegate == null)) {
                this.onBeginGetTradeViewFoDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetTradeViewFo);
            }
            if ((this.onEndGetTradeViewFoDelegate == null)) {
                this.onEndGetTradeViewFoDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetTradeViewFo);
            }
            if ((this.onGetTradeViewFoCompletedDelegate == null)) {
                this.onGetTradeViewFoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTradeViewFoCompleted);
            }
            // Array order is what OnBeginGetTradeViewFo reads back by index.
            base.InvokeAsync(this.onBeginGetTradeViewFoDelegate, new object[] {
                        sExchange, 
                        userinfo, 
                        UserName}, this.onEndGetTradeViewFoDelegate, this.onGetTradeViewFoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes only sExchange, with no user arguments, and returns TradeEQ[]; blocks until the
        /// reply.
        /// </summary>
        public WcfRmsService.TradeEQ[] GetTradeEq(string sExchange) {
            return base.Channel.GetTradeEq(sExchange);
        }
        
        /// <summary>
        /// Begin half with just the exchange argument ahead of callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTradeEq(string sExchange, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTradeEq(sExchange, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes BeginGetTradeEq and returns the TradeEQ[] reply or throws the fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.TradeEQ[] EndGetTradeEq(System.IAsyncResult result) {
            return base.Channel.EndGetTradeEq(result);
        }
        
        /// <summary>
        /// The argument array holds a single element, so only index 0 is read; GetTradeEqAsync("X")
        /// arrives here as inValues[0] == "X".
        /// </summary>
        private System.IAsyncResult OnBeginGetTradeEq(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            return this.BeginGetTradeEq(sExchange, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the TradeEQ[] reply as Results[0].
        /// </summary>
        private object[] OnEndGetTradeEq(System.IAsyncResult result) {
            WcfRmsService.TradeEQ[] retVal = this.EndGetTradeEq(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetTradeEqCompleted only when it has subscribers.
        /// </summary>
        private void OnGetTradeEqCompleted(object state) {
            if ((this.GetTradeEqCompleted != null)) {
                System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTradeEqCompleted(this, new GetTradeEqCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetTradeEqAsync(string sExchange) {
            this.GetTradeEqAsync(sExchange, null);
        }
        
        /// <summary>
        /// Caches the delegates on first use, then queues the one-argument call.
        /// </summary>
        public void GetTradeEqAsync(string sExchange, object userState) {
            if ((this.onBeginGetTradeEqDelegate == null)) {
                this.onBeginGetTradeEqDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetTradeEq);
            }
            if ((this.onEndGetTradeEqDelegate == null)) {
                this.onEndGetTradeEqDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetTradeEq);
            }
            if ((this.onGetTradeEqCompletedDelegate == null)) {
                this.onGetTradeEqCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTradeEqCompleted);
            }
            // A one-element array holding sExchange.
            base.InvokeAsync(this.onBeginGetTradeEqDelegate, new object[] {
                        sExchange}, this.onEndGetTradeEqDelegate, this.onGetTradeEqCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Exchange-only query returning TradeFO[]; blocking, with faults thrown to the caller.
        /// </summary>
        public WcfRmsService.TradeFO[] GetTradeFo(string sExchange) {
            return base.Channel.GetTradeFo(sExchange);
        }
        
        /// <summary>
        /// Begin half for TradeFO retrieval by exchange.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTradeFo(string sExchange, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTradeFo(sExchange, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetTradeFo on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.TradeFO[] EndGetTradeFo(System.IAsyncResult result) {
            return base.Channel.EndGetTradeFo(result);
        }
        
        /// <summary>
        /// Reads sExchange from index 0, the array's only slot.
        /// </summary>
        private System.IAsyncResult OnBeginGetTradeFo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            return this.BeginGetTradeFo(sExchange, callback, asyncState);
        }
        
        /// <summary>
        /// The TradeFO[] reply becomes Results[0].
        /// </summary>
        private object[] OnEndGetTradeFo(System.IAsyncResult result) {
            WcfRmsService.TradeFO[] retVal = this.EndGetTradeFo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds GetTradeFoCompletedEventArgs from the posted state and raises the event if any
        /// handler is attached.
        /// </summary>
        private void OnGetTradeFoCompleted(object state) {
            if ((this.GetTradeFoCompleted != null)) {
                System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTradeFoCompleted(this, new GetTradeFoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null userState.
        /// </summary>
        public void GetTradeFoAsync(string sExchange) {
            this.GetTradeFoAsync(sExchange, null);
        }
        
        /// <summary>
        /// First call creates the three delegate fields; the call is then queued without blocking.
        /// </summary>
        public void GetTradeFoAsync(string sExchange, object userState) {
            if ((this.onBeginGetTradeFoDelegate == null)) {
                this.onBeginGetTradeFoDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetTradeFo);
            }
            if ((this.onEndGetTradeFoDelegate == null)) {
                this.onEndGetTradeFoDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetTradeFo);
            }
            if ((this.onGetTradeFoCompletedDelegate == null)) {
                this.onGetTradeFoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTradeFoCompleted);
            }
            // Single-element array; OnBeginGetTradeFo reads only index 0.
            base.InvokeAsync(this.onBeginGetTradeFoDelegate, new object[] {
                        sExchange}, this.onEndGetTradeFoDelegate, this.onGetTradeFoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same arguments and TradeView[] result as GetTradeViewEq, but sent to the
        /// GetTradeViewEqModify operation.
        /// </summary>
        public WcfRmsService.TradeView[] GetTradeViewEqModify(string sExchange, string userinfo, string UserName) {
            return base.Channel.GetTradeViewEqModify(sExchange, userinfo, UserName);
        }
        
        /// <summary>
        /// Begin half routed to BeginGetTradeViewEqModify on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTradeViewEqModify(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTradeViewEqModify(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        /// <summary>
        /// Ends BeginGetTradeViewEqModify and returns its TradeView[] or throws the fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.TradeView[] EndGetTradeViewEqModify(System.IAsyncResult result) {
            return base.Channel.EndGetTradeViewEqModify(result);
        }
        
        /// <summary>
        /// Positional unpack of sExchange, userinfo and UserName at indices 0 to 2.
        /// </summary>
        private System.IAsyncResult OnBeginGetTradeViewEqModify(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string userinfo = ((string)(inValues[1]));
            string UserName = ((string)(inValues[2]));
            return this.BeginGetTradeViewEqModify(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply as Results[0].
        /// </summary>
        private object[] OnEndGetTradeViewEqModify(System.IAsyncResult result) {
            WcfRmsService.TradeView[] retVal = this.EndGetTradeViewEqModify(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetTradeViewEqModifyCompleted only when subscribed.
        /// </summary>
        private void OnGetTradeViewEqModifyCompleted(object state) {
            if ((this.GetTradeViewEqModifyCompleted != null)) {
                System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTradeViewEqModifyCompleted(this, new GetTradeViewEqModifyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetTradeViewEqModifyAsync(string sExchange, string userinfo, string UserName) {
            this.GetTradeViewEqModifyAsync(sExchange, userinfo, UserName, null);
        }
        
        /// <summary>
        /// Lazily builds the three delegates, then starts the call.
        /// </summary>
        public void GetTradeViewEqModifyAsync(string sExchange, string userinfo, string UserName, object userState) {
            if ((this.onBeginGetTradeViewEqModifyDelegate == null)) {
                this.onBeginGetTradeViewEqModifyDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetTradeViewEqModify);
            }
            if ((this.onEndGetTradeViewEqModifyDelegate == null)) {
                this.onEndGetTradeViewEqModifyDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetTradeViewEqModify);
            }
            if ((this.onGetTradeViewEqModifyCompletedDelegate == null)) {
                this.onGetTradeViewEqModifyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTradeViewEqModifyCompleted);
            }
            // Order must match OnBeginGetTradeViewEqModify.
            base.InvokeAsync(this.onBeginGetTradeViewEqModifyDelegate, new object[] {
                        sExchange, 
                        userinfo, 
                        UserName}, this.onEndGetTradeViewEqModifyDelegate, this.onGetTradeViewEqModifyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same arguments and TradeView[] result as GetTradeViewFo, sent to GetTradeViewFoModify;
        /// blocks until the reply.
        /// </summary>
        public WcfRmsService.TradeView[] GetTradeViewFoModify(string sExchange, string userinfo, string UserName) {
            return base.Channel.GetTradeViewFoModify(sExchange, userinfo, UserName);
        }
        
        /// <summary>
        /// Direct Begin half, paired with EndGetTradeViewFoModify.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTradeViewFoModify(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTradeViewFoModify(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the reply for this IAsyncResult is ready.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.TradeView[] EndGetTradeViewFoModify(System.IAsyncResult result) {
            return base.Channel.EndGetTradeViewFoModify(result);
        }
        
        /// <summary>
        /// Unpacks indices 0 to 2 into sExchange, userinfo and UserName.
        /// </summary>
        private System.IAsyncResult OnBeginGetTradeViewFoModify(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string userinfo = ((string)(inValues[1]));
            string UserName = ((string)(inValues[2]));
            return this.BeginGetTradeViewFoModify(sExchange, userinfo, UserName, callback, asyncState);
        }
        
        /// <summary>
        /// The reply is the single element of the completion results.
        /// </summary>
        private object[] OnEndGetTradeViewFoModify(System.IAsyncResult result) {
            WcfRmsService.TradeView[] retVal = this.EndGetTradeViewFoModify(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetTradeViewFoModifyCompleted with the forwarded completion data when a handler
        /// exists.
        /// </summary>
        private void OnGetTradeViewFoModifyCompleted(object state) {
            if ((this.GetTradeViewFoModifyCompleted != null)) {
                System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTradeViewFoModifyCompleted(this, new GetTradeViewFoModifyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null userState.
        /// </summary>
        public void GetTradeViewFoModifyAsync(string sExchange, string userinfo, string UserName) {
            this.GetTradeViewFoModifyAsync(sExchange, userinfo, UserName, null);
        }
        
        /// <summary>
        /// Builds the delegates on first use, then queues the call through InvokeAsync.
        /// </summary>
        public void GetTradeViewFoModifyAsync(string sExchange, string userinfo, string UserName, object userState) {
            if ((this.onBeginGetTradeViewFoModifyDelegate == null)) {
                this.onBeginGetTradeViewFoModifyDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetTradeViewFoModify);
            }
            if ((this.onEndGetTradeViewFoModifyDelegate == null)) {
                this.onEndGetTradeViewFoModifyDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetTradeViewFoModify);
            }
            if ((this.onGetTradeViewFoModifyCompletedDelegate == null)) {
                this.onGetTradeViewFoModifyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTradeViewFoModifyCompleted);
            }
            // sExchange, userinfo, UserName in the order OnBeginGetTradeViewFoModify expects.
            base.InvokeAsync(this.onBeginGetTradeViewFoModifyDelegate, new object[] {
                        sExchange, 
                        userinfo, 
                        UserName}, this.onEndGetTradeViewFoModifyDelegate, this.onGetTradeViewFoModifyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Like GetTradeFo, but also passes sClient as a second argument; returns TradeFO[] and
        /// blocks until the reply.
        /// </summary>
        public WcfRmsService.TradeFO[] GetTradeFoClient(string sExchange, string sClient) {
            return base.Channel.GetTradeFoClient(sExchange, sClient);
        }
        
        /// <summary>
        /// Begin half taking the exchange and client strings before the callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTradeFoClient(string sExchange, string sClient, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTradeFoClient(sExchange, sClient, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetTradeFoClient on this client, returning TradeFO[] or throwing the
        /// fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WcfRmsService.TradeFO[] EndGetTradeFoClient(System.IAsyncResult result) {
            return base.Channel.EndGetTradeFoClient(result);
        }
        
        /// <summary>
        /// Index 0 is sExchange and index 1 is sClient; an argument array built in the other order
        /// would still cast cleanly, and each value would reach the other parameter.
        /// </summary>
        private System.IAsyncResult OnBeginGetTradeFoClient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sExchange = ((string)(inValues[0]));
            string sClient = ((string)(inValues[1]));
            return this.BeginGetTradeFoClient(sExchange, sClient, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the TradeFO[] reply in a one-element array for the completion results.
        /// </summary>
        private object[] OnEndGetTradeFoClient(System.IAsyncResult result) {
            WcfRmsService.TradeFO[] retVal = this.EndGetTradeFoClient(result);
            return new object[] {
                    retVal};
        }
    }
}
#pragma warning restore 1591
