using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace webservices.amadeus;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "AttributeType_195221S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
[XmlRoot("AttributeType_195221S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
public class AttributeType_195221S1
{
    [XmlElement("criteriaDetails")]
    public AttributeInformationTypeU_142127C1[] criteriaDetails;

    [XmlElement("Dummy.NET")]
    public object DummyNET;
}
