using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
[System.Xml.Serialization.XmlRootAttribute("GeoCoded", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
public class GeoCoded29 {
    
    public Longitude29 Longitude;

    public Latitude29 Latitude;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ulong Radius;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RadiusSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public GeoCodedDistanceUnit29 DistanceUnit;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DistanceUnitSpecified;
}
