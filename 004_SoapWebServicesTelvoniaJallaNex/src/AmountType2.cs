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
[XmlType(TypeName = "AmountType", Namespace = "http://eltatra.com/flx/BoardingPassRQ")]
[XmlRoot("AmountType", Namespace = "http://eltatra.com/flx/BoardingPassRQ", IsNullable = true)]
public class AmountType2
{
    [XmlAttribute(DataType = "token")]
    public string CurCode;

    [XmlText]
    public decimal Value;
}
