using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "TicketNumberTypeI", Namespace = "http://xml.amadeus.com/TMRERQ_13_1_1A")]
[XmlRoot("TicketNumberTypeI", Namespace = "http://xml.amadeus.com/TMRERQ_13_1_1A", IsNullable = true)]
public class TicketNumberTypeI4
{
    public TicketNumberDetailsTypeI4 documentDetails;
}
