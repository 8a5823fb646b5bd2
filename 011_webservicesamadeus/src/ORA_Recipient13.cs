using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

#pragma warning disable CS8618
namespace webservices.amadeus;

[Serializable()]
[DesignerCategory("code")]
[DebuggerStepThrough()]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[XmlRoot("ORA_Recipient", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = false)]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
public class ORA_Recipient13 : ORA_AirlineRecipientType13
{
}
