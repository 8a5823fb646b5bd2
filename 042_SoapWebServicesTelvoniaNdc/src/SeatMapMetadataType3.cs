using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[XmlType(TypeName = "SeatMapMetadataType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
[XmlRoot("SeatMapMetadataType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
public partial class SeatMapMetadataType3 : MetadataObjectBaseType3
{ }
