/*
 * Anonymous XML type for a discount level. DiscountPercent has no Specified flag, so it is always
 * serialized, as 0 when unset.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
public partial class OfferIncentiveTypeIncentiveDiscountLevel3
{
    public DiscountAmount3 DiscountAmount { get; set; }

    public decimal DiscountPercent { get; set; }
}
