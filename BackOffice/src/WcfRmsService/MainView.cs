namespace WcfRmsService
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [DataContractAttribute(Name="MainView", Namespace="http://schemas.datacontract.org/2004/07/WcfRmsService")]
    public class MainView : object, IExtensibleDataObject
    {
        private ExtensionDataObject extensionDataField;
        private decimal AddLongMarginField;
        private decimal AddShortMarginField;
        private double AsmDnField;
        private double Ben_HoldingField;
        private double BfsellMtmField;
        private double BfsellPremiumField;
        private string BranchField;
        private double BuyPremiumField;
        private double Buy_ValueField;
        private double CASHMARGINField;
        private double CashExpHolField;
        private double CashExposureField;
        private double CashMtmField;
        private double CashNetValueField;
        private double CashTurnoverField;
        private double ChargesField;
        private string ClientCodeField;
        private double CollateralField;
        private double Collateral_BsecdField;
        private double Collateral_BseeqField;
        private double Collateral_BsefoField;
        private double Collateral_McxField;
        private double Collateral_McxcdField;
        private decimal Collateral_McxeqField;
        private double Collateral_McxfoField;
        private double Collateral_NcdexField;
        private double Collateral_NsecdField;
        private double Collateral_NseeqField;
        private double Collateral_NsefoField;
        private double Collateral_SegmentField;
        private decimal Comm_SpanMarginField;
        private double CommodityMTMField;
        private double CommodityPremimumField;
        private double CurHoldingMemberVarField;
        private double CurHoldingValueField;
        private double CurHoldingValueVarField;
        private decimal Curr_ExposureField;
        private decimal Curr_SpanMarginField;
        private double CurrencyMTMField;
        private double CurrencyPremimumField;
        private double DayFoMtmField;
        private double DayOpMtmField;
        private int DebitDaysField;
        private decimal DeliveryMarginField;
        private double DepositField;
        private string DepositFlagField;
        private double Deposit_BsecdField;
        private double Deposit_BseeqField;
        private double Deposit_BsefoField;
        private double Deposit_McxField;
        private double Deposit_McxcdField;
        private double Deposit_McxeqField;
        private double Deposit_McxfoField;
        private double Deposit_NcdexField;
        private double Deposit_NsecdField;
        private double Deposit_NseeqField;
        private double Deposit_NsefoField;
        private double Deposit_SegmentField;
        private double EXPTIMESField;
        private double EqFoPremimumField;
        private double EqFomtmField;
        private decimal ExposureField;
        private double FoExposureField;
        private double FoMtmField;
        private double FoNetValueField;
        private double FoTurnoverField;
        private double HoldMtmField;
        private string NameField;
        private double NetOptionValueField;
        private double NonPoa_dpholdingField;
        private int NonTradingDaysField;
        private double OpExposureField;
        private double OpMtmField;
        private double PayoutPendingField;
        private double Poa_dpholdingField;
        private double PreBuyOpValueField;
        private decimal PreExposureField;
        private double PreHoldingMemberVarField;
        private double PreHoldingValueField;
        private double PreHoldingValueVarField;
        private double PreOpValueField;
        private decimal PreSpanMarginField;
        private double PremiumNetValueField;
        private string REMARKSField;
        private string RegionField;
        private double RiskField;
        private double SaleOpMtmField;
        private double SaleOpValueField;
        private string SegmentField;
        private double SellPremiumField;
        private double Sell_ValueField;
        private decimal SpanMarginField;
        private decimal SplLongMarginField;
        private decimal SplShortMarginField;
        private double SttField;
        private string SubBranchField;
        private string TMCODEField;
        private decimal TenderMarginField;
        private double UnrealField;
        private double VARField;
        private decimal comm_ExposureField;
        
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal AddLongMargin
        {
            get
            {
                return this.AddLongMarginField;
            }
            set
            {
                this.AddLongMarginField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal AddShortMargin
        {
            get
            {
                return this.AddShortMarginField;
            }
            set
            {
                this.AddShortMarginField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double AsmDn
        {
            get
            {
                return this.AsmDnField;
            }
            set
            {
                this.AsmDnField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Ben_Holding
        {
            get
            {
                return this.Ben_HoldingField;
            }
            set
            {
                this.Ben_HoldingField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double BfsellMtm
        {
            get
            {
                return this.BfsellMtmField;
            }
            set
            {
                this.BfsellMtmField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double BfsellPremium
        {
            get
            {
                return this.BfsellPremiumField;
            }
            set
            {
                this.BfsellPremiumField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Branch
        {
            get
            {
                return this.BranchField;
            }
            set
            {
                this.BranchField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double BuyPremium
        {
            get
            {
                return this.BuyPremiumField;
            }
            set
            {
                this.BuyPremiumField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Buy_Value
        {
            get
            {
                return this.Buy_ValueField;
            }
            set
            {
                this.Buy_ValueField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double CASHMARGIN
        {
            get
            {
                return this.CASHMARGINField;
            }
            set
            {
                this.CASHMARGINField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double CashExpHol
        {
            get
            {
                return this.CashExpHolField;
            }
            set
            {
                this.CashExpHolField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double CashExposure
        {
            get
            {
                return this.CashExposureField;
            }
            set
            {
                this.CashExposureField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double CashMtm
        {
            get
            {
                return this.CashMtmField;
            }
            set
            {
                this.CashMtmField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double CashNetValue
        {
            get
            {
                return this.CashNetValueField;
            }
            set
            {
                this.CashNetValueField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double CashTurnover
        {
            get
            {
                return this.CashTurnoverField;
            }
            set
            {
                this.CashTurnoverField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Charges
        {
            get
            {
                return this.ChargesField;
            }
            set
            {
                this.ChargesField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string ClientCode
        {
            get
            {
                return this.ClientCodeField;
            }
            set
            {
                this.ClientCodeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Collateral
        {
            get
            {
                return this.CollateralField;
            }
            set
            {
                this.CollateralField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Collateral_Bsecd
        {
            get
            {
                return this.Collateral_BsecdField;
            }
            set
            {
                this.Collateral_BsecdField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Collateral_Bseeq
        {
            get
            {
                return this.Collateral_BseeqField;
            }
            set
            {
                this.Collateral_BseeqField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Collateral_Bsefo
        {
            get
            {
                return this.Collateral_BsefoField;
            }
            set
            {
                this.Collateral_BsefoField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Collateral_Mcx
        {
            get
            {
                return this.Collateral_McxField;
            }
            set
            {
                this.Collateral_McxField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Collateral_Mcxcd
        {
            get
            {
                return this.Collateral_McxcdField;
            }
            set
            {
                this.Collateral_McxcdField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal Collateral_Mcxeq
        {
            get
            {
                return this.Collateral_McxeqField;
            }
            set
            {
                this.Collateral_McxeqField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Collateral_Mcxfo
        {
            get
            {
                return this.Collateral_McxfoField;
            }
            set
            {
                this.Collateral_McxfoField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Collateral_Ncdex
        {
            get
            {
                return this.Collateral_NcdexField;
            }
            set
            {
                this.Collateral_NcdexField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Collateral_Nsecd
        {
            get
            {
                return this.Collateral_NsecdField;
            }
            set
            {
                this.Collateral_NsecdField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Collateral_Nseeq
        {
            get
            {
                return this.Collateral_NseeqField;
            }
            set
            {
                this.Collateral_NseeqField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Collateral_Nsefo
        {
            get
            {
                return this.Collateral_NsefoField;
            }
            set
            {
                this.Collateral_NsefoField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Collateral_Segment
        {
            get
            {
                return this.Collateral_SegmentField;
            }
            set
            {
                this.Collateral_SegmentField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal Comm_SpanMargin
        {
            get
            {
                return this.Comm_SpanMarginField;
            }
            set
            {
                this.Comm_SpanMarginField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double CommodityMTM
        {
            get
            {
                return this.CommodityMTMField;
            }
            set
            {
                this.CommodityMTMField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double CommodityPremimum
        {
            get
            {
                return this.CommodityPremimumField;
            }
            set
            {
                this.CommodityPremimumField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double CurHoldingMemberVar
        {
            get
            {
                return this.CurHoldingMemberVarField;
            }
            set
            {
                this.CurHoldingMemberVarField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double CurHoldingValue
        {
            get
            {
                return this.CurHoldingValueField;
            }
            set
            {
                this.CurHoldingValueField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double CurHoldingValueVar
        {
            get
            {
                return this.CurHoldingValueVarField;
            }
            set
            {
                this.CurHoldingValueVarField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal Curr_Exposure
        {
            get
            {
                return this.Curr_ExposureField;
            }
            set
            {
                this.Curr_ExposureField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal Curr_SpanMargin
        {
            get
            {
                return this.Curr_SpanMarginField;
            }
            set
            {
                this.Curr_SpanMarginField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double CurrencyMTM
        {
            get
            {
                return this.CurrencyMTMField;
            }
            set
            {
                this.CurrencyMTMField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double CurrencyPremimum
        {
            get
            {
                return this.CurrencyPremimumField;
            }
            set
            {
                this.CurrencyPremimumField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double DayFoMtm
        {
            get
            {
                return this.DayFoMtmField;
            }
            set
            {
                this.DayFoMtmField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double DayOpMtm
        {
            get
            {
                return this.DayOpMtmField;
            }
            set
            {
                this.DayOpMtmField = value;
            }
        }
        
        [DataMemberAttribute()]
        public int DebitDays
        {
            get
            {
                return this.DebitDaysField;
            }
            set
            {
                this.DebitDaysField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal DeliveryMargin
        {
            get
            {
                return this.DeliveryMarginField;
            }
            set
            {
                this.DeliveryMarginField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Deposit
        {
            get
            {
                return this.DepositField;
            }
            set
            {
                this.DepositField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string DepositFlag
        {
            get
            {
                return this.DepositFlagField;
            }
            set
            {
                this.DepositFlagField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Deposit_Bsecd
        {
            get
            {
                return this.Deposit_BsecdField;
            }
            set
            {
                this.Deposit_BsecdField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Deposit_Bseeq
        {
            get
            {
                return this.Deposit_BseeqField;
            }
            set
            {
                this.Deposit_BseeqField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Deposit_Bsefo
        {
            get
            {
                return this.Deposit_BsefoField;
            }
            set
            {
                this.Deposit_BsefoField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Deposit_Mcx
        {
            get
            {
                return this.Deposit_McxField;
            }
            set
            {
                this.Deposit_McxField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Deposit_Mcxcd
        {
            get
            {
                return this.Deposit_McxcdField;
            }
            set
            {
                this.Deposit_McxcdField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Deposit_Mcxeq
        {
            get
            {
                return this.Deposit_McxeqField;
            }
            set
            {
                this.Deposit_McxeqField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Deposit_Mcxfo
        {
            get
            {
                return this.Deposit_McxfoField;
            }
            set
            {
                this.Deposit_McxfoField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Deposit_Ncdex
        {
            get
            {
                return this.Deposit_NcdexField;
            }
            set
            {
                this.Deposit_NcdexField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Deposit_Nsecd
        {
            get
            {
                return this.Deposit_NsecdField;
            }
            set
            {
                this.Deposit_NsecdField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Deposit_Nseeq
        {
            get
            {
                return this.Deposit_NseeqField;
            }
            set
            {
                this.Deposit_NseeqField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Deposit_Nsefo
        {
            get
            {
                return this.Deposit_NsefoField;
            }
            set
            {
                this.Deposit_NsefoField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Deposit_Segment
        {
            get
            {
                return this.Deposit_SegmentField;
            }
            set
            {
                this.Deposit_SegmentField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double EXPTIMES
        {
            get
            {
                return this.EXPTIMESField;
            }
            set
            {
                this.EXPTIMESField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double EqFoPremimum
        {
            get
            {
                return this.EqFoPremimumField;
            }
            set
            {
                this.EqFoPremimumField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double EqFomtm
        {
            get
            {
                return this.EqFomtmField;
            }
            set
            {
                this.EqFomtmField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal Exposure
        {
            get
            {
                return this.ExposureField;
            }
            set
            {
                this.ExposureField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double FoExposure
        {
            get
            {
                return this.FoExposureField;
            }
            set
            {
                this.FoExposureField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double FoMtm
        {
            get
            {
                return this.FoMtmField;
            }
            set
            {
                this.FoMtmField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double FoNetValue
        {
            get
            {
                return this.FoNetValueField;
            }
            set
            {
                this.FoNetValueField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double FoTurnover
        {
            get
            {
                return this.FoTurnoverField;
            }
            set
            {
                this.FoTurnoverField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double HoldMtm
        {
            get
            {
                return this.HoldMtmField;
            }
            set
            {
                this.HoldMtmField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this.NameField;
            }
            set
            {
                this.NameField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double NetOptionValue
        {
            get
            {
                return this.NetOptionValueField;
            }
            set
            {
                this.NetOptionValueField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double NonPoa_dpholding
        {
            get
            {
                return this.NonPoa_dpholdingField;
            }
            set
            {
                this.NonPoa_dpholdingField = value;
            }
        }
        
        [DataMemberAttribute()]
        public int NonTradingDays
        {
            get
            {
                return this.NonTradingDaysField;
            }
            set
            {
                this.NonTradingDaysField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double OpExposure
        {
            get
            {
                return this.OpExposureField;
            }
            set
            {
                this.OpExposureField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double OpMtm
        {
            get
            {
                return this.OpMtmField;
            }
            set
            {
                this.OpMtmField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double PayoutPending
        {
            get
            {
                return this.PayoutPendingField;
            }
            set
            {
                this.PayoutPendingField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Poa_dpholding
        {
            get
            {
                return this.Poa_dpholdingField;
            }
            set
            {
                this.Poa_dpholdingField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double PreBuyOpValue
        {
            get
            {
                return this.PreBuyOpValueField;
            }
            set
            {
                this.PreBuyOpValueField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal PreExposure
        {
            get
            {
                return this.PreExposureField;
            }
            set
            {
                this.PreExposureField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double PreHoldingMemberVar
        {
            get
            {
                return this.PreHoldingMemberVarField;
            }
            set
            {
                this.PreHoldingMemberVarField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double PreHoldingValue
        {
            get
            {
                return this.PreHoldingValueField;
            }
            set
            {
                this.PreHoldingValueField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double PreHoldingValueVar
        {
            get
            {
                return this.PreHoldingValueVarField;
            }
            set
            {
                this.PreHoldingValueVarField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double PreOpValue
        {
            get
            {
                return this.PreOpValueField;
            }
            set
            {
                this.PreOpValueField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal PreSpanMargin
        {
            get
            {
                return this.PreSpanMarginField;
            }
            set
            {
                this.PreSpanMarginField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double PremiumNetValue
        {
            get
            {
                return this.PremiumNetValueField;
            }
            set
            {
                this.PremiumNetValueField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string REMARKS
        {
            get
            {
                return this.REMARKSField;
            }
            set
            {
                this.REMARKSField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Region
        {
            get
            {
                return this.RegionField;
            }
            set
            {
                this.RegionField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Risk
        {
            get
            {
                return this.RiskField;
            }
            set
            {
                this.RiskField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double SaleOpMtm
        {
            get
            {
                return this.SaleOpMtmField;
            }
            set
            {
                this.SaleOpMtmField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double SaleOpValue
        {
            get
            {
                return this.SaleOpValueField;
            }
            set
            {
                this.SaleOpValueField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Segment
        {
            get
            {
                return this.SegmentField;
            }
            set
            {
                this.SegmentField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double SellPremium
        {
            get
            {
                return this.SellPremiumField;
            }
            set
            {
                this.SellPremiumField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Sell_Value
        {
            get
            {
                return this.Sell_ValueField;
            }
            set
            {
                this.Sell_ValueField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal SpanMargin
        {
            get
            {
                return this.SpanMarginField;
            }
            set
            {
                this.SpanMarginField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal SplLongMargin
        {
            get
            {
                return this.SplLongMarginField;
            }
            set
            {
                this.SplLongMarginField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal SplShortMargin
        {
            get
            {
                return this.SplShortMarginField;
            }
            set
            {
                this.SplShortMarginField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Stt
        {
            get
            {
                return this.SttField;
            }
            set
            {
                this.SttField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string SubBranch
        {
            get
            {
                return this.SubBranchField;
            }
            set
            {
                this.SubBranchField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string TMCODE
        {
            get
            {
                return this.TMCODEField;
            }
            set
            {
                this.TMCODEField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal TenderMargin
        {
            get
            {
                return this.TenderMarginField;
            }
            set
            {
                this.TenderMarginField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double Unreal
        {
            get
            {
                return this.UnrealField;
            }
            set
            {
                this.UnrealField = value;
            }
        }
        
        [DataMemberAttribute()]
        public double VAR
        {
            get
            {
                return this.VARField;
            }
            set
            {
                this.VARField = value;
            }
        }
        
        [DataMemberAttribute()]
        public decimal comm_Exposure
        {
            get
            {
                return this.comm_ExposureField;
            }
            set
            {
                this.comm_ExposureField = value;
            }
        }
    }
}
