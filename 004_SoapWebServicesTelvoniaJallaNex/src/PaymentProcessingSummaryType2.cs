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
[XmlType(TypeName = "PaymentProcessingSummaryType", Namespace = "http://eltatra.com/flx/BoardingPassRQ")]
[XmlRoot("PaymentProcessingSummaryType", Namespace = "http://eltatra.com/flx/BoardingPassRQ", IsNullable = true)]
public class PaymentProcessingSummaryType2
{
    public AmountType2 Amount;

    public MerchantAccountType2 MerchantAccount;

    public OrderAssociationType2 OrderAssociation;

    [XmlElement(DataType = "token")]
    public string PaymentID;

    public PaymentMethodType3 PaymentMethod;

    [XmlElement(DataType = "token")]
    public string PaymentRefID;

    public PaymentStatusCodeType2 PaymentStatusCode;

    [XmlIgnore]
    public bool PaymentStatusCodeSpecified;

    [XmlElement(DataType = "token")]
    public string TypeCode;

    public bool VerificationInd;

    [XmlIgnore]
    public bool VerificationIndSpecified;
}
