using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc { // original namespace http://eltatra.com/flx/ServiceListRS

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public class OrderItemTypeOrderItem19 {
        
        private string itemStatusField;
        
        private OrderItemTypeOrderItemPriceDetail38 priceDetailField;
        
        private OrderItemTypeOrderItemService19[] serviceField;
        
        private OrderItemTimeLimitsType19 timeLimitsField;
        
        private OrderItemTypeOrderItemInventoryGuarantee19 inventoryGuaranteeField;
        
        private Disclosures19 disclosuresField;
        
        private OrderPenaltyType19 penaltyField;
        
        private OrderItemDetails19 orderItemDetailsField;
        
        private FareDetailType19[] fareDetailField;
        
        private string orderItemIDField;
        
        private string ownerField;
        
        private string ownerTypeField;
        
        private System.DateTime timestampField;
        
        private bool timestampFieldSpecified;
        
        private string webAddressIDField;
        
        public string ItemStatus {
            get {
                return this.itemStatusField;
            }
            set {
                this.itemStatusField = value;
            }
        }
        
        public OrderItemTypeOrderItemPriceDetail38 PriceDetail {
            get {
                return this.priceDetailField;
            }
            set {
                this.priceDetailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Service")]
        public OrderItemTypeOrderItemService19[] Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        public OrderItemTimeLimitsType19 TimeLimits {
            get {
                return this.timeLimitsField;
            }
            set {
                this.timeLimitsField = value;
            }
        }
        
        public OrderItemTypeOrderItemInventoryGuarantee19 InventoryGuarantee {
            get {
                return this.inventoryGuaranteeField;
            }
            set {
                this.inventoryGuaranteeField = value;
            }
        }
        
        public Disclosures19 Disclosures {
            get {
                return this.disclosuresField;
            }
            set {
                this.disclosuresField = value;
            }
        }
        
        public OrderPenaltyType19 Penalty {
            get {
                return this.penaltyField;
            }
            set {
                this.penaltyField = value;
            }
        }
        
        public OrderItemDetails19 OrderItemDetails {
            get {
                return this.orderItemDetailsField;
            }
            set {
                this.orderItemDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FareDetail")]
        public FareDetailType19[] FareDetail {
            get {
                return this.fareDetailField;
            }
            set {
                this.fareDetailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string OrderItemID {
            get {
                return this.orderItemIDField;
            }
            set {
                this.orderItemIDField = value;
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
        public string OwnerType {
            get {
                return this.ownerTypeField;
            }
            set {
                this.ownerTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified {
            get {
                return this.timestampFieldSpecified;
            }
            set {
                this.timestampFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WebAddressID {
            get {
                return this.webAddressIDField;
            }
            set {
                this.webAddressIDField = value;
            }
        }
    }
}
