using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace webservices.amadeus;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "OriginAndDestinationDetailsTypeI_79034S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
[XmlRoot("OriginAndDestinationDetailsTypeI_79034S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
public class OriginAndDestinationDetailsTypeI_79034S1
{
    public string origin;
    public string destination;
}
