using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[Serializable]
[XmlType(TypeName = "RequestForCarLocation", Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
[XmlRoot("RequestForCarLocation", Namespace = "http://eltatra.com/flx/AirAvailabilityRS", IsNullable = true)]
public class RequestForCarLocation1
{
    public string CityCode;

    public string Category;

    public string Number;
}
