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
[XmlInclude(typeof(Media1))]
[XmlType(TypeName = "MediaType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
[XmlRoot("MediaType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS", IsNullable = true)]
public class MediaType1
{
    public string Url;

    public MediaTypeWidth1 Width;

    public MediaTypeHeight1 Height;

    public MediaTypeType1 Type;
}
