/*
 * Carries only the inherited AugmentationPoint, refs and MetadataKey, serialized under the
 * OfferTermsMetadataType schema name as one of the base type's included subclasses.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
	[Serializable]
	[XmlType(TypeName = "OfferTermsMetadataType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	[XmlRoot("OfferTermsMetadataType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
	public class OfferTermsMetadataType8 : MetadataObjectBaseType8
	{
	}
}
