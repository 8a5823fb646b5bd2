namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRS")]
    public partial class RedemptionRedeemRedemptionAmountCalcSegmentIDRef70
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ClassOfService { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RedemptionRedeemRedemptionAmountCalcSegmentIDRefCabin70 Cabin { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CabinSpecified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlightOperator { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareBasisCode { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketDesignator { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BrandCode { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
