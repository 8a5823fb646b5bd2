namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public partial class OrderItemTypeService : IOrderItemTypeOrderItemService {
        
        private object itemField;
        
        private ItemsChoiceType7 itemsElementNameField;
        
        private string serviceRefField;
        
        private string passengerRefField;
        
        private string serviceIDField;
        
        private string serviceStatusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceDefinitionRef", typeof(ServiceDefinitionRefType), IsNullable=true)]
        [System.Xml.Serialization.XmlElementAttribute("SelectedSeat", typeof(OrderItemTypeServiceSelectedSeat))]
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
        [System.Xml.Serialization.XmlElementAttribute("ItemElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType7 ItemElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceRef {
            get {
                return this.serviceRefField;
            }
            set {
                this.serviceRefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PassengerRef {
            get {
                return this.passengerRefField;
            }
            set {
                this.passengerRefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceID {
            get {
                return this.serviceIDField;
            }
            set {
                this.serviceIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceStatus {
            get {
                return this.serviceStatusField;
            }
            set {
                this.serviceStatusField = value;
            }
        }

        IOrderItemTypeOrderItemServiceServiceDefinitionRef IOrderItemTypeOrderItemService.ServiceDefinitionRef => Item as IOrderItemTypeOrderItemServiceServiceDefinitionRef;


        IOrderItemTypeOrderItemServiceSelectedSeat IOrderItemTypeOrderItemService.SelectedSeat => Item as OrderItemTypeServiceSelectedSeat;

        string IOrderItemTypeOrderItemService.ServiceDefinitionRefId => (Item as ServiceDefinitionRefType)?.fee?.refs;

        string IOrderItemTypeOrderItemService.SegmentRef => (Item as IOrderItemTypeOrderItemServiceSelectedSeat)?.SegmentRef ?? (Item as IOrderItemTypeOrderItemServiceServiceDefinitionRef)?.SegmentRef;
    }
}
