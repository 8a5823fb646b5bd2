/*
 * Carries only the inherited AugmentationPoint, refs and MetadataKey, serialized under the
 * SeatMapMetadataType schema name as one of the base type's included subclasses.
 */
using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
	[Serializable]
	[XmlType(TypeName = "SeatMapMetadataType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
	[XmlRoot("SeatMapMetadataType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
	public class SeatMapMetadataType8 : MetadataObjectBaseType8
	{
	}
}
