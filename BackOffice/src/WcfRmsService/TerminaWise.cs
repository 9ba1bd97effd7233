/*
 * Carries one terminal's buy and sell value and premium figures, turnover, net figures and trade
 * count as a data contract. None of them is derived here, so related members such as BuyValue,
 * BuyValueUtilise and BuyValueUtilisePer are not kept in step by this class and hold whatever the
 * producer put in them.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WcfRmsService
{
    [DataContract]
    public class TerminaWise : IExtensibleDataObject
    {
        /// <summary>
        /// Holds elements the serializer did not recognise on read and writes them back on write,
        /// so members added by a newer sender survive a round trip through this type.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember]
        public double BuyPremium { get; set; }
        [DataMember]
        public double BuyPremiumUtilise { get; set; }
        [DataMember]
        public double BuyPremiumUtilisePer { get; set; }
        [DataMember]
        public double BuyPremiumo { get; set; }
        [DataMember]
        public double BuyValue { get; set; }
        [DataMember]
        public double BuyValueUtilise { get; set; }
        [DataMember]
        public double BuyValueUtilisePer { get; set; }
        [DataMember]
        public double BuyValueo { get; set; }
        [DataMember]
        public double CashTurnover { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string Exchange { get; set; }
        [DataMember]
        public double FoTurnover { get; set; }
        [DataMember]
        public double NetFoValue { get; set; }
        [DataMember]
        public double NetPremium { get; set; }
        [DataMember]
        public double NetValue { get; set; }
        [DataMember]
        public int NoOfTrade { get; set; }
        [DataMember]
        public double OldLimit { get; set; }
        [DataMember]
        public double SellPremium { get; set; }
        [DataMember]
        public double SellPremiumUtilise { get; set; }
        [DataMember]
        public double SellPremiumUtilisePer { get; set; }
        [DataMember]
        public double SellPremiumo { get; set; }
        [DataMember]
        public double SellValue { get; set; }
        [DataMember]
        public double SellValueUtilise { get; set; }
        [DataMember]
        public double SellValueUtilisePer { get; set; }
        [DataMember]
        public double SellValueo { get; set; }
        /// <summary>
        /// Strings such as TerminalId come back null when their element is absent, and numeric
        /// members come back as zero, because the serializer leaves unset members at their
        /// defaults.
        /// </summary>
        [DataMember]
        public string TerminalId { get; set; }
        [DataMember]
        public string User { get; set; }
    }
}
