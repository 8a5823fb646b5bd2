namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
    public partial class OfferPriceRS {
        
        private object[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DataLists", typeof(OfferPriceRSDataLists))]
        [System.Xml.Serialization.XmlElementAttribute("Document", typeof(Document5))]
        [System.Xml.Serialization.XmlElementAttribute("Errors", typeof(Errors4))]
        [System.Xml.Serialization.XmlElementAttribute("Metadata", typeof(OfferPriceRSMetadata))]
        [System.Xml.Serialization.XmlElementAttribute("OtherOffers", typeof(OfferPriceRSOtherOffers))]
        [System.Xml.Serialization.XmlElementAttribute("Payments", typeof(OfferPriceRSPayments))]
        [System.Xml.Serialization.XmlElementAttribute("Policies", typeof(Policies5))]
        [System.Xml.Serialization.XmlElementAttribute("PricedOffer", typeof(OfferPriceRSPricedOffer))]
        [System.Xml.Serialization.XmlElementAttribute("ShoppingResponseID", typeof(ShoppingResponseID5))]
        [System.Xml.Serialization.XmlElementAttribute("Success", typeof(SuccessType5))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
