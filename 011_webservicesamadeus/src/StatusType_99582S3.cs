using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[Serializable]
[XmlType(TypeName = "StatusType_99582S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("StatusType_99582S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class StatusType_99582S3
{
    [XmlElement("statusInformation")]
    public StatusDetailsType_148479C3[] statusInformation;
}
