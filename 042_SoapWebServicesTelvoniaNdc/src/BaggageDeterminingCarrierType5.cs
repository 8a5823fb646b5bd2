namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageDeterminingCarrierType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageDeterminingCarrierType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public partial class BaggageDeterminingCarrierType5 : IBaggageDeterminingCarrierType {
        
        private AirlineID5 airlineIDField;
        
        private string bagRuleField;
        
        private string bDC_AnalysisResultField;
        
        private bool bDC_ReasonSpecifiedField;
        
        private string nameField;
        
        /// <remarks/>
        public AirlineID5 AirlineID {
            get {
                return this.airlineIDField;
            }
            set {
                this.airlineIDField = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BDC_ReasonSpecified {
            get {
                return this.bDC_ReasonSpecifiedField;
            }
            set {
                this.bDC_ReasonSpecifiedField = value;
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

        IAirlineID_Type IBaggageDeterminingCarrierType.AirlineID => this.AirlineID;
    }
}
