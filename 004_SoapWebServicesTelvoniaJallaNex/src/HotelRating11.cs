using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ")]
[XmlRoot("HotelRating", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ", IsNullable=false)]
public class HotelRating11
{
    [XmlAttribute]
    public HotelRatingRatingSystem11 RatingSystem;

    [XmlIgnore]
    public bool RatingSystemSpecified;

    [XmlText]
    public string Value;
}
