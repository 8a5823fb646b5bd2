namespace SoapWebServices.Telvonia.Ndc {
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceDetailType18))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceCoreType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceCoreType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class ServiceCoreType18 {
        public ServiceID18 ServiceID
        {
            get
            {
                return this.serviceIDField;
            }
            set
            {
                this.serviceIDField = value;
            }
        }

        public ServiceCoreTypeName18 Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public ServiceEncodingType18 Encoding
        {
            get
            {
                return this.encodingField;
            }
            set
            {
                this.encodingField = value;
            }
        }

        public TimeLimits18 TimeLimits
        {
            get
            {
                return this.timeLimitsField;
            }
            set
            {
                this.timeLimitsField = value;
            }
        }

        public ServiceCoreTypeFeeMethod18 FeeMethod
        {
            get
            {
                return this.feeMethodField;
            }
            set
            {
                this.feeMethodField = value;
            }
        }

        public ServiceDescriptionType18 Descriptions
        {
            get
            {
                return this.descriptionsField;
            }
            set
            {
                this.descriptionsField = value;
            }
        }

        public ServiceCoreTypeSettlement18 Settlement
        {
            get
            {
                return this.settlementField;
            }
            set
            {
                this.settlementField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Price")]
        public ServicePriceType18[] Price
        {
            get
            {
                return this.priceField;
            }
            set
            {
                this.priceField = value;
            }
        }

        public ServiceCoreTypeBookingInstructions18 BookingInstructions
        {
            get
            {
                return this.bookingInstructionsField;
            }
            set
            {
                this.bookingInstructionsField = value;
            }
        }

        public string ValidatingCarrier
        {
            get
            {
                return this.validatingCarrierField;
            }
            set
            {
                this.validatingCarrierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Associations")]
        public ServiceCoreTypeAssociations18[] Associations
        {
            get
            {
                return this.associationsField;
            }
            set
            {
                this.associationsField = value;
            }
        }

        public BaggageDeterminingCarrierType18 BaggageDeterminingCarrier
        {
            get
            {
                return this.baggageDeterminingCarrierField;
            }
            set
            {
                this.baggageDeterminingCarrierField = value;
            }
        }

        public string BDC_AnalysisResult
        {
            get
            {
                return this.bDC_AnalysisResultField;
            }
            set
            {
                this.bDC_AnalysisResultField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ObjectKey
        {
            get
            {
                return this.objectKeyField;
            }
            set
            {
                this.objectKeyField = value;
            }
        }

        private ServiceID18 serviceIDField;

        private ServiceCoreTypeName18 nameField;

        private ServiceEncodingType18 encodingField;

        private TimeLimits18 timeLimitsField;

        private ServiceCoreTypeFeeMethod18 feeMethodField;

        private ServiceDescriptionType18 descriptionsField;

        private ServiceCoreTypeSettlement18 settlementField;

        private ServicePriceType18[] priceField;

        private ServiceCoreTypeBookingInstructions18 bookingInstructionsField;

        private string validatingCarrierField;

        private ServiceCoreTypeAssociations18[] associationsField;

        private BaggageDeterminingCarrierType18 baggageDeterminingCarrierField;

        private string bDC_AnalysisResultField;

        private string refsField;

        private string objectKeyField;
    }
}
