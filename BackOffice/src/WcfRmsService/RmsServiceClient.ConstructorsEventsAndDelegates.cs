/*
 * Declares part of a WCF client proxy for the IRmsService contract. The class derives from
 * ClientBase<IRmsService> and also implements IRmsService, so callers can treat it as the service
 * itself while the base class owns the channel and its endpoint. For each operation listed here it
 * keeps three private delegate fields: a begin step, an end step and a completion callback. These
 * are the three kinds of delegate that ClientBase.InvokeAsync takes to run one call in the
 * event-based asynchronous pattern. The constructors only decide how the endpoint is found and
 * hand that choice straight to the base class. Completion events, typed with EventHandler and
 * per-operation event argument classes, let callers subscribe to the results of those asynchronous
 * calls.
 */
using System;
using System.Diagnostics;
using System.ServiceModel;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace WcfRmsService {
    public partial class RmsServiceClient : System.ServiceModel.ClientBase<IRmsService>, IRmsService {
        
        /// <summary>
        /// Begin step for GetScripMaster. A BeginOperationDelegate takes the call's input values as
        /// an object[], an AsyncCallback and a state object, and returns the IAsyncResult of the
        /// started call. Because the inputs arrive untyped in one array, the compiler cannot check
        /// their count, order or types, and value types in it are boxed. The array layout therefore
        /// has to match the operation's parameter list by hand. Like every field here it has no
        /// initializer, so it is null until something assigns it.
        /// </summary>
        private BeginOperationDelegate onBeginGetScripMasterDelegate;
        
        /// <summary>
        /// End step for GetScripMaster. An EndOperationDelegate takes the IAsyncResult produced by
        /// the begin step and returns the call's results as an object[]. The types do not tie an
        /// IAsyncResult to the begin step that made it. Keeping each begin, end and completion trio
        /// matched to one operation rests only on these field names.
        /// </summary>
        private EndOperationDelegate onEndGetScripMasterDelegate;
        
        /// <summary>
        /// Completion callback for GetScripMaster, a SendOrPostCallback that takes a single object
        /// state. ClientBase.InvokeAsync posts its completion callback through the
        /// SynchronizationContext captured when the call started. In a UI application this means it
        /// runs on the UI thread; with no context it runs on a thread-pool thread.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetScripMasterCompletedDelegate;
        
        /// <summary>
        /// GetMainViewFoEx and GetMainViewEqEx each get their own trio. These are instance fields,
        /// so two RmsServiceClient objects never share them. They are also private, so only code
        /// inside the parts of this partial class can read or set them.
        /// </summary>
        private BeginOperationDelegate onBeginGetMainViewFoExDelegate;
        
        private EndOperationDelegate onEndGetMainViewFoExDelegate;
        
        private System.Threading.SendOrPostCallback onGetMainViewFoExCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMainViewEqExDelegate;
        
        private EndOperationDelegate onEndGetMainViewEqExDelegate;
        
        private System.Threading.SendOrPostCallback onGetMainViewEqExCompletedDelegate;
        
        /// <summary>
        /// A delegate held in one of these fields carries no per-call data of its own. Arguments
        /// come in through inValues and the caller's token through the state object, so one
        /// delegate instance per operation is enough for any number of calls.
        /// </summary>
        private BeginOperationDelegate onBeginGetGraphDataFoDelegate;
        
        private EndOperationDelegate onEndGetGraphDataFoDelegate;
        
        private System.Threading.SendOrPostCallback onGetGraphDataFoCompletedDelegate;
        
        /// <summary>
        /// The FO and EQ forms of GetSameTradeNumber are separate operations with separate trios,
        /// even though the GetVolumeToMarketPer trio sits between them. The order of field
        /// declarations in a class has no effect on behavior.
        /// </summary>
        private BeginOperationDelegate onBeginGetSameTradeNumberFODelegate;
        
        private EndOperationDelegate onEndGetSameTradeNumberFODelegate;
        
        private System.Threading.SendOrPostCallback onGetSameTradeNumberFOCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetVolumeToMarketPerDelegate;
        
        private EndOperationDelegate onEndGetVolumeToMarketPerDelegate;
        
        private System.Threading.SendOrPostCallback onGetVolumeToMarketPerCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetSameTradeNumberEQDelegate;
        
        private EndOperationDelegate onEndGetSameTradeNumberEQDelegate;
        
        private System.Threading.SendOrPostCallback onGetSameTradeNumberEQCompletedDelegate;
        
        /// <summary>
        /// GetLargeTradeEQ and GetLargeTradeFO follow the same layout: begin, end and completion
        /// fields declared together under one operation name.
        /// </summary>
        private BeginOperationDelegate onBeginGetLargeTradeEQDelegate;
        
        private EndOperationDelegate onEndGetLargeTradeEQDelegate;
        
        private System.Threading.SendOrPostCallback onGetLargeTradeEQCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetLargeTradeFODelegate;
        
        private EndOperationDelegate onEndGetLargeTradeFODelegate;
        
        private System.Threading.SendOrPostCallback onGetLargeTradeFOCompletedDelegate;
        
        /// <summary>
        /// Field names repeat the operation name with its exact casing, as with Awayfrommarketprice
        /// here. Every part of the partial class refers to these fields by name, so renaming an
        /// operation means renaming all three of its fields and every use of them.
        /// </summary>
        private BeginOperationDelegate onBeginGetAwayfrommarketpriceEQDelegate;
        
        private EndOperationDelegate onEndGetAwayfrommarketpriceEQDelegate;
        
        private System.Threading.SendOrPostCallback onGetAwayfrommarketpriceEQCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAwayfrommarketpriceFODelegate;
        
        private EndOperationDelegate onEndGetAwayfrommarketpriceFODelegate;
        
        private System.Threading.SendOrPostCallback onGetAwayfrommarketpriceFOCompletedDelegate;
        
        /// <summary>
        /// GetTradeFoCtcl and GetTradeEqCtcl are followed by four GetCtclWise trios, Eq and Fo in a
        /// plain form and a Net form; each name is its own contract operation.
        /// </summary>
        private BeginOperationDelegate onBeginGetTradeFoCtclDelegate;
        
        private EndOperationDelegate onEndGetTradeFoCtclDelegate;
        
        private System.Threading.SendOrPostCallback onGetTradeFoCtclCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTradeEqCtclDelegate;
        
        private EndOperationDelegate onEndGetTradeEqCtclDelegate;
        
        private System.Threading.SendOrPostCallback onGetTradeEqCtclCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCtclWiseEqDelegate;
        
        private EndOperationDelegate onEndGetCtclWiseEqDelegate;
        
        private System.Threading.SendOrPostCallback onGetCtclWiseEqCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCtclWiseFoDelegate;
        
        private EndOperationDelegate onEndGetCtclWiseFoDelegate;
        
        private System.Threading.SendOrPostCallback onGetCtclWiseFoCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCtclWiseEqNetDelegate;
        
        private EndOperationDelegate onEndGetCtclWiseEqNetDelegate;
        
        private System.Threading.SendOrPostCallback onGetCtclWiseEqNetCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCtclWiseFoNetDelegate;
        
        private EndOperationDelegate onEndGetCtclWiseFoNetDelegate;
        
        private System.Threading.SendOrPostCallback onGetCtclWiseFoNetCompletedDelegate;
        
        /// <summary>
        /// GetExchangemarginDetail uses the same three delegate types as every other operation. The
        /// object[] in and object[] out make the trio independent of how many parameters or results
        /// the operation has.
        /// </summary>
        private BeginOperationDelegate onBeginGetExchangemarginDetailDelegate;
        
        private EndOperationDelegate onEndGetExchangemarginDetailDelegate;
        
        private System.Threading.SendOrPostCallback onGetExchangemarginDetailCompletedDelegate;
        
        /// <summary>
        /// GetBanOpenPosition and GetBanOpenPositionEx are distinct operations, not overloads. A
        /// WCF contract cannot expose two operations under the same name, so each Ex form needs its
        /// own name and its own trio.
        /// </summary>
        private BeginOperationDelegate onBeginGetBanOpenPositionDelegate;
        
        private EndOperationDelegate onEndGetBanOpenPositionDelegate;
        
        private System.Threading.SendOrPostCallback onGetBanOpenPositionCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetBanOpenPositionExDelegate;
        
        private EndOperationDelegate onEndGetBanOpenPositionExDelegate;
        
        private System.Threading.SendOrPostCallback onGetBanOpenPositionExCompletedDelegate;
        
        /// <summary>
        /// The client-symbol and client-symbol-segment forms of GetFoNetPosition get separate
        /// trios, so an in-flight call of one does not occupy the fields of the other.
        /// </summary>
        private BeginOperationDelegate onBeginGetFoNetPositionClientSymbolDelegate;
        
        private EndOperationDelegate onEndGetFoNetPositionClientSymbolDelegate;
        
        private System.Threading.SendOrPostCallback onGetFoNetPositionClientSymbolCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetFoNetPositionClientSymbolSegmentDelegate;
        
        private EndOperationDelegate onEndGetFoNetPositionClientSymbolSegmentDelegate;
        
        private System.Threading.SendOrPostCallback onGetFoNetPositionClientSymbolSegmentCompletedDelegate;
        
        /// <summary>
        /// Unlike its neighbours, updateLimit starts with a lower-case letter, and all three of its
        /// fields keep that spelling, as in onupdateLimitCompletedDelegate. Changing it means
        /// changing every reference across the partial class at once, or the build fails.
        /// </summary>
        private BeginOperationDelegate onBeginupdateLimitDelegate;
        
        private EndOperationDelegate onEndupdateLimitDelegate;
        
        private System.Threading.SendOrPostCallback onupdateLimitCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetSymbolDelegate;
        
        private EndOperationDelegate onEndGetSymbolDelegate;
        
        private System.Threading.SendOrPostCallback onGetSymbolCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetDblinkDelegate;
        
        private EndOperationDelegate onEndGetDblinkDelegate;
        
        private System.Threading.SendOrPostCallback onGetDblinkCompletedDelegate;
        
        /// <summary>
        /// UpdateDeposit, UpdateDepositExchange and UpdateDemat run through the same delegate types
        /// as the Get operations. Nothing in these types separates calls that change data from
        /// calls that only read it.
        /// </summary>
        private BeginOperationDelegate onBeginUpdateDepositDelegate;
        
        private EndOperationDelegate onEndUpdateDepositDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateDepositCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateDepositExchangeDelegate;
        
        private EndOperationDelegate onEndUpdateDepositExchangeDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateDepositExchangeCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateDematDelegate;
        
        private EndOperationDelegate onEndUpdateDematDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateDematCompletedDelegate;
        
        /// <summary>
        /// GetLogin, GetDepositChange, GetRemarks and GetRemarksClient each follow the same begin,
        /// end and completion layout.
        /// </summary>
        private BeginOperationDelegate onBeginGetLoginDelegate;
        
        private EndOperationDelegate onEndGetLoginDelegate;
        
        private System.Threading.SendOrPostCallback onGetLoginCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetDepositChangeDelegate;
        
        private EndOperationDelegate onEndGetDepositChangeDelegate;
        
        private System.Threading.SendOrPostCallback onGetDepositChangeCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetRemarksDelegate;
        
        private EndOperationDelegate onEndGetRemarksDelegate;
        
        private System.Threading.SendOrPostCallback onGetRemarksCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetRemarksClientDelegate;
        
        private EndOperationDelegate onEndGetRemarksClientDelegate;
        
        private System.Threading.SendOrPostCallback onGetRemarksClientCompletedDelegate;
        
        /// <summary>
        /// GetIndex, GetLastTradeTime and GetClient trios follow, then the two trade search trios
        /// for EQ and FO.
        /// </summary>
        private BeginOperationDelegate onBeginGetIndexDelegate;
        
        private EndOperationDelegate onEndGetIndexDelegate;
        
        private System.Threading.SendOrPostCallback onGetIndexCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetLastTradeTimeDelegate;
        
        private EndOperationDelegate onEndGetLastTradeTimeDelegate;
        
        private System.Threading.SendOrPostCallback onGetLastTradeTimeCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetClientDelegate;
        
        private EndOperationDelegate onEndGetClientDelegate;
        
        private System.Threading.SendOrPostCallback onGetClientCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTradeEQSearchDelegate;
        
        private EndOperationDelegate onEndGetTradeEQSearchDelegate;
        
        private System.Threading.SendOrPostCallback onGetTradeEQSearchCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTradeFOSearchDelegate;
        
        private EndOperationDelegate onEndGetTradeFOSearchDelegate;
        
        private System.Threading.SendOrPostCallback onGetTradeFOSearchCompletedDelegate;
        
        /// <summary>
        /// The TerminalWise operations come in Eq and Fo pairs in three forms, Limit, plain and
        /// Net, making six trios in all.
        /// </summary>
        private BeginOperationDelegate onBeginGetTerminalWiseLimitEqDelegate;
        
        private EndOperationDelegate onEndGetTerminalWiseLimitEqDelegate;
        
        private System.Threading.SendOrPostCallback onGetTerminalWiseLimitEqCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTerminalWiseLimitFoDelegate;
        
        private EndOperationDelegate onEndGetTerminalWiseLimitFoDelegate;
        
        private System.Threading.SendOrPostCallback onGetTerminalWiseLimitFoCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTerminalWiseEqDelegate;
        
        private EndOperationDelegate onEndGetTerminalWiseEqDelegate;
        
        private System.Threading.SendOrPostCallback onGetTerminalWiseEqCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTerminalWiseFoDelegate;
        
        private EndOperationDelegate onEndGetTerminalWiseFoDelegate;
        
        private System.Threading.SendOrPostCallback onGetTerminalWiseFoCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTerminalWiseEqNetDelegate;
        
        private EndOperationDelegate onEndGetTerminalWiseEqNetDelegate;
        
        private System.Threading.SendOrPostCallback onGetTerminalWiseEqNetCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTerminalWiseFoNetDelegate;
        
        private EndOperationDelegate onEndGetTerminalWiseFoNetDelegate;
        
        private System.Threading.SendOrPostCallback onGetTerminalWiseFoNetCompletedDelegate;
        
        /// <summary>
        /// Five margin operations follow: GetMargin, GetMarginSummary, GetMarginExchange,
        /// GetMarginEx and GetMarginExchangeEx. Each has a distinct contract name, so each needs
        /// its own trio.
        /// </summary>
        private BeginOperationDelegate onBeginGetMarginDelegate;
        
        private EndOperationDelegate onEndGetMarginDelegate;
        
        private System.Threading.SendOrPostCallback onGetMarginCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMarginSummaryDelegate;
        
        private EndOperationDelegate onEndGetMarginSummaryDelegate;
        
        private System.Threading.SendOrPostCallback onGetMarginSummaryCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMarginExchangeDelegate;
        
        private EndOperationDelegate onEndGetMarginExchangeDelegate;
        
        private System.Threading.SendOrPostCallback onGetMarginExchangeCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMarginExDelegate;
        
        private EndOperationDelegate onEndGetMarginExDelegate;
        
        private System.Threading.SendOrPostCallback onGetMarginExCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMarginExchangeExDelegate;
        
        private EndOperationDelegate onEndGetMarginExchangeExDelegate;
        
        private System.Threading.SendOrPostCallback onGetMarginExchangeExCompletedDelegate;
        
        /// <summary>
        /// Seven GetCombineNetPosition operations follow: the plain form, Delta, DeltaDetail,
        /// DeltaSymbol, DeltaSegment, DeltaMain and Client. Each keeps separate begin, end and
        /// completion fields.
        /// </summary>
        private BeginOperationDelegate onBeginGetCombineNetPositionDelegate;
        
        private EndOperationDelegate onEndGetCombineNetPositionDelegate;
        
        private System.Threading.SendOrPostCallback onGetCombineNetPositionCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCombineNetPositionDeltaDelegate;
        
        private EndOperationDelegate onEndGetCombineNetPositionDeltaDelegate;
        
        private System.Threading.SendOrPostCallback onGetCombineNetPositionDeltaCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCombineNetPositionDeltaDetailDelegate;
        
        private EndOperationDelegate onEndGetCombineNetPositionDeltaDetailDelegate;
        
        private System.Threading.SendOrPostCallback onGetCombineNetPositionDeltaDetailCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCombineNetPositionDeltaSymbolDelegate;
        
        private EndOperationDelegate onEndGetCombineNetPositionDeltaSymbolDelegate;
        
        private System.Threading.SendOrPostCallback onGetCombineNetPositionDeltaSymbolCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCombineNetPositionDeltaSegmentDelegate;
        
        private EndOperationDelegate onEndGetCombineNetPositionDeltaSegmentDelegate;
        
        private System.Threading.SendOrPostCallback onGetCombineNetPositionDeltaSegmentCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCombineNetPositionDeltaMainDelegate;
        
        private EndOperationDelegate onEndGetCombineNetPositionDeltaMainDelegate;
        
        private System.Threading.SendOrPostCallback onGetCombineNetPositionDeltaMainCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCombineNetPositionClientDelegate;
        
        private EndOperationDelegate onEndGetCombineNetPositionClientDelegate;
        
        private System.Threading.SendOrPostCallback onGetCombineNetPositionClientCompletedDelegate;
        
        /// <summary>
        /// GetMainView and GetMainViewNot are separate from the GetMainViewFoEx and GetMainViewEqEx
        /// trios declared near the top of the class.
        /// </summary>
        private BeginOperationDelegate onBeginGetMainViewDelegate;
        
        private EndOperationDelegate onEndGetMainViewDelegate;
        
        private System.Threading.SendOrPostCallback onGetMainViewCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMainViewNotDelegate;
        
        private EndOperationDelegate onEndGetMainViewNotDelegate;
        
        private System.Threading.SendOrPostCallback onGetMainViewNotCompletedDelegate;
        
        /// <summary>
        /// Net position trios follow for Eq, EqHol, Fo and BanFo, each with an Ex form alongside.
        /// </summary>
        private BeginOperationDelegate onBeginGetEqNetPositionDelegate;
        
        private EndOperationDelegate onEndGetEqNetPositionDelegate;
        
        private System.Threading.SendOrPostCallback onGetEqNetPositionCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetEqNetPositionExDelegate;
        
        private EndOperationDelegate onEndGetEqNetPositionExDelegate;
        
        private System.Threading.SendOrPostCallback onGetEqNetPositionExCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetEqHolNetPositionDelegate;
        
        private EndOperationDelegate onEndGetEqHolNetPositionDelegate;
        
        private System.Threading.SendOrPostCallback onGetEqHolNetPositionCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetEqHolNetPositionExDelegate;
        
        private EndOperationDelegate onEndGetEqHolNetPositionExDelegate;
        
        private System.Threading.SendOrPostCallback onGetEqHolNetPositionExCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetFoNetPositionDelegate;
        
        private EndOperationDelegate onEndGetFoNetPositionDelegate;
        
        private System.Threading.SendOrPostCallback onGetFoNetPositionCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetBanFoNetPositionDelegate;
        
        private EndOperationDelegate onEndGetBanFoNetPositionDelegate;
        
        private System.Threading.SendOrPostCallback onGetBanFoNetPositionCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetFoNetPositionExDelegate;
        
        private EndOperationDelegate onEndGetFoNetPositionExDelegate;
        
        private System.Threading.SendOrPostCallback onGetFoNetPositionExCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetBanFoNetPositionExDelegate;
        
        private EndOperationDelegate onEndGetBanFoNetPositionExDelegate;
        
        private System.Threading.SendOrPostCallback onGetBanFoNetPositionExCompletedDelegate;
        
        /// <summary>
        /// Trade view and trade trios follow for Eq and Fo, including Modify, Client and Terminal
        /// forms. Each name maps to exactly one trio.
        /// </summary>
        private BeginOperationDelegate onBeginGetTradeViewEqDelegate;
        
        private EndOperationDelegate onEndGetTradeViewEqDelegate;
        
        private System.Threading.SendOrPostCallback onGetTradeViewEqCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTradeViewFoDelegate;
        
        private EndOperationDelegate onEndGetTradeViewFoDelegate;
        
        private System.Threading.SendOrPostCallback onGetTradeViewFoCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTradeEqDelegate;
        
        private EndOperationDelegate onEndGetTradeEqDelegate;
        
        private System.Threading.SendOrPostCallback onGetTradeEqCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTradeFoDelegate;
        
        private EndOperationDelegate onEndGetTradeFoDelegate;
        
        private System.Threading.SendOrPostCallback onGetTradeFoCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTradeViewEqModifyDelegate;
        
        private EndOperationDelegate onEndGetTradeViewEqModifyDelegate;
        
        private System.Threading.SendOrPostCallback onGetTradeViewEqModifyCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTradeViewFoModifyDelegate;
        
        private EndOperationDelegate onEndGetTradeViewFoModifyDelegate;
        
        private System.Threading.SendOrPostCallback onGetTradeViewFoModifyCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTradeFoClientDelegate;
        
        private EndOperationDelegate onEndGetTradeFoClientDelegate;
        
        private System.Threading.SendOrPostCallback onGetTradeFoClientCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTradeFoTerminalDelegate;
        
        private EndOperationDelegate onEndGetTradeFoTerminalDelegate;
        
        private System.Threading.SendOrPostCallback onGetTradeFoTerminalCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTradeFoClientModifyDelegate;
        
        private EndOperationDelegate onEndGetTradeFoClientModifyDelegate;
        
        private System.Threading.SendOrPostCallback onGetTradeFoClientModifyCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTradeEqClientModifyDelegate;
        
        private EndOperationDelegate onEndGetTradeEqClientModifyDelegate;
        
        private System.Threading.SendOrPostCallback onGetTradeEqClientModifyCompletedDelegate;
        
        /// <summary>
        /// GetMarginClient and GetMarginUciClient are followed by the per-client net position
        /// trios, including a GetFoNetPositionClientEx form.
        /// </summary>
        private BeginOperationDelegate onBeginGetMarginClientDelegate;
        
        private EndOperationDelegate onEndGetMarginClientDelegate;
        
        private System.Threading.SendOrPostCallback onGetMarginClientCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMarginUciClientDelegate;
        
        private EndOperationDelegate onEndGetMarginUciClientDelegate;
        
        private System.Threading.SendOrPostCallback onGetMarginUciClientCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetEqNetPositionClientDelegate;
        
        private EndOperationDelegate onEndGetEqNetPositionClientDelegate;
        
        private System.Threading.SendOrPostCallback onGetEqNetPositionClientCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetFoNetPositionClientDelegate;
        
        private EndOperationDelegate onEndGetFoNetPositionClientDelegate;
        
        private System.Threading.SendOrPostCallback onGetFoNetPositionClientCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetFoNetPositionClientExDelegate;
        
        private EndOperationDelegate onEndGetFoNetPositionClientExDelegate;
        
        private System.Threading.SendOrPostCallback onGetFoNetPositionClientExCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTradeEqClientDelegate;
        
        private EndOperationDelegate onEndGetTradeEqClientDelegate;
        
        private System.Threading.SendOrPostCallback onGetTradeEqClientCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTradeEqTerminalDelegate;
        
        private EndOperationDelegate onEndGetTradeEqTerminalDelegate;
        
        private System.Threading.SendOrPostCallback onGetTradeEqTerminalCompletedDelegate;
        
        /// <summary>
        /// The last four trios serve GetHolding, GetHoldingEx, GetHoldingValue and
        /// GetHoldingValueEx.
        /// </summary>
        private BeginOperationDelegate onBeginGetHoldingDelegate;
        
        private EndOperationDelegate onEndGetHoldingDelegate;
        
        private System.Threading.SendOrPostCallback onGetHoldingCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetHoldingExDelegate;
        
        private EndOperationDelegate onEndGetHoldingExDelegate;
        
        private System.Threading.SendOrPostCallback onGetHoldingExCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetHoldingValueDelegate;
        
        private EndOperationDelegate onEndGetHoldingValueDelegate;
        
        private System.Threading.SendOrPostCallback onGetHoldingValueCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetHoldingValueExDelegate;
        
        private EndOperationDelegate onEndGetHoldingValueExDelegate;
        
        private System.Threading.SendOrPostCallback onGetHoldingValueExCompletedDelegate;
        
        /// <summary>
        /// Uses the default endpoint for IRmsService from the application configuration file. If
        /// none is configured, or more than one is, ClientBase throws InvalidOperationException
        /// during construction, before any call is made. No channel is opened here; ClientBase
        /// opens it on first use or on an explicit Open call.
        /// </summary>
        public RmsServiceClient() {
        }
        
        /// <summary>
        /// Selects the endpoint element whose name equals endpointConfigurationName and takes its
        /// binding, address and behaviors from configuration. A name with no matching element fails
        /// in the constructor rather than at the first call.
        /// </summary>
        public RmsServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Does the same named configuration lookup, but replaces the configured address with
        /// remoteAddress. The string is turned into an EndpointAddress as a URI, so a malformed
        /// string fails at construction. This lets one configuration entry reach different servers.
        /// </summary>
        public RmsServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Takes an address that is already built, so any identity or headers carried by the
        /// EndpointAddress come along with it. Binding and behaviors still come from the named
        /// configuration element.
        /// </summary>
        public RmsServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Builds the endpoint wholly in code: no endpoint element is read for binding or address.
        /// Behaviors that configuration would attach to a named endpoint are therefore absent
        /// unless they are added to the endpoint before the channel opens.
        /// </summary>
        public RmsServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Occurs when the GetScripMaster operation has completed
        /// </summary>
        public event System.EventHandler<GetScripMasterCompletedEventArgs> GetScripMasterCompleted;
        
        /// <summary>
        /// Occurs when the GetMainViewFoEx operation has completed
        /// </summary>
        public event System.EventHandler<GetMainViewFoExCompletedEventArgs> GetMainViewFoExCompleted;
        
        /// <summary>
        /// Occurs when the GetMainViewEqEx operation has completed
        /// </summary>
        public event System.EventHandler<GetMainViewEqExCompletedEventArgs> GetMainViewEqExCompleted;
        
        /// <summary>
        /// Occurs when the GetGraphDataFo operation has completed
        /// </summary>
        public event System.EventHandler<GetGraphDataFoCompletedEventArgs> GetGraphDataFoCompleted;
        
        /// <summary>
        /// Occurs when the GetSameTradeNumberFO operation has completed
        /// </summary>
        public event System.EventHandler<GetSameTradeNumberFOCompletedEventArgs> GetSameTradeNumberFOCompleted;
        
        /// <summary>
        /// Occurs when the GetVolumeToMarketPer operation has completed
        /// </summary>
        public event System.EventHandler<GetVolumeToMarketPerCompletedEventArgs> GetVolumeToMarketPerCompleted;
        
        /// <summary>
        /// Occurs when the GetSameTradeNumberEQ operation has completed
        /// </summary>
        public event System.EventHandler<GetSameTradeNumberEQCompletedEventArgs> GetSameTradeNumberEQCompleted;
        
        /// <summary>
        /// Occurs when the GetLargeTradeEQ operation has completed
        /// </summary>
        public event System.EventHandler<GetLargeTradeEQCompletedEventArgs> GetLargeTradeEQCompleted;
        
        /// <summary>
        /// Occurs when the GetLargeTradeFO operation has completed
        /// </summary>
        public event System.EventHandler<GetLargeTradeFOCompletedEventArgs> GetLargeTradeFOCompleted;
        
        /// <summary>
        /// Occurs when the GetAwayfrommarketpriceEQ operation has completed
        /// </summary>
        public event System.EventHandler<GetAwayfrommarketpriceEQCompletedEventArgs> GetAwayfrommarketpriceEQCompleted;
    }
}
