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
[XmlType(TypeName = "PaymentCardType", Namespace = "http://eltatra.com/flx/BoardingPassRQ")]
[XmlRoot("PaymentCardType", Namespace = "http://eltatra.com/flx/BoardingPassRQ", IsNullable = true)]
public class PaymentCardType2
{
    [XmlElement(DataType = "token")]
    public string CardHolderName;

    public string CardNumber;

    public string ExpirationDate;

    public SecurePaymentAuthenticationInstructionsVersion1Type2 SecurePaymentAuthenticationInstructionsVersion1;

    public SecurePaymentAuthenticationInstructionsVersion2Type2 SecurePaymentAuthenticationInstructionsVersion2;

    public SecureProgramType2 SecureProgram;

    public bool VerificationInd;

    [XmlIgnore]
    public bool VerificationIndSpecified;
}
