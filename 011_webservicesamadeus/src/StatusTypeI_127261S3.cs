using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[Serializable]
[XmlType(TypeName = "StatusTypeI_127261S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("StatusTypeI_127261S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class StatusTypeI_127261S3
{
    [XmlElement("statusDetails")]
    public StatusDetailsTypeI_185722C3[] statusDetails;
}
