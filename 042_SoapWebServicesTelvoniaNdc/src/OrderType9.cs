namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class OrderType9 {
        
        private BookingReferenceType8[] bookingReferencesField;
        
        private OrderTypeOriginalOrder16 originalOrderField;
        
        private OrderTypeTotalOrderPrice8 totalOrderPriceField;
        
        private OrderTypeStatus8 statusField;
        
        private PaymentProcessType9[] paymentsField;
        
        private OrderTypeTimeLimits8 timeLimitsField;
        
        private OrderKeys8 orderKeysField;
        
        private string orderIDField;
        
        private string ownerField;
        
        private OrderTypeOwnerType8 ownerTypeField;
        
        private bool ownerTypeFieldSpecified;
        
        private string webAddressIDField;

        private string metadataRefsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BookingReference", IsNullable=false)]
        public BookingReferenceType8[] BookingReferences {
            get {
                return this.bookingReferencesField;
            }
            set {
                this.bookingReferencesField = value;
            }
        }
        
        /// <remarks/>
        public OrderTypeOriginalOrder16 OriginalOrder {
            get {
                return this.originalOrderField;
            }
            set {
                this.originalOrderField = value;
            }
        }
        
        /// <remarks/>
        public OrderTypeTotalOrderPrice8 TotalOrderPrice {
            get {
                return this.totalOrderPriceField;
            }
            set {
                this.totalOrderPriceField = value;
            }
        }
        
        /// <remarks/>
        public OrderTypeStatus8 Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Payment", IsNullable=false)]
        public PaymentProcessType9[] Payments {
            get {
                return this.paymentsField;
            }
            set {
                this.paymentsField = value;
            }
        }
        
        /// <remarks/>
        public OrderTypeTimeLimits8 TimeLimits {
            get {
                return this.timeLimitsField;
            }
            set {
                this.timeLimitsField = value;
            }
        }

        /// <remarks/>
        public OrderKeys8 OrderKeys {
            get {
                return this.orderKeysField;
            }
            set {
                this.orderKeysField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OrderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OrderTypeOwnerType8 OwnerType {
            get {
                return this.ownerTypeField;
            }
            set {
                this.ownerTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeSpecified {
            get {
                return this.ownerTypeFieldSpecified;
            }
            set {
                this.ownerTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string WebAddressID {
            get {
                return this.webAddressIDField;
            }
            set {
                this.webAddressIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string MetadataRefs {
            get {
                return this.metadataRefsField;
            }
            set {
                this.metadataRefsField = value;
            }
        }
    }
}
