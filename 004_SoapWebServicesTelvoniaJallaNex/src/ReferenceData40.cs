/*
 * Root element ReferenceData, which wraps a single airport record; a null Airport leaves
 * ReferenceData with no child.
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
    XmlRoot("ReferenceData", Namespace = "http://eltatra.com/flx/FSNCreateRQ", IsNullable = false)]
public class ReferenceData40
{
    public ReferenceDataAirport40 Airport;
}
