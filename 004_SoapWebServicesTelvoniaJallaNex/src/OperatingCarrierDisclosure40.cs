/*
 * Names the operating carrier of a flight by airline code, airline name and flight number. It can
 * also serve as a document root named OperatingCarrierDisclosure, which is never written as nil.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[Serializable,
    GeneratedCode("wsdl4core", "1.0.0.0"),
    DebuggerStepThrough,
    DesignerCategory("code"),
    XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FSNCreateRQ"),
    XmlRoot("OperatingCarrierDisclosure", Namespace = "http://eltatra.com/flx/FSNCreateRQ", IsNullable = false)]
public class OperatingCarrierDisclosure40
{
    public string AirlineCode;

    public string AirlineName;

    public FlightNumber40 FlightNumber;
}
