using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(TypeName="FeesType", Namespace="http://services.sabre.com/STL/v01")]
[XmlRoot("FeesType", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
public class FeesType1 
{   
    [XmlElement("Grouped", typeof(FeesGrouped))]
    [XmlElement("Linked", typeof(FeesLinked))]
    public object Item;
}
