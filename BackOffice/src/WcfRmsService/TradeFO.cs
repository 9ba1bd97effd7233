/*
 * Describes one trade in contracts that have expiry, strike and option type. It repeats every
 * member of TradeEQ and adds Comultiplier, ExpiryDate, LotSize, OptionType, StrikePrice and
 * TrnSource. The two classes are separate and share no base type, so a change to one does not
 * reach the other. Since no Order is set, members are written in ordinal alphabetical order.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WcfRmsService
{
    /// <summary>
    /// This model is created when we requesting trade detail of NSE FO
    /// </summary>
    [DataContract]
    public class TradeFO : IExtensibleDataObject
    {
        /// <summary>
        /// Round-trips elements that are unknown to this contract, so a sender with extra members
        /// does not lose them when the object is passed back.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember]
        public string BookType { get; set; }
        [DataMember]
        public string Branch { get; set; }
        [DataMember]
        public int Bsetoken { get; set; }
        [DataMember]
        public string CTCLID { get; set; }
        [DataMember]
        public string ClientCode { get; set; }
        [DataMember]
        public double Comultiplier { get; set; }
        [DataMember]
        public DateTime ExpiryDate { get; set; }
        [DataMember]
        public string FOSymbol { get; set; }
        [DataMember]
        public string ISIN { get; set; }
        [DataMember]
        public string InstrumentType { get; set; }
        /// <summary>
        /// Quantity and LotSize are separate ints and this class does not relate them, so whether
        /// Quantity counts lots or units is up to the producer.
        /// </summary>
        [DataMember]
        public int LotSize { get; set; }
        [DataMember]
        public double Ltp { get; set; }
        [DataMember]
        public double MarketRate { get; set; }
        [DataMember]
        public string MarketType { get; set; }
        [DataMember]
        public string ModifyTime { get; set; }
        [DataMember]
        public double NetRate { get; set; }
        [DataMember]
        public string OptionType { get; set; }
        [DataMember]
        public string OrderNo { get; set; }
        [DataMember]
        public string OrderTime { get; set; }
        [DataMember]
        public string OrgClientCode { get; set; }
        [DataMember]
        public string Pro { get; set; }
        [DataMember]
        public int Quantity { get; set; }
        [DataMember]
        public string Segment { get; set; }
        [DataMember]
        public string Series { get; set; }
        [DataMember]
        public string SettlementNo { get; set; }
        [DataMember]
        public string SettlerId { get; set; }
        /// <summary>
        /// StrikePrice and OptionType are sent for every instrument type. When they are absent on
        /// read they default to zero and null.
        /// </summary>
        [DataMember]
        public double StrikePrice { get; set; }
        [DataMember]
        public string Symbol { get; set; }
        [DataMember]
        public DateTime TradeDate { get; set; }
        [DataMember]
        public string TradeNo { get; set; }
        [DataMember]
        public string TradeStatus { get; set; }
        [DataMember]
        public string TradeTime { get; set; }
        [DataMember]
        public string TraderID { get; set; }
        [DataMember]
        public string TrnSource { get; set; }
        [DataMember]
        public string TrnType { get; set; }
        [DataMember]
        public string UserID { get; set; }
        [DataMember]
        public double Varmargin { get; set; }
    }
}
