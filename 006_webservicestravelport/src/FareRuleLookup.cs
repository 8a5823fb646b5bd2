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
public class FareRuleLookup {
    
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
    public AccountCode1 AccountCode;
    
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
    public PointOfSale1 PointOfSale;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Origin;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Destination;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Carrier;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FareBasis;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProviderCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime DepartureDate;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DepartureDateSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime TicketingDate;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TicketingDateSpecified;

    public FareRuleLookup() {
    }
}
