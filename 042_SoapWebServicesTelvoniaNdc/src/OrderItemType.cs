namespace SoapWebServices.Telvonia.Ndc {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    public partial class OrderItemType : IOrderItemTypeOrderItem {

        private FareDetailType[] fareDetailField;

        private OrderItemTypeSeatRequest seatRequestField;

        private OrderItemTypeService[] serviceField;

        private string webAddressIDField;

        private TimeLimitsType timeLimitsField;

        private string orderItemIDField;

        private string ownerField;

        private string ownerTypeField;

        private System.DateTime timestampField;

        private bool timestampFieldSpecified;

        private string itemStatusField;

        private OrderItemTypeOrderItemPriceDetail18 priceDetailField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareDetail")]
        public FareDetailType[] FareDetail {
            get {
                return this.fareDetailField;
            }
            set {
                this.fareDetailField = value;
            }
        }

        /// <remarks/>
        public OrderItemTypeSeatRequest SeatRequest {
            get {
                return this.seatRequestField;
            }
            set {
                this.seatRequestField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Service")]
        public OrderItemTypeService[] Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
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

        /// <remarks/>
        public TimeLimitsType TimeLimits {
            get {
                return this.timeLimitsField;
            }
            set {
                this.timeLimitsField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "dateTime")]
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

        IFareDetailType[] IOrderItemTypeOrderItem.FareDetail => FareDetail;

        string IOrderItemTypeOrderItem.ItemStatus {
            get => itemStatusField;
            set => itemStatusField = value;
        }

        string IOrderItemTypeOrderItem.OrderItemID {
            get => OrderItemID;
            set => OrderItemID = value;
        }

        string IOrderItemTypeOrderItem.Owner {
            get => Owner;
            set => Owner = value;
        }

        string IOrderItemTypeOrderItem.OwnerType {
            get => OwnerType;
            set => OwnerType = value;
        }

        OrderItemTypeOrderItemPriceDetail18 IOrderItemTypeOrderItem.PriceDetail {
            get => priceDetailField;
            set => priceDetailField = value;
        }

        IOrderItemTypeOrderItemService[] IOrderItemTypeOrderItem.Service => Service;

        IOrderItemTimeLimitsType IOrderItemTypeOrderItem.TimeLimits => (IOrderItemTimeLimitsType)TimeLimits;

        System.DateTime IOrderItemTypeOrderItem.Timestamp {
            get => Timestamp;
            set => Timestamp = value;
        }

        bool IOrderItemTypeOrderItem.TimestampSpecified {
            get => TimestampSpecified;
            set => TimestampSpecified = value;
        }

        string IOrderItemTypeOrderItem.WebAddressID {
            get => WebAddressID;
            set => WebAddressID = value;
        }
    }
}
