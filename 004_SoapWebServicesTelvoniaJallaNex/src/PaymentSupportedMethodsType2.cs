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
[XmlType(TypeName = "PaymentSupportedMethodsType", Namespace = "http://eltatra.com/flx/BoardingPassRQ")]
[XmlRoot("PaymentSupportedMethodsType", Namespace = "http://eltatra.com/flx/BoardingPassRQ", IsNullable = true)]
public class PaymentSupportedMethodsType2
{
    public PaymentCard2Type2 PaymentCard;

    [XmlElement(DataType = "token")]
    public string PaymentCardMetadataRefKey;

    [XmlElement(DataType = "token")]
    public string PaymentCardRefKey;

    [XmlElement(DataType = "token")]
    public string TypeCode;
}
