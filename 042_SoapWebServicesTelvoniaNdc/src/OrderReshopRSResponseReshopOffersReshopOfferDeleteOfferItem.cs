namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public partial class OrderReshopRSResponseReshopOffersReshopOfferDeleteOfferItem {
        
        private OrderReshopRSResponseRepricedOfferRepricedOfferItemOriginalOrderItem originalOrderItemField;
        
        private OrderReshopRSResponseReshopOffersReshopOfferDeleteOfferItemPenaltyAmount penaltyAmountField;
        
        private OrderReshopRSResponseReshopOffersReshopOfferDeleteOfferItemReshopDue reshopDueField;
        
        private string offerItemIDField;
        
        /// <remarks/>
        public OrderReshopRSResponseRepricedOfferRepricedOfferItemOriginalOrderItem OriginalOrderItem {
            get {
                return this.originalOrderItemField;
            }
            set {
                this.originalOrderItemField = value;
            }
        }
        
        /// <remarks/>
        public OrderReshopRSResponseReshopOffersReshopOfferDeleteOfferItemPenaltyAmount PenaltyAmount {
            get {
                return this.penaltyAmountField;
            }
            set {
                this.penaltyAmountField = value;
            }
        }
        
        /// <remarks/>
        public OrderReshopRSResponseReshopOffersReshopOfferDeleteOfferItemReshopDue ReshopDue {
            get {
                return this.reshopDueField;
            }
            set {
                this.reshopDueField = value;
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
