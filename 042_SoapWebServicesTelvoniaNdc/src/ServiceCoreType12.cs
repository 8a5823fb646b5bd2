namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceCoreType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceCoreType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceDetailType12))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class ServiceCoreType12 {
        
        private ServiceID12 serviceIDField;
        
        private ServiceCoreTypeName12 nameField;
        
        private ServiceEncodingType12 encodingField;
        
        private TimeLimits12 timeLimitsField;
        
        private ServiceCoreTypeFeeMethod12 feeMethodField;
        
        private ServiceDescriptionType12 descriptionsField;
        
        private ServiceCoreTypeSettlement12 settlementField;
        
        private ServicePriceType12[] priceField;
        
        private ServiceCoreTypeBookingInstructions12 bookingInstructionsField;
        
        private string validatingCarrierField;
        
        private ServiceCoreTypeAssociations12[] associationsField;
        
        private BaggageDeterminingCarrierType12 baggageDeterminingCarrierField;
        
        private string bDC_AnalysisResultField;
        
        private string refsField;
        
        private string objectKeyField;
    
        public ServiceID12 ServiceID {
            get {
                return this.serviceIDField;
            }
            set {
                this.serviceIDField = value;
            }
        }
        
        public ServiceCoreTypeName12 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public ServiceEncodingType12 Encoding {
            get {
                return this.encodingField;
            }
            set {
                this.encodingField = value;
            }
        }
        
        public TimeLimits12 TimeLimits {
            get {
                return this.timeLimitsField;
            }
            set {
                this.timeLimitsField = value;
            }
        }
        
        public ServiceCoreTypeFeeMethod12 FeeMethod {
            get {
                return this.feeMethodField;
            }
            set {
                this.feeMethodField = value;
            }
        }
        
        public ServiceDescriptionType12 Descriptions {
            get {
                return this.descriptionsField;
            }
            set {
                this.descriptionsField = value;
            }
        }
        
        public ServiceCoreTypeSettlement12 Settlement {
            get {
                return this.settlementField;
            }
            set {
                this.settlementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Price")]
        public ServicePriceType12[] Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        public ServiceCoreTypeBookingInstructions12 BookingInstructions {
            get {
                return this.bookingInstructionsField;
            }
            set {
                this.bookingInstructionsField = value;
            }
        }
        
        public string ValidatingCarrier {
            get {
                return this.validatingCarrierField;
            }
            set {
                this.validatingCarrierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Associations")]
        public ServiceCoreTypeAssociations12[] Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
        
        public BaggageDeterminingCarrierType12 BaggageDeterminingCarrier {
            get {
                return this.baggageDeterminingCarrierField;
            }
            set {
                this.baggageDeterminingCarrierField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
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
