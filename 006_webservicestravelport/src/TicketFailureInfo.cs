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
public class TicketFailureInfo {
    
    [System.Xml.Serialization.XmlElementAttribute("AirPricingInfoRef")]
    public AirPricingInfoRef[] AirPricingInfoRef;
    
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
    public Name1 Name;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Code;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Message;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BookingTravelerRef;

    public TicketFailureInfo() {
    }
}
