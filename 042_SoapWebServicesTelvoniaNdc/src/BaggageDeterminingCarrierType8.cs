namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageDeterminingCarrierType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageDeterminingCarrierType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class BaggageDeterminingCarrierType8 {
        
        private AirlineID8 airlineIDField;
        
        private string nameField;
        
        private string bagRuleField;
        
        private string bDC_AnalysisResultField;
        
        private BaggageDeterminingCarrierTypeBDC_Reason8 bDC_ReasonField;
        
        private bool bDC_ReasonFieldSpecified;
        
        /// <remarks/>
        public AirlineID8 AirlineID {
            get {
                return this.airlineIDField;
            }
            set {
                this.airlineIDField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string BagRule {
            get {
                return this.bagRuleField;
            }
            set {
                this.bagRuleField = value;
            }
        }
        
        /// <remarks/>
        public string BDC_AnalysisResult {
            get {
                return this.bDC_AnalysisResultField;
            }
            set {
                this.bDC_AnalysisResultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BaggageDeterminingCarrierTypeBDC_Reason8 BDC_Reason {
            get {
                return this.bDC_ReasonField;
            }
            set {
                this.bDC_ReasonField = value;
            }
        }
        
        /// <remarks/>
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
