namespace webservices.sabre;

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class PriceQuoteInfoCustomDetailsAdditionalFareInfoPublishedFareInfoCommission {
    
    /// <remarks/>
    public PriceQuoteInfoCustomDetailsAdditionalFareInfoPublishedFareInfoCommissionAmount Amount;
    
    /// <remarks/>
    public decimal Percentage;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PercentageSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("OtherCommission")]
    public PriceQuoteInfoCustomDetailsAdditionalFareInfoPublishedFareInfoCommissionOtherCommission[] OtherCommission;
    
    /// <remarks/>
    public AmountPattern NewTicketFullCommission;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string source;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string type;
}
