using System.Xml.Serialization;

namespace webservices.travelport;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="typeSearchLocation", Namespace="http://www.travelport.com/schema/common_v53_0")]
[System.Xml.Serialization.XmlRootAttribute("typeSearchLocation", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=true)]
public class typeSearchLocation1 {
    [System.Xml.Serialization.XmlElementAttribute("Airport", typeof(Airport1))]
    [System.Xml.Serialization.XmlElementAttribute("City", typeof(City1))]
    [System.Xml.Serialization.XmlElementAttribute("CityOrAirport", typeof(CityOrAirport1))]
    [System.Xml.Serialization.XmlElementAttribute("CoordinateLocation", typeof(CoordinateLocation1))]
    [System.Xml.Serialization.XmlElementAttribute("RailLocation", typeof(RailLocation1))]
    public Location1 Item;
    
    public Distance1 Distance;
}
