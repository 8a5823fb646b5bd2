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
public class MarketingDataMediaContentImage24
{
    public MarketingDataMediaContentImageHeight12 Height;

    public MarketingDataMediaContentImageWidth12 Width;

    public string ImageData;

    [XmlArrayItem("Text", IsNullable=false)]
    public string[] ImageText;

    [XmlAttribute]
    public string ImageID;

    [XmlAttribute]
    public string Caption;

    [XmlAttribute]
    public string Symbology;

    [XmlAttribute]
    public string Encoding;

    [XmlAttribute]
    public string Format;
}
