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
[XmlType(TypeName = "SegmentIDRef", Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
[XmlRoot("SegmentIDRef", Namespace = "http://eltatra.com/flx/AirAvailabilityRS", IsNullable = true)]
public class SegmentIDRef2
{
    [XmlAttribute]
    public string OFFPoint;

    [XmlAttribute]
    public string ONPoint;

    [XmlAttribute]
    public string RefType;
}
