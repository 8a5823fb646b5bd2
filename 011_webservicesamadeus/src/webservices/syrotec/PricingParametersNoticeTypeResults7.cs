namespace webservices.syrotec
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    public partial class PricingParametersNoticeTypeResults7
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AutoExchangeInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoExchangeIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AwardIncludedInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardIncludedIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AwardOnlyInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardOnlyIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SimpleInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SimpleIndSpecified;
    }
}
