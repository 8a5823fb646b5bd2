using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[XmlType(TypeName = "OfferInstructionMetadataType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
[XmlRoot("OfferInstructionMetadataType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
public partial class OfferInstructionMetadataType3 : MetadataObjectBaseType3
{ }
