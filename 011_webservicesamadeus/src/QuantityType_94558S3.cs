using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[Serializable]
[XmlType(TypeName = "QuantityType_94558S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("QuantityType_94558S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class QuantityType_94558S3
{
    [XmlElement("quantityDetails")]
    public QuantityDetailsTypeI_142179C3[] quantityDetails;
}
