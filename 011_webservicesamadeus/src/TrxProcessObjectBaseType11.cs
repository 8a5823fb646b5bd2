namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocalizationNoticeType21))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentRulesNoticeType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceVarianceRuleNoticeType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PricingParametersNoticeType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecurePaymentAlertType21))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceFilterNoticeType11))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class TrxProcessObjectBaseType11
    {
    }
}
