using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using System.Xml;

namespace SoapWebServices.Telvonia.Ndc {


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public partial class OrderRequestTypeOffer8 {

        private SimpleCurrencyPriceType8 totalOfferPriceField;

        private OrderRequestTypeOfferOfferItem8[] offerItemField;

        private string offerIDField;

        private string ownerField;

        private string responseIDField;

        public SimpleCurrencyPriceType8 TotalOfferPrice {
            get {
                return this.totalOfferPriceField;
            }
            set {
                this.totalOfferPriceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OfferItem")]
        public OrderRequestTypeOfferOfferItem8[] OfferItem {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public partial class OrderRequestTypeOfferOfferItem8 {

        private string passengerRefsField;

        private OrderRequestTypeOfferOfferItemALaCarteSelection8 aLaCarteSelectionField;

        private OrderRequestTypeOfferOfferItemServiceSelection8[] serviceSelectionField;

        private OrderRequestTypeOfferOfferItemSeatSelection8 seatSelectionField;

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

        public OrderRequestTypeOfferOfferItemALaCarteSelection8 ALaCarteSelection {
            get {
                return this.aLaCarteSelectionField;
            }
            set {
                this.aLaCarteSelectionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ServiceSelection")]
        public OrderRequestTypeOfferOfferItemServiceSelection8[] ServiceSelection {
            get {
                return this.serviceSelectionField;
            }
            set {
                this.serviceSelectionField = value;
            }
        }

        public OrderRequestTypeOfferOfferItemSeatSelection8 SeatSelection {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public partial class OrderRequestTypeOfferOfferItemALaCarteSelection8 {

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public partial class OrderRequestTypeOfferOfferItemServiceSelection8 : RequestedServiceType8 {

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RequestedServiceType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RequestedServiceType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class RequestedServiceType8 {

        private string serviceDefinitionIDField;

        private RequestedServiceType8[] selectedServiceField;

        public string ServiceDefinitionID {
            get {
                return this.serviceDefinitionIDField;
            }
            set {
                this.serviceDefinitionIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SelectedService")]
        public RequestedServiceType8[] SelectedService {
            get {
                return this.selectedServiceField;
            }
            set {
                this.selectedServiceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public partial class OrderRequestTypeOfferOfferItemSeatSelection8 {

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
