using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot("ClassOfService", Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class ClassOfService1 : FlightCOS_CoreType {
    }
}
