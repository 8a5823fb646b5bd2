namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public partial class ServiceListRQQueryOffersOffer {
        
        private ItemID_Type18 offerIDField;
        
        /// <remarks/>
        public ItemID_Type18 OfferID {
            get {
                return this.offerIDField;
            }
            set {
                this.offerIDField = value;
            }
        }
        
        private OfferItemID18[] offerItemIDsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OfferItemID", IsNullable=false)]
        public OfferItemID18[] OfferItemIDs {
            get {
                return this.offerItemIDsField;
            }
            set {
                this.offerItemIDsField = value;
            }
        }
    }
}
