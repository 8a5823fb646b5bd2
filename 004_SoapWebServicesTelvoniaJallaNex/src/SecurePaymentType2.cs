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
[XmlType(TypeName = "SecurePaymentType", Namespace = "http://eltatra.com/flx/BoardingPassRQ")]
[XmlRoot("SecurePaymentType", Namespace = "http://eltatra.com/flx/BoardingPassRQ", IsNullable = true)]
public class SecurePaymentType2
{
    [XmlElement("PaymentMethodCriteria")]
    public PaymentMethodCriteriaType2[] PaymentMethodCriteria;

    [XmlElement("PaymentProcessingDetails")]
    public PaymentProcessingDetailsType2[] PaymentProcessingDetails;

    [XmlElement("PaymentProcessingSummary")]
    public PaymentProcessingSummaryType2[] PaymentProcessingSummary;

    [XmlElement("PaymentSupportedMethods")]
    public PaymentSupportedMethodsType2[] PaymentSupportedMethods;
}
