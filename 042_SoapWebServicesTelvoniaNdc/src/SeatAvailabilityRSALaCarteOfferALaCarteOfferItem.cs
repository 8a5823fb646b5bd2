namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class SeatAvailabilityRSALaCarteOfferALaCarteOfferItem {
        
        private ALaCarteOfferItemTypeEligibility17 eligibilityField;
        
        private ALaCarteOfferItemTypeUnitPriceDetail34 unitPriceDetailField;
        
        private string offerItemIDField;
        
        /// <remarks/>
        public ALaCarteOfferItemTypeEligibility17 Eligibility {
            get {
                return this.eligibilityField;
            }
            set {
                this.eligibilityField = value;
            }
        }
        
        /// <remarks/>
        public ALaCarteOfferItemTypeUnitPriceDetail34 UnitPriceDetail {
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
