namespace webservices.sabre {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PriceQuoteInfoCustomDetails {
        
        public PriceQuoteInfoCustomDetailsAgentInfo AgentInfo;
        
        public PriceQuoteInfoCustomDetailsTransactionInfo TransactionInfo;
        
        public PriceQuoteInfoCustomDetailsOrderInfo OrderInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("NameAssociationInfo")]
        public PriceQuoteInfoCustomDetailsNameAssociationInfo[] NameAssociationInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentInfo")]
        public PriceQuoteInfoCustomDetailsSegmentInfo[] SegmentInfo;
        
        public PriceQuoteInfoCustomDetailsFareInfo FareInfo;
        
        public PriceQuoteInfoCustomDetailsAdditionalFareInfo AdditionalFareInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("FeeInfo")]
        public PriceQuoteInfoCustomDetailsFeeInfo[] FeeInfo;
        
        public PriceQuoteInfoCustomDetailsMiscellaneousInfo MiscellaneousInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentInfo")]
        public PriceQuoteInfoCustomDetailsPaymentInfo[] PaymentInfo;
        
        public PriceQuoteInfoCustomDetailsFareComparisonSummary FareComparisonSummary;
        
        public PriceQuoteInfoCustomDetailsRefundInfo RefundInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("ExchangeDocInfo")]
        public PriceQuoteInfoCustomDetailsExchangeDocInfo[] ExchangeDocInfo;
        
        public PriceQuoteInfoCustomDetailsResidualInfo ResidualInfo;
        
        public PriceQuoteInfoCustomDetailsAddCollectInfo AddCollectInfo;
        
        public PriceQuoteInfoCustomDetailsMessageInfo MessageInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("HistoryInfo")]
        public PriceQuoteInfoCustomDetailsHistoryInfo[] HistoryInfo;
        
        public PriceQuoteInfoCustomDetailsOriginalDocInfo OriginalDocInfo;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PriceQuoteInfoCustomDetailsType type;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PriceQuoteInfoCustomDetailsAgentInfo {
        
        public string HomeLocation;
        
        public string WorkLocation;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sine;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string duty;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PriceQuoteInfoCustomDetailsTransactionInfo {
        
        public System.DateTime CreateDateTime;
        
        public System.DateTime UpdateDateTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpdateDateTimeSpecified;
        
        public System.DateTime LastDateToPurchase;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastDateToPurchaseSpecified;
        
        public System.DateTime LocalCreateDateTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LocalCreateDateTimeSpecified;
        
        public System.DateTime LocalUpdateDateTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LocalUpdateDateTimeSpecified;
        
        public System.DateTime ExpiryDateTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpiryDateTimeSpecified;
        
        public string InputEntry;
        
        public string ReissueMethod;
        
        public string ReissueResult;
        
        public PriceQuoteInfoCustomDetailsTransactionInfoPricedLocation PricedLocation;
        
        public PriceQuoteInfoCustomDetailsTransactionInfoTicketedLocation TicketedLocation;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Qualifier", IsNullable=false)]
        public PriceQuoteInfoCustomDetailsTransactionInfoQualifier[] PricingQualifiers;
        
        public System.DateTime TicketByDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketByDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool taxModified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxModifiedSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool changeFeeModified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool changeFeeModifiedSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool bagModified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bagModifiedSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool simultaneousTicketForFare;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool simultaneousTicketForFareSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string pricingFailCode;
    }
}
