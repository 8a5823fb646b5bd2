namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public partial class OfferPriceRSPricedOffer : OfferType5 {
        
        private OfferItemType5[] offerItemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OfferItem")]
        public OfferItemType5[] OfferItem {
            get {
                return this.offerItemField;
            }
            set {
                this.offerItemField = value;
            }
        }
    }
}
