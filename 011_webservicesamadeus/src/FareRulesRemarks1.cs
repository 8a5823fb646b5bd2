namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
[System.Xml.Serialization.XmlRoot("FareRulesRemarks", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
public class FareRulesRemarks1
{
    [System.Xml.Serialization.XmlElement("FareRulesRemark")]
    public FareRulesRemarksFareRulesRemark1[] FareRulesRemark;
}
