namespace webservices.sabre;

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class PriceQuoteInfoCustomDetailsAdditionalFareInfoOriginalSellingFareInfoHandlingFee {
    
    /// <remarks/>
    public PriceQuoteInfoCustomDetailsAdditionalFareInfoOriginalSellingFareInfoHandlingFeeAmount Amount;
    
    /// <remarks/>
    public object Description;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string code;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string type;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool hidden;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool hiddenSpecified;
}
