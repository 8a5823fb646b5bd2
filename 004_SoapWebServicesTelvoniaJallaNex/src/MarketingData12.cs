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
[XmlRoot("MarketingData", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ", IsNullable=false)]
public class MarketingData12
{
    public MarketingDataMediaContent36 MediaContent;

    [XmlArrayItem("Text", typeof(string), IsNullable=false)]
    public string[] Message;

    [XmlAttribute]
    public string Source;
}
