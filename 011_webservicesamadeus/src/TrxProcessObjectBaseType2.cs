using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlInclude(typeof(TaxExemptionNoticeType2))]
[XmlInclude(typeof(ServiceFilterNoticeType2))]
[XmlInclude(typeof(PricingParametersNoticeType2))]
[XmlInclude(typeof(PriceVarianceRuleNoticeType2))]
[XmlInclude(typeof(PaymentRulesNoticeType2))]
[XmlInclude(typeof(LocalizationNoticeType3))]
[XmlInclude(typeof(SecurePaymentAlertType3))]
[XmlInclude(typeof(PIN_AuthTravelerType2))]
[XmlType(TypeName = "TrxProcessObjectBaseType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
[XmlRoot("TrxProcessObjectBaseType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
public class TrxProcessObjectBaseType2
{
    [XmlAttribute(DataType = "token")]
    public string refs;

    [XmlAttribute(DataType = "token")]
    public string trxItemKey;

    [XmlAttribute]
    public bool AuthResponseInd;

    [XmlIgnore]
    public bool AuthResponseIndSpecified;

    [XmlAttribute]
    public bool MaximumTryInd;

    [XmlIgnore]
    public bool MaximumTryIndSpecified;

    [XmlAttribute]
    public bool NotProcessedInd;

    [XmlIgnore]
    public bool NotProcessedIndSpecified;

    [XmlAttribute]
    public bool RetryInd;

    [XmlIgnore]
    public bool RetryIndSpecified;

    [XmlAttribute]
    public bool AuthRequestInd;

    [XmlIgnore]
    public bool AuthRequestIndSpecified;
}
