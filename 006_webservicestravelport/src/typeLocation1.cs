using System.Xml.Serialization;

namespace webservices.travelport;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="typeLocation", Namespace="http://www.travelport.com/schema/common_v53_0")]
[System.Xml.Serialization.XmlRootAttribute("typeLocation", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=true)]
public class typeLocation1 {
    [System.Xml.Serialization.XmlElementAttribute("Airport", typeof(Airport1))]
    [System.Xml.Serialization.XmlElementAttribute("City", typeof(City1))]
    [System.Xml.Serialization.XmlElementAttribute("CityOrAirport", typeof(CityOrAirport1))]
    public Location1 Item;
}
