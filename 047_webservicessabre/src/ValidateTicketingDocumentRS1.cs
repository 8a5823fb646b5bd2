using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace webservices.sabre;

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[XmlRoot("ValidateTicketingDocumentRS", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = false)]
public class ValidateTicketingDocumentRS1 : ValidateTicketingDocumentRS
{}
