using System;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OrderItemTypeOrderItem17
    {

        private string itemStatusField;

        private OrderItemTypeOrderItemPriceDetail34 priceDetailField;

        private OrderItemTypeOrderItemService17[] serviceField;

        private OrderItemTimeLimitsType17 timeLimitsField;

        private OrderItemTypeOrderItemInventoryGuarantee17 inventoryGuaranteeField;

        private Disclosures17 disclosuresField;

        private OrderPenaltyType17 penaltyField;

        private OrderItemDetails17 orderItemDetailsField;

        private FareDetailType17[] fareDetailField;

        private string orderItemIDField;

        private string ownerField;

        private string ownerTypeField;

        private System.DateTime timestampField;

        private bool timestampFieldSpecified;

        private string webAddressIDField;

        public string ItemStatus
        {
            get
            {
                return this.itemStatusField;
            }
            set
            {
                this.itemStatusField = value;
            }
        }

        public OrderItemTypeOrderItemPriceDetail34 PriceDetail
        {
            get
            {
                return this.priceDetailField;
            }
            set
            {
                this.priceDetailField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("Service")]
        public OrderItemTypeOrderItemService17[] Service
        {
            get
            {
                return this.serviceField;
            }
            set
            {
                this.serviceField = value;
            }
        }

        public OrderItemTimeLimitsType17 TimeLimits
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

        public OrderItemTypeOrderItemInventoryGuarantee17 InventoryGuarantee
        {
            get
            {
                return this.inventoryGuaranteeField;
            }
            set
            {
                this.inventoryGuaranteeField = value;
            }
        }

        public Disclosures17 Disclosures
        {
            get
            {
                return this.disclosuresField;
            }
            set
            {
                this.disclosuresField = value;
            }
        }

        public OrderPenaltyType17 Penalty
        {
            get
            {
                return this.penaltyField;
            }
            set
            {
                this.penaltyField = value;
            }
        }

        public OrderItemDetails17 OrderItemDetails
        {
            get
            {
                return this.orderItemDetailsField;
            }
            set
            {
                this.orderItemDetailsField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("FareDetail")]
        public FareDetailType17[] FareDetail
        {
            get
            {
                return this.fareDetailField;
            }
            set
            {
                this.fareDetailField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute(DataType = "ID")]
        public string OrderItemID
        {
            get
            {
                return this.orderItemIDField;
            }
            set
            {
                this.orderItemIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public string Owner
        {
            get
            {
                return this.ownerField;
            }
            set
            {
                this.ownerField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public string OwnerType
        {
            get
            {
                return this.ownerTypeField;
            }
            set
            {
                this.ownerTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public System.DateTime Timestamp
        {
            get
            {
                return this.timestampField;
            }
            set
            {
                this.timestampField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool TimestampSpecified
        {
            get
            {
                return this.timestampFieldSpecified;
            }
            set
            {
                this.timestampFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute()]
        public string WebAddressID
        {
            get
            {
                return this.webAddressIDField;
            }
            set
            {
                this.webAddressIDField = value;
            }
        }
    }
}
