using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[Serializable]
[XmlType(TypeName = "CodedAttributeType_213992S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("CodedAttributeType_213992S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class CodedAttributeType_213992S3
{
    [XmlElement("attributeDetails")]
    public CodedAttributeInformationType_285636C3[] attributeDetails;
}
