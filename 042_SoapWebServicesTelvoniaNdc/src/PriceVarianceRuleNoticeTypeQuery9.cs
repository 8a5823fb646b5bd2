namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class PriceVarianceRuleNoticeTypeQuery9 {
        
        private PriceVarianceRuleNoticeTypeQueryPriceVarianceRule9[] priceVarianceRuleField;
        
        private bool varianceRuleIndField;
        
        private bool varianceRuleIndFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("PriceVarianceRule")]
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRule9[] PriceVarianceRule {
            get {
                return this.priceVarianceRuleField;
            }
            set {
                this.priceVarianceRuleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool VarianceRuleInd {
            get {
                return this.varianceRuleIndField;
            }
            set {
                this.varianceRuleIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VarianceRuleIndSpecified {
            get {
                return this.varianceRuleIndFieldSpecified;
            }
            set {
                this.varianceRuleIndFieldSpecified = value;
            }
        }
    }
}
