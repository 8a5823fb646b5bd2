namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRS")]
    public partial class RedemptionRedeemCurrencyConversion70
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string From { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string To { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Rate { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateSpecified { get; set; }
    }
}
