namespace SoapWebServices.Telvonia.Ndc {


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ"), 
     System.Xml.Serialization.XmlRootAttribute("AddressDetail", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class AddressDetail11 : AddressDetailType21 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ"), 
     System.Xml.Serialization.XmlRootAttribute("ServiceItemQuantityRules", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class ServiceItemQuantityRules11 : ServiceItemQuantityType11 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceItemQuantityType", Namespace="http://eltatra.com/flx/OrderListRQ"), 
     System.Xml.Serialization.XmlRootAttribute("ServiceItemQuantityType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    public partial class ServiceItemQuantityType11 {
    
        private string minimumQuantityField;
        
        private string maximumQuantityField;
    
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MinimumQuantity {
            get {
                return this.minimumQuantityField;
            }
            set {
                this.minimumQuantityField = value;
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MaximumQuantity {
            get {
                return this.maximumQuantityField;
            }
            set {
                this.maximumQuantityField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderRequestType", Namespace="http://eltatra.com/flx/OrderListRQ"), 
     System.Xml.Serialization.XmlRootAttribute("OrderRequestType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    public partial class OrderRequestType11 {
    
        private object[] itemsField;
    
        [System.Xml.Serialization.XmlElementAttribute("Offer", typeof(OrderRequestTypeOffer11))]
        [System.Xml.Serialization.XmlElementAttribute("OrderItem", typeof(OrderOfferItemType11))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class OrderRequestTypeOffer11 {
    
        private SimpleCurrencyPriceType11 totalOfferPriceField;
        
        private OrderRequestTypeOfferOfferItem11[] offerItemField;
        
        private string offerIDField;
        
        private string ownerField;
        
        private string responseIDField;
    
        public SimpleCurrencyPriceType11 TotalOfferPrice {
            get {
                return this.totalOfferPriceField;
            }
            set {
                this.totalOfferPriceField = value;
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute("OfferItem")]
        public OrderRequestTypeOfferOfferItem11[] OfferItem {
            get {
                return this.offerItemField;
            }
            set {
                this.offerItemField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string OfferID {
            get {
                return this.offerIDField;
            }
            set {
                this.offerIDField = value;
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
        public string ResponseID {
            get {
                return this.responseIDField;
            }
            set {
                this.responseIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class OrderRequestTypeOfferOfferItem11 {
    
        private string passengerRefsField;
        
        private OrderRequestTypeOfferOfferItemALaCarteSelection11 aLaCarteSelectionField;
        
        private OrderRequestTypeOfferOfferItemServiceSelection11[] serviceSelectionField;
        
        private OrderRequestTypeOfferOfferItemSeatSelection11 seatSelectionField;
        
        private string offerItemIDField;
    
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string PassengerRefs {
            get {
                return this.passengerRefsField;
            }
            set {
                this.passengerRefsField = value;
            }
        }
    
        public OrderRequestTypeOfferOfferItemALaCarteSelection11 ALaCarteSelection {
            get {
                return this.aLaCarteSelectionField;
            }
            set {
                this.aLaCarteSelectionField = value;
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute("ServiceSelection")]
        public OrderRequestTypeOfferOfferItemServiceSelection11[] ServiceSelection {
            get {
                return this.serviceSelectionField;
            }
            set {
                this.serviceSelectionField = value;
            }
        }
    
        public OrderRequestTypeOfferOfferItemSeatSelection11 SeatSelection {
            get {
                return this.seatSelectionField;
            }
            set {
                this.seatSelectionField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OfferItemID {
            get {
                return this.offerItemIDField;
            }
            set {
                this.offerItemIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class OrderRequestTypeOfferOfferItemALaCarteSelection11 {
    
        private int quantityField;
        
        private string segmentIDField;
    
        public int Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
    
        public string SegmentID {
            get {
                return this.segmentIDField;
            }
            set {
                this.segmentIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class OrderRequestTypeOfferOfferItemServiceSelection11 : RequestedServiceType11 {
    
        private string serviceIDField;
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceID {
            get {
                return this.serviceIDField;
            }
            set {
                this.serviceIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     System.Xml.Serialization.XmlTypeAttribute(TypeName="RequestedServiceType", Namespace="http://eltatra.com/flx/OrderListRQ"), 
     System.Xml.Serialization.XmlRootAttribute("RequestedServiceType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    public partial class RequestedServiceType11 {
    
        private string serviceDefinitionIDField;
        
        private RequestedServiceType11[] selectedServiceField;
    
        public string ServiceDefinitionID {
            get {
                return this.serviceDefinitionIDField;
            }
            set {
                this.serviceDefinitionIDField = value;
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute("SelectedService")]
        public RequestedServiceType11[] SelectedService {
            get {
                return this.selectedServiceField;
            }
            set {
                this.selectedServiceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class OrderRequestTypeOfferOfferItemSeatSelection11 {
    
        private string rowField;
        
        private string columnField;
    
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Row {
            get {
                return this.rowField;
            }
            set {
                this.rowField = value;
            }
        }
    
        public string Column {
            get {
                return this.columnField;
            }
            set {
                this.columnField = value;
            }
        }
    }
}
