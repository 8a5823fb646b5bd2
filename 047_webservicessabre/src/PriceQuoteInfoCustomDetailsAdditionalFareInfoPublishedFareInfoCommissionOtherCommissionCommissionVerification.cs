namespace webservices.sabre;

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class PriceQuoteInfoCustomDetailsAdditionalFareInfoPublishedFareInfoCommissionOtherCommissionCommissionVerification {
    
    /// <remarks/>
    public string ControlQualifier;
    
    /// <remarks/>
    public PriceQuoteInfoCustomDetailsAdditionalFareInfoPublishedFareInfoCommissionOtherCommissionCommissionVerificationHierarchy Hierarchy;
    
    /// <remarks/>
    public string VerificationCode;
    
    /// <remarks/>
    public string Endorsement;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string placement;
}
