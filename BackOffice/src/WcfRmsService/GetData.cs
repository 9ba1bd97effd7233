/*
 * Wraps the outcome of one asynchronous service call per class, turning the untyped object array
 * the call hands back into a typed Result property. Each class takes the results array, any error,
 * the cancelled flag and the caller's user state in its constructor, passing all but the array to
 * the AsyncCompletedEventArgs base. Reading Result first calls RaiseExceptionIfNecessary, so a
 * failed or cancelled call throws instead of returning data, and only then casts element 0 to the
 * operation's return type. No state is shared between instances. Handlers that want to avoid
 * exceptions should check Error and Cancelled before touching Result.
 */
namespace WcfRmsService {
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetScripMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Raw return values exactly as the completed call supplied them; only index 0 is ever
        /// read, so any further elements are ignored.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Error, Cancelled and UserState come from the base class, which stores the exception,
        /// flag and state passed here; this class adds only the results array.
        /// </summary>
        public GetScripMasterCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The reference is kept as given, with no copy and no null check, so a null or empty
            // array is only noticed later, when Result is read.
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.ScripDetail[] Result {
            get {
                // Runs before any cast: a non-null Error is rethrown wrapped in a
                // TargetInvocationException, and Cancelled set to true gives an
                // InvalidOperationException, so a failed call never reaches the array.
                this.RaiseExceptionIfNecessary();
                // Checked cast at run time: an element of another type throws
                // InvalidCastException, while a null element simply returns null rather than an
                // empty array.
                return ((WcfRmsService.ScripDetail[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetMainViewFoExCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Same single-slot layout: index 0 is expected to hold a MainView array.
        /// </summary>
        private object[] results;
        
        public GetMainViewFoExCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Nothing else in this class writes the field, so Result always reflects this
            // constructor argument.
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.MainView[] Result {
            get {
                // Example: if the call completed with Error set to a timeout exception, this line
                // throws TargetInvocationException whose InnerException is that timeout, and the
                // cast below never runs.
                this.RaiseExceptionIfNecessary();
                // A results array of length zero makes this index throw IndexOutOfRangeException,
                // and a null array throws NullReferenceException.
                return ((WcfRmsService.MainView[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetMainViewEqExCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Shares its element type with the FoEx variant above; the two differ only in which
        /// completion they report, so handlers cannot be swapped by type alone.
        /// </summary>
        public GetMainViewEqExCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.MainView[] Result {
            get {
                // Reading Result repeatedly re-checks the error state each time; the check is
                // cheap and the cast result is not cached.
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.MainView[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetGraphDataFoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// A null exception and a false cancelled flag mark a successful call; only then does
        /// Result return data.
        /// </summary>
        public GetGraphDataFoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.MarginGraphFo[] Result {
            get {
                // Handlers that read Error and Cancelled first can skip Result entirely on failure
                // and avoid catching exceptions.
                this.RaiseExceptionIfNecessary();
                // The returned array is the same object stored in the field, so changes a handler
                // makes to its elements are seen by any later reader of Result.
                return ((WcfRmsService.MarginGraphFo[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetSameTradeNumberFOCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Reference to the array handed in; the class never replaces or clears it.
        /// </summary>
        private object[] results;
        
        public GetSameTradeNumberFOCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.TradeFO[] Result {
            get {
                // Cancelled takes effect even with no Error: a cancelled call throws
                // InvalidOperationException here instead of returning whatever the array holds.
                this.RaiseExceptionIfNecessary();
                // Expected element type is TradeFO[]; the same type appears on several other
                // completions, including the large-trade and search ones below.
                return ((WcfRmsService.TradeFO[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetVolumeToMarketPerCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// userState is not inspected here; it passes straight through to the base and comes back
        /// as UserState, letting a handler match this completion to the request that started it.
        /// </summary>
        public GetVolumeToMarketPerCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.MarketToVolumePer[] Result {
            get {
                // Order matters: swapping this check and the cast would let a failed call either
                // return stale data or throw an unrelated cast error instead of the real cause.
                this.RaiseExceptionIfNecessary();
                // Element type here is MarketToVolumePer[], which is distinct from the trade
                // arrays returned by its neighbours.
                return ((WcfRmsService.MarketToVolumePer[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetSameTradeNumberEQCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Constructor matches the signature of every other class here, so all completions are
        /// built the same way: results, exception, cancelled, state.
        /// </summary>
        public GetSameTradeNumberEQCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.TradeEQ[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A TradeFO[] stored in slot 0 would throw InvalidCastException here, since array
                // covariance does not convert between unrelated element types.
                return ((WcfRmsService.TradeEQ[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetLargeTradeEQCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Field is private and set once, so Result is the only way the stored value leaves the
        /// object.
        /// </summary>
        private object[] results;
        
        public GetLargeTradeEQCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.TradeEQ[] Result {
            get {
                // Any exception raised here comes from the call's outcome, not from this class's
                // own data.
                this.RaiseExceptionIfNecessary();
                // Returns TradeEQ[], the same shape as the same-trade-number EQ completion above.
                return ((WcfRmsService.TradeEQ[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetLargeTradeFOCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Mirror of the EQ large-trade class with TradeFO elements; both keep the same results
        /// layout.
        /// </summary>
        public GetLargeTradeFOCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.TradeFO[] Result {
            get {
                // Guard precedes the cast so the caller sees the service error rather than a
                // secondary failure from an empty or null array.
                this.RaiseExceptionIfNecessary();
                // A null array in slot 0 yields a null Result; callers iterating it need their own
                // null check.
                return ((WcfRmsService.TradeFO[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetAwayfrommarketpriceEQCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Stores the array without validation; its contents are trusted to match the declared
        /// element type until Result casts them.
        /// </summary>
        public GetAwayfrommarketpriceEQCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.TradeEQ[] Result {
            get {
                // When both Error is set and Cancelled is true, the error check wins and a
                // TargetInvocationException is thrown.
                this.RaiseExceptionIfNecessary();
                // Element type TradeEQ[]; the FO counterpart follows.
                return ((WcfRmsService.TradeEQ[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetAwayfrommarketpriceFOCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// FO counterpart of the class above; only the element type of Result differs.
        /// </summary>
        public GetAwayfrommarketpriceFOCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.TradeFO[] Result {
            get {
                // Same failure gate as every other Result getter in this namespace.
                this.RaiseExceptionIfNecessary();
                // Cast target TradeFO[]; an element holding TradeEQ[] would throw
                // InvalidCastException.
                return ((WcfRmsService.TradeFO[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetTradeFoCtclCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Keeps the caller's array; later mutation of that array by its creator would change what
        /// Result returns.
        /// </summary>
        public GetTradeFoCtclCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.TradeFO[] Result {
            get {
                // Throws on failure so that a handler that ignores Error still cannot silently
                // read an empty result.
                this.RaiseExceptionIfNecessary();
                // Slot 0 holds the whole return value; the operation's single array is not split
                // across slots.
                return ((WcfRmsService.TradeFO[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetTradeEqCtclCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// EQ variant of the class above, with an identical constructor.
        /// </summary>
        public GetTradeEqCtclCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.TradeEQ[] Result {
            get {
                // No retry or fallback happens here; the exception propagates to the handler that
                // read Result.
                this.RaiseExceptionIfNecessary();
                // Null-safe only in the sense that a null element gives a null array; missing
                // slots still throw.
                return ((WcfRmsService.TradeEQ[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetCtclWiseEqCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Element type TerminaWise[] is shared with the CtclWiseFo and TerminalWise completions
        /// further down.
        /// </summary>
        public GetCtclWiseEqCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.TerminaWise[] Result {
            get {
                // Read after a successful call, this step does nothing and execution falls through
                // to the cast.
                this.RaiseExceptionIfNecessary();
                // Returns the stored array itself, not a copy.
                return ((WcfRmsService.TerminaWise[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetCtclWiseFoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// FO variant with the same TerminaWise element type as the EQ one above.
        /// </summary>
        public GetCtclWiseFoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.TerminaWise[] Result {
            get {
                // A cancelled call still throws here even when slot 0 happens to hold data.
                this.RaiseExceptionIfNecessary();
                // Two completions yield TerminaWise[] from different operations, so the event
                // type, not the Result type, tells them apart.
                return ((WcfRmsService.TerminaWise[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetCtclWiseEqNetCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Net variant: Result changes to TerminalWiseEqNetPos[] while the constructor stays the
        /// same.
        /// </summary>
        public GetCtclWiseEqNetCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.TerminalWiseEqNetPos[] Result {
            get {
                // Guards the net-position read against failed calls in the same way as the others.
                this.RaiseExceptionIfNecessary();
                // Element type TerminalWiseEqNetPos[], also returned by the TerminalWiseEqNet
                // completion below.
                return ((WcfRmsService.TerminalWiseEqNetPos[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetCtclWiseFoNetCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// FO net variant; element type TerminalWiseFoNetPos[].
        /// </summary>
        public GetCtclWiseFoNetCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.TerminalWiseFoNetPos[] Result {
            get {
                // Error first, cancellation second, cast last: the order every getter in this
                // namespace follows.
                this.RaiseExceptionIfNecessary();
                // Shares its return type with the TerminalWiseFoNet completion further down.
                return ((WcfRmsService.TerminalWiseFoNetPos[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetExchangemarginDetailCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Result is MarginReport[], the same element type used by the GetMargin family below.
        /// </summary>
        public GetExchangemarginDetailCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.MarginReport[] Result {
            get {
                // The wrapped error keeps the original exception as InnerException, so handlers
                // should inspect that rather than the outer message.
                this.RaiseExceptionIfNecessary();
                // An empty MarginReport array in slot 0 is returned as-is, with zero elements,
                // distinct from a null element.
                return ((WcfRmsService.MarginReport[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetBanOpenPositionCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Element type cBanPosition[], used only by this class and its Ex variant.
        /// </summary>
        public GetBanOpenPositionCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.cBanPosition[] Result {
            get {
                // Prevents reading ban positions from a call that ended in error or was cancelled.
                this.RaiseExceptionIfNecessary();
                // The element type name is used as it stands; the cast fails for any other array
                // type.
                return ((WcfRmsService.cBanPosition[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetBanOpenPositionExCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Ex variant with the same cBanPosition element type and constructor.
        /// </summary>
        public GetBanOpenPositionExCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.cBanPosition[] Result {
            get {
                // Same gate as the non-Ex class; the two behave identically apart from the event
                // they serve.
                this.RaiseExceptionIfNecessary();
                // Returns the stored array reference unchanged.
                return ((WcfRmsService.cBanPosition[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetFoNetPositionClientSymbolCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Result is FoNetPosition[], the element type also used by the Segment variant and the
        /// CombineNetPosition family.
        /// </summary>
        public GetFoNetPositionClientSymbolCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.FoNetPosition[] Result {
            get {
                // Read only after handling Error, or be ready to catch TargetInvocationException.
                this.RaiseExceptionIfNecessary();
                // Slot 0 must hold FoNetPosition[]; a null slot gives a null Result.
                return ((WcfRmsService.FoNetPosition[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetFoNetPositionClientSymbolSegmentCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Segment variant with the same element type; only the completion it belongs to differs.
        /// </summary>
        public GetFoNetPositionClientSymbolSegmentCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.FoNetPosition[] Result {
            get {
                // Failure check precedes the cast, as in the client-symbol class above.
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.FoNetPosition[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetSymbolCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Element type Symmbol[] is used only here; the name is kept exactly as declared.
        /// </summary>
        public GetSymbolCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.Symmbol[] Result {
            get {
                // Throws for failed or cancelled lookups before any data is returned.
                this.RaiseExceptionIfNecessary();
                // An element of the wrong array type throws InvalidCastException rather than
                // returning null.
                return ((WcfRmsService.Symmbol[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetDblinkCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Result is Dblink[]; like the others, the raw array is kept until first read.
        /// </summary>
        public GetDblinkCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.Dblink[] Result {
            get {
                // Calling Result inside the handler of a failed call throws; read Error first to
                // stay on the normal path.
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.Dblink[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class UpdateDepositCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// First of three completions whose Result is a bool rather than an array.
        /// </summary>
        private object[] results;
        
        public UpdateDepositCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                // Gate still applies: a failed update throws here instead of reporting false, so
                // false and failure are distinguishable.
                this.RaiseExceptionIfNecessary();
                // Unboxing cast: a null element throws NullReferenceException, and a boxed value
                // of another type such as an int 1 throws InvalidCastException instead of
                // converting to true.
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class UpdateDepositExchangeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Same bool layout as UpdateDeposit; slot 0 must hold a boxed bool.
        /// </summary>
        public UpdateDepositExchangeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing requires the exact type, so a boxed bool true returns true while the
                // string "true" in slot 0 throws InvalidCastException.
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class UpdateDematCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Third bool completion; constructor identical to the two above.
        /// </summary>
        public UpdateDematCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A missing slot throws IndexOutOfRangeException before the unboxing is attempted.
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetLoginCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Result is a single string; unlike the bool cases, a null element is allowed.
        /// </summary>
        public GetLoginCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // A failed or cancelled call throws here rather than returning null, so a null
                // Result always means the call itself succeeded.
                this.RaiseExceptionIfNecessary();
                // Reference cast: null passes through as null, and a non-string element throws
                // InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetDepositChangeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Element type Depositchg[]; stored as given like every other results array.
        /// </summary>
        public GetDepositChangeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.Depositchg[] Result {
            get {
                // Blocks access to deposit-change data from a failed call.
                this.RaiseExceptionIfNecessary();
                // Returns the array object held in slot 0 directly.
                return ((WcfRmsService.Depositchg[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetRemarksClientCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Result is Remark[]; one array per completion.
        /// </summary>
        public GetRemarksClientCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.Remark[] Result {
            get {
                // Cancellation and error are both reported by throwing from this line.
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.Remark[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetIndexCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Element type IndexData[].
        /// </summary>
        public GetIndexCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.IndexData[] Result {
            get {
                // Same error and cancellation gate as the rest of the namespace.
                this.RaiseExceptionIfNecessary();
                // A null slot 0 yields a null Result, which callers should check before reading
                // Length.
                return ((WcfRmsService.IndexData[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetLastTradeTimeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Element type LastTrade[].
        /// </summary>
        public GetLastTradeTimeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.LastTrade[] Result {
            get {
                // Throws before the cast, so no partial data is exposed on failure.
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.LastTrade[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetClientCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Result is string[], a plain array rather than one of the service's own types.
        /// </summary>
        public GetClientCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string[] Result {
            get {
                // A failed call throws here; an empty string array in slot 0 is returned normally
                // with zero elements.
                this.RaiseExceptionIfNecessary();
                // Array covariance lets a string[] cast succeed, but an object[] holding strings
                // still throws InvalidCastException.
                return ((string[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetTradeEQSearchCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Search variant returning TradeEQ[], the same element type as the large-trade and CTCL EQ
        /// completions.
        /// </summary>
        public GetTradeEQSearchCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.TradeEQ[] Result {
            get {
                // The gate is repeated per getter; nothing is checked in the constructor.
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.TradeEQ[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetTradeFOSearchCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// FO search variant returning TradeFO[].
        /// </summary>
        public GetTradeFOSearchCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.TradeFO[] Result {
            get {
                // Handlers reading Result should expect TargetInvocationException on failure, not
                // the original exception type.
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.TradeFO[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetTerminalWiseLimitEqCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Limit variant returning TerminaWise[], like the CtclWise completions above.
        /// </summary>
        public GetTerminalWiseLimitEqCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.TerminaWise[] Result {
            get {
                // Error and cancellation gate.
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.TerminaWise[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetTerminalWiseLimitFoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// FO limit variant with the same TerminaWise element type.
        /// </summary>
        public GetTerminalWiseLimitFoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.TerminaWise[] Result {
            get {
                // Same check-then-cast sequence as every other getter.
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.TerminaWise[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetTerminalWiseEqCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// TerminalWise EQ completion, again returning TerminaWise[].
        /// </summary>
        public GetTerminalWiseEqCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.TerminaWise[] Result {
            get {
                // Guard before the cast, as throughout.
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.TerminaWise[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetTerminalWiseFoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// FO TerminalWise completion with TerminaWise[] elements.
        /// </summary>
        public GetTerminalWiseFoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.TerminaWise[] Result {
            get {
                // Failed or cancelled calls throw here.
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.TerminaWise[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetTerminalWiseEqNetCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Returns TerminalWiseEqNetPos[], matching CtclWiseEqNet.
        /// </summary>
        public GetTerminalWiseEqNetCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.TerminalWiseEqNetPos[] Result {
            get {
                // Gate before the cast.
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.TerminalWiseEqNetPos[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetTerminalWiseFoNetCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Returns TerminalWiseFoNetPos[], matching CtclWiseFoNet.
        /// </summary>
        public GetTerminalWiseFoNetCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.TerminalWiseFoNetPos[] Result {
            get {
                // Gate before the cast.
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.TerminalWiseFoNetPos[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetMarginCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// First of the GetMargin family; all but the summary return MarginReport[].
        /// </summary>
        public GetMarginCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.MarginReport[] Result {
            get {
                // Error and cancellation checked before the margin data is exposed.
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.MarginReport[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetMarginSummaryCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Summary variant: Result changes to ExchangeSummary[], so a MarginReport[] in slot 0
        /// would throw InvalidCastException.
        /// </summary>
        public GetMarginSummaryCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.ExchangeSummary[] Result {
            get {
                // Same guard as the report variants.
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.ExchangeSummary[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetMarginExchangeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Exchange variant returning MarginReport[].
        /// </summary>
        public GetMarginExchangeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.MarginReport[] Result {
            get {
                // Throws for failed or cancelled calls.
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.MarginReport[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetMarginExCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Ex variant returning MarginReport[].
        /// </summary>
        public GetMarginExCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.MarginReport[] Result {
            get {
                // Throws for failed or cancelled calls.
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.MarginReport[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetMarginExchangeExCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Exchange Ex variant, again MarginReport[].
        /// </summary>
        public GetMarginExchangeExCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.MarginReport[] Result {
            get {
                // Throws for failed or cancelled calls.
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.MarginReport[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetCombineNetPositionCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// First of four CombineNetPosition completions, all returning FoNetPosition[].
        /// </summary>
        public GetCombineNetPositionCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.FoNetPosition[] Result {
            get {
                // Error and cancellation gate before the cast.
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.FoNetPosition[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetCombineNetPositionDeltaCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Delta variant; the element type stays FoNetPosition[].
        /// </summary>
        public GetCombineNetPositionDeltaCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.FoNetPosition[] Result {
            get {
                // Same gate as the base CombineNetPosition class.
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.FoNetPosition[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetCombineNetPositionDeltaDetailCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Delta detail variant with FoNetPosition[] elements.
        /// </summary>
        public GetCombineNetPositionDeltaDetailCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.FoNetPosition[] Result {
            get {
                // Throws rather than returning data when the call failed or was cancelled.
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.FoNetPosition[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetCombineNetPositionDeltaSymbolCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Delta symbol variant, the last of the four sharing FoNetPosition[].
        /// </summary>
        public GetCombineNetPositionDeltaSymbolCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.FoNetPosition[] Result {
            get {
                // Same check-then-cast order as every Result getter in the namespace: error,
                // cancellation, then slot 0.
                this.RaiseExceptionIfNecessary();
                // A null slot gives a null array; a missing slot or a wrong element type throws.
                return ((WcfRmsService.FoNetPosition[])(this.results[0]));
            }
        }
    }
}
