/*
 * Adds one ActionCode string to the shared metadata base. It is serialized as a child element and
 * omitted when null.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[XmlType(TypeName = "ItineraryMetadataType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
[XmlRoot("ItineraryMetadataType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
public partial class ItineraryMetadataType3 : MetadataObjectBaseType3
{
    public string ActionCode { get; set; }
}
