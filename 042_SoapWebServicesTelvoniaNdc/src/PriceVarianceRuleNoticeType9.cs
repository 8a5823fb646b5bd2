namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceVarianceRuleNoticeType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("PriceVarianceRuleNoticeType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public class PriceVarianceRuleNoticeType9 : TrxProcessObjectBaseType9 {
        
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("Query", typeof(PriceVarianceRuleNoticeTypeQuery9))]
        [System.Xml.Serialization.XmlElementAttribute("Results", typeof(PriceVarianceRuleNoticeTypeResults9))]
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
