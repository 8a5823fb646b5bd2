using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[Serializable]
[XmlType(TypeName = "ReferenceInfoType_195220S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("ReferenceInfoType_195220S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class ReferenceInfoType_195220S3
{
    [XmlElement("referenceDetails")]
    public ReferencingDetailsType_272902C3[] referenceDetails;
}
