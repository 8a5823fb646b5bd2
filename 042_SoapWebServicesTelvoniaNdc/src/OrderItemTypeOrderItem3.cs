using System.Xml.Serialization;
using System;

namespace SoapWebServices.Telvonia.Ndc {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public partial class OrderItemTypeOrderItem3 {
        
        private string itemStatusField;
        
        private OrderItemTypeOrderItemPriceDetail6 priceDetailField;
        
        private OrderItemTypeOrderItemService3[] serviceField;
        
        private OrderItemTimeLimitsType3 timeLimitsField;
        
        private OrderItemTypeOrderItemInventoryGuarantee3 inventoryGuaranteeField;
        
        private Disclosures3 disclosuresField;
        
        private OrderPenaltyType3 penaltyField;
        
        private OrderItemDetails3 orderItemDetailsField;
        
        private FareDetailType3[] fareDetailField;
        
        private string orderItemIDField;
        
        private string ownerField;
        
        private string ownerTypeField;
        
        private System.DateTime timestampField;
        
        private bool timestampFieldSpecified;
        
        private string webAddressIDField;
        
        /// <remarks/>
        public string ItemStatus {
            get {
                return this.itemStatusField;
            }
            set {
                this.itemStatusField = value;
            }
        }
        
        /// <remarks/>
        public OrderItemTypeOrderItemPriceDetail6 PriceDetail {
            get {
                return this.priceDetailField;
            }
            set {
                this.priceDetailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Service")]
        public OrderItemTypeOrderItemService3[] Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        /// <remarks/>
        public OrderItemTimeLimitsType3 TimeLimits {
            get {
                return this.timeLimitsField;
            }
            set {
                this.timeLimitsField = value;
            }
        }
        
        /// <remarks/>
        public OrderItemTypeOrderItemInventoryGuarantee3 InventoryGuarantee {
            get {
                return this.inventoryGuaranteeField;
            }
            set {
                this.inventoryGuaranteeField = value;
            }
        }
        
        /// <remarks/>
        public Disclosures3 Disclosures {
            get {
                return this.disclosuresField;
            }
            set {
                this.disclosuresField = value;
            }
        }
        
        /// <remarks/>
        public OrderPenaltyType3 Penalty {
            get {
                return this.penaltyField;
            }
            set {
                this.penaltyField = value;
            }
        }
        
        /// <remarks/>
        public OrderItemDetails3 OrderItemDetails {
            get {
                return this.orderItemDetailsField;
            }
            set {
                this.orderItemDetailsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareDetail")]
        public FareDetailType3[] FareDetail {
            get {
                return this.fareDetailField;
            }
            set {
                this.fareDetailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string OrderItemID {
            get {
                return this.orderItemIDField;
            }
            set {
                this.orderItemIDField = value;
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
        public string OwnerType {
            get {
                return this.ownerTypeField;
            }
            set {
                this.ownerTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified {
            get {
                return this.timestampFieldSpecified;
            }
            set {
                this.timestampFieldSpecified = value;
            }
        }
        
        /// <remarks/>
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
