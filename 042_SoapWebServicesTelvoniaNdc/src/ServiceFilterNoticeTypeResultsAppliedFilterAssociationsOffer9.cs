namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOffer9 {
        
        private ShopperInfoAssocType9 shopperField;
        
        private FlightInfoAssocType9 flightField;
        
        private ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferPriceClass9 priceClassField;
        
        private BagDetailAssocType9 bagDetailsField;
        
        private OfferDetailInfoAssocType9 offerDetailsField;
        
        private ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferOtherAssociation9[] otherAssociationField;

        public ShopperInfoAssocType9 Shopper {
            get {
                return this.shopperField;
            }
            set {
                this.shopperField = value;
            }
        }
        
        public FlightInfoAssocType9 Flight {
            get {
                return this.flightField;
            }
            set {
                this.flightField = value;
            }
        }
        
        public ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferPriceClass9 PriceClass {
            get {
                return this.priceClassField;
            }
            set {
                this.priceClassField = value;
            }
        }
        
        public BagDetailAssocType9 BagDetails {
            get {
                return this.bagDetailsField;
            }
            set {
                this.bagDetailsField = value;
            }
        }
        
        public OfferDetailInfoAssocType9 OfferDetails {
            get {
                return this.offerDetailsField;
            }
            set {
                this.offerDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferOtherAssociation9[] OtherAssociation {
            get {
                return this.otherAssociationField;
            }
            set {
                this.otherAssociationField = value;
            }
        }
    }
}
