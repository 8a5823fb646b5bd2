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
public class InfoGroupFeeGroupFeeTaxes12
{
    [XmlElement("Tax")]
    public InfoGroupFeeGroupFeeTaxesTax12[] Tax;

    [XmlAttribute(DataType = "integer")]
    public string Amount;
}
