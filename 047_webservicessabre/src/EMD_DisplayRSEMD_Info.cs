namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public partial class EMD_DisplayRSEMD_Info
{
    public EMD_DisplayRSEMD_InfoCustomerInfo CustomerInfo;

    public EMD_DisplayRSEMD_InfoSource Source;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CustomerIdentifier;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DocumentNumber;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string InvoiceNumber;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string IssueDate;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ItineraryRef;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;
}
