namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class PriceVarianceRuleNoticeTypeResults9 {
        
        private PriceVarianceRuleNoticeTypeResultsPriceVariance9[] priceVarianceField;
        
        private bool varianceAppliedIndField;
        
        private bool varianceAppliedIndFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("PriceVariance")]
        public PriceVarianceRuleNoticeTypeResultsPriceVariance9[] PriceVariance {
            get {
                return this.priceVarianceField;
            }
            set {
                this.priceVarianceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool VarianceAppliedInd {
            get {
                return this.varianceAppliedIndField;
            }
            set {
                this.varianceAppliedIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VarianceAppliedIndSpecified {
            get {
                return this.varianceAppliedIndFieldSpecified;
            }
            set {
                this.varianceAppliedIndFieldSpecified = value;
            }
        }
    }
}
