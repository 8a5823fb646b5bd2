namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceDefinitionType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceDefinitionType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public partial class ServiceDefinitionType2
    {

        private ServiceDefinitionTypeName2 nameField;

        private object itemField;

        private ItemChoiceType24 itemElementNameField;

        private ServiceEncodingType2 encodingField;

        private TimeLimits2 timeLimitsField;

        private ServiceDefinitionTypeFeeMethod2 feeMethodField;

        private ServiceDescriptionType2 descriptionsField;

        private ServiceDefinitionTypeSettlement2 settlementField;

        private ServiceDefinitionTypeBookingInstructions2 bookingInstructionsField;

        private string validatingCarrierField;

        private ServiceDefinitionTypeDetail2 detailField;

        private string serviceDefinitionIDField;

        private string ownerField;

        /// <remarks/>
        public ServiceDefinitionTypeName2 Name
        {
            get
            {
                return nameField;
            }
            set
            {
                nameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BaggageAllowanceRef", typeof(string), DataType="IDREF")]
        [System.Xml.Serialization.XmlElementAttribute("SeatDefinitionRefs", typeof(string), DataType="IDREFS")]
        [System.Xml.Serialization.XmlElementAttribute("ServiceBundle", typeof(ServiceDefinitionTypeServiceBundle2))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType24 ItemElementName
        {
            get
            {
                return this.itemElementNameField;
            }
            set
            {
                this.itemElementNameField = value;
            }
        }

        /// <remarks/>
        public ServiceEncodingType2 Encoding
        {
            get
            {
                return encodingField;
            }
            set
            {
                encodingField = value;
            }
        }

        /// <remarks/>
        public TimeLimits2 TimeLimits
        {
            get
            {
                return timeLimitsField;
            }
            set
            {
                timeLimitsField = value;
            }
        }

        /// <remarks/>
        public ServiceDefinitionTypeFeeMethod2 FeeMethod
        {
            get
            {
                return feeMethodField;
            }
            set
            {
                feeMethodField = value;
            }
        }

        /// <remarks/>
        public ServiceDescriptionType2 Descriptions
        {
            get
            {
                return descriptionsField;
            }
            set
            {
                descriptionsField = value;
            }
        }

        /// <remarks/>
        public ServiceDefinitionTypeSettlement2 Settlement
        {
            get
            {
                return settlementField;
            }
            set
            {
                settlementField = value;
            }
        }

        /// <remarks/>
        public ServiceDefinitionTypeBookingInstructions2 BookingInstructions
        {
            get
            {
                return bookingInstructionsField;
            }
            set
            {
                bookingInstructionsField = value;
            }
        }

        /// <remarks/>
        public string ValidatingCarrier
        {
            get
            {
                return validatingCarrierField;
            }
            set
            {
                validatingCarrierField = value;
            }
        }

        /// <remarks/>
        public ServiceDefinitionTypeDetail2 Detail
        {
            get
            {
                return detailField;
            }
            set
            {
                detailField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ServiceDefinitionID
        {
            get
            {
                return serviceDefinitionIDField;
            }
            set
            {
                serviceDefinitionIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner
        {
            get
            {
                return ownerField;
            }
            set
            {
                ownerField = value;
            }
        }
    }
}
