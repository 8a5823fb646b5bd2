namespace webservices.amadeus
{
    using System;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOffer4
    {
        /// <remarks/>
        public ShopperInfoAssocType4 Shopper { get; set; }

        /// <remarks/>
        public FlightInfoAssocType4 Flight { get; set; }

        /// <remarks/>
        public ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferPriceClass4 PriceClass { get; set; }

        /// <remarks/>
        public BagDetailAssocType4 BagDetails { get; set; }

        /// <remarks/>
        public OfferDetailInfoAssocType4 OfferDetails { get; set; }

        /// <remarks/>
        [XmlElement("OtherAssociation")]
        public ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferOtherAssociation4[] OtherAssociation { get; set; }
    }
}
