namespace webservices.sabre
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public partial class PriceQuoteInfoDetails
    {
        public PriceQuoteInfoDetailsAgentInfo AgentInfo;
        
        public PriceQuoteInfoDetailsTransactionInfo TransactionInfo;
        
        public PriceQuoteInfoDetailsOrderInfo OrderInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("NameAssociationInfo")]
        public PriceQuoteInfoDetailsNameAssociationInfo[] NameAssociationInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentInfo")]
        public PriceQuoteInfoDetailsSegmentInfo[] SegmentInfo;
        
        public PriceQuoteInfoDetailsFareInfo FareInfo;
        
        public PriceQuoteInfoDetailsAdditionalFareInfo AdditionalFareInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("FeeInfo")]
        public PriceQuoteInfoDetailsFeeInfo[] FeeInfo;
        
        public PriceQuoteInfoDetailsMiscellaneousInfo MiscellaneousInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentInfo")]
        public PriceQuoteInfoDetailsPaymentInfo[] PaymentInfo;
        
        public PriceQuoteInfoDetailsFareComparisonSummary FareComparisonSummary;
        
        public PriceQuoteInfoDetailsRefundInfo RefundInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("ExchangeDocInfo")]
        public PriceQuoteInfoDetailsExchangeDocInfo[] ExchangeDocInfo;
        
        public PriceQuoteInfoDetailsAddCollectInfo AddCollectInfo;
        
        public PriceQuoteInfoDetailsResidualInfo ResidualInfo;
        
        public PriceQuoteInfoDetailsMessageInfo MessageInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("HistoryInfo")]
        public PriceQuoteInfoDetailsHistoryInfo[] HistoryInfo;
        
        public PriceQuoteInfoDetailsOriginalDocInfo OriginalDocInfo;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PriceQuoteInfoDetailsType type;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string number;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string passengerType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pricingType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pricingStatus;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool displayOnly;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool displayOnlySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string reissueTransactionType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool lowCostCarrier;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lowCostCarrierSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool incompletePQR;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool incompletePQRSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool createdByOrder;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createdByOrderSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ataFormat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ataFormatSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pqOwner;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string previousStatus;
    }
}
