namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRS")]
    [System.Xml.Serialization.XmlRootAttribute("Redemption", Namespace = "http://eltatra.com/flx/ProfileReplaceRS", IsNullable = false)]
    public partial class Redemption72
    {
        [System.Xml.Serialization.XmlElementAttribute("Redeem")]
        public RedemptionRedeem70[] Redeem { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RedemptionRequired70 Required { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequiredSpecified { get; set; }
    }
}
