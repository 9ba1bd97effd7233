// Second copies of classes that the build takes from WcfRmsService.cs (cBanPosition, FoNetPosition: the data contracts),
// GetData.cs (the nine event-args classes) and IRmsService.cs (the 86-operation contract): not compiled (see BackOffice.csproj).
namespace WcfRmsService {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class FoNetPosition {
        
        private string cltCdField;
        
        private string symbolField;
        
        private string optTypField;
        
        private string exchageField;
        
        private long qtyLFldField;
        
        private double lLimField;
        
        private long qtySFldField;
        
        private double sLimField;
        
        private long netFldField;
        
        private double lTMQfield;
        
        private double lTQVfield;
        
        private double sTMQfield;
        
        private double sTQVfield;
        
        private double nLTMQfield;
        
        private double nLTQVfield;
        
        private double nSTMQfield;
        
        private double nSTQVfield;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CltCd {
            get {
                return this.cltCdField;
            }
            set {
                this.cltCdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Symbol {
            get {
                return this.symbolField;
            }
            set {
                this.symbolField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string OptTyp {
            get {
                return this.optTypField;
            }
            set {
                this.optTypField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Exchage {
            get {
                return this.exchageField;
            }
            set {
                this.exchageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public long QtyLFld {
            get {
                return this.qtyLFldField;
            }
            set {
                this.qtyLFldField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public double LLim {
            get {
                return this.lLimField;
            }
            set {
                this.lLimField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public long QtySFld {
            get {
                return this.qtySFldField;
            }
            set {
                this.qtySFldField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public double SLim {
            get {
                return this.sLimField;
            }
            set {
                this.sLimField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public long NetFld {
            get {
                return this.netFldField;
            }
            set {
                this.netFldField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public double LTMQ {
            get {
                return this.lTMQfield;
            }
            set {
                this.lTMQfield = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public double LTQV {
            get {
                return this.lTQVfield;
            }
            set {
                this.lTQVfield = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public double STMQ {
            get {
                return this.sTMQfield;
            }
            set {
                this.sTMQfield = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public double STQV {
            get {
                return this.sTQVfield;
            }
            set {
                this.sTQVfield = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public double NLTMQ {
            get {
                return this.nLTMQfield;
            }
            set {
                this.nLTMQfield = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public double NLTQV {
            get {
                return this.nLTQVfield;
            }
            set {
                this.nLTQVfield = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public double NSTMQ {
            get {
                return this.nSTMQfield;
            }
            set {
                this.nSTMQfield = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public double NSTQV {
            get {
                return this.nSTQVfield;
            }
            set {
                this.nSTQVfield = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class cBanPosition {
        
        private string instrumentField;
        
        private string clientIdField;
        
        private byte exchTypeField;
        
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
        public string ClientId {
            get {
                return this.clientIdField;
            }
            set {
                this.clientIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public byte ExchType {
            get {
                return this.exchTypeField;
            }
            set {
                this.exchTypeField = value;
            }
        }
    }
    
}

namespace WcfRmsService {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WcfRmsService.IRmsService")]
    public interface IRmsService {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetExchangemarginDetail", ReplyAction="http://tempuri.org/IRmsService/GetExchangemarginDetailResponse")]
        System.Data.DataSet GetExchangemarginDetail(string sExchange);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetExchangemarginDetail", ReplyAction="http://tempuri.org/IRmsService/GetExchangemarginDetailResponse")]
        System.IAsyncResult BeginGetExchangemarginDetail(string sExchange, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        System.Data.DataSet EndGetExchangemarginDetail(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetBanOpenPosition", ReplyAction="http://tempuri.org/IRmsService/GetBanOpenPositionResponse")]
        WcfRmsService.cBanPosition[] GetBanOpenPosition(string userinfo, string UserName);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetBanOpenPosition", ReplyAction="http://tempuri.org/IRmsService/GetBanOpenPositionResponse")]
        System.IAsyncResult BeginGetBanOpenPosition(string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        WcfRmsService.cBanPosition[] EndGetBanOpenPosition(System.IAsyncResult result);
        
        /// <summary>
        ///Added new function to pickup a perticular Exchange Ban Position
        /// </summary>
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetBanOpenPositionEx", ReplyAction="http://tempuri.org/IRmsService/GetBanOpenPositionExResponse")]
        WcfRmsService.cBanPosition[] GetBanOpenPositionEx(string sExchange, string userinfo, string UserName);
        
        /// <summary>
        ///Added new function to pickup a perticular Exchange Ban Position
        /// </summary>
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetBanOpenPositionEx", ReplyAction="http://tempuri.org/IRmsService/GetBanOpenPositionExResponse")]
        System.IAsyncResult BeginGetBanOpenPositionEx(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        WcfRmsService.cBanPosition[] EndGetBanOpenPositionEx(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetFoNetPositionClientSymbol", ReplyAction="http://tempuri.org/IRmsService/GetFoNetPositionClientSymbolResponse")]
        WcfRmsService.FoNetPosition[] GetFoNetPositionClientSymbol(string sClient, string Symbol);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetFoNetPositionClientSymbol", ReplyAction="http://tempuri.org/IRmsService/GetFoNetPositionClientSymbolResponse")]
        System.IAsyncResult BeginGetFoNetPositionClientSymbol(string sClient, string Symbol, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        WcfRmsService.FoNetPosition[] EndGetFoNetPositionClientSymbol(System.IAsyncResult result);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetFoNetPositionClientSymbolSegment", ReplyAction="http://tempuri.org/IRmsService/GetFoNetPositionClientSymbolSegmentResponse")]
        WcfRmsService.FoNetPosition[] GetFoNetPositionClientSymbolSegment(string sClient, string Symbol, string Segment);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetFoNetPositionClientSymbolSegment", ReplyAction="http://tempuri.org/IRmsService/GetFoNetPositionClientSymbolSegmentResponse")]
        System.IAsyncResult BeginGetFoNetPositionClientSymbolSegment(string sClient, string Symbol, string Segment, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        WcfRmsService.FoNetPosition[] EndGetFoNetPositionClientSymbolSegment(System.IAsyncResult result);
        
        /// <summary>
        /// Function to updateCash from Backoffice
        /// </summary>
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/updateLimit", ReplyAction="http://tempuri.org/IRmsService/updateLimitResponse")]
        void updateLimit(string Seg, string UsrId, double Bypprm, double Sellprm, double Buylmt, double Selllmt, double Bypprmo, double Sellprmo, double Buylmto, double Selllmto, string Descr, string Typ, string Oprateid);
        
        /// <summary>
        /// Function to updateCash from Backoffice
        /// </summary>
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/updateLimit", ReplyAction="http://tempuri.org/IRmsService/updateLimitResponse")]
        System.IAsyncResult BeginupdateLimit(string Seg, string UsrId, double Bypprm, double Sellprm, double Buylmt, double Selllmt, double Bypprmo, double Sellprmo, double Buylmto, double Selllmto, string Descr, string Typ, string Oprateid, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        void EndupdateLimit(System.IAsyncResult result);
        
        /// <summary>
        /// Function To Get exchange wise available symbols.
        /// </summary>
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetSymbol", ReplyAction="http://tempuri.org/IRmsService/GetSymbolResponse")]
        WcfRmsService.Symmbol[] GetSymbol(string sExchange);
        
        /// <summary>
        /// Function To Get exchange wise available symbols.
        /// </summary>
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetSymbol", ReplyAction="http://tempuri.org/IRmsService/GetSymbolResponse")]
        System.IAsyncResult BeginGetSymbol(string sExchange, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        WcfRmsService.Symmbol[] EndGetSymbol(System.IAsyncResult result);
        
        /// <summary>
        /// Function Added to get the ALL database names on which Oracle Link exits
        /// </summary>
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetDblink", ReplyAction="http://tempuri.org/IRmsService/GetDblinkResponse")]
        WcfRmsService.Dblink[] GetDblink();
        
        /// <summary>
        /// Function Added to get the ALL database names on which Oracle Link exits
        /// </summary>
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetDblink", ReplyAction="http://tempuri.org/IRmsService/GetDblinkResponse")]
        System.IAsyncResult BeginGetDblink(System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        WcfRmsService.Dblink[] EndGetDblink(System.IAsyncResult result);
        
        /// <summary>
        ///  Function to updateCash from Backoffice
        /// </summary>
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/UpdateDeposit", ReplyAction="http://tempuri.org/IRmsService/UpdateDepositResponse")]
        bool UpdateDeposit(string Client, double amt);
        
        /// <summary>
        ///  Function to updateCash from Backoffice
        /// </summary>
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/UpdateDeposit", ReplyAction="http://tempuri.org/IRmsService/UpdateDepositResponse")]
        System.IAsyncResult BeginUpdateDeposit(string Client, double amt, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        bool EndUpdateDeposit(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/UpdateDepositExchange", ReplyAction="http://tempuri.org/IRmsService/UpdateDepositExchangeResponse")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="amt")]
        bool UpdateDepositExchange(string Segment, string amt, string noncash);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/UpdateDepositExchange", ReplyAction="http://tempuri.org/IRmsService/UpdateDepositExchangeResponse")]
        System.IAsyncResult BeginUpdateDepositExchange(string Segment, string amt, string noncash, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        bool EndUpdateDepositExchange(System.IAsyncResult result);
        
        /// <summary>
        ///Added new function to update CASH dEMAT
        /// </summary>
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/UpdateDemat", ReplyAction="http://tempuri.org/IRmsService/UpdateDematResponse")]
        bool UpdateDemat(string demat);
        
        /// <summary>
        ///Added new function to update CASH dEMAT
        /// </summary>
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/UpdateDemat", ReplyAction="http://tempuri.org/IRmsService/UpdateDematResponse")]
        System.IAsyncResult BeginUpdateDemat(string demat, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        bool EndUpdateDemat(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (GetLogin) of message GetLoginReq does not match the default value (GetLogin1)
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRmsService/GetLogin1", ReplyAction="http://tempuri.org/IRmsService/GetLogin1Response")]
        string GetLogin(string Userid, string password, string yes);
        


        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IRmsService/GetLogin1", ReplyAction = "http://tempuri.org/IRmsService/GetLogin1Response")]
        System.IAsyncResult BeginGetLogin(string Userid, string password, string yes, System.AsyncCallback callback, object asyncState);
        
        /// <remarks/>
        string EndGetLogin(System.IAsyncResult result);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IRmsServiceChannel : WcfRmsService.IRmsService, System.ServiceModel.IClientChannel {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class GetBanOpenPositionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBanOpenPositionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.cBanPosition[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.cBanPosition[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class GetBanOpenPositionExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBanOpenPositionExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.cBanPosition[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.cBanPosition[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class GetFoNetPositionClientSymbolCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetFoNetPositionClientSymbolCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.FoNetPosition[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.FoNetPosition[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class GetFoNetPositionClientSymbolSegmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetFoNetPositionClientSymbolSegmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.FoNetPosition[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.FoNetPosition[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class GetSymbolCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSymbolCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.Symmbol[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.Symmbol[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class GetDblinkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDblinkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WcfRmsService.Dblink[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WcfRmsService.Dblink[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class UpdateDepositCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateDepositCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class UpdateDepositExchangeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateDepositExchangeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class UpdateDematCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateDematCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
}
