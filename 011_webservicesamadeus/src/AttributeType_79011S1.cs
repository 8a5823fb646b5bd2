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
[XmlType(TypeName = "AttributeType_79011S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
[XmlRoot("AttributeType_79011S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
public class AttributeType_79011S1
{
    public string criteriaSetType;
    public AttributeInformationTypeU12 criteriaDetails;
}
