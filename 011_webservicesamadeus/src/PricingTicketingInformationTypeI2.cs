using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace webservices.amadeus;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "PricingTicketingInformationTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
[XmlRoot("PricingTicketingInformationTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
public class PricingTicketingInformationTypeI2
{
    public string indicators;
}
