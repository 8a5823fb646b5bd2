using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
[System.Xml.Serialization.XmlRootAttribute("AgencyType", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
public class AgencyType11
{
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public AgencyTypeQFees11 QFees;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool QFeesSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}
