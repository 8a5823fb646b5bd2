namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRS")]
    public partial class RedemptionRedeemOffer140
    {
        public string OfferCodeID { get; set; }
        public object Description { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("Units", IsNullable = false)]
        public RedemptionRedeemOfferUnits70[] UnitControl { get; set; }
    }
}
