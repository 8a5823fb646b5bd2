using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
public class ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOffer2
{
    public ShopperInfoAssocType2 Shopper;

    public FlightInfoAssocType2 Flight;

    public ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferPriceClass2 PriceClass;

    public BagDetailAssocType2 BagDetails;

    public OfferDetailInfoAssocType2 OfferDetails;

    [XmlElement("OtherAssociation")]
    public ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferOtherAssociation2[] OtherAssociation;
}
