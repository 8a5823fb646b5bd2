using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[Serializable]
[XmlType(TypeName = "ReferenceInformationTypeI_25132S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("ReferenceInformationTypeI_25132S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class ReferenceInformationTypeI_25132S3
{
    [XmlElement("referenceDetails")]
    public ReferencingDetailsTypeI_45901C3[] referenceDetails;
}
