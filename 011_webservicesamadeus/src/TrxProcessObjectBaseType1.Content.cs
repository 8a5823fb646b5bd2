using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace webservices.amadeus
{
    [XmlIncludeAttribute(typeof(TaxExemptionNoticeType1))]
    [XmlIncludeAttribute(typeof(ServiceFilterNoticeType1))]
    [XmlIncludeAttribute(typeof(PricingParametersNoticeType1))]
    [XmlIncludeAttribute(typeof(PriceVarianceRuleNoticeType1))]
    [XmlIncludeAttribute(typeof(PaymentRulesNoticeType1))]
    [XmlIncludeAttribute(typeof(LocalizationNoticeType2))]
    [XmlIncludeAttribute(typeof(SecurePaymentAlertType2))]
    [XmlIncludeAttribute(typeof(PIN_AuthTravelerType1))]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "TrxProcessObjectBaseType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class TrxProcessObjectBaseType1
    {
        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
        [XmlAttributeAttribute(DataType = "token")]
        public string trxItemKey;
        [XmlAttributeAttribute()]
        public bool AuthResponseInd;
        [XmlIgnoreAttribute()]
        public bool AuthResponseIndSpecified;
        [XmlAttributeAttribute()]
        public bool MaximumTryInd;
        [XmlIgnoreAttribute()]
        public bool MaximumTryIndSpecified;
        [XmlAttributeAttribute()]
        public bool NotProcessedInd;
        [XmlIgnoreAttribute()]
        public bool NotProcessedIndSpecified;
        [XmlAttributeAttribute()]
        public bool RetryInd;
        [XmlIgnoreAttribute()]
        public bool RetryIndSpecified;
        [XmlAttributeAttribute()]
        public bool AuthRequestInd;
        [XmlIgnoreAttribute()]
        public bool AuthRequestIndSpecified;
    }
}
