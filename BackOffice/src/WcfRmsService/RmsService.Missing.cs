// Members of the RMS client that its slices use and none of them holds: the event-args classes of its asynchronous calls
// (in the pattern of GetData.cs, each carrying the result type of its IRmsService operation), Remark, Dblink's password.
namespace WcfRmsService {

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetBanFoNetPositionCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Hands the error, the cancellation flag and the caller's state token to
        /// AsyncCompletedEventArgs, which exposes them as Error, Cancelled and UserState. The
        /// results array is kept by reference and not copied, so whoever built it shares it with
        /// every reader of Result.
        /// </summary>
        public GetBanFoNetPositionCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The getter has no setter and no cache: each read runs the failure check and the cast
        /// again, and it returns the same array reference every time. A handler that changes
        /// elements changes them for every later reader too.
        /// </summary>
        public WcfRmsService.FoNetPosition[] Result {
            get {
                // An error wins over cancellation: when Error is non-null this throws
                // TargetInvocationException wrapping it, and otherwise it throws
                // InvalidOperationException if Cancelled is true. A failed or cancelled call
                // therefore never yields a partial result, so handlers should test Error and
                // Cancelled before reading Result.
                this.RaiseExceptionIfNecessary();
                // A null slot 0 casts to null and is returned as is, so callers should handle both
                // null and zero-length arrays. A slot holding anything but a FoNetPosition array
                // throws InvalidCastException, and a null or empty results array throws before the
                // cast is reached.
                return ((WcfRmsService.FoNetPosition[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetBanFoNetPositionExCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Only slot 0 of this array is ever read. Any further entries travel with the event but
        /// are not surfaced.
        /// </summary>
        private object[] results;
        
        public GetBanFoNetPositionExCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Has the same FoNetPosition array type as GetBanFoNetPositionCompletedEventArgs, so one
        /// handler body can serve both after Result is read. The two classes differ only in their
        /// names.
        /// </summary>
        public WcfRmsService.FoNetPosition[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.FoNetPosition[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetCombineNetPositionClientCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Set once in the constructor and never reassigned, so Result always reflects the array
        /// passed at completion.
        /// </summary>
        private object[] results;
        
        public GetCombineNetPositionClientCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Because of array covariance, an array whose runtime element type derives from
        /// FoNetPosition also passes the cast. Result is still typed as FoNetPosition[].
        /// </summary>
        public WcfRmsService.FoNetPosition[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.FoNetPosition[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetCombineNetPositionDeltaMainCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Unlike the neighbouring net-position classes, slot 0 here is expected to hold an
        /// arbitrage array.
        /// </summary>
        private object[] results;
        
        public GetCombineNetPositionDeltaMainCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Yields arbitrage[] rather than FoNetPosition[], even though
        /// GetCombineNetPositionDeltaSegmentCompletedEventArgs below yields FoNetPosition[]. Code
        /// that swaps between the two calls must change the element type it expects.
        /// </summary>
        public WcfRmsService.arbitrage[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.arbitrage[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetCombineNetPositionDeltaSegmentCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// A cancelled completion may pass a null results array. Reading Result then throws from
        /// the cancellation check before the array is touched.
        /// </summary>
        public GetCombineNetPositionDeltaSegmentCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// A FoNetPosition array, the same element type as the combined client and Ban calls, not
        /// the arbitrage array of the DeltaMain variant.
        /// </summary>
        public WcfRmsService.FoNetPosition[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.FoNetPosition[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetEqHolNetPositionCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the raw completion output; slot 0 is expected to carry an EqNetPosition array.
        /// </summary>
        private object[] results;
        
        public GetEqHolNetPositionCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Yields EqNetPosition[], not the FoNetPosition[] of the Fo and Ban calls, so equity and
        /// Fo handlers cannot share a result type.
        /// </summary>
        public WcfRmsService.EqNetPosition[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.EqNetPosition[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetEqHolNetPositionExCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// UserState lets a handler match this completion to the call that started it when several
        /// calls run at once.
        /// </summary>
        public GetEqHolNetPositionExCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The same EqNetPosition array type as the plain EqHol call; the Ex suffix changes nothing
        /// in how the result is read.
        /// </summary>
        public WcfRmsService.EqNetPosition[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.EqNetPosition[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetEqNetPositionClientCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetEqNetPositionClientCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// DebuggerStepThrough on the class makes the debugger step over this getter. An exception
        /// raised here shows up at the handler line that reads Result.
        /// </summary>
        public WcfRmsService.EqNetPosition[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.EqNetPosition[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetEqNetPositionCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Exception, cancelled flag and user state go straight to the base class; this constructor
        /// adds only the results array.
        /// </summary>
        public GetEqNetPositionCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Element type EqNetPosition, the same as the client, Ex and EqHol variants around it.
        /// </summary>
        public WcfRmsService.EqNetPosition[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.EqNetPosition[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetEqNetPositionExCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetEqNetPositionExCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Each read casts slot 0 again. Storing Result in a local avoids repeating the failure
        /// check in a loop.
        /// </summary>
        public WcfRmsService.EqNetPosition[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.EqNetPosition[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetFoNetPositionClientCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The results array from the completed client call; index 0 is the only slot used.
        /// </summary>
        private object[] results;
        
        public GetFoNetPositionClientCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// FoNetPosition array; a null slot gives null, not an empty array.
        /// </summary>
        public WcfRmsService.FoNetPosition[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.FoNetPosition[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetFoNetPositionClientExCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetFoNetPositionClientExCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The same as GetFoNetPositionClientCompletedEventArgs in type and checks; only the class
        /// name differs.
        /// </summary>
        public WcfRmsService.FoNetPosition[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.FoNetPosition[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetFoNetPositionCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetFoNetPositionCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The getter throws for a failed or cancelled call, so even a quick check such as Result
        /// == null must come after testing Error and Cancelled.
        /// </summary>
        public WcfRmsService.FoNetPosition[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.FoNetPosition[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetFoNetPositionExCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetFoNetPositionExCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns the shared stored array rather than a copy; sorting it in place reorders it for
        /// every other reader of this event.
        /// </summary>
        public WcfRmsService.FoNetPosition[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.FoNetPosition[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetHoldingCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 is expected to carry a BenHolding array.
        /// </summary>
        private object[] results;
        
        public GetHoldingCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Yields BenHolding[], a different type from the HoldingVlueClientWise[] of the
        /// GetHoldingValue classes, though the call names are close.
        /// </summary>
        public WcfRmsService.BenHolding[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.BenHolding[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetHoldingExCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetHoldingExCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The same BenHolding array type as GetHoldingCompletedEventArgs.
        /// </summary>
        public WcfRmsService.BenHolding[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.BenHolding[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetHoldingValueCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetHoldingValueCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Yields HoldingVlueClientWise[], the type name as the service defines it.
        /// </summary>
        public WcfRmsService.HoldingVlueClientWise[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.HoldingVlueClientWise[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetHoldingValueExCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetHoldingValueExCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Matches GetHoldingValueCompletedEventArgs; both read slot 0 as HoldingVlueClientWise[].
        /// </summary>
        public WcfRmsService.HoldingVlueClientWise[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.HoldingVlueClientWise[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetMainViewCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetMainViewCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Yields MainView[].
        /// </summary>
        public WcfRmsService.MainView[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.MainView[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetMainViewNotCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetMainViewNotCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The same MainView element type as GetMainViewCompletedEventArgs, so Result alone does
        /// not reveal which of the two calls produced it.
        /// </summary>
        public WcfRmsService.MainView[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.MainView[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetMarginClientCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetMarginClientCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Yields MarginReport[].
        /// </summary>
        public WcfRmsService.MarginReport[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.MarginReport[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetMarginUciClientCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetMarginUciClientCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Shares MarginReport[] with GetMarginClientCompletedEventArgs, so a single grid bound to
        /// MarginReport can show either result.
        /// </summary>
        public WcfRmsService.MarginReport[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.MarginReport[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetTradeEqClientCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetTradeEqClientCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Yields TradeEQ[].
        /// </summary>
        public WcfRmsService.TradeEQ[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.TradeEQ[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetTradeEqClientModifyCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetTradeEqClientModifyCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Modify variant returns the same TradeEQ element type as the plain client call.
        /// </summary>
        public WcfRmsService.TradeEQ[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.TradeEQ[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetTradeEqCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetTradeEqCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// TradeEQ array; a wrong runtime type in slot 0 surfaces as InvalidCastException on first
        /// read, not at construction.
        /// </summary>
        public WcfRmsService.TradeEQ[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.TradeEQ[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetTradeEqTerminalCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetTradeEqTerminalCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Terminal variant, still TradeEQ[].
        /// </summary>
        public WcfRmsService.TradeEQ[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.TradeEQ[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetTradeFoClientCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetTradeFoClientCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Yields TradeFO[], a separate type from TradeEQ, so equity and Fo trade handlers are not
        /// interchangeable.
        /// </summary>
        public WcfRmsService.TradeFO[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.TradeFO[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetTradeFoClientModifyCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetTradeFoClientModifyCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The same TradeFO element type as the plain client call.
        /// </summary>
        public WcfRmsService.TradeFO[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.TradeFO[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetTradeFoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetTradeFoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// TradeFO array, read from slot 0 after the failure check.
        /// </summary>
        public WcfRmsService.TradeFO[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.TradeFO[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetTradeFoTerminalCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetTradeFoTerminalCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Terminal variant, still TradeFO[].
        /// </summary>
        public WcfRmsService.TradeFO[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.TradeFO[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetTradeViewEqCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetTradeViewEqCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Yields TradeView[]; the equity and Fo view classes share this element type.
        /// </summary>
        public WcfRmsService.TradeView[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.TradeView[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetTradeViewEqModifyCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetTradeViewEqModifyCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The same TradeView[] as GetTradeViewEqCompletedEventArgs.
        /// </summary>
        public WcfRmsService.TradeView[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.TradeView[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetTradeViewFoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetTradeViewFoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The Fo view also yields TradeView[], so telling it from the Eq view needs the event or
        /// UserState, not Result.
        /// </summary>
        public WcfRmsService.TradeView[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.TradeView[])(this.results[0]));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetTradeViewFoModifyCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetTradeViewFoModifyCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The same TradeView[] as GetTradeViewFoCompletedEventArgs. Like every Result getter in
        /// this namespace, it throws for a failed or cancelled call instead of returning null.
        /// </summary>
        public WcfRmsService.TradeView[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.TradeView[])(this.results[0]));
            }
        }
    }
    
    /// <summary>A client remark as GetRemarksClient answers it (GetRemarks stores one per client).</summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="Remark", Namespace="http://schemas.datacontract.org/2004/07/WcfRmsService")]
    public class Remark : object, System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// Through IExtensibleDataObject, DataContractSerializer stores here any data members
        /// received that Remark does not declare, and writes them back out when the object is
        /// serialized again. It carries no DataMember attribute, so it is not itself a named
        /// member.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        /// <summary>
        /// With no Name set, the member is written under the property name Client. With no Order
        /// set, DataContractSerializer writes members alphabetically, so Client comes before
        /// Remarks.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Client { get; set; }
        /// <summary>
        /// EmitDefaultValue keeps its default of true, so a null Remarks is still written, as a nil
        /// element rather than being dropped.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Remarks { get; set; }
    }

    public partial class Dblink {
        
        /// <summary>
        /// Backing store for passwd; it stays null until the setter or XmlSerializer assigns it.
        /// XmlSerializer requires every element member of a type to set Order once any one does,
        /// and with Order=1 this element is written after any element with a lower Order.
        /// </summary>
        private string passwdField;
        
        /// <summary>The password of the database link, read by frmRMSUpdater.</summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string passwd {
            get {
                // Returns the stored string unchanged, null if never set. The element is named
                // passwd, from the property, and the name is case-sensitive when XmlSerializer
                // reads it back.
                return this.passwdField;
            }
            set {
                // Accepts any value, including null or empty, with no check. Whatever is set here
                // is exactly what XmlSerializer will write.
                this.passwdField = value;
            }
        }
    }
}
