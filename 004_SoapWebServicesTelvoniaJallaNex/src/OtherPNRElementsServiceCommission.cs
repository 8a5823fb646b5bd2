namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRCreateRQ")]
    public partial class OtherPNRElementsServiceCommission
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public OtherPNRElementsServiceCommissionType Type;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string CommissionSource;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string RuleCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Reason;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
