using System.Xml.Serialization;

namespace webservices.sabre;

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
