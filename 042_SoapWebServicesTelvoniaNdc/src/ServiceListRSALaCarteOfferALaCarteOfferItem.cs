namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public partial class ServiceListRSALaCarteOfferALaCarteOfferItem {
        
        private ServiceListRSALaCarteOfferALaCarteOfferItemEligibility eligibilityField;
        
        private ServiceListRSALaCarteOfferALaCarteOfferItemService serviceField;
        
        private ServiceListRSALaCarteOfferALaCarteOfferItemUnitPriceDetail unitPriceDetailField;
        
        private string offerItemIDField;
        
        /// <remarks/>
        public ServiceListRSALaCarteOfferALaCarteOfferItemEligibility Eligibility {
            get {
                return this.eligibilityField;
            }
            set {
                this.eligibilityField = value;
            }
        }
        
        /// <remarks/>
        public ServiceListRSALaCarteOfferALaCarteOfferItemService Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        /// <remarks/>
        public ServiceListRSALaCarteOfferALaCarteOfferItemUnitPriceDetail UnitPriceDetail {
            get {
                return this.unitPriceDetailField;
            }
            set {
                this.unitPriceDetailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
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
