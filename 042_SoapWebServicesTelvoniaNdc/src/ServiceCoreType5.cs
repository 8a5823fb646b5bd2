namespace SoapWebServices.Telvonia.Ndc {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceDetailType5))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceCoreType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceCoreType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class ServiceCoreType5 {
        
        private ServiceID5 serviceIDField;
        
        private ServiceCoreTypeName5 nameField;
        
        private ServiceEncodingType5 encodingField;
        
        private TimeLimits5 timeLimitsField;
        
        private ServiceCoreTypeFeeMethod5 feeMethodField;
        
        private ServiceDescriptionType5 descriptionsField;
        
        private ServiceCoreTypeSettlement5 settlementField;
        
        private ServicePriceType5[] priceField;
        
        private ServiceCoreTypeBookingInstructions5 bookingInstructionsField;
        
        private string validatingCarrierField;
        
        private ServiceCoreTypeAssociations5[] associationsField;
        
        private BaggageDeterminingCarrierType5 baggageDeterminingCarrierField;
        
        private string bDC_AnalysisResultField;
        
        private string refsField;
        
        private string objectKeyField;
        
        /// <remarks/>
        public ServiceID5 ServiceID {
            get {
                return this.serviceIDField;
            }
            set {
                this.serviceIDField = value;
            }
        }
        
        /// <remarks/>
        public ServiceCoreTypeName5 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public ServiceEncodingType5 Encoding {
            get {
                return this.encodingField;
            }
            set {
                this.encodingField = value;
            }
        }
        
        /// <remarks/>
        public TimeLimits5 TimeLimits {
            get {
                return this.timeLimitsField;
            }
            set {
                this.timeLimitsField = value;
            }
        }
        
        /// <remarks/>
        public ServiceCoreTypeFeeMethod5 FeeMethod {
            get {
                return this.feeMethodField;
            }
            set {
                this.feeMethodField = value;
            }
        }
        
        /// <remarks/>
        public ServiceDescriptionType5 Descriptions {
            get {
                return this.descriptionsField;
            }
            set {
                this.descriptionsField = value;
            }
        }
        
        /// <remarks/>
        public ServiceCoreTypeSettlement5 Settlement {
            get {
                return this.settlementField;
            }
            set {
                this.settlementField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Price")]
        public ServicePriceType5[] Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        /// <remarks/>
        public ServiceCoreTypeBookingInstructions5 BookingInstructions {
            get {
                return this.bookingInstructionsField;
            }
            set {
                this.bookingInstructionsField = value;
            }
        }
        
        /// <remarks/>
        public string ValidatingCarrier {
            get {
                return this.validatingCarrierField;
            }
            set {
                this.validatingCarrierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Associations")]
        public ServiceCoreTypeAssociations5[] Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
        
        /// <remarks/>
        public BaggageDeterminingCarrierType5 BaggageDeterminingCarrier {
            get {
                return this.baggageDeterminingCarrierField;
            }
            set {
                this.baggageDeterminingCarrierField = value;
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
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
            }
        }
    }
}
