namespace WcfRmsService {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TerminalWiseFoNetPos", Namespace="http://schemas.datacontract.org/2004/07/WcfRmsService")]
    public class TerminalWiseFoNetPos : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private double BuyQtyField;
        
        private double BuyUnitField;
        
        private double BuyValueField;
        
        private string ClientField;
        
        private System.DateTime ExpiryDateField;
        
        private string InstrumentTypeField;
        
        private double LtpField;
        
        private double MTMField;
        
        private double NetQtyField;
        
        private double NetUnitField;
        
        private double NetValueField;
        
        private string OptionTypeField;
        
        private string SegmentField;
        
        private double SellQtyField;
        
        private double SellUnitField;
        
        private double SellValueField;
        
        private double StrikePriceField;
        
        private string SymbolField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double BuyQty {
            get {
                return this.BuyQtyField;
            }
            set {
                this.BuyQtyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double BuyUnit {
            get {
                return this.BuyUnitField;
            }
            set {
                this.BuyUnitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double BuyValue {
            get {
                return this.BuyValueField;
            }
            set {
                this.BuyValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Client {
            get {
                return this.ClientField;
            }
            set {
                this.ClientField = value;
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
        public string InstrumentType {
            get {
                return this.InstrumentTypeField;
            }
            set {
                this.InstrumentTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Ltp {
            get {
                return this.LtpField;
            }
            set {
                this.LtpField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double MTM {
            get {
                return this.MTMField;
            }
            set {
                this.MTMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double NetQty {
            get {
                return this.NetQtyField;
            }
            set {
                this.NetQtyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double NetUnit {
            get {
                return this.NetUnitField;
            }
            set {
                this.NetUnitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double NetValue {
            get {
                return this.NetValueField;
            }
            set {
                this.NetValueField = value;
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
        public string Segment {
            get {
                return this.SegmentField;
            }
            set {
                this.SegmentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SellQty {
            get {
                return this.SellQtyField;
            }
            set {
                this.SellQtyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SellUnit {
            get {
                return this.SellUnitField;
            }
            set {
                this.SellUnitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SellValue {
            get {
                return this.SellValueField;
            }
            set {
                this.SellValueField = value;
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
    }
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MarginReport", Namespace="http://schemas.datacontract.org/2004/07/WcfRmsService")]
    public class MarginReport : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private decimal AddLongMarginField;
        
        private decimal AddShortMarginField;
        
        private string BranchField;
        
        private string ClientCodeField;
        
        private decimal DeliveryMarginField;
        
        private double DepositField;
        
        private decimal ExposureMarginField;
        
        private decimal IntraMarginField;
        
        private double MTMField;
        
        private string NameField;
        
        private decimal NovField;
        
        private decimal PrevExpMarginField;
        
        private decimal PrevSpnMarginField;
        
        private string RegionField;
        
        private string SegmentField;
        
        private decimal SpanMarginField;
        
        private decimal SplLongMarginField;
        
        private decimal SplShortMarginField;
        
        private string SymbolField;
        
        private decimal TenderMarginField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AddLongMargin {
            get {
                return this.AddLongMarginField;
            }
            set {
                this.AddLongMarginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AddShortMargin {
            get {
                return this.AddShortMarginField;
            }
            set {
                this.AddShortMarginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Branch {
            get {
                return this.BranchField;
            }
            set {
                this.BranchField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientCode {
            get {
                return this.ClientCodeField;
            }
            set {
                this.ClientCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DeliveryMargin {
            get {
                return this.DeliveryMarginField;
            }
            set {
                this.DeliveryMarginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Deposit {
            get {
                return this.DepositField;
            }
            set {
                this.DepositField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ExposureMargin {
            get {
                return this.ExposureMarginField;
            }
            set {
                this.ExposureMarginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal IntraMargin {
            get {
                return this.IntraMarginField;
            }
            set {
                this.IntraMarginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double MTM {
            get {
                return this.MTMField;
            }
            set {
                this.MTMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Nov {
            get {
                return this.NovField;
            }
            set {
                this.NovField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PrevExpMargin {
            get {
                return this.PrevExpMarginField;
            }
            set {
                this.PrevExpMarginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PrevSpnMargin {
            get {
                return this.PrevSpnMarginField;
            }
            set {
                this.PrevSpnMarginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Region {
            get {
                return this.RegionField;
            }
            set {
                this.RegionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Segment {
            get {
                return this.SegmentField;
            }
            set {
                this.SegmentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SpanMargin {
            get {
                return this.SpanMarginField;
            }
            set {
                this.SpanMarginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SplLongMargin {
            get {
                return this.SplLongMarginField;
            }
            set {
                this.SplLongMarginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SplShortMargin {
            get {
                return this.SplShortMarginField;
            }
            set {
                this.SplShortMarginField = value;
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
        public decimal TenderMargin {
            get {
                return this.TenderMarginField;
            }
            set {
                this.TenderMarginField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="cBanPosition", Namespace="http://schemas.datacontract.org/2004/07/WcfRmsService")]
    public class cBanPosition : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int BfOpenPositionField;
        
        private string ClientcdField;
        
        private string NameField;
        
        private int NetPositionField;
        
        private int OpenPositionField;
        
        private string SegmentField;
        
        private string SymbolField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BfOpenPosition {
            get {
                return this.BfOpenPositionField;
            }
            set {
                this.BfOpenPositionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clientcd {
            get {
                return this.ClientcdField;
            }
            set {
                this.ClientcdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NetPosition {
            get {
                return this.NetPositionField;
            }
            set {
                this.NetPositionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OpenPosition {
            get {
                return this.OpenPositionField;
            }
            set {
                this.OpenPositionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Segment {
            get {
                return this.SegmentField;
            }
            set {
                this.SegmentField = value;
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
    }
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FoNetPosition", Namespace="http://schemas.datacontract.org/2004/07/WcfRmsService")]
    public class FoNetPosition : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private double AsmDnField;
        
        private double AsmUpField;
        
        private int BfQtyField;
        
        private double BfRateField;
        
        private string BranchField;
        
        private int BuyQtyField;
        
        private int BuyUnitField;
        
        private double BuyValueField;
        
        private double ChargesField;
        
        private string ClientField;
        
        private int DayBuyQtyField;
        
        private int DayBuyUnitField;
        
        private double DayBuyValueField;
        
        private decimal DayCloseField;
        
        private decimal DayHighField;
        
        private decimal DayLowField;
        
        private double DayMTMField;
        
        private int DayNetQtyField;
        
        private int DayNetUnitField;
        
        private double DayNetValueField;
        
        private decimal DayOpenField;
        
        private int DaySellQtyField;
        
        private int DaySellUnitField;
        
        private double DaySellValueField;
        
        private decimal DeltaQtyField;
        
        private System.DateTime ExpiryDateField;
        
        private string FlagChangeField;
        
        private double FuterRateField;
        
        private string InstrumentTypeField;
        
        private double LtpField;
        
        private double MTMField;
        
        private double MarginPerlotField;
        
        private int MktLotField;
        
        private string NameField;
        
        private double NetChangeField;
        
        private int NetQtyField;
        
        private int NetUnitField;
        
        private double NetValueField;
        
        private double NiftyMarginField;
        
        private decimal OpenInterestField;
        
        private string OptionTypeField;
        
        private double PreLtpField;
        
        private string RegionField;
        
        private double STTField;
        
        private string SegmentField;
        
        private int SellQtyField;
        
        private int SellUnitField;
        
        private double SellValueField;
        
        private string SetTypeField;
        
        private double SpotLtpField;
        
        private double StrikePriceField;
        
        private string SymbolField;
        
        private string TokenSymbolField;
        
        private decimal VolumeTradedField;
        
        private double cDeltaField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double AsmDn {
            get {
                return this.AsmDnField;
            }
            set {
                this.AsmDnField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double AsmUp {
            get {
                return this.AsmUpField;
            }
            set {
                this.AsmUpField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BfQty {
            get {
                return this.BfQtyField;
            }
            set {
                this.BfQtyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double BfRate {
            get {
                return this.BfRateField;
            }
            set {
                this.BfRateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Branch {
            get {
                return this.BranchField;
            }
            set {
                this.BranchField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BuyQty {
            get {
                return this.BuyQtyField;
            }
            set {
                this.BuyQtyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BuyUnit {
            get {
                return this.BuyUnitField;
            }
            set {
                this.BuyUnitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double BuyValue {
            get {
                return this.BuyValueField;
            }
            set {
                this.BuyValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Charges {
            get {
                return this.ChargesField;
            }
            set {
                this.ChargesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Client {
            get {
                return this.ClientField;
            }
            set {
                this.ClientField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DayBuyQty {
            get {
                return this.DayBuyQtyField;
            }
            set {
                this.DayBuyQtyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DayBuyUnit {
            get {
                return this.DayBuyUnitField;
            }
            set {
                this.DayBuyUnitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double DayBuyValue {
            get {
                return this.DayBuyValueField;
            }
            set {
                this.DayBuyValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DayClose {
            get {
                return this.DayCloseField;
            }
            set {
                this.DayCloseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DayHigh {
            get {
                return this.DayHighField;
            }
            set {
                this.DayHighField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DayLow {
            get {
                return this.DayLowField;
            }
            set {
                this.DayLowField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double DayMTM {
            get {
                return this.DayMTMField;
            }
            set {
                this.DayMTMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DayNetQty {
            get {
                return this.DayNetQtyField;
            }
            set {
                this.DayNetQtyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DayNetUnit {
            get {
                return this.DayNetUnitField;
            }
            set {
                this.DayNetUnitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double DayNetValue {
            get {
                return this.DayNetValueField;
            }
            set {
                this.DayNetValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DayOpen {
            get {
                return this.DayOpenField;
            }
            set {
                this.DayOpenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DaySellQty {
            get {
                return this.DaySellQtyField;
            }
            set {
                this.DaySellQtyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DaySellUnit {
            get {
                return this.DaySellUnitField;
            }
            set {
                this.DaySellUnitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double DaySellValue {
            get {
                return this.DaySellValueField;
            }
            set {
                this.DaySellValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DeltaQty {
            get {
                return this.DeltaQtyField;
            }
            set {
                this.DeltaQtyField = value;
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
        public string FlagChange {
            get {
                return this.FlagChangeField;
            }
            set {
                this.FlagChangeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FuterRate {
            get {
                return this.FuterRateField;
            }
            set {
                this.FuterRateField = value;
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
        public double Ltp {
            get {
                return this.LtpField;
            }
            set {
                this.LtpField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double MTM {
            get {
                return this.MTMField;
            }
            set {
                this.MTMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double MarginPerlot {
            get {
                return this.MarginPerlotField;
            }
            set {
                this.MarginPerlotField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MktLot {
            get {
                return this.MktLotField;
            }
            set {
                this.MktLotField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double NetChange {
            get {
                return this.NetChangeField;
            }
            set {
                this.NetChangeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NetQty {
            get {
                return this.NetQtyField;
            }
            set {
                this.NetQtyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NetUnit {
            get {
                return this.NetUnitField;
            }
            set {
                this.NetUnitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double NetValue {
            get {
                return this.NetValueField;
            }
            set {
                this.NetValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double NiftyMargin {
            get {
                return this.NiftyMarginField;
            }
            set {
                this.NiftyMarginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OpenInterest {
            get {
                return this.OpenInterestField;
            }
            set {
                this.OpenInterestField = value;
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
        public double PreLtp {
            get {
                return this.PreLtpField;
            }
            set {
                this.PreLtpField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Region {
            get {
                return this.RegionField;
            }
            set {
                this.RegionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double STT {
            get {
                return this.STTField;
            }
            set {
                this.STTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Segment {
            get {
                return this.SegmentField;
            }
            set {
                this.SegmentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SellQty {
            get {
                return this.SellQtyField;
            }
            set {
                this.SellQtyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SellUnit {
            get {
                return this.SellUnitField;
            }
            set {
                this.SellUnitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SellValue {
            get {
                return this.SellValueField;
            }
            set {
                this.SellValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SetType {
            get {
                return this.SetTypeField;
            }
            set {
                this.SetTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SpotLtp {
            get {
                return this.SpotLtpField;
            }
            set {
                this.SpotLtpField = value;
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
        public string TokenSymbol {
            get {
                return this.TokenSymbolField;
            }
            set {
                this.TokenSymbolField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal VolumeTraded {
            get {
                return this.VolumeTradedField;
            }
            set {
                this.VolumeTradedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double cDelta {
            get {
                return this.cDeltaField;
            }
            set {
                this.cDeltaField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Depositchg", Namespace="http://schemas.datacontract.org/2004/07/WcfRmsService")]
    public class Depositchg : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private double ChangeField;
        
        private System.DateTime ChangeTimeField;
        
        private string ClientcodeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Change {
            get {
                return this.ChangeField;
            }
            set {
                this.ChangeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ChangeTime {
            get {
                return this.ChangeTimeField;
            }
            set {
                this.ChangeTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clientcode {
            get {
                return this.ClientcodeField;
            }
            set {
                this.ClientcodeField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IndexData", Namespace="http://schemas.datacontract.org/2004/07/WcfRmsService")]
    public class IndexData : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string IndexNameField;
        
        private decimal IndexPerChangeField;
        
        private decimal IndexValueField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IndexName {
            get {
                return this.IndexNameField;
            }
            set {
                this.IndexNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal IndexPerChange {
            get {
                return this.IndexPerChangeField;
            }
            set {
                this.IndexPerChangeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal IndexValue {
            get {
                return this.IndexValueField;
            }
            set {
                this.IndexValueField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LastTrade", Namespace="http://schemas.datacontract.org/2004/07/WcfRmsService")]
    public class LastTrade : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool ConnLastField;
        
        private string LastRpffileField;
        
        private string LastTradeTimeField;
        
        private string SegmentField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ConnLast {
            get {
                return this.ConnLastField;
            }
            set {
                this.ConnLastField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastRpffile {
            get {
                return this.LastRpffileField;
            }
            set {
                this.LastRpffileField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastTradeTime {
            get {
                return this.LastTradeTimeField;
            }
            set {
                this.LastTradeTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Segment {
            get {
                return this.SegmentField;
            }
            set {
                this.SegmentField = value;
            }
        }
    }
}
