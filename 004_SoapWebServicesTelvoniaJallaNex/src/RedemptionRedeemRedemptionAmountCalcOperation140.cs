namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRS")]
    public partial class RedemptionRedeemRedemptionAmountCalcOperation140
    {
        public RedemptionRedeemRedemptionAmountCalcOperationAdjustment70 Adjustment { get; set; }

        public string Designator { get; set; }

        public string Reason { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable = false)]
        public string[] DescriptionDetails { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SequenceNumber { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentNumber { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type { get; set; }
    }
}
