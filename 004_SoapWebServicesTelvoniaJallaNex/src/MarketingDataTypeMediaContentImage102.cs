using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.Diagnostics;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.JallaNex
{

[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRClaimRQ")]
public partial class MarketingDataTypeMediaContentImage102
{
    public MarketingDataTypeMediaContentImageHeight51 Height;

    public MarketingDataTypeMediaContentImageWidth51 Width;

    public string ImageData;

    [XmlArrayItemAttribute("Text", IsNullable=false)]
    public string[] ImageText;

    [XmlAttributeAttribute()]
    public string ImageID;

    [XmlAttributeAttribute()]
    public string Caption;

    [XmlAttributeAttribute()]
    public string Symbology;

    [XmlAttributeAttribute()]
    public string Encoding;

    [XmlAttributeAttribute()]
    public string Format;
}
}
