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
[XmlType(TypeName = "ReferencingDetailsType_272902C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
[XmlRoot("ReferencingDetailsType_272902C", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
public class ReferencingDetailsType_272902C1
{
    public string type;
    public string value;
}
