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
[XmlType(TypeName = "OrderAssociationType", Namespace = "http://eltatra.com/flx/BoardingPassRQ")]
[XmlRoot("OrderAssociationType", Namespace = "http://eltatra.com/flx/BoardingPassRQ", IsNullable = true)]
public class OrderAssociationType2
{
    [XmlElement("OrderItemRefID", DataType = "token")]
    public string[] OrderItemRefID;

    [XmlElement(DataType = "token")]
    public string OrderRefID;
}
