namespace webservices.sabre;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
public partial class FareRSHeaderInformationOriginDestinationOptionFlightSegmentOriginLocation {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string LocationCode;
}
