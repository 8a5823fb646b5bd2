namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public class ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOffer13 {
        
        private ShopperInfoAssocType13 shopperField;
        
        private FlightInfoAssocType13 flightField;
        
        private ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferPriceClass13 priceClassField;
        
        private BagDetailAssocType13 bagDetailsField;
        
        private OfferDetailInfoAssocType13 offerDetailsField;
        
        private ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferOtherAssociation13[] otherAssociationField;
        
        public ShopperInfoAssocType13 Shopper {
            get {
                return this.shopperField;
            }
            set {
                this.shopperField = value;
            }
        }
        
        public FlightInfoAssocType13 Flight {
            get {
                return this.flightField;
            }
            set {
                this.flightField = value;
            }
        }
        
        public ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferPriceClass13 PriceClass {
            get {
                return this.priceClassField;
            }
            set {
                this.priceClassField = value;
            }
        }
        
        public BagDetailAssocType13 BagDetails {
            get {
                return this.bagDetailsField;
            }
            set {
                this.bagDetailsField = value;
            }
        }
        
        public OfferDetailInfoAssocType13 OfferDetails {
            get {
                return this.offerDetailsField;
            }
            set {
                this.offerDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferOtherAssociation13[] OtherAssociation {
            get {
                return this.otherAssociationField;
            }
            set {
                this.otherAssociationField = value;
            }
        }
    }
}
