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
[XmlType(TypeName = "PaymentCardCriteriaType", Namespace = "http://eltatra.com/flx/BoardingPassRQ")]
[XmlRoot("PaymentCardCriteriaType", Namespace = "http://eltatra.com/flx/BoardingPassRQ", IsNullable = true)]
public class PaymentCardCriteriaType2
{
    [XmlElement(DataType = "token")]
    public string CardBrandCode;

    [XmlElement(DataType = "token")]
    public string CardIssuingCountryCode;

    [XmlElement(DataType = "token")]
    public string CardProductTypeCode;

    [XmlElement(DataType = "integer")]
    public string IssuerIdentificationNumber;

    public SecurePaymentAuthenticationVersionType2 SecurePaymentAuthenticationVersion;
}
