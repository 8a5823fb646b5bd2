namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://webservices.sabre.com/sabreXML/2011/10", IsNullable = false)]
public partial class EMD_DisplayRS
{
    [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://services.sabre.com/STL/v01")]
    public ApplicationResults1 ApplicationResults;

    public EMD_DisplayRSAirItineraryPricingInfo AirItineraryPricingInfo;

    [System.Xml.Serialization.XmlArrayItem("MonetaryAmount", IsNullable=false)]
    public EMD_DisplayRSMonetaryAmount[] EMD_Amounts;

    [System.Xml.Serialization.XmlArrayItem("EMD_Coupon", IsNullable=false)]
    public EMD_DisplayRSEMD_Coupon[] EMD_Coupons;

    public EMD_DisplayRSEMD_Info EMD_Info;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Version;
}
