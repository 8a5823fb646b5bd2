namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceDefinitionType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceDefinitionType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public partial class ServiceDefinitionType5 : IServiceDefinitionType {
        
        private string methodField;
        
        private string[] ssrCodeField;
        
        private string descriptionField;
        
        private ServiceEncodingType5 encodingField;
        
        private object itemField;
        
        private ItemChoiceType176 itemElementNameField;
        
        private ServiceDefinitionTypeName5 nameField;
        
        private string ownerField;
        
        private string serviceDefinitionIDField;
        
        private string validatingCarrierField;
        
        /// <remarks/>
        public string Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        /// <remarks/>
        public string[] SsrCode {
            get {
                return this.ssrCodeField;
            }
            set {
                this.ssrCodeField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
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
        [System.Xml.Serialization.XmlElementAttribute("BaggageAllowanceRef", typeof(string), DataType="IDREF")]
        [System.Xml.Serialization.XmlElementAttribute("SeatDefinitionRefs", typeof(string), DataType="IDREFS")]
        [System.Xml.Serialization.XmlElementAttribute("ServiceBundle", typeof(ServiceDefinitionTypeServiceBundle5))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType176 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        /// <remarks/>
        public ServiceDefinitionTypeName5 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ServiceDefinitionID {
            get {
                return this.serviceDefinitionIDField;
            }
            set {
                this.serviceDefinitionIDField = value;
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

        IServiceEncodingType IServiceDefinitionType.Encoding => this.Encoding;

        ItemChoiceType IServiceDefinitionType.ItemElementName => (ItemChoiceType)System.Enum.Parse(typeof(ItemChoiceType), this.ItemElementName.ToString());

        IServiceDefinitionTypeName IServiceDefinitionType.Name => this.Name;
    }
}
