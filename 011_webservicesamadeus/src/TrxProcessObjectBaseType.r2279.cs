namespace webservices.amadeus
{
    using System;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "TrxProcessObjectBaseType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlInclude(typeof(TaxExemptionNoticeType4))]
    [XmlInclude(typeof(ServiceFilterNoticeType4))]
    [XmlInclude(typeof(PricingParametersNoticeType4))]
    [XmlInclude(typeof(PriceVarianceRuleNoticeType4))]
    [XmlInclude(typeof(PaymentRulesNoticeType4))]
    [XmlInclude(typeof(LocalizationNoticeType5))]
    [XmlInclude(typeof(SecurePaymentAlertType5))]
    [XmlInclude(typeof(PIN_AuthTravelerType4))]
    public class TrxProcessObjectBaseType4
    {
        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string refs { get; set; }

        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string trxItemKey { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public bool AuthResponseInd { get; set; }

        /// <remarks/>
        [XmlIgnore]
        public bool AuthResponseIndSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public bool MaximumTryInd { get; set; }

        /// <remarks/>
        [XmlIgnore]
        public bool MaximumTryIndSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public bool NotProcessedInd { get; set; }

        /// <remarks/>
        [XmlIgnore]
        public bool NotProcessedIndSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public bool RetryInd { get; set; }

        /// <remarks/>
        [XmlIgnore]
        public bool RetryIndSpecified { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public bool AuthRequestInd { get; set; }

        /// <remarks/>
        [XmlIgnore]
        public bool AuthRequestIndSpecified { get; set; }
    }
}
