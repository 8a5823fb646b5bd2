namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageDeterminingCarrierType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageDeterminingCarrierType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class BaggageDeterminingCarrierType6 {
        
        private AirlineID6 airlineIDField;
        
        private string nameField;
        
        private string bagRuleField;
        
        private string bDC_AnalysisResultField;
        
        private BaggageDeterminingCarrierTypeBDC_Reason6 bDC_ReasonField;
        
        private bool bDC_ReasonFieldSpecified;
        
        public AirlineID6 AirlineID {
            get {
                return this.airlineIDField;
            }
            set {
                this.airlineIDField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string BagRule {
            get {
                return this.bagRuleField;
            }
            set {
                this.bagRuleField = value;
            }
        }
        
        public string BDC_AnalysisResult {
            get {
                return this.bDC_AnalysisResultField;
            }
            set {
                this.bDC_AnalysisResultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BaggageDeterminingCarrierTypeBDC_Reason6 BDC_Reason {
            get {
                return this.bDC_ReasonField;
            }
            set {
                this.bDC_ReasonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BDC_ReasonSpecified {
            get {
                return this.bDC_ReasonFieldSpecified;
            }
            set {
                this.bDC_ReasonFieldSpecified = value;
            }
        }
    }
}
