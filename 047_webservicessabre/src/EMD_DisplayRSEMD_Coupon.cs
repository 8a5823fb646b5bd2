namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public partial class EMD_DisplayRSEMD_Coupon
{
    public EMD_DisplayRSEMD_CouponFlightSegment FlightSegment;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Number;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RFICode;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RFISCode;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string StatusCode;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string eTicketCoupon;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string eTicketNumber;
}
