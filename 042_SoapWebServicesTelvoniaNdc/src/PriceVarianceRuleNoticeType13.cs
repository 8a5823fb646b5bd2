namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceVarianceRuleNoticeType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PriceVarianceRuleNoticeType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class PriceVarianceRuleNoticeType13 : TrxProcessObjectBaseType13 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("Query", typeof(PriceVarianceRuleNoticeTypeQuery13))]
        [System.Xml.Serialization.XmlElementAttribute("Results", typeof(PriceVarianceRuleNoticeTypeResults13))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public class PriceVarianceRuleNoticeTypeQuery13 {
        
        private PriceVarianceRuleNoticeTypeQueryPriceVarianceRule13[] priceVarianceRuleField;
        
        private bool varianceRuleIndField;

        private bool varianceRuleIndFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("PriceVarianceRule")]
        public PriceVarianceRuleNoticeTypeQueryPriceVarianceRule13[] PriceVarianceRule {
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
