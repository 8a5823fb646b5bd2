namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRS")]
    public partial class RedemptionRedeemSliderPosition70
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal RedeemUnits { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RedeemUnitsSpecified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Cash { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CashSpecified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal LeftoverCash { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeftoverCashSpecified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal FiledCash { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FiledCashSpecified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal FiledLeftoverCash { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FiledLeftoverCashSpecified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ConversionRate { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConversionRateSpecified { get; set; }

        [System.Xml.Serialization.XmlTextAttribute(DataType = "integer")]
        public string Value { get; set; }
    }
}
