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
[XmlType(TypeName = "CountryType", Namespace = "http://eltatra.com/flx/BoardingPassRQ")]
[XmlRoot("CountryType", Namespace = "http://eltatra.com/flx/BoardingPassRQ", IsNullable = true)]
public class CountryType2
{
    [XmlElement(DataType = "token")]
    public string CountryCode;

    [XmlElement(DataType = "token")]
    public string CountryName;
}
