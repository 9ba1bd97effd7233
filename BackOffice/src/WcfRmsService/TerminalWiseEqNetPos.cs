/*
 * Represents one client's position in one ISIN as a data contract, with buy and sell quantity and
 * value, net figures, last price and MTM.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WcfRmsService
{
    [DataContract]
    public class TerminalWiseEqNetPos : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember]
        public int BuyQty { get; set; }
        [DataMember]
        public double BuyValue { get; set; }
        [DataMember]
        public string ClientCode { get; set; }
        [DataMember]
        public string ISINCode { get; set; }
        [DataMember]
        public string ISINName { get; set; }
        [DataMember]
        public double Ltp { get; set; }
        [DataMember]
        public double MTM { get; set; }
        /// <summary>
        /// Quantities are int while values are double. Nothing here checks that NetQty equals
        /// BuyQty minus SellQty, so consumers get exactly what the producer sent.
        /// </summary>
        [DataMember]
        public int NetQty { get; set; }
        [DataMember]
        public double NetValue { get; set; }
        [DataMember]
        public string Segment { get; set; }
        [DataMember]
        public int SellQty { get; set; }
        [DataMember]
        public double SellValue { get; set; }
        [DataMember]
        public string Series { get; set; }
    }
}
