using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

#pragma warning disable CS8618
namespace webservices.amadeus;

[Serializable()]
[DesignerCategory("code")]
[DebuggerStepThrough()]
[XmlType(TypeName = "OfferAssociationsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[XmlRoot("OfferAssociationsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
public class OfferAssociationsType23
{
    public ShopperInfoAssocType13 Shopper;
    public FlightInfoAssocType13 Flight;
    public OfferAssociationsTypePriceClass13 PriceClass;
    public BagDetailAssocType13 BagDetails;
    public OfferDetailInfoAssocType13 OfferDetails;

    [XmlArrayItem("Service", IsNullable = false)]
    public OfferAssociationsTypeService13[] Services;
    public MediaAssocType13 Media;

    [XmlArrayItem("OtherAssociation", IsNullable = false)]
    public OtherOfferAssocTypeOtherAssociation13[] Other;
}
