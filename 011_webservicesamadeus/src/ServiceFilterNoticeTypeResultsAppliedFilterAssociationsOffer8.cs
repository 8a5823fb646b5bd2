using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.amadeus;


///<remarks/>
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
public class ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOffer8 
{
    /// <remarks/>
    public ShopperInfoAssocType8 Shopper { get; set; }

    /// <remarks/>
    public FlightInfoAssocType8 Flight { get; set; }

    /// <remarks/>
    public ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferPriceClass8 PriceClass { get; set; }

    /// <remarks/>
    public BagDetailAssocType8 BagDetails { get; set; }

    /// <remarks/>
    public OfferDetailInfoAssocType8 OfferDetails { get; set; }

    /// <remarks/>
    [XmlElement("OtherAssociation")]
    public ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferOtherAssociation8[] OtherAssociation { get; set; }
}
