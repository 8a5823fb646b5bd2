using System.Xml.Serialization;

namespace webservices.travelport;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
public class SearchAirLeg {
    [System.Xml.Serialization.XmlElementAttribute("SearchOrigin")]
    public typeSearchLocation1[] SearchOrigin;
    
    [System.Xml.Serialization.XmlElementAttribute("SearchDestination")]
    public typeSearchLocation1[] SearchDestination;
    
    [System.Xml.Serialization.XmlElementAttribute("SearchArvTime", typeof(typeTimeSpec1))]
    [System.Xml.Serialization.XmlElementAttribute("SearchDepTime", typeof(typeFlexibleTimeSpec1))]
    public typeTimeSpec1[] Items;
    
    public AirLegModifiers AirLegModifiers;
}
