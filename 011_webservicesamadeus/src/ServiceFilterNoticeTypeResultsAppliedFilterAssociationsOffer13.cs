using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    /// <remarks />
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOffer13
    {
        /// <remarks />
        public ShopperInfoAssocType13 Shopper;

        /// <remarks />
        public FlightInfoAssocType13 Flight;

        /// <remarks />
        public ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferPriceClass13 PriceClass;

        /// <remarks />
        public BagDetailAssocType13 BagDetails;

        /// <remarks />
        public OfferDetailInfoAssocType13 OfferDetails;

        /// <remarks />
        [XmlElement("OtherAssociation")]
        public ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferOtherAssociation13[] OtherAssociation;
    }
}
