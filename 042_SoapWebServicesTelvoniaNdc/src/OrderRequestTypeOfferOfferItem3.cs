namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class OrderRequestTypeOfferOfferItem3 {
        
        private string passengerRefsField;
        
        private OrderRequestTypeOfferOfferItemALaCarteSelection3 aLaCarteSelectionField;
        
        private OrderRequestTypeOfferOfferItemServiceSelection3[] serviceSelectionField;
        
        private OrderRequestTypeOfferOfferItemSeatSelection3 seatSelectionField;
        
        private string offerItemIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string PassengerRefs {
            get {
                return this.passengerRefsField;
            }
            set {
                this.passengerRefsField = value;
            }
        }
        
        /// <remarks/>
        public OrderRequestTypeOfferOfferItemALaCarteSelection3 ALaCarteSelection {
            get {
                return this.aLaCarteSelectionField;
            }
            set {
                this.aLaCarteSelectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceSelection")]
        public OrderRequestTypeOfferOfferItemServiceSelection3[] ServiceSelection {
            get {
                return this.serviceSelectionField;
            }
            set {
                this.serviceSelectionField = value;
            }
        }
        
        /// <remarks/>
        public OrderRequestTypeOfferOfferItemSeatSelection3 SeatSelection {
            get {
                return this.seatSelectionField;
            }
            set {
                this.seatSelectionField = value;
            }
        }
        
        /// <remarks/>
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
}
