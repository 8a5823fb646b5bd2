using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.travelport;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
public class HostReservation {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Carrier;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CarrierLocatorCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProviderCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProviderLocatorCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string UniversalLocatorCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool ETicket;

    public HostReservation() {
        this.ETicket = false;
    }
}
