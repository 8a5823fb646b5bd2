/*
 * Offer status as a Status string child element plus an AugmentationPoint. As an XmlRoot type it
 * can also be serialized on its own.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[XmlType(TypeName = "OfferStatusType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
[XmlRoot("OfferStatusType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
public partial class OfferStatusType3
{
    public string Status { get; set; }

    public AugmentationPoint3 AugmentationPoint { get; set; }
}
