using System.ComponentModel;
using System.Xml.Serialization;

namespace webservices.travelport;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
[System.Xml.Serialization.XmlRootAttribute("Distance", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
public class Distance1 {
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(webservices.travelport.DistanceUnits1.MI)]
    public DistanceUnits1 Units;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Value;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Direction;
    
    public Distance1() {
        this.Units = DistanceUnits1.MI;
    }
}
