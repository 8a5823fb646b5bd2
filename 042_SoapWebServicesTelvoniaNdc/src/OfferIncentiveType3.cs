/*
 * Container for an offer's incentive entries.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[XmlType(TypeName = "OfferIncentiveType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
[XmlRoot("OfferIncentiveType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
public partial class OfferIncentiveType3
{
    /// <summary>
    /// XmlElement makes each array entry a repeated Incentive element with no wrapping element, so
    /// a null array writes nothing.
    /// </summary>
    [XmlElement("Incentive")]
    public OfferIncentiveTypeIncentive3[] Incentive { get; set; }
}
