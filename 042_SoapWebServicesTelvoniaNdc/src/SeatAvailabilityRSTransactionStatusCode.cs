using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
public enum SeatAvailabilityRSTransactionStatusCode
{
    Start,
    End,
    Rollback,
    InSeries,
    Continuation,
    Subsequent
}
