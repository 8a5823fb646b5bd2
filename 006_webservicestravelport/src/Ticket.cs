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
public class Ticket {
    
    [System.Xml.Serialization.XmlElementAttribute("Coupon")]
    public Coupon[] Coupon;
    
    [System.Xml.Serialization.XmlElementAttribute("TicketEndorsement")]
    public TicketEndorsement[] TicketEndorsement;
    
    [System.Xml.Serialization.XmlElementAttribute("TourCode")]
    public TourCode[] TourCode;
    
    [System.Xml.Serialization.XmlElementAttribute("ExchangedTicketInfo")]
    public ExchangedTicketInfo[] ExchangedTicketInfo;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Key;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TicketNumber;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public typeTicketStatus TicketStatus;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TicketStatusSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public typeElementStatus1 ElStat;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ElStatSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool KeyOverride;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KeyOverrideSpecified;

    public Ticket() {
    }
}
