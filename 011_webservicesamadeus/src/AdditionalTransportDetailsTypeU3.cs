using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[Serializable]
[XmlType(TypeName = "AdditionalTransportDetailsTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("AdditionalTransportDetailsTypeU", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class AdditionalTransportDetailsTypeU3
{
    [XmlElement("terminalInformation")]
    public TerminalInformationTypeU3[] terminalInformation;
}
