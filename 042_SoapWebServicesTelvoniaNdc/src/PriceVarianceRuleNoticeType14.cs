namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceVarianceRuleNoticeType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("PriceVarianceRuleNoticeType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public partial class PriceVarianceRuleNoticeType14 : TrxProcessObjectBaseType14 {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Query", typeof(PriceVarianceRuleNoticeTypeQuery14))]
        [System.Xml.Serialization.XmlElementAttribute("Results", typeof(PriceVarianceRuleNoticeTypeResults14))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
