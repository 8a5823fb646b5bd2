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
[XmlType(TypeName = "SecurePaymentAuthenticationInstructionsVersion2Type", Namespace = "http://eltatra.com/flx/BoardingPassRQ")]
[XmlRoot("SecurePaymentAuthenticationInstructionsVersion2Type", Namespace = "http://eltatra.com/flx/BoardingPassRQ", IsNullable = true)]
public class SecurePaymentAuthenticationInstructionsVersion2Type2
{
    public decimal AcquirerBankIdentificationNumber;

    [XmlIgnore]
    public bool AcquirerBankIdentificationNumberSpecified;

    public bool ChallengeMandateInd;

    [XmlElement(DataType = "anyURI")]
    public string RequestorURI;
}
