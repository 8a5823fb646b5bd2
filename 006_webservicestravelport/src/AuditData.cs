using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.travelport;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
public class AuditData {
    
    [System.Xml.Serialization.XmlElementAttribute("TaxInfo")]
    public TaxInfo[] TaxInfo;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Key;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TotalPrice;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BasePrice;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ApproximateTotalPrice;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ApproximateBasePrice;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string EquivalentBasePrice;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Taxes;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Fees;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Services;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ApproximateTaxes;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ApproximateFees;

    public AuditData() {
    }
}
