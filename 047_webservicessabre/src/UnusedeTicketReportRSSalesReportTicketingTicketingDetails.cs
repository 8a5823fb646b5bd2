using System;

namespace webservices.sabre;

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public class UnusedeTicketReportRSSalesReportTicketingTicketingDetails {
    /// <remarks/>
    public string CustomerIdentifier;

    /// <remarks/>
    public UnusedeTicketReportRSSalesReportTicketingTicketingDetailsPersonName PersonName;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TicketPurgeDate;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TransactionDate;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool UnableToVerify;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool UnableToVerifySpecified;
}
