using System.Xml.Serialization;

namespace webservices.travelport;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
[System.Xml.Serialization.XmlRootAttribute("Carrier", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
public class Carrier1 {
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Code;
}
