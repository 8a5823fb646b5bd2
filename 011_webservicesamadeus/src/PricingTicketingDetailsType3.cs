using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace webservices.amadeus;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "PricingTicketingDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
[XmlRoot("PricingTicketingDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
public class PricingTicketingDetailsType3
{
    public string idNumber;
}
