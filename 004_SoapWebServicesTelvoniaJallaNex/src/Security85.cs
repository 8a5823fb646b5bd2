using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
[System.Xml.Serialization.XmlRootAttribute("Security", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Security85
{

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
    public string IATA;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
    public string HomeIATA;

    /// <remarks/>
    public string PseudoCityCode;

    /// <remarks/>
    public string HomeAgencyCode;

    /// <remarks/>
    public string LNIATA;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
    public string ERSP;

    /// <remarks/>
    public string Department;

    /// <remarks/>
    public string DepartmentCode;
}
