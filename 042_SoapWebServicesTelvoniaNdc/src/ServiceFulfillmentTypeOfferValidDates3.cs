namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class ServiceFulfillmentTypeOfferValidDates3 {
        
        private ServiceFulfillmentTypeOfferValidDatesStart3 startField;
        
        private ServiceFulfillmentTypeOfferValidDatesEnd3 endField;
        
        /// <remarks/>
        public ServiceFulfillmentTypeOfferValidDatesStart3 Start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
            }
        }
        
        /// <remarks/>
        public ServiceFulfillmentTypeOfferValidDatesEnd3 End {
            get {
                return this.endField;
            }
            set {
                this.endField = value;
            }
        }
    }
}
