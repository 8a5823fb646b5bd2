#pragma warning disable 1591

namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class OfferAssociationsType {
        
        public ShopperInfoAssocType Shopper;
        
        public FlightInfoAssocType Flight;
        
        public OfferAssociationsTypePriceClass PriceClass;
        
        public BagDetailAssocType BagDetails;
        
        public OfferDetailInfoAssocType OfferDetails;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public OfferAssociationsTypeService[] Services;
        
        public MediaAssocType Media;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherAssociation", IsNullable=false)]
        public OtherOfferAssocTypeOtherAssociation[] Other;
    }
}

#pragma warning restore 1591
