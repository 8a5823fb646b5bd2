using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = NamespaceConstants.OrderReshopRS)]
    [XmlRoot("Arrival", Namespace = NamespaceConstants.OrderReshopRS, IsNullable = false)]
    public class Arrival15 : FlightArrivalType14
    {
    }
}
