using System;

namespace webservices.sabre;

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public class UnusedeTicketReportRSSalesReportTicketing {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TicketingDetails")]
    public UnusedeTicketReportRSSalesReportTicketingTicketingDetails[] TicketingDetails;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ConjunctiveCount;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string eTicketNumber;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string StatusCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string UsedCount;
}
