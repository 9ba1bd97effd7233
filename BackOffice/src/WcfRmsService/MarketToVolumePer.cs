/*
 * Holds one instrument's exchange-level and total traded quantity and value, plus a percentage
 * field, as a data contract for DataContractSerializer. Nothing here computes the percentage, so
 * it is whatever the sender set.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WcfRmsService
{
    [DataContract]
    public class MarketToVolumePer : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember]
        public string ClientCode { get; set; }
        [DataMember]
        public double ExchangeTradedQty { get; set; }
        [DataMember]
        public double ExchangeTradedValue { get; set; }
        [DataMember]
        public DateTime ExpiryDate { get; set; }
        [DataMember]
        public string InstrumentType { get; set; }
        [DataMember]
        public int NoOfTrade { get; set; }
        [DataMember]
        public string OptionType { get; set; }
        [DataMember]
        public string Series { get; set; }
        [DataMember]
        public double StrikePrice { get; set; }
        [DataMember]
        public string Symbol { get; set; }
        [DataMember]
        public double TotalTradedQty { get; set; }
        [DataMember]
        public double TotalTradedValue { get; set; }
        /// <summary>
        /// The wire name is the property name exactly as spelled, since no Name is given, so
        /// renaming this property breaks existing readers of the contract.
        /// </summary>
        [DataMember]
        public double VolueToMarketPer { get; set; }
    }
}
