using System.ComponentModel;
using System.Xml.Serialization;

namespace webservices.travelport;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
[System.Xml.Serialization.XmlRootAttribute("CityOrAirport", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
public class CityOrAirport1 : Location1 {
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Code;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool PreferCity;
    
    public CityOrAirport1() {
        this.PreferCity = false;
    }
}
