namespace webservices.amadeus;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class CommissionInfoType : FreeTextType2 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public CommissionInfoTypeShareSynchInd ShareSynchInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ShareSynchIndSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public CommissionInfoTypeShareMarketInd ShareMarketInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ShareMarketIndSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CommissionPlanCode;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal Amount;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AmountSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CurrencyCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public long DecimalPlaces;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DecimalPlacesSpecified;
}
