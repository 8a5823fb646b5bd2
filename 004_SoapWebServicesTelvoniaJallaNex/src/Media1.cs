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
[XmlType(TypeName = "Media", Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
[XmlRoot("Media", Namespace = "http://eltatra.com/flx/AirAvailabilityRS", IsNullable = true)]
public class Media1 : MediaType1
{
    [XmlElement("Preview")]
    public MediaType1[] Preview;

    public string Description;
}
