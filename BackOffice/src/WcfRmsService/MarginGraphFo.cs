namespace WcfRmsService
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [DataContractAttribute(Name="MarginGraphFo", Namespace="http://schemas.datacontract.org/2004/07/WcfRmsService")]
    public class MarginGraphFo : object, IExtensibleDataObject
    {
        private ExtensionDataObject extensionDataField;

        private decimal AddLongMarginField;

        private decimal AddShortMarginField;

        private decimal DeliveryMarginField;

        private decimal ExposureMarginField;

        private decimal SpanMarginField;

        private decimal SplLongMarginField;

        private decimal SplShortMarginField;

        private decimal TenderMarginField;

        private string TradeTimeField;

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
        public decimal ExposureMargin
        {
            get
            {
                return this.ExposureMarginField;
            }
            set
            {
                this.ExposureMarginField = value;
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
        public string TradeTime
        {
            get
            {
                return this.TradeTimeField;
            }
            set
            {
                this.TradeTimeField = value;
            }
        }
    }
}
