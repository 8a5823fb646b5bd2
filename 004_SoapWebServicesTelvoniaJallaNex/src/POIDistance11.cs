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
[XmlRoot("POIDistance", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ", IsNullable=false)]
public class POIDistance11
{
    [XmlAttribute]
    public POIDistancePOIType11 POIType;

    [XmlAttribute]
    public string POIName;

    [XmlText]
    public decimal Value;
}
