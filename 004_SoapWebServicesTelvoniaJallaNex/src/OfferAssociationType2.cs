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
[XmlType(TypeName = "OfferAssociationType", Namespace = "http://eltatra.com/flx/BoardingPassRQ")]
[XmlRoot("OfferAssociationType", Namespace = "http://eltatra.com/flx/BoardingPassRQ", IsNullable = true)]
public class OfferAssociationType2
{
    [XmlElement("OfferItemRefID", DataType = "token")]
    public string[] OfferItemRefID;

    [XmlElement(DataType = "token")]
    public string OfferRefID;
}
