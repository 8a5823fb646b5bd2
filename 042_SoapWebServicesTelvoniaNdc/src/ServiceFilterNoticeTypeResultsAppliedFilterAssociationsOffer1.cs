namespace SoapWebServices.Telvonia.Ndc
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true,
        Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOffer1
    {
        private ShopperInfoAssocType1 shopperField;

        private FlightInfoAssocType1 flightField;

        private ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferPriceClass1 priceClassField;

        private BagDetailAssocType1 bagDetailsField;

        private OfferDetailInfoAssocType1 offerDetailsField;

        private ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferOtherAssociation1[] otherAssociationField;

        /// <remarks />
        public ShopperInfoAssocType1 Shopper
        {
            get
            {
                return this.shopperField;
            }
            set
            {
                this.shopperField = value;
            }
        }

        /// <remarks />
        public FlightInfoAssocType1 Flight
        {
            get
            {
                return this.flightField;
            }
            set
            {
                this.flightField = value;
            }
        }

        /// <remarks />
        public ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferPriceClass1 PriceClass
        {
            get
            {
                return this.priceClassField;
            }
            set
            {
                this.priceClassField = value;
            }
        }

        /// <remarks />
        public BagDetailAssocType1 BagDetails
        {
            get
            {
                return this.bagDetailsField;
            }
            set
            {
                this.bagDetailsField = value;
            }
        }

        /// <remarks />
        public OfferDetailInfoAssocType1 OfferDetails
        {
            get
            {
                return this.offerDetailsField;
            }
            set
            {
                this.offerDetailsField = value;
            }
        }
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferOtherAssociation1[] OtherAssociation
        {
            get
            {
                return this.otherAssociationField;
            }
            set
            {
                this.otherAssociationField = value;
            }
        }
    }
}
