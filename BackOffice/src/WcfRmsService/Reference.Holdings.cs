namespace WcfRmsService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ScripDetail", Namespace="http://schemas.datacontract.org/2004/07/WcfRmsService")]
    public partial class ScripDetail : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int AssetTokenField;
        
        private System.DateTime ExpiryDateField;
        
        private string ISINField;
        
        private string ISINNameField;
        
        private string InstrumentTypeField;
        
        private double LTPField;
        
        private string OptionTypeField;
        
        private string SeriesField;
        
        private double StrikePriceField;
        
        private string SymbolField;
        
        private int TokenNoField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AssetToken {
            get {
                return this.AssetTokenField;
            }
            set {
                this.AssetTokenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ExpiryDate {
            get {
                return this.ExpiryDateField;
            }
            set {
                this.ExpiryDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ISIN {
            get {
                return this.ISINField;
            }
            set {
                this.ISINField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ISINName {
            get {
                return this.ISINNameField;
            }
            set {
                this.ISINNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InstrumentType {
            get {
                return this.InstrumentTypeField;
            }
            set {
                this.InstrumentTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double LTP {
            get {
                return this.LTPField;
            }
            set {
                this.LTPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OptionType {
            get {
                return this.OptionTypeField;
            }
            set {
                this.OptionTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Series {
            get {
                return this.SeriesField;
            }
            set {
                this.SeriesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double StrikePrice {
            get {
                return this.StrikePriceField;
            }
            set {
                this.StrikePriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Symbol {
            get {
                return this.SymbolField;
            }
            set {
                this.SymbolField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TokenNo {
            get {
                return this.TokenNoField;
            }
            set {
                this.TokenNoField = value;
            }
        }
    }
}


namespace WcfRmsService {
public partial class RmsServiceClient : System.ServiceModel.ClientBase<IRmsService>, IRmsService {
    
    private void OnGetHoldingCompleted(object state) {
        if ((this.GetHoldingCompleted != null)) {
            System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs)(state));
            this.GetHoldingCompleted(this, new GetHoldingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetHoldingAsync(string sClient) {
        this.GetHoldingAsync(sClient, null);
    }
    
    public void GetHoldingAsync(string sClient, object userState) {
        if ((this.onBeginGetHoldingDelegate == null)) {
            this.onBeginGetHoldingDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetHolding);
        }
        if ((this.onEndGetHoldingDelegate == null)) {
            this.onEndGetHoldingDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetHolding);
        }
        if ((this.onGetHoldingCompletedDelegate == null)) {
            this.onGetHoldingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHoldingCompleted);
        }
        base.InvokeAsync(this.onBeginGetHoldingDelegate, new object[] {
                    sClient}, this.onEndGetHoldingDelegate, this.onGetHoldingCompletedDelegate, userState);
    }
    
    public WcfRmsService.BenHolding[] GetHoldingEx(string sExchange, string sClient) {
        return base.Channel.GetHoldingEx(sExchange, sClient);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetHoldingEx(string sExchange, string sClient, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetHoldingEx(sExchange, sClient, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public WcfRmsService.BenHolding[] EndGetHoldingEx(System.IAsyncResult result) {
        return base.Channel.EndGetHoldingEx(result);
    }
    
    private System.IAsyncResult OnBeginGetHoldingEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string sExchange = ((string)(inValues[0]));
        string sClient = ((string)(inValues[1]));
        return this.BeginGetHoldingEx(sExchange, sClient, callback, asyncState);
    }
    
    private object[] OnEndGetHoldingEx(System.IAsyncResult result) {
        WcfRmsService.BenHolding[] retVal = this.EndGetHoldingEx(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetHoldingExCompleted(object state) {
        if ((this.GetHoldingExCompleted != null)) {
            System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs)(state));
            this.GetHoldingExCompleted(this, new GetHoldingExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetHoldingExAsync(string sExchange, string sClient) {
        this.GetHoldingExAsync(sExchange, sClient, null);
    }
    
    public void GetHoldingExAsync(string sExchange, string sClient, object userState) {
        if ((this.onBeginGetHoldingExDelegate == null)) {
            this.onBeginGetHoldingExDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetHoldingEx);
        }
        if ((this.onEndGetHoldingExDelegate == null)) {
            this.onEndGetHoldingExDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetHoldingEx);
        }
        if ((this.onGetHoldingExCompletedDelegate == null)) {
            this.onGetHoldingExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHoldingExCompleted);
        }
        base.InvokeAsync(this.onBeginGetHoldingExDelegate, new object[] {
                    sExchange,
                    sClient}, this.onEndGetHoldingExDelegate, this.onGetHoldingExCompletedDelegate, userState);
    }
    
    public WcfRmsService.HoldingVlueClientWise[] GetHoldingValue(string userinfo, string UserName) {
        return base.Channel.GetHoldingValue(userinfo, UserName);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetHoldingValue(string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetHoldingValue(userinfo, UserName, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public WcfRmsService.HoldingVlueClientWise[] EndGetHoldingValue(System.IAsyncResult result) {
        return base.Channel.EndGetHoldingValue(result);
    }
    
    private System.IAsyncResult OnBeginGetHoldingValue(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string userinfo = ((string)(inValues[0]));
        string UserName = ((string)(inValues[1]));
        return this.BeginGetHoldingValue(userinfo, UserName, callback, asyncState);
    }
    
    private object[] OnEndGetHoldingValue(System.IAsyncResult result) {
        WcfRmsService.HoldingVlueClientWise[] retVal = this.EndGetHoldingValue(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetHoldingValueCompleted(object state) {
        if ((this.GetHoldingValueCompleted != null)) {
            System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs)(state));
            this.GetHoldingValueCompleted(this, new GetHoldingValueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetHoldingValueAsync(string userinfo, string UserName) {
        this.GetHoldingValueAsync(userinfo, UserName, null);
    }
    
    public void GetHoldingValueAsync(string userinfo, string UserName, object userState) {
        if ((this.onBeginGetHoldingValueDelegate == null)) {
            this.onBeginGetHoldingValueDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetHoldingValue);
        }
        if ((this.onEndGetHoldingValueDelegate == null)) {
            this.onEndGetHoldingValueDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetHoldingValue);
        }
        if ((this.onGetHoldingValueCompletedDelegate == null)) {
            this.onGetHoldingValueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHoldingValueCompleted);
        }
        base.InvokeAsync(this.onBeginGetHoldingValueDelegate, new object[] {
                    userinfo,
                    UserName}, this.onEndGetHoldingValueDelegate, this.onGetHoldingValueCompletedDelegate, userState);
    }
    
    public WcfRmsService.HoldingVlueClientWise[] GetHoldingValueEx(string sExchange, string userinfo, string UserName) {
        return base.Channel.GetHoldingValueEx(sExchange, userinfo, UserName);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginGetHoldingValueEx(string sExchange, string userinfo, string UserName, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetHoldingValueEx(sExchange, userinfo, UserName, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public WcfRmsService.HoldingVlueClientWise[] EndGetHoldingValueEx(System.IAsyncResult result) {
        return base.Channel.EndGetHoldingValueEx(result);
    }
    
    private System.IAsyncResult OnBeginGetHoldingValueEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string sExchange = ((string)(inValues[0]));
        string userinfo = ((string)(inValues[1]));
        string UserName = ((string)(inValues[2]));
        return this.BeginGetHoldingValueEx(sExchange, userinfo, UserName, callback, asyncState);
    }
    
    private object[] OnEndGetHoldingValueEx(System.IAsyncResult result) {
        WcfRmsService.HoldingVlueClientWise[] retVal = this.EndGetHoldingValueEx(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetHoldingValueExCompleted(object state) {
        if ((this.GetHoldingValueExCompleted != null)) {
            System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRmsService>.InvokeAsyncCompletedEventArgs)(state));
            this.GetHoldingValueExCompleted(this, new GetHoldingValueExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetHoldingValueExAsync(string sExchange, string userinfo, string UserName) {
        this.GetHoldingValueExAsync(sExchange, userinfo, UserName, null);
    }
    
    public void GetHoldingValueExAsync(string sExchange, string userinfo, string UserName, object userState) {
        if ((this.onBeginGetHoldingValueExDelegate == null)) {
            this.onBeginGetHoldingValueExDelegate = new System.ServiceModel.ClientBase<IRmsService>.BeginOperationDelegate(this.OnBeginGetHoldingValueEx);
        }
        if ((this.onEndGetHoldingValueExDelegate == null)) {
            this.onEndGetHoldingValueExDelegate = new System.ServiceModel.ClientBase<IRmsService>.EndOperationDelegate(this.OnEndGetHoldingValueEx);
        }
        if ((this.onGetHoldingValueExCompletedDelegate == null)) {
            this.onGetHoldingValueExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHoldingValueExCompleted);
        }
        base.InvokeAsync(this.onBeginGetHoldingValueExDelegate, new object[] {
                    sExchange,
                    userinfo,
                    UserName}, this.onEndGetHoldingValueExDelegate, this.onGetHoldingValueExCompletedDelegate, userState);
    }
}
}
