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
[XmlType(TypeName = "PaymentCard3Type", Namespace = "http://eltatra.com/flx/BoardingPassRQ")]
[XmlRoot("PaymentCard3Type", Namespace = "http://eltatra.com/flx/BoardingPassRQ", IsNullable = true)]
public class PaymentCard3Type2
{
    [XmlElement(DataType = "integer")]
    public string IssuerIdentificationNumber;

    public string Last4DigitsText;

    public SecurePaymentVersion2Type2 SecurePaymentVersion2;

    public SecureProgramType2 SecureProgram;

    public bool SellerOwnCardInd;

    [XmlIgnore]
    public bool SellerOwnCardIndSpecified;

    public string CardBrandText;
}
