namespace SoapWebServices.Telvonia.Ndc
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderRequestType", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderRequestType", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = true)]
    public class OrderRequestType10 {

        private object[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("Offer", typeof(OrderRequestTypeOffer10))]
        [System.Xml.Serialization.XmlElementAttribute("OrderItem", typeof(OrderOfferItemType10))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public class OrderRequestTypeOffer10 {

        private SimpleCurrencyPriceType10 totalOfferPriceField;

        private OrderRequestTypeOfferOfferItem10[] offerItemField;

        private string offerIDField;

        private string ownerField;

        private string responseIDField;

        public SimpleCurrencyPriceType10 TotalOfferPrice {
            get {
                return this.totalOfferPriceField;
            }
            set {
                this.totalOfferPriceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OfferItem")]
        public OrderRequestTypeOfferOfferItem10[] OfferItem {
            get {
                return this.offerItemField;
            }
            set {
                this.offerItemField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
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

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public class OrderRequestTypeOfferOfferItem10 {

        private string passengerRefsField;

        private OrderRequestTypeOfferOfferItemALaCarteSelection10 aLaCarteSelectionField;

        private OrderRequestTypeOfferOfferItemServiceSelection10[] serviceSelectionField;

        private OrderRequestTypeOfferOfferItemSeatSelection10 seatSelectionField;

        private string offerItemIDField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREFS")]
        public string PassengerRefs {
            get {
                return this.passengerRefsField;
            }
            set {
                this.passengerRefsField = value;
            }
        }

        public OrderRequestTypeOfferOfferItemALaCarteSelection10 ALaCarteSelection {
            get {
                return this.aLaCarteSelectionField;
            }
            set {
                this.aLaCarteSelectionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ServiceSelection")]
        public OrderRequestTypeOfferOfferItemServiceSelection10[] ServiceSelection {
            get {
                return this.serviceSelectionField;
            }
            set {
                this.serviceSelectionField = value;
            }
        }

        public OrderRequestTypeOfferOfferItemSeatSelection10 SeatSelection {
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

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public class OrderRequestTypeOfferOfferItemALaCarteSelection10 {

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

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public class OrderRequestTypeOfferOfferItemServiceSelection10 : RequestedServiceType10 {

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

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RequestedServiceType", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RequestedServiceType", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = true)]
    public class RequestedServiceType10 {

        private string serviceDefinitionIDField;

        private RequestedServiceType10[] selectedServiceField;

        public string ServiceDefinitionID {
            get {
                return this.serviceDefinitionIDField;
            }
            set {
                this.serviceDefinitionIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SelectedService")]
        public RequestedServiceType10[] SelectedService {
            get {
                return this.selectedServiceField;
            }
            set {
                this.selectedServiceField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public class OrderRequestTypeOfferOfferItemSeatSelection10
    {

        private string rowField;

        private string columnField;

        [System.Xml.Serialization.XmlElement(DataType = "integer")]
        public string Row
        {
            get
            {
                return this.rowField;
            }
            set
            {
                this.rowField = value;
            }
        }

        public string Column
        {
            get
            {
                return this.columnField;
            }
            set
            {
                this.columnField = value;
            }
        }
    }
}
