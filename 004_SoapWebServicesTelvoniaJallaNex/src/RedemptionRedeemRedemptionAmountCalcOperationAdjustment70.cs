namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRS")]
    public partial class RedemptionRedeemRedemptionAmountCalcOperationAdjustment70
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Input { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Result { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Percentage { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentageSpecified { get; set; }

        [System.Xml.Serialization.XmlTextAttribute(DataType = "integer")]
        public string Value { get; set; }
    }
}
