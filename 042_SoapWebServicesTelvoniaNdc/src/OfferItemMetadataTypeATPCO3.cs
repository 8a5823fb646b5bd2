/*
 * Anonymous XML type pairing Attributes and AugmentationPoint child elements, each omitted when
 * null.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
public partial class OfferItemMetadataTypeATPCO3
{
    public Attributes3 Attributes { get; set; }

    public AugmentationPoint3 AugmentationPoint { get; set; }
}
