using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[Serializable]
[XmlType(TypeName = "CodedAttributeType_79464S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("CodedAttributeType_79464S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class CodedAttributeType_79464S3
{
    [XmlElement("attributeDetails")]
    public CodedAttributeInformationType_122050C3[] attributeDetails;
}
