namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://webservices.sabre.com/sabreXML/2011/10", IsNullable = false)]
public partial class eTicketCouponRS
{
    [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://services.sabre.com/STL/v01")]
    public ApplicationResults1 ApplicationResults;

    public eTicketCouponRSTicketingInfos TicketingInfos;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Version;
}
