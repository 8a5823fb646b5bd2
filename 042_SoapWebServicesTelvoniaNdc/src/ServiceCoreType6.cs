namespace SoapWebServices.Telvonia.Ndc {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceDetailType6))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ServiceCoreType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceCoreType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public class ServiceCoreType6 {
        private ServiceID6 serviceIDField;

        private ServiceCoreTypeName6 nameField;

        private ServiceEncodingType6 encodingField;

        private TimeLimits6 timeLimitsField;

        private ServiceCoreTypeFeeMethod6 feeMethodField;

        private ServiceDescriptionType6 descriptionsField;

        private ServiceCoreTypeSettlement6 settlementField;

        private ServicePriceType6[] priceField;

        private ServiceCoreTypeBookingInstructions6 bookingInstructionsField;

        private string validatingCarrierField;

        private ServiceCoreTypeAssociations6[] associationsField;

        private BaggageDeterminingCarrierType6 baggageDeterminingCarrierField;

        private string bDC_AnalysisResultField;

        private string refsField;

        private string objectKeyField;

        public ServiceID6 ServiceID {
            get {
                return this.serviceIDField;
            }
            set {
                this.serviceIDField = value;
            }
        }

        public ServiceCoreTypeName6 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        public ServiceEncodingType6 Encoding {
            get {
                return this.encodingField;
            }
            set {
                this.encodingField = value;
            }
        }

        public TimeLimits6 TimeLimits {
            get {
                return this.timeLimitsField;
            }
            set {
                this.timeLimitsField = value;
            }
        }

        public ServiceCoreTypeFeeMethod6 FeeMethod {
            get {
                return this.feeMethodField;
            }
            set {
                this.feeMethodField = value;
            }
        }

        public ServiceDescriptionType6 Descriptions {
            get {
                return this.descriptionsField;
            }
            set {
                this.descriptionsField = value;
            }
        }

        public ServiceCoreTypeSettlement6 Settlement {
            get {
                return this.settlementField;
            }
            set {
                this.settlementField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Price")]
        public ServicePriceType6[] Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }

        public ServiceCoreTypeBookingInstructions6 BookingInstructions {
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
        public ServiceCoreTypeAssociations6[] Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }

        public BaggageDeterminingCarrierType6 BaggageDeterminingCarrier {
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

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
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
