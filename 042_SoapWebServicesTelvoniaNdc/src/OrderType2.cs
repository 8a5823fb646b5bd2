#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("OrderType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class OrderType2 {
        private BookingReferenceType1[] bookingReferencesField;
        
        private OrderTypeOriginalOrder2 originalOrderField;
        
        private OrderTypeTotalOrderPrice1 totalOrderPriceField;
        
        private OrderTypeStatus1 statusField;
        
        private PaymentProcessType2[] paymentsField;
        
        private OrderTypeTimeLimits1 timeLimitsField;
        
        private OrderKeys1 orderKeysField;
        
        private string orderIDField;
        
        private string ownerField;
        
        private OrderTypeOwnerType1 ownerTypeField;

        private bool ownerTypeFieldSpecified;
        
        private string webAddressIDField;
        
        private string metadataRefsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BookingReference", IsNullable=false)]
        public BookingReferenceType1[] BookingReferences {
            get {
                return this.bookingReferencesField;
            }
            set {
                this.bookingReferencesField = value;
            }
        }
        
        public OrderTypeOriginalOrder2 OriginalOrder {
            get {
                return this.originalOrderField;
            }
            set {
                this.originalOrderField = value;
            }
        }
        
        public OrderTypeTotalOrderPrice1 TotalOrderPrice {
            get {
                return this.totalOrderPriceField;
            }
            set {
                this.totalOrderPriceField = value;
            }
        }
        
        public OrderTypeStatus1 Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Payment", IsNullable=false)]
        public PaymentProcessType2[] Payments {
            get {
                return this.paymentsField;
            }
            set {
                this.paymentsField = value;
            }
        }
        
        public OrderTypeTimeLimits1 TimeLimits {
            get {
                return this.timeLimitsField;
            }
            set {
                this.timeLimitsField = value;
            }
        }
        
        public OrderKeys1 OrderKeys {
            get {
                return this.orderKeysField;
            }
            set {
                this.orderKeysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OrderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OrderTypeOwnerType1 OwnerType {
            get {
                return this.ownerTypeField;
            }
            set {
                this.ownerTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeSpecified {
            get {
                return this.ownerTypeFieldSpecified;
            }
            set {
                this.ownerTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string WebAddressID {
            get {
                return this.webAddressIDField;
            }
            set {
                this.webAddressIDField = value;
            }
        }
        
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

#pragma warning restore 1591
