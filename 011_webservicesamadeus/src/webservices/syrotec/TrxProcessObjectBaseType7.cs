namespace webservices.syrotec
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TrxProcessObjectBaseType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxExemptionNoticeType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceFilterNoticeType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PricingParametersNoticeType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceVarianceRuleNoticeType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentRulesNoticeType7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocalizationNoticeType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecurePaymentAlertType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PIN_AuthTravelerType7))]
    [System.Xml.Serialization.XmlRootAttribute("TrxProcessObjectBaseType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public partial class TrxProcessObjectBaseType7
    {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string trxItemKey;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AuthResponseInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuthResponseIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MaximumTryInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumTryIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NotProcessedInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotProcessedIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RetryInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetryIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AuthRequestInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuthRequestIndSpecified;
    }
}
