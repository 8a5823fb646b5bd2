using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[XmlType(TypeName = "OfferTermsMetadataType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
[XmlRoot("OfferTermsMetadataType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
public partial class OfferTermsMetadataType3 : MetadataObjectBaseType3
{ }
