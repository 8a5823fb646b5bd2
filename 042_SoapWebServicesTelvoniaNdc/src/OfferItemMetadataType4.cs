/*
 * Adds offer item details to the shared metadata base through nested objects. Each is serialized
 * as a child element and omitted when null.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[XmlType(TypeName = "OfferItemMetadataType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
[XmlRoot("OfferItemMetadataType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
public partial class OfferItemMetadataType4 : MetadataObjectBaseType3
{
    public OfferItemMetadataTypeATPCO3 ATPCO { get; set; }

    public OfferItemMetadataTypeIncentives3 Incentives { get; set; }
    
    /// <summary>
    /// XmlArrayItem wraps the array in a Matches element with one Match child per entry. Null
    /// entries are skipped rather than written as nil elements.
    /// </summary>
    [XmlArrayItem("Match", IsNullable = false)]
    public OfferItemMetadataTypeMatch3[] Matches { get; set; }

    public OfferItemMetadataTypeTerms3 Terms { get; set; }

    public OfferItemMetadataTypeTimeLimits3 TimeLimits { get; set; }

    public OfferItemMetadataTypeRule3 Rule { get; set; }

    public OfferStatusType3 Status { get; set; }
}
