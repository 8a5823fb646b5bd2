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
[XmlType(TypeName = "PaymentCard2Type", Namespace = "http://eltatra.com/flx/BoardingPassRQ")]
[XmlRoot("PaymentCard2Type", Namespace = "http://eltatra.com/flx/BoardingPassRQ", IsNullable = true)]
public class PaymentCard2Type2
{
    [XmlElement(DataType = "token")]
    public string CardBrandCode;

    [XmlElement(DataType = "token")]
    public string CardIssuingCountryCode;

    [XmlElement(DataType = "token")]
    public string CardProductTypeCode;

    public string CardTypeText;

    [XmlElement("SecurePaymentAuthenticationVersion")]
    public SecurePaymentAuthenticationVersionType2[] SecurePaymentAuthenticationVersion;

    public bool VerificationInd;

    [XmlIgnore]
    public bool VerificationIndSpecified;
}
