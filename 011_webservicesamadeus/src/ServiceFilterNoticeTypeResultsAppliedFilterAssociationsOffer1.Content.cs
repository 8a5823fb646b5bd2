using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace webservices.amadeus
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOffer1
    {
        public ShopperInfoAssocType1 Shopper;
        public FlightInfoAssocType1 Flight;
        public ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferPriceClass1 PriceClass;
        public BagDetailAssocType1 BagDetails;
        public OfferDetailInfoAssocType1 OfferDetails;
        [XmlElementAttribute("OtherAssociation")]
        public ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferOtherAssociation1[] OtherAssociation;
    }
}
