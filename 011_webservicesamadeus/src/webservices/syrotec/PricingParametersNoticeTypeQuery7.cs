namespace webservices.syrotec
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    public partial class PricingParametersNoticeTypeQuery7
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AutoExchangeReqInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoExchangeReqIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludeAwardReqInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeAwardReqIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AwardOnlyReqInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardOnlyReqIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SimpleReqInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SimpleReqIndSpecified;
    }
}
