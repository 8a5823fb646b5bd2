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
[XmlType(TypeName = "MarketingDataType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
[XmlRoot("MarketingDataType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS", IsNullable = true)]
public class MarketingDataType1
{
    public MarketingDataTypeMediaContent3 MediaContent;

    [XmlArrayItem("Text", typeof(string), IsNullable = false)]
    public string[] Message;

    [XmlAttribute]
    public string Source;
}
