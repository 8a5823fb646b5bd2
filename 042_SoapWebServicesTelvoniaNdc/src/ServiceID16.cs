using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
[XmlRoot("ServiceID", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = false)]
public class ServiceID16 : ServiceID_Type16
{
}
