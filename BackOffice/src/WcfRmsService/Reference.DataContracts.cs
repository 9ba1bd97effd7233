namespace WcfRmsService {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExchangeSummary", Namespace="http://schemas.datacontract.org/2004/07/WcfRmsService")]
    public class ExchangeSummary : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private decimal AdditionalMrginField;
        
        private double CashNetValueField;
        
        private string ClientField;
        
        private decimal DeliveryMarginField;
        
        private decimal DepositField;
        
        private decimal Deposit_NonCashField;
        
        private decimal EFFECTIVE_COLLETERALField;
        
        private decimal ExposureMarginField;
        
        private decimal ExposureMarginUsedPerField;
        
        private decimal InitialMarginUsedField;
        
        private decimal InitialMarginUsedPerField;
        
        private double MtmField;
        
        private decimal OffsetPosExposureField;
        
        private decimal OffsetPosinitialField;
        
        private decimal PreAdditionalMrginField;
        
        private decimal PreDeliveryMarginField;
        
        private decimal PreExposureMarginField;
        
        private decimal PreInitialMarginUsedField;
        
        private decimal PreSpecialMarginField;
        
        private decimal PreTenderMarginField;
        
        private double PreimiumBuyField;
        
        private double PremiumSaleField;
        
        private decimal RemPosExposureField;
        
        private decimal RemPosinitialField;
        
        private string SegmentField;
        
        private string Segment_TypeField;
        
        private decimal SpecialMarginField;
        
        private decimal TenderMarginField;
        
        private decimal VaronOffsetField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AdditionalMrgin {
            get {
                return this.AdditionalMrginField;
            }
            set {
                this.AdditionalMrginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double CashNetValue {
            get {
                return this.CashNetValueField;
            }
            set {
                this.CashNetValueField = value;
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
        public decimal DeliveryMargin {
            get {
                return this.DeliveryMarginField;
            }
            set {
                this.DeliveryMarginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Deposit {
            get {
                return this.DepositField;
            }
            set {
                this.DepositField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Deposit_NonCash {
            get {
                return this.Deposit_NonCashField;
            }
            set {
                this.Deposit_NonCashField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EFFECTIVE_COLLETERAL {
            get {
                return this.EFFECTIVE_COLLETERALField;
            }
            set {
                this.EFFECTIVE_COLLETERALField = value;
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
        public decimal ExposureMarginUsedPer {
            get {
                return this.ExposureMarginUsedPerField;
            }
            set {
                this.ExposureMarginUsedPerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal InitialMarginUsed {
            get {
                return this.InitialMarginUsedField;
            }
            set {
                this.InitialMarginUsedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal InitialMarginUsedPer {
            get {
                return this.InitialMarginUsedPerField;
            }
            set {
                this.InitialMarginUsedPerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Mtm {
            get {
                return this.MtmField;
            }
            set {
                this.MtmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OffsetPosExposure {
            get {
                return this.OffsetPosExposureField;
            }
            set {
                this.OffsetPosExposureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OffsetPosinitial {
            get {
                return this.OffsetPosinitialField;
            }
            set {
                this.OffsetPosinitialField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PreAdditionalMrgin {
            get {
                return this.PreAdditionalMrginField;
            }
            set {
                this.PreAdditionalMrginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PreDeliveryMargin {
            get {
                return this.PreDeliveryMarginField;
            }
            set {
                this.PreDeliveryMarginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PreExposureMargin {
            get {
                return this.PreExposureMarginField;
            }
            set {
                this.PreExposureMarginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PreInitialMarginUsed {
            get {
                return this.PreInitialMarginUsedField;
            }
            set {
                this.PreInitialMarginUsedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PreSpecialMargin {
            get {
                return this.PreSpecialMarginField;
            }
            set {
                this.PreSpecialMarginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PreTenderMargin {
            get {
                return this.PreTenderMarginField;
            }
            set {
                this.PreTenderMarginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double PreimiumBuy {
            get {
                return this.PreimiumBuyField;
            }
            set {
                this.PreimiumBuyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double PremiumSale {
            get {
                return this.PremiumSaleField;
            }
            set {
                this.PremiumSaleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal RemPosExposure {
            get {
                return this.RemPosExposureField;
            }
            set {
                this.RemPosExposureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal RemPosinitial {
            get {
                return this.RemPosinitialField;
            }
            set {
                this.RemPosinitialField = value;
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
        public string Segment_Type {
            get {
                return this.Segment_TypeField;
            }
            set {
                this.Segment_TypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SpecialMargin {
            get {
                return this.SpecialMarginField;
            }
            set {
                this.SpecialMarginField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal VaronOffset {
            get {
                return this.VaronOffsetField;
            }
            set {
                this.VaronOffsetField = value;
            }
        }
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="arbitrage", Namespace="http://schemas.datacontract.org/2004/07/WcfRmsService")]
    public class arbitrage : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private double ActualMtomField;
        private double AllowedLossField;
        private double AllowedOpenQtyField;
        private string BranchField;
        private double BuyQtyField;
        private double BuyValueField;
        private string ClientField;
        private string ClientNameField;
        private double DEP1Field;
        private double DEP2Field;
        private double DEP3Field;
        private double DEP4Field;
        private double DEP5Field;
        private double ExpensesField;
        private double FinancialField;
        private double Financial_NonCashField;
        private double MTOMField;
        private decimal MarginField;
        private double MtomafterExpensesField;
        private double NetField;
        private double NetQtyField;
        private decimal NetQtyAfterDeltaField;
        private double NetValueField;
        private double STTField;
        private double SellQtyField;
        private double SellValueField;
        
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double ActualMtom {
            get {
                return this.ActualMtomField;
            }
            set {
                this.ActualMtomField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double AllowedLoss {
            get {
                return this.AllowedLossField;
            }
            set {
                this.AllowedLossField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double AllowedOpenQty {
            get {
                return this.AllowedOpenQtyField;
            }
            set {
                this.AllowedOpenQtyField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Branch {
            get {
                return this.BranchField;
            }
            set {
                this.BranchField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double BuyQty {
            get {
                return this.BuyQtyField;
            }
            set {
                this.BuyQtyField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double BuyValue {
            get {
                return this.BuyValueField;
            }
            set {
                this.BuyValueField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Client {
            get {
                return this.ClientField;
            }
            set {
                this.ClientField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientName {
            get {
                return this.ClientNameField;
            }
            set {
                this.ClientNameField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double DEP1 {
            get {
                return this.DEP1Field;
            }
            set {
                this.DEP1Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double DEP2 {
            get {
                return this.DEP2Field;
            }
            set {
                this.DEP2Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double DEP3 {
            get {
                return this.DEP3Field;
            }
            set {
                this.DEP3Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double DEP4 {
            get {
                return this.DEP4Field;
            }
            set {
                this.DEP4Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double DEP5 {
            get {
                return this.DEP5Field;
            }
            set {
                this.DEP5Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Expenses {
            get {
                return this.ExpensesField;
            }
            set {
                this.ExpensesField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Financial {
            get {
                return this.FinancialField;
            }
            set {
                this.FinancialField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Financial_NonCash {
            get {
                return this.Financial_NonCashField;
            }
            set {
                this.Financial_NonCashField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double MTOM {
            get {
                return this.MTOMField;
            }
            set {
                this.MTOMField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Margin {
            get {
                return this.MarginField;
            }
            set {
                this.MarginField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double MtomafterExpenses {
            get {
                return this.MtomafterExpensesField;
            }
            set {
                this.MtomafterExpensesField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Net {
            get {
                return this.NetField;
            }
            set {
                this.NetField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double NetQty {
            get {
                return this.NetQtyField;
            }
            set {
                this.NetQtyField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal NetQtyAfterDelta {
            get {
                return this.NetQtyAfterDeltaField;
            }
            set {
                this.NetQtyAfterDeltaField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double NetValue {
            get {
                return this.NetValueField;
            }
            set {
                this.NetValueField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double STT {
            get {
                return this.STTField;
            }
            set {
                this.STTField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double SellQty {
            get {
                return this.SellQtyField;
            }
            set {
                this.SellQtyField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double SellValue {
            get {
                return this.SellValueField;
            }
            set {
                this.SellValueField = value;
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="EqNetPosition", Namespace="http://schemas.datacontract.org/2004/07/WcfRmsService")]
    public class EqNetPosition : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private string AsmStageField;
        private int BFQtyField;
        private double BFValueField;
        private int Ben_HoldingField;
        private string BranchField;
        private int BuyQtyField;
        private double BuyValueField;
        private double ChargesField;
        private string ClientField;
        private string FlagChangeField;
        private string GSMField;
        private string ISINCodeField;
        private string ISINNameField;
        private double LowerPriceBandField;
        private double LtpField;
        private double MTMField;
        private string NameField;
        private double NetChangeField;
        private int NetQtyField;
        private double NetValueField;
        private int NonPoa_dpholdingField;
        private int PayoutPendingField;
        private int Poa_dpholdingField;
        private double PreLtpField;
        private string RegionField;
        private double STTField;
        private string SegmentField;
        private int SellQtyField;
        private double SellValueField;
        private string StatusField;
        private double UpperPriceBandField;
        private double VarMarginField;
        
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AsmStage {
            get {
                return this.AsmStageField;
            }
            set {
                this.AsmStageField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int BFQty {
            get {
                return this.BFQtyField;
            }
            set {
                this.BFQtyField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double BFValue {
            get {
                return this.BFValueField;
            }
            set {
                this.BFValueField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Ben_Holding {
            get {
                return this.Ben_HoldingField;
            }
            set {
                this.Ben_HoldingField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Branch {
            get {
                return this.BranchField;
            }
            set {
                this.BranchField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int BuyQty {
            get {
                return this.BuyQtyField;
            }
            set {
                this.BuyQtyField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double BuyValue {
            get {
                return this.BuyValueField;
            }
            set {
                this.BuyValueField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Charges {
            get {
                return this.ChargesField;
            }
            set {
                this.ChargesField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Client {
            get {
                return this.ClientField;
            }
            set {
                this.ClientField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FlagChange {
            get {
                return this.FlagChangeField;
            }
            set {
                this.FlagChangeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GSM {
            get {
                return this.GSMField;
            }
            set {
                this.GSMField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ISINCode {
            get {
                return this.ISINCodeField;
            }
            set {
                this.ISINCodeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ISINName {
            get {
                return this.ISINNameField;
            }
            set {
                this.ISINNameField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double LowerPriceBand {
            get {
                return this.LowerPriceBandField;
            }
            set {
                this.LowerPriceBandField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Ltp {
            get {
                return this.LtpField;
            }
            set {
                this.LtpField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double MTM {
            get {
                return this.MTMField;
            }
            set {
                this.MTMField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double NetChange {
            get {
                return this.NetChangeField;
            }
            set {
                this.NetChangeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int NetQty {
            get {
                return this.NetQtyField;
            }
            set {
                this.NetQtyField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double NetValue {
            get {
                return this.NetValueField;
            }
            set {
                this.NetValueField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int NonPoa_dpholding {
            get {
                return this.NonPoa_dpholdingField;
            }
            set {
                this.NonPoa_dpholdingField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PayoutPending {
            get {
                return this.PayoutPendingField;
            }
            set {
                this.PayoutPendingField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Poa_dpholding {
            get {
                return this.Poa_dpholdingField;
            }
            set {
                this.Poa_dpholdingField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double PreLtp {
            get {
                return this.PreLtpField;
            }
            set {
                this.PreLtpField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Region {
            get {
                return this.RegionField;
            }
            set {
                this.RegionField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double STT {
            get {
                return this.STTField;
            }
            set {
                this.STTField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Segment {
            get {
                return this.SegmentField;
            }
            set {
                this.SegmentField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SellQty {
            get {
                return this.SellQtyField;
            }
            set {
                this.SellQtyField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double SellValue {
            get {
                return this.SellValueField;
            }
            set {
                this.SellValueField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double UpperPriceBand {
            get {
                return this.UpperPriceBandField;
            }
            set {
                this.UpperPriceBandField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double VarMargin {
            get {
                return this.VarMarginField;
            }
            set {
                this.VarMarginField = value;
            }
        }
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TradeView", Namespace="http://schemas.datacontract.org/2004/07/WcfRmsService")]
    public class TradeView : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private string BranchField;
        private string ClientCodeField;
        private double CollateralField;
        private double DepositField;
        private double ExposureField;
        private string NameField;
        private double NetFoValueField;
        private double NetPremiumField;
        private double NetValueField;
        private int NoOfTradeField;
        private string RegionField;
        
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Branch {
            get {
                return this.BranchField;
            }
            set {
                this.BranchField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientCode {
            get {
                return this.ClientCodeField;
            }
            set {
                this.ClientCodeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Collateral {
            get {
                return this.CollateralField;
            }
            set {
                this.CollateralField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Deposit {
            get {
                return this.DepositField;
            }
            set {
                this.DepositField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Exposure {
            get {
                return this.ExposureField;
            }
            set {
                this.ExposureField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double NetFoValue {
            get {
                return this.NetFoValueField;
            }
            set {
                this.NetFoValueField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double NetPremium {
            get {
                return this.NetPremiumField;
            }
            set {
                this.NetPremiumField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double NetValue {
            get {
                return this.NetValueField;
            }
            set {
                this.NetValueField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int NoOfTrade {
            get {
                return this.NoOfTradeField;
            }
            set {
                this.NoOfTradeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Region {
            get {
                return this.RegionField;
            }
            set {
                this.RegionField = value;
            }
        }
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="BenHolding", Namespace="http://schemas.datacontract.org/2004/07/WcfRmsService")]
    public class BenHolding : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private int Ben_HoldingField;
        private string ClientCodeField;
        private string IsinCodeField;
        private string IsinNameField;
        private double LtpField;
        private double MemberVarField;
        private double MtmField;
        private int NonPoa_dpholdingField;
        private int PayoutPendingField;
        private int Poa_dpholdingField;
        private int QtyField;
        private string SegmentField;
        private string SeriesField;
        private double ValueField;
        private double ValueWithMemberVarField;
        private double ValueWithVarField;
        private double VarField;
        
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Ben_Holding {
            get {
                return this.Ben_HoldingField;
            }
            set {
                this.Ben_HoldingField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientCode {
            get {
                return this.ClientCodeField;
            }
            set {
                this.ClientCodeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IsinCode {
            get {
                return this.IsinCodeField;
            }
            set {
                this.IsinCodeField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IsinName {
            get {
                return this.IsinNameField;
            }
            set {
                this.IsinNameField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Ltp {
            get {
                return this.LtpField;
            }
            set {
                this.LtpField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double MemberVar {
            get {
                return this.MemberVarField;
            }
            set {
                this.MemberVarField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Mtm {
            get {
                return this.MtmField;
            }
            set {
                this.MtmField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int NonPoa_dpholding {
            get {
                return this.NonPoa_dpholdingField;
            }
            set {
                this.NonPoa_dpholdingField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PayoutPending {
            get {
                return this.PayoutPendingField;
            }
            set {
                this.PayoutPendingField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Poa_dpholding {
            get {
                return this.Poa_dpholdingField;
            }
            set {
                this.Poa_dpholdingField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Qty {
            get {
                return this.QtyField;
            }
            set {
                this.QtyField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Segment {
            get {
                return this.SegmentField;
            }
            set {
                this.SegmentField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Series {
            get {
                return this.SeriesField;
            }
            set {
                this.SeriesField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double ValueWithMemberVar {
            get {
                return this.ValueWithMemberVarField;
            }
            set {
                this.ValueWithMemberVarField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double ValueWithVar {
            get {
                return this.ValueWithVarField;
            }
            set {
                this.ValueWithVarField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Var {
            get {
                return this.VarField;
            }
            set {
                this.VarField = value;
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="HoldingVlueClientWise", Namespace="http://schemas.datacontract.org/2004/07/WcfRmsService")]
    public class HoldingVlueClientWise : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private double Ben_HoldingField;
        
        private string ClientField;
        
        private double ColatralField;
        
        private double CurAfterHairCutField;
        
        private double CurValueField;
        
        private double DepositField;
        
        private string NameField;
        
        private double NonPoa_dpholdingField;
        
        private double NoofScripField;
        
        private double NoofSharesField;
        
        private double PayoutPendingField;
        
        private double Poa_dpholdingField;
        
        private double PreAfterHairCutField;
        
        private double PreValueField;
        
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Ben_Holding {
            get {
                return this.Ben_HoldingField;
            }
            set {
                this.Ben_HoldingField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Client {
            get {
                return this.ClientField;
            }
            set {
                this.ClientField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Colatral {
            get {
                return this.ColatralField;
            }
            set {
                this.ColatralField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double CurAfterHairCut {
            get {
                return this.CurAfterHairCutField;
            }
            set {
                this.CurAfterHairCutField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double CurValue {
            get {
                return this.CurValueField;
            }
            set {
                this.CurValueField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Deposit {
            get {
                return this.DepositField;
            }
            set {
                this.DepositField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double NonPoa_dpholding {
            get {
                return this.NonPoa_dpholdingField;
            }
            set {
                this.NonPoa_dpholdingField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double NoofScrip {
            get {
                return this.NoofScripField;
            }
            set {
                this.NoofScripField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double NoofShares {
            get {
                return this.NoofSharesField;
            }
            set {
                this.NoofSharesField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double PayoutPending {
            get {
                return this.PayoutPendingField;
            }
            set {
                this.PayoutPendingField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Poa_dpholding {
            get {
                return this.Poa_dpholdingField;
            }
            set {
                this.Poa_dpholdingField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double PreAfterHairCut {
            get {
                return this.PreAfterHairCutField;
            }
            set {
                this.PreAfterHairCutField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double PreValue {
            get {
                return this.PreValueField;
            }
            set {
                this.PreValueField = value;
            }
        }
    }
}
