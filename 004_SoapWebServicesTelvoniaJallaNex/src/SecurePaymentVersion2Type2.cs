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
[XmlType(TypeName = "SecurePaymentVersion2Type", Namespace = "http://eltatra.com/flx/BoardingPassRQ")]
[XmlRoot("SecurePaymentVersion2Type", Namespace = "http://eltatra.com/flx/BoardingPassRQ", IsNullable = true)]
public class SecurePaymentVersion2Type2
{
    [XmlElement(DataType = "token")]
    public string AuthenticationMerchantName;

    public string AuthenticationTokenValue;

    public string AuthenticationValue;

    public CardNumberCollectionCodeType2 CardNumberCollectionCode;

    [XmlIgnore]
    public bool CardNumberCollectionCodeSpecified;

    [XmlElement(DataType = "token")]
    public string DirectoryServerTrxID;

    public string ElectronicCommerceInd;

    public PayerAuthenticationExemptionCodeType2 PayerAuthenticationExemptionCode;

    [XmlIgnore]
    public bool PayerAuthenticationExemptionCodeSpecified;

    public PayerAuthenticationFailureToCompleteCodeType2 PayerAuthenticationFailureToCompleteCode;

    [XmlIgnore]
    public bool PayerAuthenticationFailureToCompleteCodeSpecified;

    public PaymentTrxChannelCodeType2 PaymentTrxChannelCode;

    [XmlIgnore]
    public bool PaymentTrxChannelCodeSpecified;

    public string ProgramProtocolText;

    public string TrxStatusReasonText;

    [XmlElement("TrxStatusText")]
    public string[] TrxStatusText;
}
