/*
 * Adds a single SeatStatus string to the shared metadata base, written as a child element only
 * when not null.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[XmlType(TypeName = "SeatMetadataType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
[XmlRoot("SeatMetadataType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
public partial class SeatMetadataType3 : MetadataObjectBaseType3
{
    public string SeatStatus { get; set; }
}
