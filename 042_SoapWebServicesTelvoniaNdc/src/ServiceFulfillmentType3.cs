namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceFulfillmentType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceFulfillmentType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class ServiceFulfillmentType3 {
        
        private ServiceFulfillmentTypeOfferValidDates3 offerValidDatesField;
        
        private FulfillmentPartnerType4 providerField;
        
        private ServiceFulfillmentTypeLocation3 locationField;
        
        private string refsField;
        
        /// <remarks/>
        public ServiceFulfillmentTypeOfferValidDates3 OfferValidDates {
            get {
                return this.offerValidDatesField;
            }
            set {
                this.offerValidDatesField = value;
            }
        }
        
        /// <remarks/>
        public FulfillmentPartnerType4 Provider {
            get {
                return this.providerField;
            }
            set {
                this.providerField = value;
            }
        }
        
        /// <remarks/>
        public ServiceFulfillmentTypeLocation3 Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
}
