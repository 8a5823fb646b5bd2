using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    /// <remarks />
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "TrxProcessObjectBaseType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [XmlRoot("TrxProcessObjectBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    [XmlInclude(typeof(TaxExemptionNoticeType13))]
    [XmlInclude(typeof(ServiceFilterNoticeType13))]
    [XmlInclude(typeof(PricingParametersNoticeType13))]
    [XmlInclude(typeof(PriceVarianceRuleNoticeType13))]
    [XmlInclude(typeof(PaymentRulesNoticeType13))]
    [XmlInclude(typeof(LocalizationNoticeType23))]
    [XmlInclude(typeof(SecurePaymentAlertType23))]
    [XmlInclude(typeof(PIN_AuthTravelerType13))]
    public class TrxProcessObjectBaseType13
    {
        /// <remarks />
        [XmlAttribute(DataType="token")]
        public string refs;

        /// <remarks />
        [XmlAttribute(DataType="token")]
        public string trxItemKey;

        /// <remarks />
        [XmlAttribute]
        public bool AuthResponseInd;

        /// <remarks />
        [XmlIgnore]
        public bool AuthResponseIndSpecified;

        /// <remarks />
        [XmlAttribute]
        public bool MaximumTryInd;

        /// <remarks />
        [XmlIgnore]
        public bool MaximumTryIndSpecified;

        /// <remarks />
        [XmlAttribute]
        public bool NotProcessedInd;

        /// <remarks />
        [XmlIgnore]
        public bool NotProcessedIndSpecified;

        /// <remarks />
        [XmlAttribute]
        public bool RetryInd;

        /// <remarks />
        [XmlIgnore]
        public bool RetryIndSpecified;

        /// <remarks />
        [XmlAttribute]
        public bool AuthRequestInd;

        /// <remarks />
        [XmlIgnore]
        public bool AuthRequestIndSpecified;
    }
}
