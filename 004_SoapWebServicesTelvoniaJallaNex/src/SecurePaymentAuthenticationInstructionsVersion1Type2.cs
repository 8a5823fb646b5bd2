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
[XmlType(TypeName = "SecurePaymentAuthenticationInstructionsVersion1Type", Namespace = "http://eltatra.com/flx/BoardingPassRQ")]
[XmlRoot("SecurePaymentAuthenticationInstructionsVersion1Type", Namespace = "http://eltatra.com/flx/BoardingPassRQ", IsNullable = true)]
public class SecurePaymentAuthenticationInstructionsVersion1Type2
{
    [XmlElement(DataType = "token")]
    public string AuthenticationTrxID;

    public string MerchantDataText;

    public string PayerAuthenticationRequestText;

    [XmlElement(DataType = "anyURI")]
    public string RedirectionURI;

    [XmlElement(DataType = "anyURI")]
    public string TerminationURI;
}
